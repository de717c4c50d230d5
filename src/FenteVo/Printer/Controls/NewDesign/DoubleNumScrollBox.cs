/*
 * Decimal up/down box: a text box holds the number, and the up and down buttons read it back, add
 * or subtract one, round to two decimals, clamp to Min..Max, report the result through
 * ValueChangedCallback and write it back as two-decimal text. Min, Max and the callback are also
 * forwarded to the inner text box, so typed input works with the same limits and delegate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using FenteVo.GUI;

namespace FenteVo.Printer.Controls.NewDesign
{
    using Common = FenteVo.GUI.Commons.Common;

    /// <summary>
    /// Decimal up/down box (move and zoom panels). The buttons step by one, clamp to Min..Max and
    /// report each step; the box shows two decimals.
    /// </summary>
    public class DoubleNumScrollBox : UserControl
    {
        private double startvalue;
        private double max;
        private double min;
        private Action<double> callbackValueChange;

        private IContainer components = null;
        private RoundPanel roundPanel1;
        private TextBoxControl copy_number;
        private ButtonEX add_button;
        private ButtonEX sub_button;

        /// <summary>
        /// Shows the value without clamping it and without raising the change callback.
        /// </summary>
        public double StartValue
        {
            get { return startvalue; }
            set
            {
                startvalue = value;
                // Needs copy_number to exist, which is why the constructor runs
                // InitializeComponent before InitData.
                copy_number.ChangeValWithOutEvent(Format(startvalue));
            }
        }

        public Action<double> ValueChangedCallback
        {
            get { return callbackValueChange; }
            set
            {
                callbackValueChange = value;
                // Enter or focus loss in the box clamps and reports through the same delegate.
                copy_number.ValueChangedCallback = value;
            }
        }

        public double Max
        {
            get { return max; }
            set
            {
                max = value;
                copy_number.Max = value;
            }
        }

        public double Min
        {
            get { return min; }
            set
            {
                min = value;
                copy_number.Min = value;
            }
        }

        /// <summary>
        /// The shown number (StartValue when the text is not a number). Setting it clamps to
        /// Min..Max and shows it without raising the change callback.
        /// </summary>
        public double Value
        {
            get
            {
                double result;
                // Parsing uses the same shared culture that Format writes with, so text written by
                // Format parses back to its value.
                if (double.TryParse(copy_number.Text, NumberStyles.Number, Common.InternationCI, out result))
                {
                    return result;
                }
                // Unparseable text, such as empty or partly typed input, falls back to StartValue,
                // so a button press then steps from StartValue.
                return startvalue;
            }
        }

        public DoubleNumScrollBox()
        {
            InitializeComponent();
            InitData();
        }

        private void InitData()
        {
            // Default range is -3000..3000 with 0 shown.
            Max = 3000;
            Min = -3000;
            StartValue = 0;
        }

        private static string Format(double val)
        {
            // 2.5 shows as "2.50" and 1.234 as "1.23".
            return Math.Round(val, 2).ToString("0.00", Common.InternationCI);
        }

        private double Clamp(double val)
        {
            if (val > Max)
            {
                return Max;
            }
            if (val < Min)
            {
                return Min;
            }
            return val;
        }

        /// <summary>
        /// Adds growval (negative to step down), clamps to Min..Max, reports the result and shows
        /// it.
        /// </summary>
        public void NumGrow(double growval)
        {
            // The sum is rounded before clamping: 2999.5 plus 1 gives 3000.5, clamped to 3000;
            // further steps up from 3000 stay at 3000 but are still reported.
            double val = Clamp(Math.Round(Value + growval, 2));
            // The callback sees the new value before the text box shows it.
            this.ValueChangedCallback?.Invoke(val);
            copy_number.ChangeValWithOutEvent(Format(val));
        }

        private void add_button_Click(object sender, EventArgs e)
        {
            NumGrow(1);
        }

        private void sub_button_Click(object sender, EventArgs e)
        {
            NumGrow(-1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.roundPanel1 = new RoundPanel();
            this.copy_number = new TextBoxControl();
            this.add_button = new ButtonEX();
            this.sub_button = new ButtonEX();
            this.roundPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundPanel1
            // 
            this.roundPanel1.Back_Color = Color.FromArgb(153, 153, 153);
            this.roundPanel1.Bottom_Left_Radius = 10;
            this.roundPanel1.Bottom_Right_Radius = 10;
            this.roundPanel1.Controls.Add(this.sub_button);
            this.roundPanel1.Controls.Add(this.add_button);
            this.roundPanel1.Controls.Add(this.copy_number);
            this.roundPanel1.Location = new Point(0, 0);
            this.roundPanel1.Margin = new Padding(0);
            this.roundPanel1.MatrixRound = 20;
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.Size = new Size(100, 28);
            this.roundPanel1.TabIndex = 0;
            this.roundPanel1.Top_Left_Radius = 10;
            this.roundPanel1.Top_Right_Radius = 10;
            // 
            // copy_number
            // 
            this.copy_number.BackColor = Color.White;
            this.copy_number.BorderColor = Color.FromArgb(153, 153, 153);
            this.copy_number.BorderStyle = BorderStyle.None;
            this.copy_number.BorderWidth = 1;
            this.copy_number.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.copy_number.ForeColor = Color.FromArgb(102, 102, 102);
            this.copy_number.IsBorder = true;
            this.copy_number.IsComboBoxText = true;
            this.copy_number.Location = new Point(0, 0);
            this.copy_number.Margin = new Padding(0);
            this.copy_number.Multiline = true;
            this.copy_number.Name = "copy_number";
            this.copy_number.Radius = 4;
            this.copy_number.Size = new Size(81, 28);
            this.copy_number.TabIndex = 1;
            this.copy_number.TextAlign = HorizontalAlignment.Center;
            this.copy_number.TextState = Common.TextState.Double;
            this.copy_number.WordWrap = false;
            // 
            // add_button
            // 
            this.add_button.BackColor = Color.Transparent;
            this.add_button.Cursor = Cursors.Hand;
            this.add_button.EnterBackColor = Color.FromArgb(224, 224, 224);
            this.add_button.HoverBackColor = Color.FromArgb(175, 175, 175);
            this.add_button.PressBackColor = Color.FromArgb(175, 175, 175);
            this.add_button.IsDrawTriangle = true;
            this.add_button.InvertedTriangle = false;
            this.add_button.TriangleColor = Color.FromArgb(102, 102, 102);
            this.add_button.IsRightTopRadius = true;
            this.add_button.Location = new Point(80, 1);
            this.add_button.Margin = new Padding(0);
            this.add_button.Name = "add_button";
            this.add_button.Radius = 4;
            this.add_button.Size = new Size(20, 13);
            this.add_button.TabIndex = 2;
            this.add_button.UseVisualStyleBackColor = false;
            this.add_button.Click += new EventHandler(this.add_button_Click);
            // 
            // sub_button
            // 
            this.sub_button.BackColor = Color.Transparent;
            this.sub_button.Cursor = Cursors.Hand;
            this.sub_button.EnterBackColor = Color.FromArgb(224, 224, 224);
            this.sub_button.HoverBackColor = Color.FromArgb(175, 175, 175);
            this.sub_button.PressBackColor = Color.FromArgb(175, 175, 175);
            this.sub_button.IsDrawTriangle = true;
            this.sub_button.InvertedTriangle = true;
            this.sub_button.TriangleColor = Color.FromArgb(102, 102, 102);
            this.sub_button.IsRightBottomRadius = true;
            this.sub_button.Location = new Point(80, 14);
            this.sub_button.Margin = new Padding(0);
            this.sub_button.Name = "sub_button";
            this.sub_button.Radius = 4;
            this.sub_button.Size = new Size(20, 13);
            this.sub_button.TabIndex = 3;
            this.sub_button.UseVisualStyleBackColor = false;
            this.sub_button.Click += new EventHandler(this.sub_button_Click);
            // 
            // DoubleNumScrollBox
            // 
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.roundPanel1);
            this.Margin = new Padding(0);
            this.Name = "DoubleNumScrollBox";
            this.Size = new Size(100, 28);
            this.roundPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
