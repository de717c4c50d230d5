/*
 * Provides a rotation-angle input: a text box with a degree suffix, next to up and down buttons on
 * a rounded panel. Clicking a button steps the angle by one. Holding a button starts auto-repeat
 * after 1.2 s, then steps every 25 ms, driven by paired timers. Each step and the 90-degree turn
 * go through ChangeValue, which wraps values past Max or below Min, reports the number to the
 * shared callback and writes the suffixed text back. Max, Min and the callback are copied into the
 * inner text box, so it must exist before any setter runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FenteVo.GUI;
using FenteVo.Printer;
using FenteVo.Printer.Common;
using FenteVo.GUI.Commons;

namespace FenteVo.Printer.Controls.NewDesign
{
    public class AngleNumScrollBox : UserControl
    {
        #region ScrollBox属性
        /// <summary>
        /// ScrollBox数值
        /// </summary>
        private double startvalue;
        /// <summary>
        /// 最大数值
        /// </summary>
        private double max;
        /// <summary>
        /// 最小数值
        /// </summary>
        private double min;
        /// <summary>
        /// 数值改变回调
        /// </summary>
        private Action<double> callbackValueChange;
        /// <summary>
        /// ScrollBox数值
        /// </summary>
        public double StartValue
        {
            get { return startvalue; }
            // With a suffix the text is written through ChangeValWithOutEvent with the suffix
            // appended, e.g. 45 becomes "45°". Without one, Text is set directly, which raises the
            // TextChanged handler below.
            set 
            { 
                startvalue = value;
                if (IsSuffix)
                {
                    this.copy_number.ChangeValWithOutEvent(Convert.ToString(startvalue) + (IsSuffix ? SuffixStr : ""));
                }
                else
                {
                    this.copy_number.Text = Convert.ToString(startvalue);
                }
            }
        }
        /// <summary>
        /// 最大数值
        /// </summary>
        public double Max
        {
            get { return max; }
            set
            {
                // The limit is also pushed into copy_number so its own range checks match this
                // control's.
                max = value;
                this.copy_number.Max = value;
            }
        }
        /// <summary>
        /// 最小数值
        /// </summary>
        public double Min
        {
            get { return min; }
            set
            {
                min = value;
                this.copy_number.Min = value;
            }
        }
        /// <summary>
        /// 回调
        /// </summary>
        public Action<double> ValueChangedCallback
        {
            get { return this.callbackValueChange; }
            set
            {
                // The same delegate is shared with copy_number, so both ChangeValue here and the
                // text box itself can invoke it.
                this.callbackValueChange = value;
                this.copy_number.ValueChangedCallback = value;
            }
        }
        #endregion
        #region 自定义事件
        public delegate void MyValueChanged(object sender, EventArgs e);
        //事件名
        public event MyValueChanged OnMyValueChanged;

        /// <summary>
        /// Raises OnMyValueChanged with null event args.
        /// </summary>
        private void AngleNumChange()
        {
            if (OnMyValueChanged != null)
                OnMyValueChanged(this, null);
        }
        #endregion
        /// <summary>
        /// 是否有后缀
        /// </summary>
        public bool IsSuffix
        {
            get { return this.copy_number.IsSuffix; }
        }
        /// <summary>
        /// 后缀文本
        /// </summary>
        public string SuffixStr
        {
            get { return this.copy_number.SuffixStr; }
        }
        /// <summary>
        /// 获取当前数值
        /// </summary>
        public double Value
        {
            get
            {
                var val = this.copy_number.Text;

                // Traced: "45°" loses the one-character suffix and becomes "45", which converts to
                // 45.
                if (IsSuffix && val.EndsWith(this.copy_number.SuffixStr, StringComparison.Ordinal))
                {
                    // When the text ends with the suffix, its length is cut from the end.
                    val = val.Remove(val.Length - this.copy_number.SuffixStr.Length, this.copy_number.SuffixStr.Length);
                }

                return FenteVo.GUI.Commons.Common.ConvertToDouble(val);
            }
        }
        /// <summary>
        /// 获取当前文本框是否为焦点
        /// </summary>
        public bool TextFocus { get; }
        /// <summary>
        /// scrollbox--角度旋转
        /// </summary>
        public AngleNumScrollBox()
        {
            // Must run before InitData, because the Max, Min and StartValue setters write into
            // copy_number.
            InitializeComponent();
            InitData();
        }

        private void InitData()
        {
            // Limits are set before StartValue, so the range of 0 to 360 is in place when the
            // start text is written.
            this.Max = 360;
            this.Min = 0;
            this.StartValue = 0;
        }

        /// <summary>
        /// Click fires once on release, so a short press steps by exactly one.
        /// </summary>
        private void add_button_Click(object sender, EventArgs e)
        {
            NumGrow(1);
        }

        private void add_button_MouseDown(object sender, MouseEventArgs e)
        {
            // timer2 is a one-shot delay: holding for 1200 ms switches to fast repeat in
            // timer2_Tick.
            this.timer2.Interval = 1200;
            this.timer2.Enabled = true;
        }

        private void add_button_MouseUp(object sender, MouseEventArgs e)
        {
            // Stops both the pending delay and any running repeat, so releasing early never starts
            // auto-repeat.
            this.timer1.Enabled = false;
            this.timer2.Enabled = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            NumGrow(1);
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Starts the 25 ms repeat and disables itself, so the switch happens only once per
            // press.
            this.timer1.Interval = 25;
            this.timer1.Enabled = true;
            this.timer2.Enabled = false;
        }

        /// <summary>
        /// 增加的方法
        /// </summary>
        /// <param name="growval">增加值</param>
        public void NumGrow(int growval)
        {
            var numval = copy_number.Text;
            // An empty box is first refilled with the start value before the step.
            if (numval == "")
            {
                copy_number.Text = Convert.ToString(startvalue);
            }
            // The suffix length is cut from the end of the text before parsing.
            if (this.copy_number.IsSuffix && numval.Contains(this.copy_number.SuffixStr))
            {
                numval = numval.Remove(numval.Length - this.copy_number.SuffixStr.Length, this.copy_number.SuffixStr.Length);
            }
            var num = FenteVo.GUI.Commons.Common.ConvertToDouble(numval) + growval;
            ChangeValue(num);
        }

        private void sub_button_Click(object sender, EventArgs e)
        {
            NumDown(1);
        }

        /// <summary>
        /// Same hold-to-repeat scheme as add_button, using timer4 as the delay and timer3 as the
        /// repeat.
        /// </summary>
        private void sub_button_MouseDown(object sender, MouseEventArgs e)
        {
            this.timer4.Interval = 1200;
            this.timer4.Enabled = true;
        }

        private void sub_button_MouseUp(object sender, MouseEventArgs e)
        {
            this.timer3.Enabled = false;
            this.timer4.Enabled = false;
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            NumDown(1);
        }

        private void timer4_Tick(object sender, EventArgs e)
        {
            this.timer3.Interval = 25;
            this.timer3.Enabled = true;
            this.timer4.Enabled = false;
        }

        private void NumDown(int downval)
        {
            var numval = copy_number.Text;
            if (numval == "")
            {
                copy_number.Text = Convert.ToString(startvalue);
            }
            if (this.copy_number.IsSuffix && numval.Contains(this.copy_number.SuffixStr))
            {
                numval = numval.Remove(numval.Length - this.copy_number.SuffixStr.Length, this.copy_number.SuffixStr.Length);
            }
            // The result passes through ChangeValue, so stepping below Min wraps around.
            var num = FenteVo.GUI.Commons.Common.ConvertToDouble(numval) - 1;
            ChangeValue(num);
        }

        private void ChangeValue(double val)
        {
            // The default text for values already in range is rounded to two decimals and
            // formatted with FloatFormat and the shared culture.
            string str = Math.Round(val,2).ToString( CommonSetting.FloatFormat,FenteVo.GUI.Commons.Common.InternationCI);
            if (val > Max)
            {
                // Wraps by one turn. With Max 360, 361 becomes 1, while anything at or above 719
                // is clamped to Max. Wrapped text uses Convert.ToString rather than the rounded
                // format.
                if (val < Max + 359)
                {
                    str = Convert.ToString(val - Max);
                }
                else
                {
                    str = Convert.ToString(Max);
                }
            }
            else if (val < Min)
            {
                // With Min 0 and Max 360, -1 becomes 360 - 1 = 359. Values at or below Min - 359
                // are clamped to Min.
                if (val > Min - 359)
                {
                    str = Convert.ToString(Max - Math.Abs(val));
                }
                else
                {
                    str = Convert.ToString(Min);
                }
            }

            // The callback receives the plain number, before the suffix is added for display.
            this.ValueChangedCallback?.Invoke(FenteVo.GUI.Commons.Common.ParseFloat(str));

            if (copy_number.IsSuffix)
            {
                str += this.copy_number.SuffixStr;
            }

            copy_number.ChangeValWithOutEvent(str);
        }

        /// <summary>
        /// 加90度的方法
        /// </summary>
        public void trun90()
        {
            var numval = copy_number.Text;
            if (numval == "")
            {
                copy_number.Text = Convert.ToString(startvalue);
            }

            if (this.copy_number.IsSuffix && numval.Contains(this.copy_number.SuffixStr))
            {
                numval = numval.Remove(numval.Length - this.copy_number.SuffixStr.Length, this.copy_number.SuffixStr.Length);
            }

            var num = FenteVo.GUI.Commons.Common.ConvertToDouble(numval) + 90;
            // Traced: 300 + 90 = 390, which is above Max 360, so 390 - 360 = 30 is passed on to
            // ChangeValue.
            if (num > Max)
            {
                num = num - Max;
            }
            ChangeValue(num);
        }
        public void ReSet()
        {
            // Sending the start value through ChangeValue also fires the callback and restores the
            // suffix.
            ChangeValue(startvalue);
        }
        private void copy_number_TextChanged(object sender, EventArgs e)
        {
            // The event is raised only while the text box lacks focus, so direct typing does not
            // raise OnMyValueChanged.
            if (!copy_number.TextFocus)
                AngleNumChange();
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Owns the four timers, which are disposed together in Dispose.
        /// </summary>
        private IContainer components = null;
        private RoundPanel roundPanel1;
        private TextBoxControl copy_number;
        private ButtonEX add_button;
        private ButtonEX sub_button;
        private Timer timer1;
        private Timer timer2;
        private Timer timer3;
        private Timer timer4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 100×28 panel holding an 81-pixel text box on the left, plus two 20×13 buttons
        /// stacked at x = 80. The text box is set to double input with a "°" suffix and limits of 0
        /// to 360, and button mouse events are wired to the timer handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AngleNumScrollBox));
            this.timer1 = new Timer(this.components);
            this.timer2 = new Timer(this.components);
            this.timer3 = new Timer(this.components);
            this.timer4 = new Timer(this.components);
            this.roundPanel1 = new RoundPanel();
            this.copy_number = new TextBoxControl();
            this.add_button = new ButtonEX();
            this.sub_button = new ButtonEX();
            this.roundPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Tick += new EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Tick += new EventHandler(this.timer4_Tick);
            // 
            // roundPanel1
            // 
            this.roundPanel1.Back_Color = Color.FromArgb(153, 153, 153);
            this.roundPanel1.Border_Radius = 0;
            this.roundPanel1.BorderColor = Color.Empty;
            this.roundPanel1.Bottom_Left_Radius = 10;
            this.roundPanel1.Bottom_Right_Radius = 10;
            this.roundPanel1.ClingType = PanelClingType.Left;
            this.roundPanel1.Controls.Add(this.sub_button);
            this.roundPanel1.Controls.Add(this.add_button);
            this.roundPanel1.Controls.Add(this.copy_number);
            this.roundPanel1.IsBorder = false;
            this.roundPanel1.IsCling = false;
            this.roundPanel1.Location = new Point(0, 0);
            this.roundPanel1.Margin = new Padding(0);
            this.roundPanel1.MatrixRound = 20;
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.ShadowWidth = 0;
            this.roundPanel1.Size = new Size(100, 28);
            this.roundPanel1.TabIndex = 9;
            this.roundPanel1.Top_Left_Radius = 10;
            this.roundPanel1.Top_Right_Radius = 10;
            // 
            // copy_number
            // 
            this.copy_number.BackColor = Color.Transparent;
            this.copy_number.BorderColor = Color.FromArgb(153, 153, 153);
            this.copy_number.BorderStyle = BorderStyle.None;
            this.copy_number.BorderWidth = 1;
            this.copy_number.DisEnabledColor = Color.Empty;
            this.copy_number.DisEnabledTextColor = Color.Empty;
            this.copy_number.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.copy_number.ForeColor = Color.FromArgb(102, 102, 102);
            this.copy_number.IsBorder = true;
            this.copy_number.IsComboBoxText = true;
            this.copy_number.IsSuffix = true;
            this.copy_number.Location = new Point(0, 0);
            this.copy_number.Margin = new Padding(0);
            this.copy_number.Max = 360D;
            this.copy_number.Min = 0D;
            this.copy_number.Multiline = true;
            this.copy_number.Name = "copy_number";
            this.copy_number.Radius = 4;
            this.copy_number.Size = new Size(81, 28);
            this.copy_number.SuffixStr = "°";
            this.copy_number.TabIndex = 2;
            this.copy_number.Text = "0";
            this.copy_number.TextAlign = HorizontalAlignment.Center;
            this.copy_number.TextDistanceLeft = 1;
            this.copy_number.TextMargin = new Padding(0);
            this.copy_number.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.copy_number.TextTag = null;
            this.copy_number.ValueChangedCallback = null;
            this.copy_number.WordWrap = false;
            this.copy_number.TextChanged += new EventHandler(this.copy_number_TextChanged);
            // 
            // add_button
            // 
            this.add_button.BackColor = Color.Transparent;
            this.add_button.CheckStatus = false;
            this.add_button.Cursor = Cursors.Hand;
            this.add_button.Disable = false;
            this.add_button.DisableFontColor = Color.FromArgb(173, 173, 173, 173);
            this.add_button.DisableImage = null;
            this.add_button.EnterBackColor = Color.FromArgb(224, 224, 224);
            this.add_button.EnterBackImage = null;
            this.add_button.EnterBorderColor = Color.FromArgb(224, 224, 224);
            this.add_button.EnterFontColor = SystemColors.ControlText;
            this.add_button.EnterForeImage = null;
            this.add_button.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.add_button.FlatAppearance.BorderSize = 0;
            this.add_button.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.add_button.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.add_button.FlatStyle = FlatStyle.Flat;
            this.add_button.HoverBackColor = Color.FromArgb(175, 175, 175);
            this.add_button.HoverBackImage = null;
            this.add_button.HoverBorderColor = Color.FromArgb(175, 175, 175);
            this.add_button.HoverFontColor = SystemColors.ControlText;
            this.add_button.HoverImage = null;
            this.add_button.HoverImageName = null;
            this.add_button.Image = ((Image)(resources.GetObject("add_button.Image")));
            this.add_button.ImageLeftPointX = 2;
            this.add_button.ImageRightPointX = 2;
            this.add_button.InvertedTriangle = false;
            this.add_button.IsChangedStatus = false;
            this.add_button.IsCheckBtn = false;
            this.add_button.IsDrawTriangle = false;
            this.add_button.IsHoverImage = false;
            this.add_button.isLinearGradientBrush = false;
            this.add_button.IsRightBottomRadius = false;
            this.add_button.IsRightRadius = false;
            this.add_button.IsRightTopRadius = true;
            this.add_button.isShadow = false;
            this.add_button.LinearGradientBrushColor1 = Color.Empty;
            this.add_button.LinearGradientBrushColor2 = Color.Empty;
            this.add_button.LinearGradientBrushHor = false;
            this.add_button.LinearGradientBrushVer = false;
            this.add_button.Location = new Point(80, 1);
            this.add_button.Margin = new Padding(0);
            this.add_button.Name = "add_button";
            this.add_button.PressBackColor = Color.FromArgb(175, 175, 175);
            this.add_button.PressBorderColor = Color.FromArgb(175, 175, 175);
            this.add_button.PressFontColor = SystemColors.ControlText;
            this.add_button.Radius = 4;
            this.add_button.Size = new Size(20, 13);
            this.add_button.TabIndex = 3;
            this.add_button.TextImageBothMiddle = false;
            this.add_button.TextLeftPointX = 2;
            this.add_button.TextRightPointX = 2;
            this.add_button.ToolTip = null;
            this.add_button.TriangleColor = Color.FromArgb(102, 102, 102);
            this.add_button.UseVisualStyleBackColor = false;
            this.add_button.Click += new EventHandler(this.add_button_Click);
            this.add_button.MouseDown += new MouseEventHandler(this.add_button_MouseDown);
            this.add_button.MouseUp += new MouseEventHandler(this.add_button_MouseUp);
            // 
            // sub_button
            // 
            this.sub_button.BackColor = Color.Transparent;
            this.sub_button.CheckStatus = false;
            this.sub_button.Cursor = Cursors.Hand;
            this.sub_button.Disable = false;
            this.sub_button.DisableFontColor = Color.FromArgb(173, 173, 173, 173);
            this.sub_button.DisableImage = null;
            this.sub_button.EnterBackColor = Color.FromArgb(224, 224, 224);
            this.sub_button.EnterBackImage = null;
            this.sub_button.EnterBorderColor = Color.FromArgb(224, 224, 224);
            this.sub_button.EnterFontColor = Color.White;
            this.sub_button.EnterForeImage = null;
            this.sub_button.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.sub_button.FlatAppearance.BorderSize = 0;
            this.sub_button.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.sub_button.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.sub_button.FlatStyle = FlatStyle.Flat;
            this.sub_button.HoverBackColor = Color.FromArgb(175, 175, 175);
            this.sub_button.HoverBackImage = null;
            this.sub_button.HoverBorderColor = Color.FromArgb(175, 175, 175);
            this.sub_button.HoverFontColor = Color.White;
            this.sub_button.HoverImage = null;
            this.sub_button.HoverImageName = null;
            this.sub_button.Image = ((Image)(resources.GetObject("sub_button.Image")));
            this.sub_button.ImageLeftPointX = 2;
            this.sub_button.ImageRightPointX = 2;
            this.sub_button.InvertedTriangle = true;
            this.sub_button.IsChangedStatus = false;
            this.sub_button.IsCheckBtn = false;
            this.sub_button.IsDrawTriangle = false;
            this.sub_button.IsHoverImage = false;
            this.sub_button.isLinearGradientBrush = false;
            this.sub_button.IsRightBottomRadius = true;
            this.sub_button.IsRightRadius = false;
            this.sub_button.IsRightTopRadius = false;
            this.sub_button.isShadow = false;
            this.sub_button.LinearGradientBrushColor1 = Color.Empty;
            this.sub_button.LinearGradientBrushColor2 = Color.Empty;
            this.sub_button.LinearGradientBrushHor = false;
            this.sub_button.LinearGradientBrushVer = false;
            this.sub_button.Location = new Point(80, 14);
            this.sub_button.Margin = new Padding(0);
            this.sub_button.Name = "sub_button";
            this.sub_button.PressBackColor = Color.FromArgb(175, 175, 175);
            this.sub_button.PressBorderColor = Color.FromArgb(175, 175, 175);
            this.sub_button.PressFontColor = Color.White;
            this.sub_button.Radius = 4;
            this.sub_button.Size = new Size(20, 13);
            this.sub_button.TabIndex = 4;
            this.sub_button.TextImageBothMiddle = false;
            this.sub_button.TextLeftPointX = 2;
            this.sub_button.TextRightPointX = 2;
            this.sub_button.ToolTip = null;
            this.sub_button.TriangleColor = Color.FromArgb(102, 102, 102);
            this.sub_button.UseVisualStyleBackColor = false;
            this.sub_button.Click += new EventHandler(this.sub_button_Click);
            this.sub_button.MouseDown += new MouseEventHandler(this.sub_button_MouseDown);
            this.sub_button.MouseUp += new MouseEventHandler(this.sub_button_MouseUp);
            // 
            // AngleNumScrollBox
            // 
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.roundPanel1);
            this.Margin = new Padding(0);
            this.Name = "AngleNumScrollBox";
            this.Size = new Size(100, 28);
            this.roundPanel1.ResumeLayout(false);
            this.roundPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
