/*
 * Draws a horizontal or vertical slider that turns a pointer position on its track into an integer
 * between Minimum and Maximum, and raises ValueChanged when that integer changes. Mouse handlers
 * turn a press or drag into a value through ChangeValue, or into a tick button's value through the
 * Buttons collection. They also set a hover or pressed state, which the paint code reads to pick
 * the knob's colour or image. OnPaint chooses the solid-colour path or the image path by
 * TrackStyle, and both paths take their geometry from GetValueLength and GetSliderPoint, which
 * depend on range, orientation, knob size and client size. Range setters, SetRange and EndInit
 * keep the stored value inside the range, except while an ISupportInitialize block is open.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace FenteVo.GUI
{
	/// <summary>
	/// 标准滑块
	/// </summary>
	[DefaultBindingProperty("Value")]
	[DefaultEvent("ValueChanged")]
	[Designer(typeof(AutoSizeDesigner))]
	[ToolboxBitmap(typeof(TrackBar))]
	[DefaultProperty("Value")]
    public class WTrackBar : Control, ISupportInitialize
	{
		#region Variables

        /// <summary>
        /// VALUE值改变事件
        /// </summary>
        private EventHandler valueChangedHandler;

		/// <summary>
		/// 方向
		/// </summary>
		private Orientation orientation = Orientation.Horizontal;

		/// <summary>
		/// 自动调整大小
		/// </summary>
		private bool autoSize = true;

		#region 滑块值相关

		/// <summary>
		/// 长边的原始值
		/// </summary>
		private int originalLength = GetSystemMetrics((int)SystemMetrics.SM_CYHSCROLL) * 8 / 3;

		/// <summary>
		/// 最小值
		/// </summary>
		private int _minValue = 0;

		/// <summary>
		/// 最大值
		/// </summary>
		private int _maxValue = 100;

		/// <summary>
		/// 当前值
		/// </summary>
		private int _currValue;

		#endregion 滑块值相关

		#region 样式相关

		/// <summary>
		/// TrackBar风格
		/// </summary>
		private DrawTrackMode _trackStyle;

		/// <summary>
		/// 滑轨宽度
		/// </summary>
		private int _lineWidth = 2;

		/// <summary>
		/// 滑轨偏移量
		/// </summary>
		private int offset = 0;

		/// <summary>
		/// 滑块尺寸，当style为image模式下，bar和slider的正常情况下
		/// </summary>
        private Size _sliderSize = new Size(8, 20);

		#endregion 样式相关

		#region 颜色相关

        /// <summary>
        /// 刻度文本颜色
        /// </summary>
        private Color _fontDrawBackgroundText = Color.Gray;

		/// <summary>
		/// 滑轨背面颜色
		/// </summary>
		private Color _colorBackLine = Color.FromArgb(187, 188, 188);

        /// <summary>
        /// 滑轨边边、刻度、大刻度、比例尺颜色
        /// </summary>
        private Color _colorBackBorder = Color.FromArgb(224, 224, 224);

		/// <summary>
		/// 滑轨表明颜色
		/// </summary>
		private Color _colorSurfaceLine = Color.FromArgb(0,100,182);

		/// <summary>
		/// 滑块正常颜色
		/// </summary>
        private Color _colorSliderNormal = Color.FromArgb(0, 100, 182);

		/// <summary>
		/// 滑块鼠标滑过颜色
		/// </summary>
		private Color _colorSliderOver = Color.FromArgb(72, 72, 73);

		/// <summary>
		/// 滑块鼠标按下颜色
		/// </summary>
		private Color _colorSliderDown = Color.FromArgb(121,128,134);

		/// <summary>
		/// 滑块边框颜色
		/// </summary>
		private Color _colorSliderBorder = Color.FromArgb(21, 149, 255);

        /// <summary>
        /// 文字颜色
        /// </summary>
        private Color _ColorDrawBackgroundText = Color.FromArgb(187, 188, 188);

		#endregion 颜色相关

		#region 图片相关

		/// <summary>
		/// 滑轨底部图片
		/// </summary>
		private Image _imageBackLine;

		/// <summary>
		/// 滑轨表面图片
		/// </summary>
		private Image _imageSurfaceLine;

		/// <summary>
		/// 滑块正常状态图片
		/// </summary>
		private Image _imageSliderNormal;

		/// <summary>
		/// 滑块鼠标滑过图片
		/// </summary>
		private Image _imageSliderOver;

		/// <summary>
		/// 滑块鼠标按下状态图片
		/// </summary>
		private Image _imageSliderDown;

		#endregion 图片相关

        /// <summary>
        /// 是否显示当前值
        /// </summary>
        private bool vewSliderValueFont = false;

        /// <summary>
        /// 是否显示刻度背后的文本
        /// </summary>
        private bool isDrawBackgroundText = false;

        /// <summary>
        /// Knob state read by the paint switches; it is written through MouseState so that only a
        /// real change triggers a repaint.
        /// </summary>
        private ControlState1 _controlState;
		
		/// <summary>
		/// 按钮点击事件
		/// </summary>
		private EventHandler buttonClickHandler;

        /// <summary>
        /// True while the left button is held after a press that landed on a tick button or ended
        /// with the knob under the pointer; while it is set, OnMouseMove drags the value and
        /// OnMouseLeave keeps the pressed look. It is cleared on mouse up and when mouse capture is
        /// lost.
        /// </summary>
        protected bool isMouseDown = false;
		/// <summary>
		/// Tick buttons: OnMouseDown hit-tests them, DrawBackgroundText lays them out and stores
		/// their rectangles, and GetSliderValue looks one up by value, treating a null result as no
		/// match.
		/// </summary>
		protected ButtonItemCollection buttonItems1 = new ButtonItemCollection();
		#endregion Variables

		#region WIN API

        // Mono has no GetSystemMetrics in user32; SM_CYHSCROLL (the only index asked for) is the
        // horizontal scroll bar height, which SystemInformation gives on every platform.
		private static int GetSystemMetrics(int nIndex)
		{
			// The argument is not read, so every index gives this same height.
			return SystemInformation.HorizontalScrollBarHeight;
		}
		#endregion WIN API

		#region Constructors
		/// <summary>
		/// 实例化类 <see cref="WTrackBar" /> class.
		/// </summary>
        public WTrackBar()
		{
			// 设置控件样式
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw
				| ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint
				| ControlStyles.OptimizedDoubleBuffer, true);
            // The constructor assigns through the public setters, so each line runs that setter's
            // checks and invalidation rather than writing fields directly.
            SlicRadius = 1;
            Radius = 1;
            ColorBackLine = Color.FromArgb(36, 61, 85);
            ColorDrawBackgroundText = Color.Yellow;
            ColorSliderDown = Color.FromArgb(10, 182, 246);
            ColorSliderNormal = Color.FromArgb(10, 182, 246);
            ColorSurfaceLine = Color.FromArgb(10,182,246);
            FontDrawBackgroundText = Color.Red;
            // This goes through SetBoundsCore; because autoSize starts true and orientation is
            // horizontal, the requested height 45 is replaced by DefaultSize.Height, while the
            // width 620 is kept.
            Size = new Size(620, 45);
            // Must be at least 1, or the setter throws.
            TrackLineWidth = 15;
            TrackSliderSize = new Size(15, 30);
            // 25 lies inside the default 0..100 range, so it is stored unclamped, and because it
            // differs from the initial 0 the setter invalidates and raises ValueChanged.
            this.Value = 25;
            VewSliderValueFont = false;
            IsDrawBackgroundText = false;
            // A transparent BackColor is accepted only because SupportsTransparentBackColor was
            // enabled above; Windows Forms throws on a transparent back colour without that style.
            this.BackColor = Color.Transparent;
		}

        public int SlicRadius
        {
            get;
            set;
        }

        public int Radius
        {
            get;
            set;
        }

		#endregion Constructors

		#region Overrides

		/// <summary>
		/// Thickness is 8/3 of the system horizontal scroll bar height, using integer division: a
		/// 17-pixel bar gives 136 / 3 = 45. AutoSize and SetBoundsCore use this Height as the fixed
		/// thickness in both orientations, so it becomes the width of a vertical control.
		/// </summary>
		protected override Size DefaultSize
		{
			get
			{
				return new Size(104, GetSystemMetrics((int)SystemMetrics.SM_CYHSCROLL) * 8 / 3);
			}
		}

        /// <summary>
        /// Input method editing is off by default, since the control takes no text input.
        /// </summary>
        protected override ImeMode DefaultImeMode
		{
			get
			{
				return ImeMode.Disable;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool DoubleBuffered
		{
			get
			{
				return base.DoubleBuffered;
			}
			set
			{
				base.DoubleBuffered = value;
			}
		}

		#region 隐藏的属性

		/// <summary>
		/// Hidden from the designer and editor, but tick labels in DrawBackgroundText and
		/// DrawSliderValueFont still draw with this font.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public override Font Font
		{
			get
			{
				return base.Font;
			}
			set
			{
				base.Font = value;
			}
		}

		/// <summary>
		/// The getter always returns SystemColors.WindowText and the setter discards the value, so
		/// ForeColor cannot be changed; drawing uses the control's own colour properties instead.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public override Color ForeColor
		{
			get
			{
				return SystemColors.WindowText;
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// Redeclared with new only to hide it from the designer and editor; it still reads and
		/// writes the base property.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
        public new ImeMode ImeMode
		{
			get
			{
				return base.ImeMode;
			}
			set
			{
				base.ImeMode = value;
			}
		}

		#endregion 隐藏的属性

		/// <summary>
		/// 是否允许控件调整尺寸
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[Browsable(true)]
		[DefaultValue(true)]
		public override bool AutoSize
		{
			get
			{
				return autoSize;
			}
			set
			{
				// Only a real change does any work, which avoids resizing and raising
				// AutoSizeChanged on repeated assignments.
				if (autoSize != value)
				{
					autoSize = value;
					if (this.orientation == Orientation.Horizontal)
					{
						// With AutoSize on, the thickness axis is marked fixed so layout cannot
						// stretch it, and the length axis stays free.
						SetStyle(ControlStyles.FixedHeight, autoSize);
						SetStyle(ControlStyles.FixedWidth, false);
					}
					else
					{
						SetStyle(ControlStyles.FixedWidth, autoSize);
						SetStyle(ControlStyles.FixedHeight, false);
					}
					// Assigning Height or Width runs SetBoundsCore, which overwrites
					// originalLength with the new thickness, so the value is saved and restored.
					// Example: Height 80 with AutoSize on is stored as 80 but drawn 45; turning
					// AutoSize off then sets Height back to 80, and turning it on keeps 80
					// remembered while the control shrinks to 45.
					int temp = this.originalLength;
					try
					{
						if (this.orientation == Orientation.Horizontal)
						{
							Height = autoSize ? DefaultSize.Height : temp;
						}
						else
						{
							// A vertical control's thickness is its width, so it also takes
							// DefaultSize.Height.
							Width = autoSize ? DefaultSize.Height : temp;
						}
					}
					finally
					{
						originalLength = temp;
					}
					// Raised only after the size change and the restore of originalLength, so
					// handlers see the final bounds.
					OnAutoSizeChanged(EventArgs.Empty);
				}
			}
		}
		#endregion Overrides

		#region Attributes

		#region 属性

		/// <summary>
		/// 轨道的最小值
		/// </summary>
		[Description("轨道的最小值。")]
		[RefreshProperties(RefreshProperties.All)]
		[Browsable(true)]
		[Category("Track")]
		[DefaultValue(0)]
        public int Minimum
		{
			get
			{
				return _minValue;
			}
			set
			{
				// If the new minimum is above the maximum, the maximum is raised to match first,
				// so SetRange gets an empty range instead of rejecting it. Example: on 0..100,
				// Minimum = 150 gives 150..150, and the value is forced to 150 without
				// ValueChanged.
				if (_minValue != value)
				{
					if (value > _maxValue)
					{
						_maxValue = value;
					}

					//调用SetRange方法
					SetRange(value, _maxValue);
				}
			}
		}

		/// <summary>
		/// 轨道的最大值
		/// </summary>
		[Description("轨道的最大值。")]
		[RefreshProperties(RefreshProperties.All)]
		[Browsable(true)]
		[Category("Track")]
		[DefaultValue(100)]
        public int Maximum
		{
			get
			{
				return _maxValue;
			}
			set
			{
				if (value != _maxValue)
				{
					// Mirrors Minimum: a maximum below the minimum drags the minimum down, so
					// Maximum = -5 on 0..100 gives -5..-5.
					if (value < _minValue)
					{
						_minValue = value;
					}

					//调用SetRange方法
					SetRange(_minValue, value);
				}
			}
		}

        /// <summary>
        /// TrackBar的方向
        /// </summary>
        [Description("控件的方向")]
        [Localizable(true)]
        [Browsable(true)]
        [Category("Track")]
        [DefaultValue(typeof(Orientation), "0")]
        public Orientation Orientation
        {
            get
            {
                return this.orientation;
            }
            set
            {
                // Width and height are swapped, so a 620x45 horizontal control becomes 45x620. The
                // orientation field is set first, so SetBoundsCore already applies the vertical
                // rules and, with AutoSize on, forces the width to DefaultSize.Height.
                if (this.orientation != value)
                {
                    this.orientation = value;
                    Size size = new Size(this.Height, this.Width);
                    this.Size = size;

                    // The knob is rotated too, so 15x30 becomes 30x15, and a tall horizontal knob
                    // becomes a wide vertical one.
                    this._sliderSize = new Size(this._sliderSize.Height, this._sliderSize.Width);

                    this.Invalidate();
                }
            }
        }

		/// <summary>
		/// 滑块的值
		/// </summary>
		[Browsable(true)]
		[Description("当前滑块的值")]
		[Category("Track")]
		[DefaultValue(0)]
        public int Value
		{
			get
			{
				return _currValue;
			}
			set
			{
				// The equality test runs on the raw value before clamping, so setting 150 while
				// the value is already 100 on a 0..100 range still repaints and raises
				// ValueChanged.
				if (_currValue != value)
				{
					// Inside BeginInit/EndInit the value is stored unclamped, so a deserialised
					// Value can come before the Minimum or Maximum it depends on; EndInit clamps
					// it afterwards.
					if (!initializing)
					{
						if (value < Minimum || value > Maximum)
						{
							// Example on 0..100: 150 becomes 100 and -3 becomes 0.
							value = Math.Max(Math.Min(value, Maximum), Minimum);
						}
					}
					_currValue = value;
					Invalidate();
					// Raised synchronously after the repaint is queued, so handlers run before the
					// knob is redrawn.
					OnValueChanged();
				}
			}
		}

		/// <summary>
		/// VALUE值改变事件
		/// </summary>
		[Description("当滑块的值改变后触发此事件")]
		[Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public event EventHandler ValueChanged
		{
            // Lock-free subscription: a combined delegate is built from a snapshot and written
            // back only if the field still holds that snapshot; otherwise the loop retries with
            // the newer list, so concurrent adds are not lost.
            add
            {
                EventHandler eventHandler = this.valueChangedHandler;
				EventHandler eventHandler3;
				do
				{
					eventHandler3 = eventHandler;
                    EventHandler eventHandler4 = (EventHandler)Delegate.Combine(eventHandler3, value);
					eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.valueChangedHandler, eventHandler4, eventHandler3);
				}
				while (eventHandler != eventHandler3);
			}
			// Same retry loop with Delegate.Remove; removing a handler that is not subscribed
			// leaves the list as it was.
			remove
            {
                EventHandler eventHandler = this.valueChangedHandler;
				EventHandler eventHandler3;
				do
				{
					eventHandler3 = eventHandler;
                    EventHandler eventHandler4 = (EventHandler)Delegate.Remove(eventHandler3, value);
					eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.valueChangedHandler, eventHandler4, eventHandler3);
				}
				while (eventHandler != eventHandler3);
			}
		}

		#region 样式相关

		/// <summary>
		/// 获取或设置滑轨的绘制类型
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(DrawTrackMode), "Draw")]
		[Category("Track")]
		[Description("TrackBar的绘制方式")]
        public DrawTrackMode TrackStyle
		{
			get
			{
				return _trackStyle;
			}
			set
			{
				// The default style is Draw, the first member of DrawTrackMode.
				if (_trackStyle == value)
				{
					return;
				}
				_trackStyle = value;
				Invalidate();
			}
		}

		/// <summary>
		/// 获取或设置滑轨的宽度(垂直绘制Drawing中表现为高度)
		/// </summary>
		[Browsable(true)]
		[Description("滑动轨道的宽度")]
		[Category("Track")]
		[DefaultValue(2)]
        public int TrackLineWidth
		{
			get
			{
				return _lineWidth;
			}
			set
			{
				if (_lineWidth != value)
				{
					// Zero and negative widths are rejected before anything is stored, so the
					// width stays at least 1.
					if (value < 1)
					{
						throw new ArgumentException(Convert.ToString(TrackLineWidth), "滑轨宽度设置有误");
					}
					_lineWidth = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// 获取或设置滑块大小
		/// </summary>
		[Browsable(true)]
        [DefaultValue(typeof(Size), "8,20")]
		[Category("Track")]
		[Description("滑块大小，当TrackStyle为Image时,可配合使用")]
        public Size TrackSliderSize
		{
			get
			{
				return _sliderSize;
			}
			set
			{
				// The knob size sets the hit area in IsInSliderArea and the usable run in
				// GetValueLength and ChangeValue, so changing it moves where values fall on the
				// track.
				if (_sliderSize != value)
				{
					_sliderSize = value;
					Invalidate();
				}
			}
		}

        /// <summary>
        /// 获取或设置周围刻度文本的颜色
        /// </summary>
        public Color FontDrawBackgroundText
        {
            get
            {
                return _fontDrawBackgroundText;
            }
            set
            {
                // Unlike most colour setters, this one repaints even when the colour is unchanged;
                // it is the text colour for tick labels in DrawBackgroundText.
                _fontDrawBackgroundText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置指示器当前值文本的颜色
        /// </summary>
        public Color ColorDrawBackgroundText
        {
            get
            {
                return _ColorDrawBackgroundText;
            }
            set
            {
                if (_ColorDrawBackgroundText != value)
                {
                    _ColorDrawBackgroundText = value;
                    Invalidate();
                }
            }
        }

		/// <summary>
		/// 滑轨底层颜色
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(Color), "187, 188, 188")]
		[Category("Track")]
		[Description("滑轨底层颜色")]
        public Color ColorBackLine
		{
			get
			{
				return _colorBackLine;
			}
			set
			{
				// Besides the back track, DrawBackgroundText uses this colour for ticks at or
				// above the current value.
				if (_colorBackLine != value)
				{
					_colorBackLine = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// 滑轨底层边框色
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(Color), "187, 188, 188")]
		[Category("Track")]
		[Description("滑轨底层边框色")]
        public Color ColorBackBorder
		{
			get
			{
				return _colorBackBorder;
			}
			set
			{
				if (_colorBackBorder != value)
				{
					_colorBackBorder = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// 滑轨表层颜色
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(Color), "0, 100, 182")]
		[Category("Track")]
		[Description("滑轨表层颜色")]
        public Color ColorSurfaceLine
		{
			get
			{
				return _colorSurfaceLine;
			}
			set
			{
				// Colour of the filled part of the track and its end dot in DrawColorTrackLine; a
				// disabled control uses LightGray instead.
				if (_colorSurfaceLine != value)
				{
					_colorSurfaceLine = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// 滑块正常状态颜色
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(Color), "0, 100, 182")]
		[Category("Track")]
		[Description("滑块正常状态颜色")]
        public Color ColorSliderNormal
		{
			get
			{
				return _colorSliderNormal;
			}
			set
			{
				// Also used for ticks whose value is strictly below the current value.
				if (_colorSliderNormal != value)
				{
					_colorSliderNormal = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// 滑块鼠标滑过颜色
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(Color), "72, 72, 73")]
		[Category("Track")]
		[Description("滑块鼠标滑过颜色")]
        public Color ColorSliderOver
		{
			get
			{
				return _colorSliderOver;
			}
			set
			{
				// Used for the knob while MouseState is Hover.
				if (_colorSliderOver != value)
				{
					_colorSliderOver = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// 滑块鼠标按下颜色
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(Color), "121, 128, 134")]
		[Category("Track")]
		[Description("滑块鼠标滑过颜色")]
        public Color ColorSliderDown
		{
			get
			{
				return _colorSliderDown;
			}
			set
			{
				// Used for the knob while MouseState is Pressed, both while pressing and while
				// dragging.
				if (_colorSliderDown != value)
				{
					_colorSliderDown = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// 滑块鼠标边框色
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(Color), "72, 72, 73")]
		[Category("Track")]
		[Description("滑块鼠标边框色")]
        public Color ColorSliderBorder
		{
			get
			{
				return _colorSliderBorder;
			}
			set
			{
				if (_colorSliderBorder != value)
				{
					_colorSliderBorder = value;
					Invalidate();
				}
			}
		}
		#endregion 颜色相关

		#region 图片相关

		/// <summary>
		/// 滑轨底层图片
		/// </summary>
		[Browsable(true)]
        [DefaultValue(null)]
		[Category("Track")]
		[Description("滑轨底层图片")]
        public Image ImageBackLine
		{
			get
			{
				return _imageBackLine;
			}
			set
			{
                // Images are compared by reference. The control disposes whatever images it holds
                // when it is disposed, and replacing an image does not dispose the old one.
                if (_imageBackLine != value)
                {
                    _imageBackLine = value;
                    Invalidate();
                }
			}
		}

		/// <summary>
		/// 滑轨表层图片
		/// </summary>
		[Browsable(true)]
        [DefaultValue(null)]
		[Category("Track")]
		[Description("滑轨表层图片")]
        public Image ImageSurfaceLine
		{
			get
			{
				return _imageSurfaceLine;
			}
			set
			{
				if (_imageSurfaceLine != value)
				{
                    _imageSurfaceLine = value;
                    Invalidate();
                }
			}
		}

		/// <summary>
		/// 滑块正常状态的图像
		/// </summary>
		[Browsable(true)]
        [DefaultValue(null)]
		[Category("Track")]
		[Description("滑块正常状态的图像")]
        public Image ImageSliderNormal
		{
			get
			{
				return _imageSliderNormal;
			}
			set
			{
				if (_imageSliderNormal != value)
				{
                    _imageSliderNormal = value;
                    Invalidate();
                }
			}
		}

		/// <summary>
		/// 滑块鼠标滑过时的图像
		/// </summary>
		[Browsable(true)]
        [DefaultValue(null)]
		[Category("Track")]
		[Description("滑块鼠标滑过时的图像")]
        public Image ImageSliderOver
		{
			get
			{
				return _imageSliderOver;
			}
			set
			{
				// This setter does not invalidate, so a new hover image appears on the next
				// repaint.
				if (_imageSliderOver != value)
				{
                    _imageSliderOver = value;
                }
			}
		}

		/// <summary>
		/// 滑块鼠标按下时的图像
		/// </summary>
		[Browsable(true)]
        [DefaultValue(null)]
		[Category("Track")]
		[Description("滑块鼠标按下时的图像")]
        public Image ImageSliderDown
		{
			get
			{
				return _imageSliderDown;
			}
			set
			{
				if (_imageSliderDown != value)
				{
                    // Like the hover image, this takes effect on the next repaint, not
                    // immediately.
                    _imageSliderDown = value;
                }
			}
		}
		#endregion 图片相关

		#endregion 属性

		/// <summary>
		/// 刻度按钮点击事件
		/// </summary>
		public event EventHandler ButtonClick
		{
            // Same lock-free add pattern as ValueChanged. Handlers get the clicked ButtonItem as
            // sender, not the control.
            add
            {
                EventHandler eventHandler = this.buttonClickHandler;
				EventHandler eventHandler3;
				do
				{
					eventHandler3 = eventHandler;
                    EventHandler eventHandler4 = (EventHandler)Delegate.Combine(eventHandler3, value);
					eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.buttonClickHandler, eventHandler4, eventHandler3);
				}
				while (eventHandler != eventHandler3);
			}
			remove
            {
                EventHandler eventHandler = this.buttonClickHandler;
				EventHandler eventHandler3;
				do
				{
					eventHandler3 = eventHandler;
                    EventHandler eventHandler4 = (EventHandler)Delegate.Remove(eventHandler3, value);
					eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.buttonClickHandler, eventHandler4, eventHandler3);
				}
				while (eventHandler != eventHandler3);
			}
		}

		#endregion Attributes

		#region Properties

        /// <summary>
        /// The setter does not repaint. DrawBackgroundText reads the flag to decide whether to draw
        /// a label on each tick.
        /// </summary>
        public bool VewSliderValueFont
        {
            get { return vewSliderValueFont; }
            set { vewSliderValueFont = value; }
        }

        /// <summary>
        /// Get-only; Content serialisation makes the designer write the items of the collection,
        /// not a new collection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ButtonItemCollection Buttons
		{
			get
			{
				return buttonItems1;
			}
		}


		/// <summary>
		/// Ticks are drawn, and their rectangles assigned through SetRect, only in DrawWork when
		/// this flag is set; the Image style never draws them.
		/// </summary>
		public bool IsDrawBackgroundText
        {
            get { return isDrawBackgroundText; }
            set { isDrawBackgroundText = value; }
        }

        /// <summary>
        /// 管理滑块状态
        /// </summary>
        private ControlState1 MouseState
        {
            get
            {
                return _controlState;
            }

            set
            {
                // Only a real change repaints, so mouse moves that keep the same state cost no
                // redraw.
                if (_controlState != value)
                {
                    this._controlState = value;
                    this.Invalidate();
                }
            }
        }
		#endregion Properties

		#region Methods

		#region Protected Methods

        protected override void OnMouseMove(MouseEventArgs e)
		{
			// Without a press, moving only updates hover; with the left button held, the value
			// follows the pointer.
			if (!this.isMouseDown)
			{
                MouseState = IsInSliderArea(e.Location) ? ControlState1.Hover : ControlState1.Normal;
			}
			else if (e.Button == MouseButtons.Left)
            {
                MouseState = ControlState1.Pressed;
				ChangeValue(e.Location);
				// Update paints at once rather than waiting for the queued paint, so the knob
				// keeps up with a fast drag.
				this.Update();
			}
			base.OnMouseMove(e);
		}

        /// <summary>
        /// The sender is passed through, and OnMouseDown passes the ButtonItem.
        /// </summary>
        protected void ActivateButtonClickEvent(object sender, EventArgs e)
        {
			if (this.buttonClickHandler != null)
			{
                this.buttonClickHandler(sender, e);
			}
		}

        protected override void OnMouseDown(MouseEventArgs e)
		{
			// Focus is taken on any button; only single left clicks go further, so double-clicks
			// and other buttons change nothing.
			this.Focus();
			if (e.Button == MouseButtons.Left && e.Clicks == 1)
			{
				// Tick buttons take priority over the knob and track. Their hit test uses the
				// rectangles from the last DrawBackgroundText pass. This branch returns without
				// calling base.OnMouseDown, and so does the track branch, so MouseDown subscribers
				// see only presses on the knob.
				ButtonItem b = buttonItems1.IndexOf(e.Location);
				if (b != null)
				{
					this.isMouseDown = true;
					this.Value = b.Value;
					ActivateButtonClickEvent(b, e);
					return;
				}

				// A press on the knob starts a drag without moving the value, so the knob does not
				// jump by the offset inside it.
				if (IsInSliderArea(e.Location))//按在滑块
				{
					this.isMouseDown = true;
                    this.MouseState = ControlState1.Pressed;
					base.OnMouseDown(e);
					return;
				}
				// A press elsewhere on the track jumps the value to that spot first.
				ChangeValue(e.Location);//按在周围区域
				// The knob is tested again after the jump; usually it is now centred under the
				// pointer, so the same press turns into a drag.
				if (IsInSliderArea(e.Location))//按下后，滑块在此位置
				{
					this.isMouseDown = true;
                    this.MouseState = ControlState1.Pressed;
				}
			}
		}

        protected override void OnMouseUp(MouseEventArgs e)
		{
			// The hover state is worked out again from the release point, so releasing off the
			// knob goes straight to Normal.
			if (e.Button == MouseButtons.Left && e.Clicks == 1)
			{
				this.isMouseDown = false;
                this.MouseState = IsInSliderArea(e.Location) ? ControlState1.Hover : ControlState1.Normal;
			}
			base.OnMouseUp(e);
		}

        protected override void OnMouseLeave(EventArgs e)
		{
			// While dragging, leaving the control keeps the Pressed look, since the drag goes on
			// under mouse capture.
			if (!this.isMouseDown)
			{
                this.MouseState = ControlState1.Normal;
            }
			base.OnMouseLeave(e);
		}

        protected override void OnMouseCaptureChanged(EventArgs e)
		{
			// Clearing the flag when capture is lost keeps later moves from dragging the value
			// with no button held.
			if (!this.Capture)//出去后保存按钮状态
			{
				this.isMouseDown = false;
            }
			base.OnMouseCaptureChanged(e);
		}

        protected override void OnPaint(PaintEventArgs e)
		{
            // base.OnPaint raises Paint for subscribers before the control draws;
            // OnPaintBackground then paints BackColor, with the parent showing through when it is
            // transparent.
            base.OnPaint(e);
			base.OnPaintBackground(e);
			e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			// A TrackStyle that is neither Draw nor Image leaves only the background.
			switch (_trackStyle)
			{
				case DrawTrackMode.Draw:
					DrawWork(e.Graphics);
					break;
				case DrawTrackMode.Image:
					DrawImageWork(e.Graphics);
					break;
			}
		}

        protected override void Dispose(bool disposing)
		{
			// The five images are disposed only on explicit disposal, not from the finaliser path,
			// where other managed objects may already be gone.
			if (disposing)
			{
				if (_imageBackLine != null)
				{
					_imageBackLine.Dispose();
				}
				if (_imageSurfaceLine != null)
				{
					_imageSurfaceLine.Dispose();
				}
				if (_imageSliderNormal != null)
				{
					_imageSliderNormal.Dispose();
				}
				if (_imageSliderOver != null)
				{
					_imageSliderOver.Dispose();
				}
				if (_imageSliderDown != null)
				{
					_imageSliderDown.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 重写 set_BoundsCore，以防在自动调整大小等时候控件更改大小。这允许
		/// 设计器超越 GetPreferredSize 和 SetBoundsCore 中的合约。
		/// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			// The requested thickness is stored before AutoSize can override it, which is what
			// lets the AutoSize setter restore it. Example: horizontal, Height 80 requested, gives
			// originalLength 80 and a drawn height of 45.
			this.originalLength = (this.orientation == Orientation.Horizontal) ? height : width;
			if (this.autoSize)
			{
				if (this.orientation == Orientation.Horizontal)
				{
					// Only a request that includes the thickness is overridden, so a move or a
					// width-only change leaves the height alone.
					if ((specified & BoundsSpecified.Height) != BoundsSpecified.None)
					{
						height = DefaultSize.Height;
					}
				}
				else if ((specified & BoundsSpecified.Width) != BoundsSpecified.None)
				{
					width = DefaultSize.Height;
				}
			}
			base.SetBoundsCore(x, y, width, height, specified);
		}

		/// <summary>
		/// 设置控件的最大最小滑块值
		/// </summary>
        private void SetRange(int minValue, int maxValue)
		{
			// A min above max collapses the range to min..min. The current value is clamped by
			// writing the field directly, so no ValueChanged fires: value 25 with SetRange(30,
			// 100) becomes 30 silently.
			if (_minValue != minValue || _maxValue != maxValue)
			{
				if (minValue > maxValue)
				{
					maxValue = minValue;
				}
				_minValue = minValue;
				_maxValue = maxValue;
				if (_currValue < _minValue)
				{
					_currValue = _minValue;
				}
				if (_currValue > _maxValue)
				{
					_currValue = _maxValue;
				}
				Invalidate();
			}
		}

		/// <summary>
		/// 获取滑块的绘制起点
		/// </summary>
        private PointF GetSliderPoint()
		{
			// length is the distance of the knob centre from the track start, which is the left
			// edge horizontally and the bottom edge vertically.
			float length = GetValueLength();
			float x, y;
			if (this.orientation == Orientation.Horizontal)
			{
				// Example: width 620, knob 15x30, offset 0, value 25 of 0..100 gives length 605 *
				// 0.25 + 7.5 = 158.75, x = 151.25, and y = (45 - 30) / 2 = 7.5.
				x = length - _sliderSize.Width / 2f;
				y = (ClientRectangle.Height - _sliderSize.Height) / 2f;
				// The clamps keep the whole knob inside the client area, between offset and the
				// far edge minus knob size minus offset.
				if (x < offset)
				{
					x = offset;
				}
                if (x > ClientRectangle.Width - _sliderSize.Width - offset)
                {
                    x = ClientRectangle.Width - _sliderSize.Width - offset;
                }
				return new PointF(x, y);
			}
			else
			{
				x = (ClientRectangle.Width - _sliderSize.Width) / 2f;
				// Vertical values count up from the bottom, so a larger value gives a smaller y
				// and the knob moves up.
				y = ClientRectangle.Height - length - _sliderSize.Height / 2f;
				if (y < offset)
				{
					y = offset;
				}

                if (y > ClientRectangle.Height - _sliderSize.Height - offset)
                {
                    y = ClientRectangle.Height - _sliderSize.Height - offset;
                }
				return new PointF(x, y);
			}
		}
		/// <summary>
		/// 判断点击位置是否在滑块上
		/// </summary>
        private bool IsInSliderArea(Point point)
		{
			// RectangleF.Contains includes the left and top edges but not the right and bottom
			// ones, so a pointer on the knob's far edge counts as outside.
			var r = new RectangleF(GetSliderPoint(), _sliderSize);
			return r.Contains(point);
		}

		/// <summary>
		/// 按点击位置来修改值
		/// </summary>
        private void ChangeValue(Point point)
		{
			float i;
			int temp;
			if (this.orientation == Orientation.Horizontal)
			{
				// Clicks within half a knob of the left end snap to Minimum, and those near the
				// right end snap to Maximum, so the ends can be reached exactly.
				if (point.X <= ClientRectangle.X + offset + _sliderSize.Width / 2f)//落在圆左边偏移量之内
				{
					this.Value = _minValue;
					return;
				}
                if (point.X >= ClientRectangle.Right - offset - _sliderSize.Width / 2f)//落在圆右边偏移量之内
				{
					this.Value = _maxValue;
					return;
				}
                 // The ratio measures the pointer against the run between the knob centres at the
                 // two ends. Example: width 620, knob 15, offset 0, click at x 310 gives (310 -
                 // 7.5) / 605 = 0.5, so the value is 50.
                 i = (point.X - _sliderSize.Width / 2f - offset) / (ClientRectangle.Width - _sliderSize.Width - 2 * offset);//滑块值占的比例

				// The int cast truncates toward zero, so a ratio of 0.499 on 0..100 gives 49, not
				// 50.
				temp = _minValue + (int)((_maxValue - _minValue) * i);
				// These clamps keep the result inside Minimum..Maximum before it goes to Value.
				if (temp > _maxValue)
				{
					temp = _maxValue;
				}
				if (temp < _minValue)
				{
					temp = _minValue;
				}
				this.Value = temp;
			}
			else
			{
				// The vertical axis is inverted: the top end snaps to Maximum and the bottom end
				// to Minimum.
				if (point.Y <= ClientRectangle.Y + offset + _sliderSize.Height / 2f)
				{
					this.Value = _maxValue;
					return;
				}
				if (point.Y >= ClientRectangle.Bottom - offset - _sliderSize.Height / 2f)
				{
					this.Value = _minValue;
					return;
				}
				 // Measured upward from the bottom knob centre, so the ratio grows as the pointer
				 // rises.
				 i = (ClientRectangle.Height - point.Y - offset - _sliderSize.Height / 2f)//点击位置到XX的距离
                    / (ClientRectangle.Height - _sliderSize.Height - 2 * offset);//滑块的长度
				temp = _minValue + (int)((_maxValue - _minValue) * i);
				if (temp > _maxValue)
				{
					temp = _maxValue;
				}
				if (temp < _minValue)
				{
					temp = _minValue;
				}
				this.Value = temp;
			}
		}

		/// <summary>
		/// 根据当前值，获取值长度。
		/// 注意：当value为0或最大值值，放回滑块宽度的一半，以防滑块过于紧贴边缘
		/// </summary>
        private float GetValueLength()
		{
			float vl = this._maxValue - _minValue;
			// When Maximum equals Minimum the range is empty, so the ratio is taken as zero and
			// the knob sits at the start of the track.
			float value = vl == 0 ? 0 : (this._currValue - this._minValue) / vl;

			// The result is the usable run times the ratio, plus half a knob. On a 620-wide
			// control with a 15-wide knob, value 0 gives 7.5 and value 100 gives 605 + 7.5 =
			// 612.5, the knob centres at the two ends.
			float length = 1;
			switch (this.orientation)
			{
				case Orientation.Horizontal://水平
					int sw = _sliderSize.Width + 2 * offset;
					length = (ClientRectangle.Width - sw) * value + sw / 2f;
					break;
				case Orientation.Vertical://垂直
					int sh = _sliderSize.Height + 2 * offset;
					length = (ClientRectangle.Height - sh) * value + sh / 2f;
					break;
				// Reached only for an Orientation value other than the two named ones, and places
				// the knob at the start.
				default:
					length = _sliderSize.Width / 2f + offset;
					break;
			}
			return length;
		}

        private GraphicsPath DrawRoundRect(float x, float y, float width, float height, int radius)
        {
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(x, y, radius, radius, 180, 90);
            gp.AddArc(width - radius, y, radius, radius, 270, 90);
            gp.AddArc(width - radius, height - radius, radius, radius, 0, 90);
            gp.AddArc(x, height - radius, radius, radius, 90, 90);
            gp.CloseAllFigures();
            return gp;
        }

        /// <summary>
		/// 以 纯色 方式绘制滑块所在轨道
		/// </summary>
        private void DrawWork(Graphics g)
		{
            // Layers are drawn in order: back track, filled track, ticks, then the knob last, so
            // the knob covers the track and any tick at its position.
            DrawColorTrackLine(true, g);//背面滑轨
            DrawColorTrackLine(false, g);//表面滑轨
            if (isDrawBackgroundText)
            {
                DrawBackgroundText(g);//绘制周围文本
            }
			RectangleF rect = new RectangleF(GetSliderPoint(), _sliderSize);
            Color sliderColor;
			// Focused shares the Normal colour; any other state that is not named also falls back
			// to Normal.
			switch (this._controlState)
			{
				case ControlState1.Normal:
                    case ControlState1.Focused:
                    sliderColor = this._colorSliderNormal;
                        break;
                case ControlState1.Hover:
                        sliderColor = this._colorSliderOver;
                        break;
                case ControlState1.Pressed:
                        sliderColor = this._colorSliderDown;
                        break;
                    default:
                    sliderColor = this._colorSliderNormal;
                        break;
			}
            // Disabled overrides every mouse state.
            if (!Enabled)
            {
                sliderColor = Color.LightGray;
            }
            // The knob's width (horizontal) or height (vertical) is passed as the corner value to
            // RenderHelper.DrawRoundRect.
            float radius = (this.orientation == Orientation.Horizontal) ? rect.Width : rect.Height;
            using(SolidBrush brush = new SolidBrush(sliderColor))
            {
                using( GraphicsPath path = RenderHelper.DrawRoundRect(rect, (int)radius))
                {
                    g.FillPath(brush, path);
                    using (Pen penBorder = new Pen(Color.FromArgb(21, 149, 255), 1))
                    {
                        g.DrawPath(penBorder, path);
                    }                
                }
            }
		}

        /// <summary>
        /// 取得滑块位置动态值表示字符串
        /// </summary>
        private String GetSliderValue()
        {
            // If a tick sits at exactly the current value and shows its caption, that caption is
            // the label; otherwise the label is the number.
            ButtonItem item = buttonItems1.IndexOf(this.Value);
            if (item != null && item.DisplayModule == ButtonDisplayModule.Caption)
            {
                return item.Caption;
            }
            return this.Value.ToString();
        }

        /// <summary>
        /// 绘制刻度
        /// </summary>
        private void DrawBackgroundText(Graphics g)
        {
            // Each tick is laid out as a knob-sized rectangle at its own value's position, and
            // SetRect stores it, so tick hit testing in OnMouseDown uses the geometry from the
            // last paint.
            for (int i = 0; i < buttonItems1.Count; i++)
            {
                int value = buttonItems1[i].Value;
                RectangleF rect = new RectangleF(GetSliderPoint(value), _sliderSize);
                buttonItems1[i].SetRect(rect.X, rect.Y, rect.Width, rect.Height);
                Color color = ColorBackLine;
                // Strictly greater: a tick at exactly the current value keeps ColorBackLine.
                if (this.Value > buttonItems1[i].Value)
                {
                    color = _colorSliderNormal;
                }
                // Half the knob's width (horizontal) or height (vertical) is passed to the item's
                // Display as the corner value.
                float radius = (this.orientation == Orientation.Horizontal) ? rect.Width / 2f : rect.Height / 2f;
                buttonItems1[i].Display(g, color, (int)radius);
                if (vewSliderValueFont) //绘制文字
                {
                    string buttonText = buttonItems1[i].Value.ToString();
                    if (buttonItems1[i].DisplayModule == ButtonDisplayModule.Caption)
                    {
                        buttonText = buttonItems1[i].Caption.ToString();
                    }
                    buttonItems1[i].DrawText(g, this.Font, buttonItems1[i].Rect, buttonText, _fontDrawBackgroundText);
                }
            }
        }

        /// <summary>
        /// <paramref name="curvalue">当前值</paramref>
        /// 根据指定值，获取值长度。
        /// 注意：当value为0或最大值值，放回滑块宽度的一半，以防滑块过于紧贴边缘
        /// </summary>
        private float GetValueLength(int curvalue)
        {
            // Same formula as the current-value overload, for any value. Values outside the range
            // extrapolate past the ends, so 150 on 0..100 gives a ratio of 1.5, and
            // GetSliderPoint(int) then clamps the result.
            float vl = this._maxValue - _minValue;
            int value1 = curvalue;
            // As in the current-value overload, an empty range (Maximum equal to Minimum) gives a
            // ratio of zero.
            float value = vl == 0 ? 0 : (value1 - this._minValue) / vl;

            float length = 1;
            switch (this.orientation)
            {
                case Orientation.Horizontal://水平
                    int sw = _sliderSize.Width + 2 * offset;
                    length = (ClientRectangle.Width - sw) * value + sw / 2f;
                    break;
                case Orientation.Vertical://垂直
                    int sh = _sliderSize.Height + 2 * offset;
                    length = (ClientRectangle.Height - sh) * value + sh / 2f;
                    break;
                default:
                    length = _sliderSize.Width / 2f + offset;
                    break;
            }
            return length;
        }

        /// <summary>
        /// 获取刻度的绘制起点
        /// </summary>
        private PointF GetSliderPoint(int curvalue)
        {
            // Mirrors GetSliderPoint() for a given value, with the same clamping, so ticks and the
            // knob line up at equal values.
            float length = GetValueLength(curvalue);
            float x, y;
            if (this.orientation == Orientation.Horizontal)
            {
                x = length - _sliderSize.Width / 2f;
                y = (ClientRectangle.Height - _sliderSize.Height) / 2f;
                if (x < offset)
                {
                    x = offset;
                }
                if (x > ClientRectangle.Width - _sliderSize.Width - offset)
                {
                    x = ClientRectangle.Width - _sliderSize.Width - offset;
                }
                return new PointF(x, y);
            }
            else
            {
                x = (ClientRectangle.Width - _sliderSize.Width) / 2f;
                y = ClientRectangle.Height - length - _sliderSize.Height / 2f;
                if (y < offset)
                {
                    y = offset;
                }
                if (y > ClientRectangle.Height - _sliderSize.Height - offset)
                {
                    y = ClientRectangle.Height - _sliderSize.Height - offset;
                }
                return new PointF(x, y);
            }
        }

        /// <summary>
        /// Adds four quarter arcs clockwise from the top-left corner, each in a radius-by-radius
        /// box, then closes the figure. The third and fourth arguments are used as the right and
        /// bottom coordinates, not as sizes.
        /// </summary>
        private GraphicsPath DrawRoundRect(int x, int y, int width, int height, int radius)
        {
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(x, y, radius, radius, 180, 90);
            gp.AddArc(width - radius, y, radius, radius, 270, 90);
            gp.AddArc(width - radius, height - radius, radius, radius, 0, 90);
            gp.AddArc(x, height - radius, radius, radius, 90, 90);
            gp.CloseAllFigures();
            return gp;
        }

        /// <summary>
        /// 以纯色绘制
        /// </summary>
        /// <param name="isBackLine"></param>
        /// <param name="g"></param>
        private void DrawColorTrackLine(bool isBackLine, Graphics g)
        {
            // The caller's smoothing mode is saved here and restored at the end.
            SmoothingMode smooth = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.HighQuality;
            if (isBackLine) //滑动轨道背板
            {
                Color color = this.Enabled ? _colorBackLine : Color.LightGray;
                Rectangle rec = ClientRectangle;
                using (Pen pen = new Pen(color, _lineWidth))
                {
                    switch(this.orientation)
                    {
                        case Orientation.Horizontal:
                            // Horizontal back track: a rounded path offset one pixel from the
                            // centred line top, filled white and outlined in light grey.
                            rec.Y = (rec.Height - this.TrackLineWidth) / 2;
                            GraphicsPath path = DrawRoundRect(rec.X + 1, rec.Y + 1, this.Width - 2, rec.Height - this.TrackLineWidth - 5,this.TrackLineWidth);
                            g.FillPath(new SolidBrush(Color.White), path);
                            g.DrawPath(new Pen(Color.FromArgb(224, 224, 224), 1),path);
                            break;
                        case Orientation.Vertical:
                            // Vertical back track: the path starts at the centred column and is
                            // filled dark with a white outline.
                            rec.X = (rec.Width - this.TrackLineWidth) / 2;
                            rec.Y = (rec.Y);
                            GraphicsPath pathv = DrawRoundRect(rec.X, rec.Y, this.Width - this.TrackLineWidth, rec.Height - 2 , this.TrackLineWidth);
                            g.FillPath(new SolidBrush(Color.FromArgb(35, 59, 83)), pathv);
                            g.DrawPath(new Pen(Color.White, 1), pathv);
                            break;
                    }
                }
            }
            else              //滑动轨道表层
            {
                Color color = this.Enabled ? _colorSurfaceLine : Color.LightGray;
                // The filled part ends at the knob centre, so it always reaches under the knob.
                float length = GetValueLength();
                using (Pen pen = new Pen(color, _lineWidth))
                {
                    switch (this.orientation)
                    {
                        case Orientation.Horizontal:
                            Rectangle rec = ClientRectangle;
                            rec.Y = (rec.Height - this.TrackLineWidth) / 2;
                            // A dot one line-width across caps the left end, and the line runs
                            // from half a line-width to the knob centre along the vertical middle.
                            // At value 25 in the example above, it ends at x 158.75.
                            g.FillEllipse(new SolidBrush(color), rec.X, rec.Y, TrackLineWidth, TrackLineWidth);//背景
                            g.DrawLine(pen, TrackLineWidth / 2f, ClientRectangle.Height / 2f, length, ClientRectangle.Height / 2f);
                            break;
                        case Orientation.Vertical:
                            g.FillEllipse(new SolidBrush(color), _sliderSize.Width / 2f, this.Height - _sliderSize.Height, _sliderSize.Width / 2f, _sliderSize.Width / 2f);//背景
                            // The vertical fill runs from the knob centre down to the bottom end
                            // position, which is half a knob plus offset above the bottom edge.
                            g.DrawLine(pen, ClientRectangle.Width / 2f, ClientRectangle.Height - length, ClientRectangle.Width / 2f, ClientRectangle.Height - offset - _sliderSize.Height / 2f);
                            break;
                    }
                }
            }
            g.SmoothingMode = smooth;
        }

		/// <summary>
		/// 以图片的形式绘制滑块所在轨道
		/// </summary>
        private void DrawImageWork(Graphics g)
		{
			#region 绘制底层滑轨

			// For each layer a missing image falls back to colour drawing, so the image and colour
			// styles can mix.
			if (this._imageBackLine == null)
			{
				DrawColorTrackLine(true, g);
			}
			else
			{
				RectangleF rectBackLine;
				if (this.orientation == Orientation.Horizontal)
				{
					// The back image spans between the knob centres at the two ends, with the line
					// width as its thickness, centred across the control.
					rectBackLine = new RectangleF(offset + _sliderSize.Width / 2f,
						(ClientRectangle.Height - _lineWidth) / 2f,
						ClientRectangle.Width - offset * 2 - _sliderSize.Width,
						_lineWidth);
				}
				else
				{
					rectBackLine = new RectangleF((ClientRectangle.Width - _lineWidth) / 2f,
						offset + _sliderSize.Height / 2f,
						_lineWidth,
						ClientRectangle.Height - offset * 2 - _sliderSize.Height);
				}
				// A disabled control draws a temporary clone, which is disposed right after
				// drawing.
				if (!Enabled)
				{
					using (Bitmap tmp = _imageBackLine.Clone() as Bitmap)
					{
						g.DrawImage(tmp, rectBackLine);
					}
				}
				else
				{
					g.DrawImage(this._imageBackLine, rectBackLine);
				}
			}
			#endregion 绘制底层滑轨

			#region 绘制表层滑轨

			if (this._imageSurfaceLine == null)
			{
				DrawColorTrackLine(false, g);
			}
			else
			{
				float valueLength = GetValueLength();
				RectangleF rectFrontLine;
				if (this.orientation == Orientation.Horizontal)
				{
					// The surface image runs from the start knob centre to the current knob
					// centre, so at Minimum its length is 0.
					rectFrontLine = new RectangleF(offset + _sliderSize.Width / 2f,
						(ClientRectangle.Height - _lineWidth) / 2f,
						valueLength - offset - _sliderSize.Width / 2f,
						_lineWidth);
				}
				else
				{
					// Vertical: the rectangle starts at the knob centre and extends down to the
					// bottom end.
					rectFrontLine = new RectangleF((ClientRectangle.Width - _lineWidth) / 2f,
						ClientRectangle.Height - valueLength,
						_lineWidth,
						valueLength - offset - _sliderSize.Height / 2f);
				}
				if (!Enabled)
				{
					using (Bitmap tmp = _imageSurfaceLine.Clone() as Bitmap)
					{
						g.DrawImage(tmp, rectFrontLine);
					}
				}
				else
				{
					g.DrawImage(this._imageSurfaceLine, rectFrontLine);
				}
			}
			#endregion 绘制表层滑轨

			RectangleF rect = new RectangleF(GetSliderPoint(), _sliderSize);

			#region 绘制滑块图像
			// When disabled, only the normal image is drawn, whatever the mouse state, and nothing
			// is drawn if it is null.
			if (!Enabled)
			{
				if (_imageSliderNormal != null)
				{
					using (Bitmap tmp = _imageSliderNormal.Clone() as Bitmap)
					{
						g.DrawImage(tmp, rect);
					}
				}
				return;
			}

			Image img;
			switch (this._controlState)
			{
				case ControlState1.Normal:
                case ControlState1.Focused:
                        img = this._imageSliderNormal;
                        break;
                    case ControlState1.Hover:
                        img = this._imageSliderOver;
                        break;
                    case ControlState1.Pressed:
                        img = this._imageSliderDown;
                        break;
                default:
					img = this._imageSliderNormal;
					break;
			}
			// There is no fallback: a missing hover or pressed image leaves the knob undrawn in
			// that state.
			if (img != null)
			{
				g.DrawImage(img, rect);
			}
			#endregion 绘制滑块图像
		}

		/// <summary>
		/// 绘制文字
		/// </summary>
        private void DrawSliderValueFont(Graphics g, RectangleF R, string text)
		{
            // Text is centred in R, and NoClip lets it run beyond R.
            if(vewSliderValueFont)
            {
                SolidBrush brush = new SolidBrush(Color.FromArgb(21, 149, 255));
                StringFormat sf = new StringFormat(StringFormatFlags.NoClip);
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                g.DrawString(text, this.Font, brush, R, sf);
            }
		}

		#endregion Protected Methods

		#region EventHandler

		/// <summary>
		/// VALUE值改变时触发事件
		/// </summary>
		protected virtual void OnValueChanged()
		{
			// Handlers run synchronously on the thread that set Value.
			if (this.valueChangedHandler != null)
			{
                this.valueChangedHandler(this, EventArgs.Empty);
			}
		}
		#endregion EventHandler

		#region private method
        private static void GrayImage(Bitmap bmp)
		{
        }
		#endregion private method

		#endregion Methods

		#region ISupportInitialize 成员

		/// <summary>
		/// 表示当前是否处于初始化阶段，如果出于初始化阶段，就不检查value是否在限定值内，这样rado button才能正常初始化
		/// </summary>
		bool initializing = false;
        void ISupportInitialize.BeginInit()
		{
			// While this flag is set, the Value setter stores values without clamping.
			this.initializing = true;
        }

        void ISupportInitialize.EndInit()
		{
			// The flag is cleared first so the assignments below clamp normally. Example: Value
			// 150 set during init and Maximum 200 set afterwards leaves 150 in range; without
			// BeginInit the 150 would already have been clamped to 100.
			this.initializing = false;
			if (Value < Minimum)
			{
				// These assignments go through the setter, so a value that moves here raises
				// ValueChanged.
				Value = Minimum;
			}
			if (Value > Maximum)
			{
				Value = Maximum;
			}
		}
		#endregion

		#region draw duration default

		/// <summary>
		/// Draw is the first member, value 0, so it is the default for a new control.
		/// </summary>
		public enum DrawTrackMode { Draw, Image }

		#endregion
	}
}
