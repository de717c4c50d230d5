/*
 * Owner-drawn menu item that paints a rounded background, label, shortcut text, and an optional
 * image and triangle on top of the base rendering. OnPaint picks a state-specific draw method;
 * each one fills the same rounded shape in its own color and then calls the shared text, shortcut
 * and image painters. DrawText must run before DrawShortcutKeys, because it stores the label's
 * vertical position in heght1 for the shortcut text to reuse. NarrowArea shrinks the fill by two
 * pixels at the top and bottom, and on hover or press it adds bands in CommonColor.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenteVo.GUI
{
	public class ToolStripMenuItemEX : ToolStripMenuItem
	{
		public bool IsSelect
		{
			get;
			set;
		}

		public bool IsDrawLine
		{
			get;
			set;
		}

		public bool IsDrawTriangle
		{
			get;
			set;
		}

		public bool NarrowArea
		{
			get;
			set;
		}

		public bool IsTextShift
		{
			get;
			set;
		}

		public bool IsDrawImage
		{
			get;
			set;
		}

		public int TextLeftDistance
		{
			get;
			set;
		}

		public int NarrowSize
		{
			get;
			set;
		}

		public Point TriangleLoction
		{
			get;
			set;
		}

		public Color TriangleColor
		{
			get;
			set;
		}

		public Color CommonColor
		{
			get;
			set;
		}

		public Color HoverColor
		{
			get;
			set;
		}

		public Color PressColor
		{
			get;
			set;
		}

		public Color EnterColor
		{
			get;
			set;
		}

		public Color FontHoverColor
		{
			get;
			set;
		}

		public Color FontPressColor
		{
			get;
			set;
		}

		public Color FontEnterColor
		{
			get;
			set;
		}

		public Point ImageLoction
		{
			get;
			set;
		}

		public int Radius
		{
			get;
			set;
		}

		public Font KeyFontStyle
		{
			get;
			set;
		}

		public Font SelectFontStyle
		{
			get;
			set;
		}

		public Color SelectFontColor
		{
			get;
			set;
		}

		/// <summary>
		/// AutoSize is off so the item keeps the size its owner gives it. TextLeftDistance 30
		/// places a MiddleLeft label 30 pixels from the left edge.
		/// </summary>
		public ToolStripMenuItemEX()
		{
			CommonColor = Color.FromArgb(24, 151, 242);
			HoverColor = Color.Blue;
			PressColor = Color.Black;
			FontHoverColor = Color.Black;
			FontPressColor = Color.Black;
			FontEnterColor = Color.Black;
			ImageLoction = new Point(0, 0);
			TriangleLoction = new Point(0, 0);
			IsTextShift = false;
			NarrowSize = 0;
			TextLeftDistance = 30;
			NarrowArea = false;
			AutoSize = false;
			TriangleColor = Color.White;
			IsDrawTriangle = false;
			IsDrawLine = false;
			IsDrawImage = false;
			Radius = 10;
			KeyFontStyle = new Font("微软雅黑", 9f);
			IsSelect = false;
			SelectFontStyle = new Font("微软雅黑", 9f);
			SelectFontColor = Color.Blue;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics graphics = e.Graphics;
			graphics.SmoothingMode = SmoothingMode.HighQuality;
			graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
			graphics.CompositingQuality = CompositingQuality.HighQuality;
			// The item's own rectangle: Mono hands items the whole strip's clip rectangle here.
			Rectangle clipRectangle = new Rectangle(Point.Empty, Size);
			// Selected is tested before Pressed, so an item that is both uses the hover colors.
			if (base.Selected)
			{
				DrawHover(graphics, clipRectangle);
			}
			else if (base.Pressed)
			{
				DrawPress(graphics, clipRectangle);
			}
			else
			{
				DrawCommon(graphics, clipRectangle);
			}
			if (IsDrawTriangle)
			{
				DrawTriangle(graphics);
			}
		}

		private void DrawCommon(Graphics g, Rectangle rect)
		{
			if (NarrowArea)
			{
				rect = new Rectangle(rect.X, rect.Y + 2, rect.Width, rect.Height - 4);
			}
			GraphicsPath gp = DrawRoundRect(rect.X, rect.Y, rect.Width, rect.Height, Radius);
			g.FillPath(new SolidBrush(CommonColor), gp);
			DrawText(g, rect);
			DrawShortcutKeys(g, rect);
			if (IsDrawImage)
			{
				DrawImage(g, rect);
			}
		}

		private void DrawHover(Graphics g, Rectangle rect)
		{
			if (NarrowArea)
			{
				// Draws 3-pixel bands in CommonColor along the top edge and 2 pixels below the
				// bottom edge before narrowing; the lines end at x = rect.Width, so the width is
				// used as a right coordinate.
				g.DrawLine(new Pen(CommonColor, 3f), new Point(rect.X, rect.Y), new Point(rect.Width, rect.Y));
				g.DrawLine(new Pen(CommonColor, 3f), new Point(rect.X, rect.Y + rect.Height + 2), new Point(rect.Width, rect.Y + rect.Height + 2));
				rect = new Rectangle(rect.X, rect.Y + 2, rect.Width, rect.Height - 4);
			}
			GraphicsPath gp = DrawRoundRect(rect.X, rect.Y, rect.Width, rect.Height, Radius);
			g.FillPath(new SolidBrush(HoverColor), gp);
			DrawText(g, rect);
			DrawShortcutKeys(g, rect);
			if (IsDrawImage)
			{
				DrawImage(g, rect);
			}
		}

		private void DrawPress(Graphics g, Rectangle rect)
		{
			if (NarrowArea)
			{
				g.DrawLine(new Pen(CommonColor, 3f), new Point(rect.X, rect.Y), new Point(rect.Width, rect.Y));
				g.DrawLine(new Pen(CommonColor, 3f), new Point(rect.X, rect.Y + rect.Height + 2), new Point(rect.Width, rect.Y + rect.Height + 2));
				rect = new Rectangle(rect.X, rect.Y + 2, rect.Width, rect.Height - 4);
			}
			GraphicsPath gp = DrawRoundRect(rect.X, rect.Y, rect.Width, rect.Height, Radius);
			g.FillPath(new SolidBrush(PressColor), gp);
			DrawText(g, rect);
			DrawShortcutKeys(g, rect);
			if (IsDrawImage)
			{
				DrawImage(g, rect);
			}
		}

		/// <summary>
		/// Formats ShortcutKeys as text; Keys.None prints "None", and then nothing is drawn. A
		/// single key prints as-is, except Delete, which is shown as Del. With modifiers, the first
		/// comma-separated part is taken as the key and prefixed with Ctrl+, or Alt+ for F4, so "S,
		/// Control" becomes "Ctrl+S". IsTextShift replaces this with Ctrl+Shift+ and the key. The
		/// text is right-aligned 8 pixels from the right edge, at the height DrawText stored.
		/// </summary>
		private void DrawShortcutKeys(Graphics g, Rectangle rect)
		{
			string text = ShortcutKeys.ToString();
			if (!(text != "None"))
			{
				return;
			}
			string text2 = "";
			string[] array = text.Split(',');
			if (array.Length == 1)
			{
				text2 = array[0];
				if (array[0] == "Delete")
				{
					text2 = "Del";
				}
			}
			else
			{
				text2 = ((!(array[0] == "F4")) ? ("Ctrl+" + array[0]) : ("Alt+" + array[0]));
			}
			if (IsTextShift)
			{
				text2 = "Ctrl+Shift+" + array[0];
				SizeF sizeF = g.MeasureString(text2, KeyFontStyle);
				g.DrawString(text2, KeyFontStyle, new SolidBrush(Color.FromArgb(102, 102, 102)), (float)rect.Width - sizeF.Width - 8f, heght1);
			}
			else
			{
				SizeF sizeF2 = g.MeasureString(text2, KeyFontStyle);
				g.DrawString(text2, KeyFontStyle, new SolidBrush(Color.FromArgb(102, 102, 102)), (float)rect.Width - sizeF2.Width - 8f, heght1);
			}
		}

		/// <summary>
		/// The label color is FontPressColor in every state unless IsSelect switches it to
		/// SelectFontColor. Only the three Middle alignments draw; any other TextAlign draws no
		/// label and leaves heght1 from an earlier paint. Example: rect.Height 24 and a 17-pixel
		/// line give Y = 12 - 8.5 = 3.5, which is stored in heght1 and drawn at 3.
		/// </summary>
		private void DrawText(Graphics g, Rectangle rect)
		{
			Color color = FontPressColor;
			if (IsSelect)
			{
				color = SelectFontColor;
			}
			SizeF sizeF = g.MeasureString(Text, Font);
			switch (TextAlign)
			{
			case ContentAlignment.MiddleLeft:
				PointF pointF = new PointF(rect.X + TextLeftDistance, (float)(rect.Height / 2) - sizeF.Height / 2f);
				heght1 = pointF.Y;
				TextRenderer.DrawText(g, Text, Font, new Point((int)pointF.X, (int)pointF.Y), color);
				break;
			case ContentAlignment.MiddleCenter:
			{
				float num = (float)(rect.Width / 2) - sizeF.Width / 2f;
				float num2 = (float)(rect.Height / 2) - sizeF.Height / 2f;
				PointF pointF2 = new PointF(num, num2);
				heght1 = pointF2.Y;
				Point point = new Point((int)pointF2.X, (int)pointF2.Y);
				TextRenderer.DrawText(g, Text, Font, point, color);
				break;
			}
			case ContentAlignment.MiddleRight:
			{
				PointF pointF3 = new PointF((float)rect.X + (float)rect.Width - sizeF.Width, (float)(rect.Height / 2) - sizeF.Height / 2f);
				heght1 = pointF3.Y;
				TextRenderer.DrawText(g, Text, Font, new Point((int)pointF3.X, (int)pointF3.Y), color);
				break;
			}
			}
		}

		/// <summary>
		/// Y position of the last drawn label, passed from DrawText to DrawShortcutKeys; it starts
		/// at 0.
		/// </summary>
		private float heght1;

		/// <summary>
		/// Places the image 18 pixels in from the right and 5 from the top, 16 wide and 10 shorter
		/// than the item. Image must be set when IsDrawImage is true, because Graphics.DrawImage
		/// rejects null.
		/// </summary>
		private void DrawImage(Graphics g, Rectangle rect)
		{
			Point loction = rect.Location;
			loction.Offset(rect.Width - 18, 5);
			g.DrawImage(Image, new Rectangle(loction, new Size(16, rect.Height - 10)));
		}

		/// <summary>
		/// Fills a downward-pointing triangle inside a square of side Height/2 at the right end,
		/// shifted 5 left and Height/4 down. Example: Height 24 gives points at (Width-13,10),
		/// (Width-9,10) and (Width-11,14).
		/// </summary>
		private void DrawTriangle(Graphics g)
		{
			int num = Height / 2;
			int num2 = Width - num;
			Point point = new Point(num2 + num / 3, num / 3);
			Point point2 = new Point(num2 + num * 2 / 3, num / 3);
			Point point3 = new Point(num2 + num / 2, num * 2 / 3);
			point.Offset(-5, num / 2);
			point2.Offset(-5, num / 2);
			point3.Offset(-5, num / 2);
			Point[] points = new Point[3] { point, point2, point3 };
			GraphicsPath graphicsPath = new GraphicsPath();
			graphicsPath.AddLines(points);
			g.FillPath(new SolidBrush(TriangleColor), graphicsPath);
		}

		/// <summary>
		/// Width and height are right and bottom coordinates and radius is the arc diameter; the
		/// left and top arcs start one pixel outside x and y.
		/// </summary>
		public GraphicsPath DrawRoundRect(float x, float y, float width, float height, int radius)
		{
			GraphicsPath graphicsPath = new GraphicsPath();
			graphicsPath.StartFigure();
			graphicsPath.AddArc(x - 1f, y - 1f, radius, radius, 180f, 90f);
			graphicsPath.AddArc(width - (float)radius, y - 1f, radius, radius, 270f, 90f);
			graphicsPath.AddArc(width - (float)radius, height - (float)radius, radius, radius, 0f, 90f);
			graphicsPath.AddArc(x - 1f, height - (float)radius, radius, radius, 90f, 90f);
			graphicsPath.CloseAllFigures();
			return graphicsPath;
		}
	}
}
