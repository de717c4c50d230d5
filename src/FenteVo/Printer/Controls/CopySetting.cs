/*
 * Builds a small form with a label, a number box limited to 1 to 100 and a confirm button.
 * Clicking confirm clamps the chosen count into that range, asks the main form to copy the
 * selected models that many times, then sets the OK result and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.Printer.Common;
using FenteVo.GUI;
using FenteVo.Printer.Controls.NewDesign;
using FenteVo.Printer.MainWindow;

namespace FenteVo.Printer.Controls
{
    /// <summary>
    /// Modal dialog asking how many copies of the selected models to add; confirming adds them
    /// (one undo step) and closes with OK.
    /// </summary>
    public class CopySetting : MessageWinBase
    {
        /// <summary>
        /// The form whose CopySelectedModels does the copying; it is given once in the constructor.
        /// </summary>
        private MainForm mainForm;
        private NumScrollBox copyCount;
        private ButtonEX confirm_button;

        public CopySetting(MainForm form)
        {
            mainForm = form;
            base.Title = CommonSetting.GetResource("CopySetting", "Title");
            this.BackColor = Color.White;
            this.ClientSize = new Size(348, 180);
            this.StartPosition = FormStartPosition.CenterParent;
            Label labelCount = new Label
            {
                AutoSize = true,
                Text = CommonSetting.GetResource("CopySetting", "Count"),
                Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel),
                ForeColor = Color.FromArgb(102, 102, 102),
                Location = new Point(30, 75)
            };
            copyCount = new NumScrollBox { Location = new Point(140, 70), Size = new Size(120, 28) };
            // The allowed count runs from 1 to 100 and starts at 1.
            copyCount.Max = 100;
            copyCount.Min = 1;
            copyCount.StartValue = 1;
            confirm_button = new ButtonEX
            {
                Text = CommonSetting.GetResource("CopySetting", "OK"),
                Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel),
                FlatStyle = FlatStyle.Flat,
                BackColor = Color.FromArgb(22, 153, 255),
                ForeColor = Color.White,
                Location = new Point(109, 126),
                Size = new Size(130, 32)
            };
            confirm_button.FlatAppearance.BorderSize = 0;
            confirm_button.Click += confirm_Click;
            this.Controls.Add(labelCount);
            this.Controls.Add(copyCount);
            this.Controls.Add(confirm_button);
        }

        private void confirm_Click(object sender, EventArgs e)
        {
            // Clamps again in case the box holds a value outside its limits, e.g. 0 gives 1 and
            // 250 gives 100, so the uint cast never sees a negative.
            int count = Math.Max(copyCount.Min, Math.Min(copyCount.Max, copyCount.Value));
            mainForm.CopySelectedModels((uint)count);
            // The OK result is set before closing so the caller of the dialog can tell a confirmed
            // copy from a closed window.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }
    }
}
