/*
 * A borderless dialog edits two settings records from AwMiscellaneousData: a cut direction chosen
 * with four toggle buttons, and a cut position typed into a numeric box. On Load, LoadCuttingData
 * reads both records, selects the matching button and fills the box. It also stores each record's
 * title in the controls' Tag and TextTag, which the click and text-change handlers later use to
 * look the record up again and write the new value straight back. Dragging anywhere on the form
 * moves it: MouseDown keeps the grab point and MouseMove shifts Location by the mouse offset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.GUI;
using FenteVo.Printer.AwSqlData;
using MessageBox = System.Windows.Forms.MessageBox;

namespace FenteVo.Printer.Controls
{
    public class ModelCutting : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 鼠标开始点击的点
        /// </summary>
        private System.Drawing.Point mPoint;
        private System.Windows.Forms.Label label1;
        private FenteVo.GUI.ButtonEX buttonEX2;
        private FenteVo.GUI.RadioButtonEX radioButtonEX1;
        private FenteVo.GUI.RadioButtonEX radioButtonEX2;
        private FenteVo.GUI.RadioButtonEX radioButtonEX3;
        private FenteVo.GUI.RadioButtonEX radioButtonEX4;
        private System.Windows.Forms.Label label2;
        private FenteVo.GUI.NumericUpDownEX cutting_position;
        private System.Windows.Forms.Label label3;
        private ButtonEX buttonEX1;


        public ModelCutting()
        {
            InitializeComponent();
            // Hides the container of the inherited title label, so only this form's own controls
            // show and its own mouse handlers do the dragging.
            titleLabel.Parent.Visible = false;
        }

        private void ButtonEX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void This_Form_Load(object sender, EventArgs e)
        {
            LoadCuttingData();
        }

        private void LoadCuttingData()
        {
            // If this record is missing, the buttons keep null Tags and RadioButtonExClick ignores
            // them.
            AwMiscellaneous cutting_direction = AwMiscellaneousData.FindAttributesData("切割方向");
            if (cutting_direction != null)
            {
                // Each Tag is the record title, then '、', then the stored code; the fourth button
                // uses 0 to match the switch default.
                radioButtonEX1.Tag = cutting_direction.title + "、1";
                radioButtonEX2.Tag = cutting_direction.title + "、2";
                radioButtonEX3.Tag = cutting_direction.title + "、3";
                radioButtonEX4.Tag = cutting_direction.title + "、0";
                // A null value converts to 0; any code other than 1, 2 or 3, such as 0 or 7,
                // selects the fourth button, and non-numeric text throws FormatException.
                switch (Convert.ToInt32(cutting_direction.value))
                {
                    case 1:
                        radioButtonEX1.Checked = true;
                        break;
                    case 2:
                        radioButtonEX2.Checked = true;
                        break;
                    case 3:
                        radioButtonEX3.Checked = true;
                        break;
                    default:
                        radioButtonEX4.Checked = true;
                        break;
                }
            }

            AwMiscellaneous cutting_position = AwMiscellaneousData.FindAttributesData("切割位置");
            if (cutting_position != null)
            {
                // TextTag is set before setValue, so any TextChanged raised by setValue already
                // finds the record by its title.
                this.cutting_position.attributes_setting.textBox.TextTag = cutting_position.title;
                this.cutting_position.setValue = cutting_position.value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Load to LoadCuttingData, the four buttons' Click to RadioButtonExClick and the
        /// box's TextChanged to MyNumBoxTextChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cutting_position = new FenteVo.GUI.NumericUpDownEX();
            this.radioButtonEX4 = new RadioButtonEX();
            this.radioButtonEX3 = new RadioButtonEX();
            this.radioButtonEX2 = new RadioButtonEX();
            this.radioButtonEX1 = new RadioButtonEX();
            this.buttonEX2 = new FenteVo.GUI.ButtonEX();
            this.label3 = new Label();
            this.buttonEX1 = new FenteVo.GUI.ButtonEX();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 41);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "切割方向";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 106);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "切割位置";
            //
            // cutting_position
            //
            this.cutting_position.BackColor = Color.FromArgb(231, 234, 236);
            this.cutting_position.ButtonCommonColor = Color.FromArgb(74, 95, 119);
            this.cutting_position.ButtonDownColor = Color.FromArgb(10, 182, 246);
            this.cutting_position.ButtonHoverColor = Color.FromArgb(74, 95, 119);
            this.cutting_position.ButtonLeaveColor = Color.FromArgb(74, 95, 119);
            this.cutting_position.ButtonSize = new Size(18, 12);
            this.cutting_position.ButtonUpColor = Color.FromArgb(74, 95, 119);
            this.cutting_position.FlowLayoutPanelSize = new Size(99, 25);
            this.cutting_position.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.cutting_position.Location = new Point(72, 104);
            this.cutting_position.Margin = new Padding(0);
            this.cutting_position.Name = "cutting_position";
            this.cutting_position.Size = new Size(99, 25);
            this.cutting_position.TabIndex = 8;
            this.cutting_position.TableLayoutPanelSize = new Size(18, 25);
            this.cutting_position.TextBoxBorderColor = Color.FromArgb(231, 234, 236);
            this.cutting_position.TextBoxCommonColor = Color.FromArgb(231, 234, 236);
            this.cutting_position.TextBoxDownColor = Color.FromArgb(231, 234, 236);
            this.cutting_position.TextBoxFoucsColor = Color.FromArgb(231, 234, 236);
            this.cutting_position.TextBoxHoverColor = Color.FromArgb(231, 234, 236);
            this.cutting_position.TextBoxLeaveColor = Color.FromArgb(231, 234, 236);
            this.cutting_position.TextBoxSize = new Size(78, 25);
            this.cutting_position.TextBoxUpColor = Color.FromArgb(231, 234, 236);
            this.cutting_position.TextCommonColor = Color.FromArgb(26, 47, 68);
            this.cutting_position.TextDownColor = Color.FromArgb(26, 47, 68);
            this.cutting_position.TextHoverColor = Color.FromArgb(26, 47, 68);
            this.cutting_position.attributes_setting.textBox.TextChanged += MyNumBoxTextChanged;
            // 
            // radioButtonEX4
            //
            this.radioButtonEX4.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEX4.CommonBackColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.radioButtonEX4.CommonBorderColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.radioButtonEX4.CommonTextColor = System.Drawing.Color.FromArgb(35, 59, 82);
            this.radioButtonEX4.FlatAppearance.BorderSize = 0;
            this.radioButtonEX4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonEX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.radioButtonEX4.Location = new System.Drawing.Point(74, 69);
            this.radioButtonEX4.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonEX4.Name = "radioButtonEX4";
            this.radioButtonEX4.PressBackColor = System.Drawing.Color.FromArgb(10, 182, 246);
            this.radioButtonEX4.PressBorderColor = System.Drawing.Color.FromArgb(10, 182, 246);
            this.radioButtonEX4.PressTextColor = System.Drawing.Color.White;
            this.radioButtonEX4.Size = new System.Drawing.Size(64, 20);
            this.radioButtonEX4.TabIndex = 6;
            this.radioButtonEX4.Text = "自由切割";
            this.radioButtonEX4.UseVisualStyleBackColor = true;
            this.radioButtonEX4.Click += new System.EventHandler(this.RadioButtonExClick);
            // 
            // radioButtonEX3
            // 
            this.radioButtonEX3.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEX3.CommonBackColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.radioButtonEX3.CommonBorderColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.radioButtonEX3.CommonTextColor = System.Drawing.Color.FromArgb(35, 59, 82);
            this.radioButtonEX3.FlatAppearance.BorderSize = 0;
            this.radioButtonEX3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonEX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.radioButtonEX3.Location = new System.Drawing.Point(190, 38);
            this.radioButtonEX3.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonEX3.Name = "radioButtonEX3";
            this.radioButtonEX3.PressBackColor = System.Drawing.Color.FromArgb(10, 182, 246);
            this.radioButtonEX3.PressBorderColor = System.Drawing.Color.FromArgb(10, 182, 246);
            this.radioButtonEX3.PressTextColor = System.Drawing.Color.White;
            this.radioButtonEX3.Size = new System.Drawing.Size(48, 20);
            this.radioButtonEX3.TabIndex = 5;
            this.radioButtonEX3.Text = "Z平面";
            this.radioButtonEX3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonEX3.UseVisualStyleBackColor = true;
            this.radioButtonEX3.Click += new System.EventHandler(this.RadioButtonExClick);
            // 
            // radioButtonEX2
            // 
            this.radioButtonEX2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEX2.CommonBackColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.radioButtonEX2.CommonBorderColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.radioButtonEX2.CommonTextColor = System.Drawing.Color.FromArgb(35, 59, 82);
            this.radioButtonEX2.FlatAppearance.BorderSize = 0;
            this.radioButtonEX2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonEX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.radioButtonEX2.Location = new System.Drawing.Point(132, 38);
            this.radioButtonEX2.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonEX2.Name = "radioButtonEX2";
            this.radioButtonEX2.PressBackColor = System.Drawing.Color.FromArgb(10, 182, 246);
            this.radioButtonEX2.PressBorderColor = System.Drawing.Color.FromArgb(10, 182, 246);
            this.radioButtonEX2.PressTextColor = System.Drawing.Color.White;
            this.radioButtonEX2.Size = new System.Drawing.Size(48, 20);
            this.radioButtonEX2.TabIndex = 4;
            this.radioButtonEX2.Text = "Y平面";
            this.radioButtonEX2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonEX2.UseVisualStyleBackColor = true;
            this.radioButtonEX2.Click += new System.EventHandler(this.RadioButtonExClick);
            // 
            // radioButtonEX1
            // 
            this.radioButtonEX1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEX1.CommonBackColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.radioButtonEX1.CommonBorderColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.radioButtonEX1.CommonTextColor = System.Drawing.Color.FromArgb(35, 59, 82);
            this.radioButtonEX1.FlatAppearance.BorderSize = 0;
            this.radioButtonEX1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonEX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.radioButtonEX1.Location = new System.Drawing.Point(74, 38);
            this.radioButtonEX1.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonEX1.Name = "radioButtonEX1";
            this.radioButtonEX1.PressBackColor = System.Drawing.Color.FromArgb(10, 182, 246);
            this.radioButtonEX1.PressBorderColor = System.Drawing.Color.FromArgb(10, 182, 246);
            this.radioButtonEX1.PressTextColor = System.Drawing.Color.White;
            this.radioButtonEX1.Size = new System.Drawing.Size(48, 20);
            this.radioButtonEX1.TabIndex = 3;
            this.radioButtonEX1.Text = "X平面";
            this.radioButtonEX1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonEX1.UseVisualStyleBackColor = true;
            this.radioButtonEX1.CheckedChanged += new System.EventHandler(this.radioButtonEX1_CheckChanged);
            this.radioButtonEX1.Click += new System.EventHandler(this.RadioButtonExClick);
            // 
            // buttonEX2
            // 
            this.buttonEX2.EnterBackColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.buttonEX2.EnterBackImage = null;
            this.buttonEX2.EnterBorderColor = System.Drawing.Color.Empty;
            this.buttonEX2.EnterFontColor = System.Drawing.Color.White;
            this.buttonEX2.EnterForeImage = null;
            this.buttonEX2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.buttonEX2.FlatAppearance.BorderSize = 0;
            this.buttonEX2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonEX2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonEX2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEX2.HoverBackColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.buttonEX2.HoverBackImage = null;
            this.buttonEX2.HoverBorderColor = System.Drawing.Color.Empty;
            this.buttonEX2.HoverFontColor = System.Drawing.Color.White;
            this.buttonEX2.HoverImage = null;
            this.buttonEX2.HoverImageName = null;
            this.buttonEX2.Image = global::FenteVo.Printer.Properties.Resources.close_button;
            this.buttonEX2.ImageLeftPointX = 2;
            this.buttonEX2.ImageRightPointX = 2;
            this.buttonEX2.InvertedTriangle = false;
            this.buttonEX2.IsDrawTriangle = false;
            this.buttonEX2.IsHoverImage = false;
            this.buttonEX2.isLinearGradientBrush = false;
            this.buttonEX2.isShadow = false;
            this.buttonEX2.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.buttonEX2.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.buttonEX2.LinearGradientBrushHor = false;
            this.buttonEX2.LinearGradientBrushVer = false;
            this.buttonEX2.Location = new System.Drawing.Point(218, 5);
            this.buttonEX2.Margin = new System.Windows.Forms.Padding(0);
            this.buttonEX2.Name = "buttonEX2";
            this.buttonEX2.PressBackColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.buttonEX2.PressBorderColor = System.Drawing.Color.Empty;
            this.buttonEX2.PressFontColor = System.Drawing.Color.White;
            this.buttonEX2.Radius = 1;
            this.buttonEX2.Size = new System.Drawing.Size(20, 20);
            this.buttonEX2.TabIndex = 2;
            this.buttonEX2.TextLeftPointX = 2;
            this.buttonEX2.TextRightPointX = 2;
            this.buttonEX2.TriangleColor = System.Drawing.Color.White;
            this.buttonEX2.UseVisualStyleBackColor = true;
            this.buttonEX2.Click += new System.EventHandler(this.ButtonEX2_Click);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label3.Location = new Point(174, 110);
            this.label3.Name = "label3";
            this.label3.Size = new Size(23, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "mm";
            //
            // buttonEX1
            //
            this.buttonEX1.EnterBackColor = System.Drawing.Color.FromArgb(1, 162, 216);
            this.buttonEX1.EnterBackImage = null;
            this.buttonEX1.EnterBorderColor = System.Drawing.Color.Empty;
            this.buttonEX1.EnterFontColor = System.Drawing.Color.White;
            this.buttonEX1.EnterForeImage = null;
            this.buttonEX1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.buttonEX1.FlatAppearance.BorderSize = 0;
            this.buttonEX1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonEX1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonEX1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.buttonEX1.HoverBackColor = System.Drawing.Color.FromArgb(1, 162, 216);
            this.buttonEX1.HoverBackImage = null;
            this.buttonEX1.HoverBorderColor = System.Drawing.Color.Empty;
            this.buttonEX1.HoverFontColor = System.Drawing.Color.White;
            this.buttonEX1.HoverImage = null;
            this.buttonEX1.HoverImageName = null;
            this.buttonEX1.ImageLeftPointX = 2;
            this.buttonEX1.ImageRightPointX = 2;
            this.buttonEX1.InvertedTriangle = false;
            this.buttonEX1.IsDrawTriangle = false;
            this.buttonEX1.IsHoverImage = false;
            this.buttonEX1.isLinearGradientBrush = false;
            this.buttonEX1.isShadow = false;
            this.buttonEX1.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.buttonEX1.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.buttonEX1.LinearGradientBrushHor = false;
            this.buttonEX1.LinearGradientBrushVer = false;
            this.buttonEX1.Location = new System.Drawing.Point(27, 150);
            this.buttonEX1.Margin = new System.Windows.Forms.Padding(0);
            this.buttonEX1.Name = "buttonEX1";
            this.buttonEX1.PressBackColor = System.Drawing.Color.FromArgb(1, 162, 216);
            this.buttonEX1.PressBorderColor = System.Drawing.Color.Empty;
            this.buttonEX1.PressFontColor = System.Drawing.Color.White;
            this.buttonEX1.Radius = 5;
            this.buttonEX1.Size = new System.Drawing.Size(196, 24);
            this.buttonEX1.TabIndex = 10;
            this.buttonEX1.Text = "开始切割";
            this.buttonEX1.TextLeftPointX = 2;
            this.buttonEX1.TextRightPointX = 2;
            this.buttonEX1.TriangleColor = System.Drawing.Color.White;
            this.buttonEX1.UseVisualStyleBackColor = true;

            // 
            // Cutting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);
            this.ClientSize = new System.Drawing.Size(250, 190);
            this.Controls.Add(this.buttonEX1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cutting_position);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.radioButtonEX4);
            this.Controls.Add(this.radioButtonEX3);
            this.Controls.Add(this.radioButtonEX2);
            this.Controls.Add(this.radioButtonEX1);
            this.Controls.Add(this.buttonEX2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Cutting";
            this.Text = "Cutting";
            this.Load += new System.EventHandler(this.This_Form_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Pain_this_window);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_title_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_title_MouseMove);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void RadioButtonExClick(object sender, System.EventArgs e)
        {
            if (sender is RadioButton rdbtn)
            {
                if (rdbtn.Tag != null)
                {
                    // For Tag "title、3" this gives ["title","3"], so cut is 3 and the record value
                    // becomes "3".
                    string[] cut_str = rdbtn.Tag.ToString().Split('、');
                    AwMiscellaneous cutting_direction_old = AwMiscellaneousData.FindAttributesData(cut_str[0]);
                    if (cutting_direction_old != null)
                    {
                        // Checks the button explicitly before saving, so the shown choice and the
                        // stored value agree.
                        rdbtn.Checked = true;
                        int cut = Convert.ToInt32(cut_str[1]);
                        // Only codes 0 to 3 are written; any other code leaves the record
                        // unchanged.
                        switch (cut)
                        {
                            case 1:
                                cutting_direction_old.value = 1 + "";
                                AwMiscellaneousData.UpdataAttributesData(cutting_direction_old);
                                break;
                            case 2:
                                cutting_direction_old.value = 2 + "";
                                AwMiscellaneousData.UpdataAttributesData(cutting_direction_old);
                                break;
                            case 3:
                                cutting_direction_old.value = 3 + "";
                                AwMiscellaneousData.UpdataAttributesData(cutting_direction_old);
                                break;
                            case 0:
                                cutting_direction_old.value = 0 + "";
                                AwMiscellaneousData.UpdataAttributesData(cutting_direction_old);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each text change saves the box text as typed, so every keystroke updates the record.
        /// </summary>
        private void MyNumBoxTextChanged(object sender, System.EventArgs e)
        {
            if (sender is CTMTextBox textBox)
            {
                AwMiscellaneous cutting_position = AwMiscellaneousData.FindAttributesData(textBox.TextTag);
                if (cutting_position != null)
                {
                    cutting_position.value = textBox.Text;
                    AwMiscellaneousData.UpdataAttributesData(cutting_position);
                }
            }
        }

        /// <summary>
        /// mPoint is in form client coordinates, the offset of the grab inside the window.
        /// </summary>
        private void panel_title_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 左键按下
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // 记录鼠标开始点击的坐标
                mPoint = new System.Drawing.Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// Example: form at (100,100) grabbed at (10,5); the mouse moves to client (14,5), giving
        /// Location (104,100), and the grab point stays under the cursor.
        /// </summary>
        private void panel_title_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 左键按下
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // 此处是难点, 写在MouseMove方法中用的时候才会感觉很流畅，
                // 你如果将这段代码写在MouseDown方法中，你会感觉很不流畅。
                // 可能会出现来回抖动的现象，很是别扭。还是写在MouseMove中好一点。
                Location = new System.Drawing.Point(this.Location.X + e.X - mPoint.X,
                    this.Location.Y + e.Y - mPoint.Y);

                // 此窗体的X坐标等于此窗体的坐标加上鼠标移动的开始坐标的X偏移量
                //并且Location属性获取的是相对于父容器的坐标，因此不必将坐标转成以屏幕左上角为原点的坐标。

                // 此窗体的Y坐标等于此窗体的坐标.加上鼠标移动的у坐标偏移量
            }
        }

        /// <summary>
        /// Runs only when the X button is cleared; the later PressBackColor assignment is the one
        /// that remains, then Validate() is called.
        /// </summary>
        private void radioButtonEX1_CheckChanged(object sender, EventArgs e)
        {
            if (radioButtonEX1.Checked == false)
            {
                radioButtonEX1.PressBackColor = Color.FromArgb(231, 234, 236);
                radioButtonEX1.PressBackColor = Color.FromArgb(35, 59, 82);
                Validate();
            }
        }

        private void Pain_this_window(object sender, PaintEventArgs e)
        {
        }
    }
}
