/*
 * Dialog for choosing the current printer from the names that BrasaDex returns. The constructor
 * fills the drop-down list and preselects the printer in CommonData.printerData, or else the first
 * entry. Confirming loads that printer's parameters and saves the name as the PrinterName setting.
 * Only after both succeed does it replace CommonData.printerData and set DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.GUI;
using FenteVo.Printer.AwSqlData;
using FenteVo.Printer.Common;

namespace FenteVo.Printer.Controls.NewDesign
{
    public class SelectMachineWin : MessageWinBase
    {
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private ButtonEX buttonEX1;
        private ComboBox filament_name;

        public SelectMachineWin()
        {
            InitializeComponent();
            // The printers in use, with the current one selected.
            string msg;
            List<string> names = BrasaDex.FindAllPrinterName(out msg);
            if (names != null)
            {
                this.filament_name.Items.AddRange(names.ToArray());
            }
            if (CommonData.printerData != null)
            {
                this.filament_name.SelectedItem = CommonData.printerData.PrinterName;
            }
            // SelectedItem stays unset when the current printer's name is not in the list, so this
            // falls back to the first name.
            if (this.filament_name.SelectedIndex < 0 && this.filament_name.Items.Count > 0)
            {
                this.filament_name.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Confirming makes the chosen printer the current one and saves it as PrinterName.
        /// </summary>
        private void buttonEX1_Click(object sender, EventArgs e)
        {
            if (this.filament_name.SelectedItem != null)
            {
                string msg;
                BrasaDexData data = BrasaDex.FindPrinterParameterByName(this.filament_name.SelectedItem.ToString(), out msg);
                AwSettingsData setting = new AwSettingsData { IsUsed = true, IsDefault = false, ItemName = "PrinterName", ItemValue = this.filament_name.SelectedItem.ToString() };
                // If the lookup returns null, the setting is not written. Either failure shows msg
                // and returns without closing, leaving printerData unchanged.
                if (data == null || !AwSettings.UpdataSettingsData(setting, out msg))
                {
                    MessageBoxEx.ShowMessage(msg);
                    return;
                }
                CommonData.printerData = data;
                this.DialogResult = DialogResult.OK;
            }
            // With nothing selected, the dialog closes without DialogResult.OK.
            this.Close();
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
            this.label1 = new Label();
            this.label2 = new Label();
            this.buttonEX1 = new ButtonEX();
            this.filament_name = new ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.FromArgb(102, 102, 102);
            this.label1.Location = new Point(30, 80);
            this.label1.Margin = new Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(88, 25);
            this.label1.TabIndex = 1;
            this.label1.Text = "机器类型";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.FromArgb(102, 102, 102);
            this.label2.Location = new Point(30, 155);
            this.label2.Margin = new Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(191, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "请选择你要匹配的打印机类型";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // buttonEX1
            // 
            this.buttonEX1.BackColor = Color.Transparent;
            this.buttonEX1.Cursor = Cursors.Hand;
            this.buttonEX1.EnterBackColor = Color.FromArgb(0, 138, 230);
            this.buttonEX1.EnterBackImage = null;
            this.buttonEX1.EnterBorderColor = Color.Empty;
            this.buttonEX1.EnterFontColor = Color.White;
            this.buttonEX1.EnterForeImage = null;
            this.buttonEX1.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.buttonEX1.FlatAppearance.BorderSize = 0;
            this.buttonEX1.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonEX1.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonEX1.FlatStyle = FlatStyle.Flat;
            this.buttonEX1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.buttonEX1.HoverBackColor = Color.FromArgb(0, 153, 255);
            this.buttonEX1.HoverBackImage = null;
            this.buttonEX1.HoverBorderColor = Color.Empty;
            this.buttonEX1.HoverFontColor = Color.White;
            this.buttonEX1.HoverImage = null;
            this.buttonEX1.HoverImageName = null;
            this.buttonEX1.ImageLeftPointX = 2;
            this.buttonEX1.ImageRightPointX = 2;
            this.buttonEX1.InvertedTriangle = false;
            this.buttonEX1.IsChangedStatus = false;
            this.buttonEX1.IsDrawTriangle = false;
            this.buttonEX1.IsHoverImage = false;
            this.buttonEX1.isLinearGradientBrush = false;
            this.buttonEX1.isShadow = false;
            this.buttonEX1.LinearGradientBrushColor1 = Color.Empty;
            this.buttonEX1.LinearGradientBrushColor2 = Color.Empty;
            this.buttonEX1.LinearGradientBrushHor = false;
            this.buttonEX1.LinearGradientBrushVer = false;
            this.buttonEX1.Location = new Point(330, 229);
            this.buttonEX1.Margin = new Padding(0);
            this.buttonEX1.Name = "buttonEX1";
            this.buttonEX1.PressBackColor = Color.FromArgb(0, 153, 255);
            this.buttonEX1.PressBorderColor = Color.Empty;
            this.buttonEX1.PressFontColor = Color.White;
            this.buttonEX1.Radius = 8;
            this.buttonEX1.Size = new Size(116, 44);
            this.buttonEX1.TabIndex = 3;
            this.buttonEX1.Text = "确定";
            this.buttonEX1.TextLeftPointX = 0;
            this.buttonEX1.TextRightPointX = 0;
            this.buttonEX1.ToolTip = null;
            this.buttonEX1.TriangleColor = Color.White;
            this.buttonEX1.UseVisualStyleBackColor = false;
            this.buttonEX1.Click += new EventHandler(this.buttonEX1_Click);
            // 
            // filament_name
            // 
            this.filament_name.BackColor = SystemColors.Window;
            this.filament_name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.filament_name.FormattingEnabled = true;
            this.filament_name.Location = new Point(33, 115);
            this.filament_name.Margin = new Padding(0);
            this.filament_name.Name = "filament_name";
            this.filament_name.Size = new Size(413, 23);
            this.filament_name.TabIndex = 38;
            // 
            // SelectMachineWin
            // 
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 300);
            this.Controls.Add(this.filament_name);
            this.Controls.Add(this.buttonEX1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "SelectMachineWin";
            this.Text = "SelectMachineWin";
            this.Title = "选择机器类型";
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.buttonEX1, 0);
            this.Controls.SetChildIndex(this.filament_name, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
