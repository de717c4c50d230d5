/*
 * Provides two WinForms controls for choosing the print extruder. ExtruderSelect holds a left and
 * a right radio button, keeps each nozzle image in step with its checked state, and reports the
 * choice through ExtruderSelectedAction. On every paint, ExtruderSelect clips its outline to a
 * rounded box with a notch pointing left. ExtruderToolbar is a single 48-pixel toggle button whose
 * outline gets rounded corners at Load. It passes its checked state to the main form's
 * SwitchExtruderSelector, and hiding the toolbar passes false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using FenteVo.GUI;
using FenteVo.Printer.Properties;


namespace FenteVo.Printer.Controls
{
    #region 选择当前需要操作的喷头左/右 窗口
    /// <summary>
    /// 选择当前操作喷头
    /// </summary>
    public class ExtruderSelect : UserControl
    {
        /// <summary>
        /// 选择喷头
        /// </summary>
        public Action<ExtruderType> ExtruderSelectedAction;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ExtruderSelect()
        {
            // InitializeComponent must run first because UpdateRadioImage reads both buttons. The
            // designer leaves the left button checked but gives it the plain left image, so the
            // next call swaps in the active image at start.
            InitializeComponent();

            UpdateRadioImage();
            // The region is rebuilt on the first paint after a size change, so the shaped outline
            // follows it.
            Paint += new PaintEventHandler(control_Paint);

        }
        /// <summary>
        /// The outline is built from the current size minus one pixel in each direction, with
        /// 10-pixel corner arcs, and is handed to DrawHelpers.SetRegion together with regionSize.
        /// </summary>
        public void SetWindowRegion()
        {
            GraphicsPath FormPath = new GraphicsPath();
            Rectangle rect = new Rectangle(0, 0, Width, Height);
            FormPath = GetRoundedRectPath(rect.X, rect.Y, rect.Width - 1, rect.Height - 1, 10);
            DrawHelpers.SetRegion(this, FormPath, ref regionSize);
        }
        /// <summary>
        /// Kept between paints and passed by reference to DrawHelpers.SetRegion, which can read and
        /// update it on each call.
        /// </summary>
        private Size regionSize;
        private void control_Paint(object sender, PaintEventArgs e)
        {
            SetWindowRegion();
        }

        /// <summary>
        /// Traces a box whose left edge sits at x = 20 rather than at x, with corner arcs of
        /// diameter raduis, then adds a notch whose tip is at x = 0, halfway down. For the default
        /// 152 x 54 control, width 151 and heght 53 put the right arcs at x = 141 and the bottom
        /// arcs at y = 43. Integer division gives notch points (20, 35), (0, 26) and (20, 17).
        /// </summary>
        private GraphicsPath GetRoundedRectPath(int x, int y, int width, int heght, int raduis = 8)
        {
            GraphicsPath path = new GraphicsPath();
            Point[] points = new Point[]{ 
             new Point(20, heght * 2 / 3),
             new Point(0, heght /2),
             new Point(20, heght /3)
            };
            path.AddArc(20, y, raduis, raduis, 180, 90);
            path.AddArc(width - raduis, y, raduis, raduis, 270, 90);
            path.AddArc(width - raduis, heght - raduis, raduis, raduis, 0, 90);
            path.AddArc(20, heght - raduis, raduis, raduis, 90, 90);
            // The bottom-left arc ends on the left edge, so the lines continue upward through the
            // lower point, the tip and the upper point. CloseAllFigures then joins back to the
            // start of the top-left arc.
            path.AddLines(points); 
            path.CloseAllFigures ();
            return path;
        }
        /// <summary>
        /// 切换喷头图片
        /// </summary>
        private void UpdateRadioImage()
        {
            // Chooses each image from Checked alone, so it can be called whenever the checked
            // states may have changed without a CheckedChanged event.
            if (selectExtruder_left.Checked)
            {
                selectExtruder_left.Image = Resources.active_left_nozzle;
            }
            else
            {
                selectExtruder_left.Image = Resources.left_Nozzle;
            }
            if (selectExtruder_right.Checked)
            {
                selectExtruder_right.Image = Resources.active_right_nozzle;
            }
            else
            {
                selectExtruder_right.Image = Resources.right_Nozzle;
            }
        }
        /// <summary>
        /// 当前选择的喷头
        /// </summary>
        public ExtruderType SelectedExtruder
        {
            get
            {
                // Any state other than the left button checked reads as Right, including when
                // neither button is checked.
                if (selectExtruder_left.Checked)
                {
                    return ExtruderType.Left;
                }
                return ExtruderType.Right;
            }
            set
            {
                // Both buttons are set explicitly, and each changed value runs its CheckedChanged
                // handler, which raises ExtruderSelectedAction. Going from Left to Right, left
                // turns false first. Its handler already reads Right because left is no longer
                // checked, then right turns true and reports Right again. A value other than Left
                // or Right unchecks both buttons.
                selectExtruder_left.Checked = (value == ExtruderType.Left) ? true : false;
                selectExtruder_right.Checked = (value == ExtruderType.Right) ? true : false;
                // Sets the images even when neither Checked value changed and so no handler ran.
                UpdateRadioImage();
            }
        }
        /// <summary>
        /// 设置界面位置
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void Relocate(int x, int y)
        {
            Location = new Point(x, y);
        }
        /// <summary>
        /// 左边喷头 选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void left_check_Changed(object sender, EventArgs e)
        {
            // Only the sender's image is changed. The action reports SelectedExtruder, which reads
            // the left button's live state, not this sender's.
            RadioButtonEX check = sender as RadioButtonEX;
            if (check != null)
            {
                if (check.Checked)
                {
                    check.Image = Resources.active_left_nozzle;
                }
                else
                {
                    check.Image = Resources.left_Nozzle;
                }
                ExtruderSelectedAction?.Invoke(SelectedExtruder);
            }
        }
        /// <summary>
        /// 右边喷头 选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void right_check_Changed(object sender, EventArgs e)
        {
            // Mirrors left_check_Changed for the right button; either handler can be the one that
            // raises the action.
            RadioButtonEX check = sender as RadioButtonEX;
            if (check != null)
            {
                if (check.Checked)
                {
                    check.Image = Resources.active_right_nozzle;
                }
                else
                {
                    check.Image = Resources.right_Nozzle;
                }
                ExtruderSelectedAction?.Invoke(SelectedExtruder);
            }
        }
        #region Windows Form Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private FenteVo.GUI.RadioButtonEX selectExtruder_left;
        private FenteVo.GUI.RadioButtonEX selectExtruder_right;
        private FenteVo.GUI.LabelEX label1;
        private FenteVo.GUI.LabelEX label2;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// 控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new FenteVo.GUI.LabelEX();
            label2 = new FenteVo.GUI.LabelEX();
            selectExtruder_right = new FenteVo.GUI.RadioButtonEX();
            selectExtruder_left = new FenteVo.GUI.RadioButtonEX();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            label1.ForeColor = Color.FromArgb(226, 230, 232);
            label1.Location = new Point(37, 35);
            label1.Name = "label1";
            label1.Size = new Size(44, 17);
            label1.TabIndex = 13;
            label1.Text = "左喷头";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            label1.ToolTip = "左边喷头选择";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            label2.ForeColor = Color.FromArgb(226, 230, 232);
            label2.Location = new Point(87, 35);
            label2.Name = "label2";
            label2.Size = new Size(44, 17);
            label2.TabIndex = 14;
            label2.Text = "右喷头";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            label2.ToolTip = "右边喷头选择";
            // 
            // selectExtruder_right
            // 
            selectExtruder_right.Appearance = Appearance.Button;
            selectExtruder_right.BackColor = Color.FromArgb(49, 68, 87);
            selectExtruder_right.BorderWidth = 0;
            selectExtruder_right.CommonBackColor = Color.FromArgb(49, 68, 87);
            selectExtruder_right.CommonBorderColor = Color.FromArgb(49, 68, 87);
            selectExtruder_right.CommonTextColor = Color.Empty;
            selectExtruder_right.FlatAppearance.BorderSize = 0;
            selectExtruder_right.FlatStyle = FlatStyle.Flat;
            selectExtruder_right.Image = Resources.right_Nozzle;
            selectExtruder_right.Location = new Point(95, 0);
            selectExtruder_right.Margin = new Padding(0);
            selectExtruder_right.Name = "selectExtruder_right";
            selectExtruder_right.PressBackColor = Color.FromArgb(49, 68, 87);
            selectExtruder_right.PressBorderColor = Color.FromArgb(49, 68, 87);
            selectExtruder_right.PressTextColor = Color.Empty;
            selectExtruder_right.Radius = 1;
            selectExtruder_right.Size = new Size(32, 32);
            selectExtruder_right.TabIndex = 12;
            selectExtruder_right.ToolTip = null;
            selectExtruder_right.UseVisualStyleBackColor = false;
            selectExtruder_right.CheckedChanged += right_check_Changed;
            // 
            // selectExtruder_left
            // 
            selectExtruder_left.Appearance = Appearance.Button;
            selectExtruder_left.BackColor = Color.FromArgb(49, 68, 87);
            selectExtruder_left.BorderWidth = 0;
            selectExtruder_left.Checked = true;
            selectExtruder_left.CommonBackColor = Color.FromArgb(49, 68, 87);
            selectExtruder_left.CommonBorderColor = Color.FromArgb(49, 68, 87);
            selectExtruder_left.CommonTextColor = Color.Empty;
            selectExtruder_left.FlatAppearance.BorderSize = 0;
            selectExtruder_left.FlatStyle = FlatStyle.Flat;
            selectExtruder_left.Image = Resources.left_Nozzle;
            selectExtruder_left.Location = new Point(46, 0);
            selectExtruder_left.Margin = new Padding(0);
            selectExtruder_left.Name = "selectExtruder_left";
            selectExtruder_left.PressBackColor = Color.FromArgb(49, 68, 87);
            selectExtruder_left.PressBorderColor = Color.FromArgb(49, 68, 87);
            selectExtruder_left.PressTextColor = Color.Empty;
            selectExtruder_left.Radius = 1;
            selectExtruder_left.Size = new Size(32, 32);
            selectExtruder_left.TabIndex = 11;
            selectExtruder_left.TabStop = true;
            selectExtruder_left.ToolTip = null;
            selectExtruder_left.UseVisualStyleBackColor = false;
            selectExtruder_left.CheckedChanged += left_check_Changed;
            // 
            // ExtruderSelect
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(49, 68, 87);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(selectExtruder_right);
            Controls.Add(selectExtruder_left);
            Name = "ExtruderSelect";
            Size = new Size(152, 54);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
    #endregion

    #region 喷头选择工具栏
    /// <summary>
    /// 喷头选择工具栏
    /// </summary>
    public class ExtruderToolbar : UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="form"></param>
        public ExtruderToolbar(MainWindow.MainForm form)
        {
            // The form is stored after the designer setup, and it must not be null because the
            // click handler and ShowExtruderBar call it.
            InitializeComponent();
            mainForm = form;
        }



        /// <summary>
        /// The region comes from the size at Load; a later resize needs another SetWindowRegion
        /// call.
        /// </summary>
        private void User_Load_1(object sender, EventArgs e)
        {
            this.SetWindowRegion();

        }
        public void SetWindowRegion()
        {

            GraphicsPath FormPath = new GraphicsPath();
            // The rectangle is one pixel smaller than the control, so the default 48 x 48 gives
            // right and bottom edges at 47.
            Rectangle rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            FormPath = GetRoundedRectPath(rect, 4);
            this.Region = new Region(FormPath);
        }
        /// <summary>
        /// Corners use a fixed 20-pixel diameter whatever radius is passed. With the 47-pixel
        /// edges, the right arcs start at x = 27 and the bottom arcs at y = 27.
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            int diameter = 20;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();


            // 左上角
            path.AddArc(arcRect, 180, 90);

            // 右上角
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);

            // 右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            // 左下角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            path.CloseFigure();
            return path;
        }
        /// <summary>
        /// 打开喷头选择界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void extruder_button_Click(object sender, EventArgs e)
        {
            // Passes the button's current Checked state, so the selector follows the toggle.
            mainForm.SwitchExtruderSelector(extrude_button.Checked);
        }
        /// <summary>
        /// 显示工具栏
        /// </summary>
        /// <param name="isShow"></param>
        public void ShowExtruderBar(bool isShow)
        {
            // Showing reapplies the toggle's state to the selector. Hiding passes false, so the
            // selector closes along with the toolbar.
            if (isShow)
            {
                mainForm.SwitchExtruderSelector(extrude_button.Checked);
                Show();
            }
            else
            {
                mainForm.SwitchExtruderSelector(false);
                Hide();
            }
        }
        /// <summary>
        /// 设置选择喷头窗口是否显示
        /// </summary>
        public bool ExtruderSelectShown
        {
            get { return extrude_button.Checked; }
            set
            {
                // Setting Checked runs check_changed for the image, and Update repaints the button
                // now, before the toolbar is shown or hidden. Setting this to false therefore
                // hides the whole toolbar, not just the selector.
                extrude_button.Checked = value;
                extrude_button.Update();
                ShowExtruderBar(value);
            }
        }
        public void Relocate(int x, int y)
        {
            this.Location = new Point(x, y);
        }
        /// <summary>
        /// 喷头切换按钮 状态变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void check_changed(object sender, EventArgs e)
        {
            // Swaps between the active and plain switch images according to the sender's Checked
            // state.
            CheckBoxEX check = sender as CheckBoxEX;
            if (check != null)
            {
                if (check.Checked)
                {
                    check.Image = Resources.active_nozzle_swicht;
                }
                else
                {
                    check.Image = Resources.Nozzle_Swich;
                }
            }
        }
        /// <summary>
        /// Assigned only in the constructor.
        /// </summary>
        private MainWindow.MainForm mainForm;
        #region Windows Form Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// 控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.extrude_button = new GUI.CheckBoxEX();
            this.SuspendLayout();
            // 
            // extrude_button
            // 
            this.extrude_button.Appearance = System.Windows.Forms.Appearance.Button;
            this.extrude_button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(62)))), ((int)(((byte)(83)))));
            this.extrude_button.CommonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(62)))), ((int)(((byte)(83)))));
            this.extrude_button.CommonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(62)))), ((int)(((byte)(83)))));
            this.extrude_button.CommonTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.extrude_button.DisableImage = null;
            this.extrude_button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extrude_button.EnabelUnCheckedImage = global::FenteVo.Printer.Properties.Resources.active_nozzle_swicht;
            this.extrude_button.EnableImage = global::FenteVo.Printer.Properties.Resources.Nozzle_Swich;
            this.extrude_button.FlatAppearance.BorderSize = 0;
            this.extrude_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.extrude_button.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.extrude_button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.extrude_button.HoverBackColor = System.Drawing.Color.Empty;
            this.extrude_button.HoverBorderColor = System.Drawing.Color.Empty;
            this.extrude_button.HoverTextColor = System.Drawing.Color.Empty;
            this.extrude_button.Image = global::FenteVo.Printer.Properties.Resources.Nozzle_Swich;
            this.extrude_button.IsDrawSemicircle = false;
            this.extrude_button.IsDrawStatusImage = false;
            this.extrude_button.IsLeft = true;
            this.extrude_button.IsRadius = false;
            this.extrude_button.Location = new System.Drawing.Point(0, 0);
            this.extrude_button.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.extrude_button.Name = "extrude_button";
            this.extrude_button.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(62)))), ((int)(((byte)(83)))));
            this.extrude_button.PressBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(62)))), ((int)(((byte)(83)))));
            this.extrude_button.PressTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.extrude_button.Radius = 1;
            this.extrude_button.Size = new System.Drawing.Size(48, 48);
            this.extrude_button.TabIndex = 0;
            this.extrude_button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.extrude_button.ToolTip = null;
            this.extrude_button.UseVisualStyleBackColor = false;
            this.extrude_button.CheckedChanged += new System.EventHandler(this.check_changed);
            this.extrude_button.Click += new System.EventHandler(this.extruder_button_Click);
            // 
            // ExtruderToolbar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(87)))));
            this.Controls.Add(this.extrude_button);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ExtruderToolbar";
            this.Size = new System.Drawing.Size(48, 48);
            this.Load += new System.EventHandler(this.User_Load_1);
            this.ResumeLayout(false);

        }
        #endregion
        private GUI.CheckBoxEX extrude_button;
    }
    #endregion
}
