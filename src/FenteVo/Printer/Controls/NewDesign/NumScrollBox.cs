/*
 * A compact integer spinner: a text box with up and down buttons stacked to its right, all on one
 * rounded panel. Each click reads the current text, strips the optional suffix and steps the
 * number by one. It then passes the result to ChangeValue, which clamps it to Min..Max, reports
 * the clamped number to the callback and writes it back with ChangeValWithOutEvent. Max and Min
 * are kept both here and on the text box, so their setters must run after InitializeComponent has
 * created it, as the constructor's order ensures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.GUI;
using FenteVo.GUI.Commons;

namespace FenteVo.Printer.Controls.NewDesign
{
    using Common = FenteVo.GUI.Commons.Common;

    public class NumScrollBox : UserControl
    {
        /// <summary>
        /// Value restored when a button is clicked while the text box is empty.
        /// </summary>
        private int startvalue;//start value
        private int max;
        private int min;
        private Action<double> callbackValueChange;//value change event

        private IContainer components = null;
        private RoundPanel roundPanel1;
        private TextBoxControl copy_number;
        private ButtonEX add_button;
        private ButtonEX sub_button;

        public int StartValue { 
            get { return startvalue; }
            set { 
                // Writes the value into the text box, adding the suffix when one is used; this
                // setter itself does not call ValueChangedCallback.
                startvalue = value;
                string ss = startvalue.ToString();
                if (copy_number.IsSuffix)
                {
                    ss += copy_number.SuffixStr;
                }
                copy_number.ChangeValWithOutEvent(ss);
            }
        }
        public Action<double> ValueChangedCallback { 
            get { return callbackValueChange; }
            set 
            {
                callbackValueChange = value; 
                // The same delegate is passed on to the text box, so the text box holds it as well
                // as this control.
                copy_number.ValueChangedCallback = value;
            }
        }

        public int Max { 
            get { return max; }
            set { max = value; 
                copy_number.Max = max;
            }
        }
        public int Min { 
            get { return min; }
            set { min = value; 
                copy_number.Min = min;
            }
        }
        public int Value {
            get { 
                // Parses the raw text; empty or non-integer text, such as text still carrying a
                // suffix, yields Min instead.
                int result = 0;
                if (int.TryParse(copy_number.Text, out result))
                {
                    return result;
                }
                else
                {
                    return this.Min;
                }
            }
        }
        public NumScrollBox()
        {
            InitializeComponent();
            InitData();
        }
        private void InitData()
        {
            // These setters also push the limits to the text box, replacing the designer's 1..9
            // with 2..5.
            Max = 5;//setting max limit
            Min = 2;//setting min limit
            // Sets the field rather than StartValue, so the text is written by the lines below
            // instead of by the setter.
            startvalue = 2;
            string ss = startvalue.ToString();
            if (copy_number.IsSuffix)
            {
                ss += copy_number.SuffixStr;
            }
            copy_number.ChangeValWithOutEvent(ss);//start value
        }
        /// <summary>
        /// up button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void add_button_Click(object sender, EventArgs e)
        {
            string str = copy_number.Text;
            // An empty box restarts from startvalue, so with 2 stored a click on the up button
            // shows 3.
            if(str == "")
            {
                copy_number.Text = Convert.ToString(startvalue);  
                str = copy_number.Text;
            }
            // Cuts the suffix off the end of the text so int.Parse sees only digits; int.Parse
            // still throws if what remains is not an integer.
            if (copy_number.IsSuffix && str.Contains(copy_number.SuffixStr))
            {
                str = copy_number.Text.Remove(copy_number.Text.Length - copy_number.SuffixStr.Length, copy_number.SuffixStr.Length);
            }
            int trends = int.Parse(str);
            ChangeValue(trends + 1); //increase 1
        }

        /// <summary>
        /// down button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sub_button_Click(object sender, EventArgs e)
        {
            string str = copy_number.Text;
            if (str == "")
            {
                copy_number.Text = Convert.ToString(startvalue);
                str = copy_number.Text;
            }    
            if (copy_number.IsSuffix && str.Contains(copy_number.SuffixStr))
            {
                str = copy_number.Text.Remove(copy_number.Text.Length - copy_number.SuffixStr.Length, copy_number.SuffixStr.Length);
            }
            int trends = int.Parse(str);
            // Example: with Min 2 and text "2", 1 goes to ChangeValue, which puts back "2".
            ChangeValue(trends - 1);//minus 1
        }
        private void ChangeValue(int val)
        {
            // Clamps val into Min..Max, so with Max 5 a 6 becomes "5". The callback fires on every
            // click, even when clamping leaves the shown number unchanged, and it runs before the
            // text is updated.
            string strres = val.ToString();
            if (val >= Max)
            {
                strres = Max.ToString();
            }
            else if (val < Min)
            {
                strres = Min.ToString();
            }
            else
            {
                strres = val.ToString();
            }
            ValueChangedCallback?.Invoke(int.Parse(strres));
            if (copy_number.IsSuffix)
            {
                strres += copy_number.SuffixStr;
            }
            copy_number.ChangeValWithOutEvent(strres);
        }

        private void copy_number_MouseDown(object sender, MouseEventArgs e)
        {
            // Turns the border and panel blue while the text box is pressed; copy_number_Leave
            // restores the grey.
            copy_number.BorderColor = System.Drawing.Color.FromArgb(0, 149, 255);
            roundPanel1.Back_Color = System.Drawing.Color.FromArgb(0, 149, 255);
        }

        private void copy_number_Leave(object sender, EventArgs e)
        {
            copy_number.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            roundPanel1.Back_Color = System.Drawing.Color.FromArgb(153, 153, 153);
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
        /// Places the 81 px wide text box at the left, with the up button on the top half and the
        /// down button on the bottom half of the strip to its right.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NumScrollBox));
            this.roundPanel1 = new RoundPanel();
            this.sub_button = new ButtonEX();
            this.add_button = new ButtonEX();
            this.copy_number = new TextBoxControl();
            this.roundPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundPanel1
            // 
            this.roundPanel1.Back_Color = Color.FromArgb(224, 224, 224);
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
            this.roundPanel1.Size = new Size(108, 34);
            this.roundPanel1.TabIndex = 9;
            this.roundPanel1.Top_Left_Radius = 10;
            this.roundPanel1.Top_Right_Radius = 10;
            // 
            // sub_button
            // 
            this.sub_button.BackColor = Color.Transparent;
            this.sub_button.CheckStatus = false;
            this.sub_button.Cursor = Cursors.Hand;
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
            this.sub_button.HoverBackColor = Color.FromArgb(185, 185, 185);
            this.sub_button.HoverBackImage = null;
            this.sub_button.HoverBorderColor = Color.FromArgb(185, 185, 185);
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
            this.sub_button.Location = new Point(80, 17);
            this.sub_button.Margin = new Padding(0);
            this.sub_button.Name = "sub_button";
            this.sub_button.PressBackColor = Color.FromArgb(185, 185, 185);
            this.sub_button.PressBorderColor = Color.FromArgb(185, 185, 185);
            this.sub_button.PressFontColor = Color.White;
            this.sub_button.Radius = 4;
            this.sub_button.Size = new Size(28, 16);
            this.sub_button.TabIndex = 4;
            this.sub_button.TextImageBothMiddle = false;
            this.sub_button.TextLeftPointX = 2;
            this.sub_button.TextRightPointX = 2;
            this.sub_button.ToolTip = null;
            this.sub_button.TriangleColor = Color.FromArgb(102, 102, 102);
            this.sub_button.UseVisualStyleBackColor = false;
            this.sub_button.Click += new EventHandler(this.sub_button_Click);
            // 
            // add_button
            // 
            this.add_button.BackColor = Color.Transparent;
            this.add_button.CheckStatus = false;
            this.add_button.Cursor = Cursors.Hand;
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
            this.add_button.HoverBackColor = Color.FromArgb(185, 185, 185);
            this.add_button.HoverBackImage = null;
            this.add_button.HoverBorderColor = Color.FromArgb(185, 185, 185);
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
            this.add_button.PressBackColor = Color.FromArgb(185, 185, 185);
            this.add_button.PressBorderColor = Color.FromArgb(185, 185, 185);
            this.add_button.PressFontColor = SystemColors.ControlText;
            this.add_button.Radius = 4;
            this.add_button.Size = new Size(28, 16);
            this.add_button.TabIndex = 3;
            this.add_button.TextImageBothMiddle = false;
            this.add_button.TextLeftPointX = 2;
            this.add_button.TextRightPointX = 2;
            this.add_button.ToolTip = null;
            this.add_button.TriangleColor = Color.FromArgb(102, 102, 102);
            this.add_button.UseVisualStyleBackColor = false;
            this.add_button.Click += new EventHandler(this.add_button_Click);
            // 
            // copy_number
            // 
            this.copy_number.BackColor = Color.Transparent;
            this.copy_number.BorderColor = Color.FromArgb(224, 224, 224);
            this.copy_number.BorderStyle = BorderStyle.None;
            this.copy_number.BorderWidth = 1;
            this.copy_number.DisEnabledColor = Color.Empty;
            this.copy_number.DisEnabledTextColor = Color.Empty;
            this.copy_number.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.copy_number.ForeColor = Color.FromArgb(102, 102, 102);
            this.copy_number.IsBorder = true;
            this.copy_number.IsComboBoxText = true;
            this.copy_number.IsSuffix = false;
            this.copy_number.Location = new Point(0, 0);
            this.copy_number.Margin = new Padding(0);
            this.copy_number.Max = 9D;
            this.copy_number.Min = 1D;
            this.copy_number.Multiline = true;
            this.copy_number.Name = "copy_number";
            this.copy_number.Radius = 4;
            this.copy_number.Size = new Size(81, 34);
            this.copy_number.SuffixStr = null;
            this.copy_number.TabIndex = 2;
            this.copy_number.Text = "1";
            this.copy_number.TextAlign = HorizontalAlignment.Center;
            this.copy_number.TextDistanceLeft = 1;
            this.copy_number.TextMargin = new Padding(0);
            this.copy_number.TextState = Common.TextState.Int;
            this.copy_number.TextTag = null;
            this.copy_number.ValueChangedCallback = null;
            this.copy_number.WordWrap = false;
            this.copy_number.Leave += new EventHandler(this.copy_number_Leave);
            this.copy_number.MouseDown += new MouseEventHandler(this.copy_number_MouseDown);
            // 
            // NumScrollBox
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.roundPanel1);
            this.Name = "NumScrollBox";
            this.Size = new Size(108, 34);
            this.roundPanel1.ResumeLayout(false);
            this.roundPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
