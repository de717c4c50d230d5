/*
 * Combines a text box with two stacked triangle buttons that step a whole number shown as text up
 * or down by one. Pressing a button parses the current text with StringToInt into the shared field
 * but, steps it once, and arms a 1000 ms delay timer. That timer then starts a 50 ms repeat timer,
 * which keeps stepping until MouseUp stops both. Repeated steps up show at most 10000, and steps
 * down never show below 0. LoadAll copies the public size and color properties onto the child
 * controls at Load and on each mouse event of the text box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
namespace FenteVo.GUI
{
    public class NumericUpDownEX : UserControl
    {
        /// <summary>
        /// Running value shared by a button's MouseDown handler and its repeat timer. It is
        /// reseeded from the text on every press, so text typed between presses is picked up.
        /// </summary>
        private float but;
        private System.ComponentModel.IContainer components;
        //strText是输出根据不同需求改变数据
        public string strText;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ButtonEX buttonEX2;
        private ButtonEX buttonEX1;
        /// <summary>
        /// timer2 and timer4 are the one-shot 1000 ms hold delays for the up and down buttons.
        /// timer1 and timer3 are the 50 ms repeaters that those delays start.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        public MyTextBox attributes_setting;
        public NumericUpDownEX()
        {
            InitializeComponent();
        }
        #region 自定义变量
        /// <summary>
        /// 通用按钮颜色
        /// </summary>
        public Color ButtonCommonColor
        {
            get; set;
        }

        /// <summary>
        /// 经过按钮颜色
        /// </summary>
        public Color ButtonHoverColor
        {
            get; set;
        }

        /// <summary>
        /// 按下按钮颜色
        /// </summary>
        public Color ButtonDownColor
        {
            get; set;
        }

        /// <summary>
        /// 弹起按钮颜色
        /// </summary>
        public Color ButtonUpColor
        {
            get; set;
        }

        /// <summary>
        /// 移开按钮颜色
        /// </summary>
        public Color ButtonLeaveColor
        {
            get; set;
        }

        /// <summary>
        /// 通用按钮背景色
        /// </summary>
        public Color TextBoxCommonColor
        {
            get; set;
        }

        /// <summary>
        /// 经过按钮背景色
        /// </summary>
        public Color TextBoxHoverColor
        {
            get; set;
        }

        /// <summary>
        /// 按下按钮背景色
        /// </summary>
        public Color TextBoxDownColor
        {
            get; set;
        }

        /// <summary>
        /// 弹起按钮背景色
        /// </summary>
        public Color TextBoxUpColor
        {
            get; set;
        }

        /// <summary>
        /// 移开按钮背景色
        /// </summary>
        public Color TextBoxLeaveColor
        {
            get; set;
        }

        /// <summary>
        /// 获得焦点背景色
        /// </summary>
        public Color TextBoxFoucsColor
        {
            get; set;
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color TextBoxBorderColor
        {
            get; set;
        }

        /// <summary>
        /// 经过文本框显示的颜色
        /// </summary>
        public Color TextHoverColor
        {
            get; set;
        }

        /// <summary>
        /// 按下文本框显示的颜色
        /// </summary>
        public Color TextDownColor
        {
            get; set;
        }

        /// <summary>
        /// 弹起文本框显示的颜色
        /// </summary>
        public Color TextCommonColor
        {
            get; set;
        }

        /// <summary>
        /// textbox大小
        /// </summary>
        public Size TextBoxSize
        { get; set; }

        /// <summary>
        /// FlowLayoutPanelSize大小
        /// </summary>
        public Size FlowLayoutPanelSize
        { get; set; }

        /// <summary>
        /// TableLayoutPanel大小
        /// </summary>
        public Size TableLayoutPanelSize
        { get; set; }

        /// <summary>
        /// Button大小
        /// </summary>
        public Size ButtonSize
        { get; set; }
        #endregion
        /// <summary>
        /// Gets or sets the raw text of the inner text box with no parsing or range check, so any
        /// string can be stored here; StringToInt later turns non-numeric text into 0.
        /// </summary>
        public string setValue
        {
            get
            {
                return attributes_setting.textBox.Text;
            }
            set
            {
                attributes_setting.textBox.Text = value;
            }
        }


        #region 右边的上按钮 （按下+）
        private void button1_MouseDown(object sender, MouseEventArgs e)
        {
            // Re-parsing makes the step start from the shown text: "7" shows "8" at once, and
            // unparsable text starts from 0 and shows "1".
            but = StringToInt(setValue);
            but++;
            setValue = but.ToString();
            //等待一定的时间（小于上述时间），在按下鼠标是否已经抬起
            timer2.Interval = 1000;//等待1000毫秒
            // If the mouse is released within 1000 ms, button1_MouseUp disables this timer before
            // it ticks, and only the single step above happens.
            timer2.Enabled = true;
        }

        private void timer2_Tick_1(object sender, EventArgs e)
        {
            // Hands over from the delay to the repeat timer, at about 20 steps per second.
            // Disabling timer2 makes the delay fire only once per press.
            timer1.Interval = 50;
            timer1.Enabled = true;
            timer2.Enabled = false;
        }

        private void timer1_Tick_1(object sender, EventArgs e)
        {
            but++;
            // Only the displayed text is capped, while but keeps counting. Holding from 9999 shows
            // 10000 on every tick while but reaches 10001, 10002, and so on. The next press
            // re-parses the text, so it starts from 10000 again.
            if (but > 10000)
            {
                setValue = 10000.ToString();
            }
            else
            {
                setValue = but.ToString();
            }
        }

        private void button1_MouseUp(object sender, MouseEventArgs e)
        {
            timer2.Enabled = false;
            timer1.Enabled = false;
        }
        #endregion
        #region 右边的下按钮(按下-)
        private void button2_MouseDown(object sender, MouseEventArgs e)
        {
            but = StringToInt(setValue);
            but--;
            // Clamps the shown value at 0: text "0" gives but = -1, which shows "0".
            if (but < 0)
            {
                setValue = "0";
            }
            else
            {
                setValue = but.ToString();
            }
            //等待一定的时间（小于上述时间），在按下鼠标是否已经抬起
            timer4.Interval = 1000;//等待1000毫秒
            timer4.Enabled = true;
        }

        private void timer4_Tick_1(object sender, EventArgs e)
        {
            timer3.Interval = 50;
            timer3.Enabled = true;
            timer4.Enabled = false;
        }

        private void timer3_Tick_1(object sender, EventArgs e)
        {
            but--;
            // but can go below 0 while the text stays "0". Each new press re-parses the text, so
            // counting restarts from 0.
            if (but < 0)
            {
                setValue = 0.ToString();
            }
            else
            {
                setValue = but.ToString();
            }
        }

        private void button2_MouseUp(object sender, MouseEventArgs e)
        {
            timer3.Enabled = false;
            timer4.Enabled = false;
        }
        #endregion
        private void Attributes_setting_DoubleClick(object sender, EventArgs e)
        {

        }

        private void Attributes_setting_TextChanged(object sender, EventArgs e)
        {
        }
        //字符串转化成数值
        public static int StringToInt(string s)
        {
            // An empty string gives 0. s must not be null, because Length is read before any other
            // check.
            if (s.Length == 0)
            { return 0; }
            // Only an optional sign followed by digits passes, so "12.5", " 3" or "1e3" give 0. A
            // lone "+" or "-" matches but fails TryParse, so it also gives 0.
            if (Regex.IsMatch(s, @"^[+-]?\d*$"))
            {
                int i;
                // TryParse fails for values outside the int range, such as "99999999999", which
                // then falls through to 0.
                if (int.TryParse(s, out i))
                {
                    return i;
                }

            }
            return 0;
        }
        #region 自动生成的动画
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.attributes_setting = new FenteVo.GUI.MyTextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonEX1 = new FenteVo.GUI.ButtonEX();
            this.buttonEX2 = new FenteVo.GUI.ButtonEX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(62)))), ((int)(((byte)(83)))));
            this.flowLayoutPanel1.Controls.Add(this.attributes_setting);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(94, 24);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // attributes_setting
            // 
            this.attributes_setting.BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.attributes_setting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.attributes_setting.BorderWidth = 1;
            this.attributes_setting.ClickTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(47)))), ((int)(((byte)(68)))));
            this.attributes_setting.CommonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.attributes_setting.CommonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.attributes_setting.CommonTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.attributes_setting.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(49)))), ((int)(((byte)(68)))));
            this.attributes_setting.DisabledBorderColor = System.Drawing.Color.Empty;
            this.attributes_setting.DownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.attributes_setting.DownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.attributes_setting.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.attributes_setting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.attributes_setting.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(49)))), ((int)(((byte)(68)))));
            this.attributes_setting.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(49)))), ((int)(((byte)(68)))));
            this.attributes_setting.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.attributes_setting.LeaveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.attributes_setting.Location = new System.Drawing.Point(0, 0);
            this.attributes_setting.Margin = new System.Windows.Forms.Padding(0);
            this.attributes_setting.Name = "attributes_setting";
            this.attributes_setting.PanelSize = new System.Drawing.Size(73, 24);
            this.attributes_setting.Radius = 1;
            this.attributes_setting.Size = new System.Drawing.Size(73, 24);
            this.attributes_setting.StrText = "0";
            this.attributes_setting.TabIndex = 0;
            this.attributes_setting.UpBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(49)))), ((int)(((byte)(68)))));
            this.attributes_setting.UpBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(49)))), ((int)(((byte)(68)))));
            this.attributes_setting.DoubleClick += new System.EventHandler(this.Attributes_setting_DoubleClick);
            this.attributes_setting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.attributes_setting_MouseDown);
            this.attributes_setting.MouseLeave += new System.EventHandler(this.attributes_setting_MouseLeave);
            this.attributes_setting.MouseHover += new System.EventHandler(this.attributes_setting_MouseHover);
            this.attributes_setting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.attributes_setting_MouseUp);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(62)))), ((int)(((byte)(83)))));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.buttonEX1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonEX2, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(75, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(18, 24);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // buttonEX1
            // 
            this.buttonEX1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonEX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonEX1.EnterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.buttonEX1.EnterBackImage = null;
            this.buttonEX1.EnterBorderColor = System.Drawing.Color.Empty;
            this.buttonEX1.EnterFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.buttonEX1.EnterForeImage = null;
            this.buttonEX1.FlatAppearance.BorderSize = 0;
            this.buttonEX1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonEX1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonEX1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEX1.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.buttonEX1.HoverBackImage = null;
            this.buttonEX1.HoverBorderColor = System.Drawing.Color.Empty;
            this.buttonEX1.HoverFontColor = System.Drawing.Color.White;
            this.buttonEX1.HoverImage = null;
            this.buttonEX1.HoverImageName = null;
            this.buttonEX1.ImageLeftPointX = 2;
            this.buttonEX1.ImageRightPointX = 2;
            this.buttonEX1.InvertedTriangle = false;
            this.buttonEX1.IsDrawTriangle = true;
            this.buttonEX1.IsHoverImage = false;
            this.buttonEX1.isLinearGradientBrush = false;
            this.buttonEX1.isShadow = false;
            this.buttonEX1.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.buttonEX1.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.buttonEX1.LinearGradientBrushHor = false;
            this.buttonEX1.LinearGradientBrushVer = false;
            this.buttonEX1.Location = new System.Drawing.Point(1, 0);
            this.buttonEX1.Margin = new System.Windows.Forms.Padding(0);
            this.buttonEX1.Name = "buttonEX1";
            this.buttonEX1.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(182)))), ((int)(((byte)(246)))));
            this.buttonEX1.PressBorderColor = System.Drawing.Color.Empty;
            this.buttonEX1.PressFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(182)))), ((int)(((byte)(246)))));
            this.buttonEX1.Radius = 1;
            this.buttonEX1.Size = new System.Drawing.Size(17, 10);
            this.buttonEX1.TabIndex = 2;
            this.buttonEX1.TextLeftPointX = 2;
            this.buttonEX1.TextRightPointX = 2;
            this.buttonEX1.TriangleColor = System.Drawing.Color.White;
            this.buttonEX1.UseVisualStyleBackColor = false;
            this.buttonEX1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button1_MouseDown);
            this.buttonEX1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button1_MouseUp);
            // 
            // buttonEX2
            // 
            this.buttonEX2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonEX2.BackColor = System.Drawing.Color.Transparent;
            this.buttonEX2.EnterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.buttonEX2.EnterBackImage = null;
            this.buttonEX2.EnterBorderColor = System.Drawing.Color.Empty;
            this.buttonEX2.EnterFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.buttonEX2.EnterForeImage = null;
            this.buttonEX2.FlatAppearance.BorderSize = 0;
            this.buttonEX2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonEX2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonEX2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEX2.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.buttonEX2.HoverBackImage = null;
            this.buttonEX2.HoverBorderColor = System.Drawing.Color.Empty;
            this.buttonEX2.HoverFontColor = System.Drawing.Color.White;
            this.buttonEX2.HoverImage = null;
            this.buttonEX2.HoverImageName = null;
            this.buttonEX2.ImageLeftPointX = 2;
            this.buttonEX2.ImageRightPointX = 2;
            this.buttonEX2.InvertedTriangle = true;
            this.buttonEX2.IsDrawTriangle = true;
            this.buttonEX2.IsHoverImage = false;
            this.buttonEX2.isLinearGradientBrush = false;
            this.buttonEX2.isShadow = false;
            this.buttonEX2.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.buttonEX2.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.buttonEX2.LinearGradientBrushHor = false;
            this.buttonEX2.LinearGradientBrushVer = false;
            this.buttonEX2.Location = new System.Drawing.Point(1, 14);
            this.buttonEX2.Margin = new System.Windows.Forms.Padding(0);
            this.buttonEX2.Name = "buttonEX2";
            this.buttonEX2.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(182)))), ((int)(((byte)(246)))));
            this.buttonEX2.PressBorderColor = System.Drawing.Color.Empty;
            this.buttonEX2.PressFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(182)))), ((int)(((byte)(246)))));
            this.buttonEX2.Radius = 1;
            this.buttonEX2.Size = new System.Drawing.Size(17, 10);
            this.buttonEX2.TabIndex = 1;
            this.buttonEX2.TextLeftPointX = 2;
            this.buttonEX2.TextRightPointX = 2;
            this.buttonEX2.TriangleColor = System.Drawing.Color.White;
            this.buttonEX2.UseVisualStyleBackColor = false;
            this.buttonEX2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button2_MouseDown);
            this.buttonEX2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button2_MouseUp);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick_1);
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick_1);
            // 
            // timer4
            // 
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick_1);
            // 
            // NumericUpDownEX
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Lime;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "NumericUpDownEX";
            this.Size = new System.Drawing.Size(94, 24);
            this.Load += new System.EventHandler(this.Load_This_Form);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        /// <summary>
        /// LoadAll runs again on each of these text box mouse events. Property changes made after
        /// Load therefore take effect on the next hover, press, release or leave.
        /// </summary>
        private void attributes_setting_MouseLeave(object sender, EventArgs e)
        {
            LoadAll();
        }

        private void attributes_setting_MouseUp(object sender, MouseEventArgs e)
        {
            LoadAll();
        }

        private void attributes_setting_MouseHover(object sender, EventArgs e)
        {
            LoadAll();
        }

        private void attributes_setting_MouseDown(object sender, MouseEventArgs e)
        {
            LoadAll();
        }
        /// <summary>
        /// Pushes the public properties onto the child controls. Sizes and colors left unset are
        /// Size.Empty and Color.Empty, and because this runs at Load they replace the values set in
        /// InitializeComponent.
        /// </summary>
        public void LoadAll()
        {
            this.Size = this.Size;
            flowLayoutPanel1.Size = FlowLayoutPanelSize;
            tableLayoutPanel1.Size = TableLayoutPanelSize;
            attributes_setting.Size = TextBoxSize;
            attributes_setting.Size = TextBoxSize;
            buttonEX1.Size = ButtonSize;
            buttonEX2.Size = ButtonSize;
            attributes_setting.HoverBackColor = TextBoxHoverColor;
            attributes_setting.CommonBackColor = TextBoxCommonColor;
            attributes_setting.DownBackColor = TextBoxDownColor;
            // The up-state background reuses TextBoxHoverColor, and the common border reuses
            // TextBoxCommonColor, so the border matches the background until hover or press.
            attributes_setting.UpBackColor = TextBoxHoverColor;
            attributes_setting.LeaveBackColor = TextBoxCommonColor;
            attributes_setting.CommonBorderColor = TextBoxCommonColor;
            attributes_setting.HoverBorderColor = TextBoxBorderColor;
            attributes_setting.DownBorderColor = TextBoxBorderColor;
            attributes_setting.UpBorderColor = TextBoxBorderColor;
            attributes_setting.HoverTextColor = TextHoverColor;
            attributes_setting.CommonTextColor = TextCommonColor;
            attributes_setting.ClickTextColor = TextDownColor;
            attributes_setting.LeaveBackColor = TextBoxCommonColor;

            buttonEX1.EnterBackColor = ButtonHoverColor;
            buttonEX1.HoverBackColor = ButtonCommonColor;
            buttonEX1.PressBackColor = ButtonDownColor;
            buttonEX2.EnterBackColor = ButtonHoverColor;
            buttonEX2.HoverBackColor = ButtonCommonColor;
            buttonEX2.PressBackColor = ButtonDownColor;
            // Both layout panels take this control's BackColor. That color shows in the 2-pixel
            // margin left of the button column.
            tableLayoutPanel1.BackColor = this.BackColor;
            flowLayoutPanel1.BackColor = this.BackColor;
        }

        private void Load_This_Form(object sender, EventArgs e)
        {
            LoadAll();
        }
    }
}
