/*
 * Extends the WinForms text box with input filtering, numeric clamping, an optional suffix, a
 * rounded border painted over the native control, and vertical centering of multi-line text. Text
 * assigned in code and text typed by the user are both checked by Common.SetInputType against the
 * current TextState. The handlers attached in InitializeComponent do the edit filtering. On Enter
 * or focus loss they also clamp Int or Double input into Min..Max, reformat it and pass the number
 * to ValueChangedCallback. Mouse and focus overrides record a QQControlState, which the paint path
 * reads when it redraws the border after native painting.
 */
using FenteVo.GUI.Commons;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FenteVo.GUI
{
	public class TextBoxCon : TextBox
	{
		/// <summary>
		/// Read and written directly as well as through TextState; writing the field skips
		/// TextStateChanged. Defaults to Double, so a new box filters for decimal input.
		/// </summary>
		[Category("文本限制")]
		[Description("文本")]
		public Common.TextState _textState = Common.TextState.Double;

		[Category("自定义")]
		[Description("范围")]
		public event EventHandler<EventArgs> TextStateChanged;

		/// <summary>
		/// True from gotFocus_Event until lostFocus_Event; exposed read-only through TextFocus.
		/// </summary>
		private bool textFocus;

		/// <summary>
		/// Last interaction state recorded by the mouse and focus overrides; DrawBorder switches on
		/// it.
		/// </summary>
		private QQControlState qQControl;

		/// <summary>
		/// Backing field of TextMargin; assigning it directly skips the SetTextDispLayout call that
		/// the property setter makes.
		/// </summary>
		public Padding _textMargin;

		public string TextTag
		{
			get;
			set;
		}

		public Color BorderColor
		{
			get;
			set;
		}

		public bool IsBorder
		{
			get;
			set;
		}

		public int BorderWidth
		{
			get;
			set;
		}

		public int Radius
		{
			get;
			set;
		}

		public int TextDistanceLeft
		{
			get;
			set;
		}

		public Color DisEnabledColor
		{
			get;
			set;
		}

		public Color DisEnabledTextColor
		{
			get;
			set;
		}

		/// <summary>
		/// Raises TextStateChanged on every assignment, even when the value is unchanged; text
		/// already in the box is not revalidated against the new state.
		/// </summary>
		public Common.TextState TextState
		{
			get
			{
				return _textState;
			}
			set
			{
				_textState = value;
				this.TextStateChanged?.Invoke(this, new EventArgs());
			}
		}

		/// <summary>
		/// Upper clamp bound for Int and Double input on Enter and focus loss. Max and Min both
		/// default to 0, so until they are set every parsed value is clamped to 0: with Max 0,
		/// typing 5 becomes "0" or "0.00".
		/// </summary>
		[Category("输入范围")]
		[Description("范围")]
		public double Max
		{
			get;
			set;
		}

		/// <summary>
		/// Lower clamp bound; also the text written when reformatting on focus loss throws.
		/// </summary>
		[Category("输入范围")]
		[Description("范围")]
		public double Min
		{
			get;
			set;
		}

		private StringFormat format = new StringFormat();

		/// <summary>
		/// When true, DrawRoundRect rounds only the left corners and closes the right side with a
		/// straight line.
		/// </summary>
		public bool IsComboBoxText
		{
			get;
			set;
		}

		[Category("自定义")]
		[Description("是否有尾缀")]
		public bool IsSuffix
		{
			get;
			set;
		}

		[Category("自定义")]
		[Description("尾缀拼接字符串")]
		public string SuffixStr
		{
			get;
			set;
		}

		/// <summary>
		/// Receives the value re-read from the reformatted text through Common.ConvertToDouble, so
		/// it sees the clamped and rounded number.
		/// </summary>
		public Action<double> ValueChangedCallback
		{
			get;
			set;
		}

		public bool TextFocus => textFocus;

		[DllImport("user32.dll", EntryPoint = "SendMessageA")]
		private static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, string lParam);

		[DllImport("user32.dll", EntryPoint = "SendMessageA")]
		private static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, ref Rectangle lParam);

		/// <summary>
		/// Text assigned in code is filtered too: a value that Common.SetInputType rejects for the
		/// current TextState clears the box instead of being stored.
		/// </summary>
		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				if (Common.SetInputType(value, _textState))
				{
					base.Text = value;
				}
				else
				{
					base.Text = "";
				}
			}
		}

		/// <summary>
		/// The owner must call this; it sets paint styles and border defaults.
		/// SupportsTransparentBackColor is in the same SetStyle call because WinForms rejects a
		/// transparent BackColor unless that style is set first.
		/// </summary>
		public void SetStyles()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			BorderColor = Color.FromArgb(10, 182, 246);
			BorderWidth = 1;
			IsBorder = true;
			TextDistanceLeft = 3;
			IsComboBoxText = false;
			BackColor = Color.Transparent;
			if (!IsBorder)
			{
				base.Enabled = false;
			}
			UpdateStyles();
		}

		/// <summary>
		/// These overrides only record the state. None of them invalidates, so the new state shows
		/// only on the next paint.
		/// </summary>
		protected override void OnMouseHover(EventArgs e)
		{
			base.OnMouseHover(e);
			qQControl = QQControlState.Highlight;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			qQControl = QQControlState.Down;
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			qQControl = QQControlState.Normal;
		}

		protected override void OnMouseUp(MouseEventArgs mevent)
		{
			base.OnMouseUp(mevent);
			qQControl = QQControlState.Up;
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			qQControl = QQControlState.Focus;
			SetTextDispLayout();
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			qQControl = QQControlState.Normal;
		}

		/// <summary>
		/// Border drawing runs after the base handler so it lands on top of the native painting; 15
		/// is WM_PAINT and 307 is WM_CTLCOLOREDIT.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			if (m.Msg == 15 || m.Msg == 307)
			{
				WmPaint(ref m);
			}
		}

		/// <summary>
		/// Paints through a Graphics for the window handle, so it disposes that Graphics on each
		/// exit path. The rectangle is one pixel smaller in width and height so the right and
		/// bottom lines fall inside the client area. With IsBorder off nothing is drawn, and a
		/// disabled box gets a fixed-color outline that ignores BorderColor.
		/// </summary>
		private void WmPaint(ref Message m)
		{
			Graphics graphics = Graphics.FromHwnd(base.Handle);
			graphics.SmoothingMode = SmoothingMode.HighQuality;
			graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			Rectangle r = new Rectangle(ClientRectangle.X, ClientRectangle.Y, ClientRectangle.Width - 1, ClientRectangle.Height - 1);
			if (!IsBorder)
			{
				GraphicsPath gp = DrawRoundRect(ClientRectangle.X, ClientRectangle.Y, ClientRectangle.Width - 1, ClientRectangle.Height - 1, Radius);
				graphics.Dispose();
				return;
			}
			if (!Enabled)
			{
				GraphicsPath gp2 = DrawRoundRect(r.X, r.Y, r.Width, r.Height, Radius);
				graphics.DrawPath(new Pen(Color.FromArgb(209, 193, 177), BorderWidth), gp2);
				graphics.Dispose();
				return;
			}
			GraphicsPath gp3 = DrawRoundRect(r.X, r.Y, r.Width, r.Height, Radius);
			DrawBorder(graphics, gp3);
			graphics.Dispose();
		}

		/// <summary>
		/// Every active state uses the same BorderColor pen, so the state only decides whether a
		/// border is drawn; Disabled draws none.
		/// </summary>
		private void DrawBorder(Graphics g, GraphicsPath gp)
		{
			switch (qQControl)
			{
			case QQControlState.Normal:
				g.DrawPath(new Pen(BorderColor, BorderWidth), gp);
				break;
			case QQControlState.Highlight:
				g.DrawPath(new Pen(BorderColor, BorderWidth), gp);
				break;
			case QQControlState.Focus:
				g.DrawPath(new Pen(BorderColor, BorderWidth), gp);
				break;
			case QQControlState.Down:
				g.DrawPath(new Pen(BorderColor, BorderWidth), gp);
				break;
			case QQControlState.Up:
				g.DrawPath(new Pen(BorderColor, BorderWidth), gp);
				break;
			case QQControlState.Disabled:
				break;
			}
		}

		/// <summary>
		/// Attaches the validation and focus handlers. Until it runs, edits, Enter and focus
		/// changes are not filtered, clamped or suffixed. Calling it twice subscribes each handler
		/// twice.
		/// </summary>
		public void InitializeComponent()
		{
			SuspendLayout();
			GotFocus += new EventHandler(gotFocus_Event);
			TextChanged += new EventHandler(textChanged_Event);
			LostFocus += new EventHandler(lostFocus_Event);
			KeyDown += new KeyEventHandler(keyDown_Event);
			ResumeLayout(false);
		}

		/// <summary>
		/// Enter on non-blank text commits the value in Int or Double mode. Any suffix is stripped
		/// before parsing, unparsable text becomes 0, and Double mode writes two decimals with
		/// Common.InternationCI. For example, 3.14159 becomes "3.14", and 12.5 with Max 10 becomes
		/// "10.00".
		/// </summary>
		private void keyDown_Event(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Return || !(Text.Trim() != ""))
			{
				return;
			}
			if (_textState == Common.TextState.Int || _textState == Common.TextState.Double)
			{
				string text = base.Text;
				if (SuffixStr != null)
				{
					text = text.Replace(SuffixStr, "");
				}
				if (_textState == Common.TextState.Int)
				{
					if (int.TryParse(text, out var i))
					{
						if ((double)i > Max)
						{
							i = (int)Max;
						}
						else if ((double)i < Min)
						{
							i = (int)Min;
						}
					}
					base.Text = i.ToString();
				}
				if (_textState == Common.TextState.Double)
				{
					double result = 0.0;
					if (double.TryParse(text, NumberStyles.Number, Common.InternationCI, out result))
					{
						if (result > Max)
						{
							result = Common.ConvertToDouble(Max);
						}
						else if (result < Min)
						{
							result = Common.ConvertToDouble(Min);
						}
					}
					base.Text = result.ToString("0.00", Common.InternationCI);
				}
				// Reads the rewritten text back, so the callback gets the clamped and rounded
				// value rather than what was typed.
				if (ValueChangedCallback != null)
				{
					ValueChangedCallback(Common.ConvertToDouble(base.Text));
				}
			}
		}

		/// <summary>
		/// Does the same commit as keyDown_Event when focus leaves, and an exception during
		/// reformatting resets the text to Min. The suffix step afterwards runs for any text,
		/// including empty or non-numeric text.
		/// </summary>
		private void lostFocus_Event(object sender, EventArgs e)
		{
			textFocus = false;
			if (sender is TextBox textBox && textBox.Text.Trim() != "")
			{
				if (_textState == Common.TextState.Int || _textState == Common.TextState.Double)
				{
					try
					{
						string text = base.Text;
						if (SuffixStr != null)
						{
							text = text.Replace(SuffixStr, "");
						}
						if (_textState == Common.TextState.Int)
						{
							if (int.TryParse(text, out var i))
							{
								if (Max < (double)i)
								{
									i = (int)Max;
								}
								else if (Min > (double)i)
								{
									i = (int)Min;
								}
							}
							base.Text = i.ToString();
						}
						if (_textState == Common.TextState.Double)
						{
							double result = 0.0;
							if (double.TryParse(text, NumberStyles.Number, Common.InternationCI, out result))
							{
								if (Max < result)
								{
									result = Common.ConvertToDouble(Max);
								}
								else if (Min > result)
								{
									result = Common.ConvertToDouble(Min);
								}
							}
							base.Text = result.ToString("0.00", Common.InternationCI);
						}
					}
					catch (Exception)
					{
						base.Text = Min.ToString();
					}
					if (ValueChangedCallback != null)
					{
						ValueChangedCallback(Common.ConvertToDouble(base.Text));
					}
				}
			}
			// The validation handler is detached while the suffix is appended, so
			// textChanged_Event does not check the suffixed text against TextState; OnTextChanged
			// still runs and re-lays out the text.
			if (IsSuffix && SuffixStr != null)
			{
				TextChanged -= new EventHandler(textChanged_Event);
				base.Text += SuffixStr;
				TextChanged += new EventHandler(textChanged_Event);
			}
		}

		/// <summary>
		/// Strips the suffix through the Text setter, so the remaining text is also checked by
		/// Common.SetInputType and cleared if rejected.
		/// </summary>
		private void gotFocus_Event(object sender, EventArgs e)
		{
			textFocus = true;
			if (sender is TextBox && IsSuffix && SuffixStr != null && Text.Contains(SuffixStr))
			{
				Text = Text.Replace(SuffixStr, "");
			}
		}

		/// <summary>
		/// Removes line breaks and tabs, and stores the trimmed text when it is valid; storing a
		/// changed value raises TextChanged and re-enters this handler. When the text is rejected,
		/// the last character is dropped and the caret moves to the end. If rejected text trims to
		/// empty, Remove gets -1 and throws, and the catch shows a message box.
		/// </summary>
		private void textChanged_Event(object sender, EventArgs e)
		{
			if (sender is TextBox textBox && textBox.Text != "")
			{
				string text = textBox.Text.Replace("\r\n", "").Replace("\r", "").Replace("\t", "");
				if (Common.SetInputType(text, _textState))
				{
					base.Text = text.Trim();
					return;
				}
				try
				{
					base.Text = base.Text.Trim().Remove(Text.Trim().Length - 1, 1);
					Select(base.Text.Trim().Length, 0);
				}
				catch (Exception)
				{
					MessageBox.Show("参数输入错误");
				}
			}
		}

		/// <summary>
		/// Insets used by SetTextDispLayout: Top shifts the centered line down, while Left and
		/// Right narrow the formatting rectangle.
		/// </summary>
		public Padding TextMargin
		{
			get
			{
				return _textMargin;
			}
			set
			{
				_textMargin = value;
				SetTextDispLayout();
			}
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			SetTextDispLayout();
		}

		protected override void OnTextAlignChanged(EventArgs e)
		{
			base.OnTextAlignChanged(e);
			SetTextDispLayout();
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			SetTextDispLayout();
		}

		/// <summary>
		/// Invalidate forces a repaint so the border is redrawn after every text change.
		/// </summary>
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			SetTextDispLayout();
			Invalidate();
		}

		/// <summary>
		/// Width and height act as right and bottom coordinates, not sizes, and radius is the arc's
		/// diameter. With radius 10 and IsComboBoxText set, each left corner is a 10-pixel arc and
		/// the right edge is a straight line at x = width.
		/// </summary>
		public GraphicsPath DrawRoundRect(int x, int y, int width, int height, int radius)
		{
			GraphicsPath graphicsPath = new GraphicsPath();
			if (radius <= 0)
			{
				graphicsPath.AddRectangle(new Rectangle(x, y, width - x, height - y));
				return graphicsPath;
			}
			if (IsComboBoxText)
			{
				graphicsPath.AddArc(x, y, radius, radius, 180f, 90f);
				graphicsPath.AddLine(width, y, width, height);
				graphicsPath.AddArc(x, height - radius, radius, radius, 90f, 90f);
				graphicsPath.CloseAllFigures();
			}
			else
			{
				graphicsPath.AddArc(x, y, radius, radius, 180f, 90f);
				graphicsPath.AddArc(width - radius, y, radius, radius, 270f, 90f);
				graphicsPath.AddArc(width - radius, height - radius, radius, radius, 0f, 90f);
				graphicsPath.AddArc(x, height - radius, radius, radius, 90f, 90f);
				graphicsPath.CloseAllFigures();
			}
			return graphicsPath;
		}

		/// <summary>
		/// Writes base.Text with the validation handler detached, so neither SetInputType nor
		/// last-character trimming applies; other TextChanged subscribers and OnTextChanged still
		/// run.
		/// </summary>
		public void ChangeValWithOutEvent(string val)
		{
			TextChanged -= new EventHandler(textChanged_Event);
			base.Text = val;
			TextChanged += new EventHandler(textChanged_Event);
		}

		/// <summary>
		/// Acts only on multi-line boxes without word wrap. Reads the formatting rectangle with
		/// EM_GETRECT (178), centers one measured line vertically and writes the rectangle back
		/// with EM_SETRECT (179). Empty text measures zero height, so the height of "1" is used
		/// instead. Example: Height 30, line height 17 and Top 2 give Y = 13 / 2 + 2 = 8 with
		/// integer division.
		/// </summary>
		public void SetTextDispLayout()
		{
			if (base.Multiline && !base.WordWrap)
			{
				Rectangle lParam = default(Rectangle);
				SendMessage(base.Handle, 178, IntPtr.Zero, ref lParam);
				SizeF sizeF;
				using (Graphics g = CreateGraphics())
				{
					sizeF = g.MeasureString(Text, Font);
					if (sizeF.Height == 0f)
					{
						sizeF.Height = g.MeasureString("1", Font).Height;
					}
				}
				lParam.Y = (int)(Height - sizeF.Height) / 2 + TextMargin.Top;
				lParam.X = TextMargin.Left;
				lParam.Height = Height;
				lParam.Width = Width - TextMargin.Right - TextMargin.Left;
				SendMessage(base.Handle, 179, System.IntPtr.Zero, ref lParam);
			}
		}
	}
}
