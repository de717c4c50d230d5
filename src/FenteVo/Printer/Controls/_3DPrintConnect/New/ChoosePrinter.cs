/*
 * Shows a list of printer types read from PrinterConfig.json next to the executable, and passes
 * the chosen type on to a PrintersBox. Init tries the file first, and each entry becomes a
 * PrinterType tile. Clicking a tile gives its PrintParam to printersBox, refreshes that box and
 * hides this control. When the file yields no entries, Init shows printersBox straight away
 * instead, seeded with the given category if there is one. printersBox is never set here, so the
 * owner must assign it before Init falls back or a tile is clicked.
 */
using FenteVo.Printer.Common;
using FenteVo.Printer.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FenteVo.Printer.UC;
using Newtonsoft.Json;

namespace FenteVo.Printer.Controls._3DPrintConnect.New
{
    public class ChoosePrinter : UserControl
    {
        public PrintersBox printersBox;
        List<PrintParam> typeList;
        private bool _status;
        public ChoosePrinter()
        {
            InitializeComponent();
            _status = true;
        }

        /// <summary>
        /// True gives the full 520×300 view with the list. False shrinks the control to 60 pixels,
        /// the title panel's height, so panel1 (which starts at y 60) is cut off and only the
        /// header shows.
        /// </summary>
        public bool Status
        {
            get => _status;
            set
            {
                _status = value;
                if (_status)
                {
                    this.Size = new Size(520, 300);
                }
                else
                {
                    this.Size = new Size(520, 60);
                }
            }
        }

        /// <summary>
        /// When the file loads, printersBox is left untouched and this control stays visible for
        /// the user to pick. A null or empty strType on the fallback path keeps printersBox's
        /// existing printParam.
        /// </summary>
        public void Init(string strType)
        {
            //优先使用配置文件中的打印机类型和连接方式信息
            bool result = LoadTypeFile();
            if (!result)
            {
                printersBox.Visible = true;
                if (!string.IsNullOrEmpty(strType))
                {
                    printersBox.printParam = new PrintParam();
                    printersBox.printParam.PrinterCategory = strType;
                }
                printersBox.RefreshPrinter();
                this.Visible = false;
            }
        }

        //加载打印机类型配置文件
        private bool LoadTypeFile()
        {
            // Any exception here is caught and gives false: a missing file, unreadable JSON, or an
            // error while opening. A null result or an empty PrintParams list also gives false, so
            // Init takes its fallback.
            try
            {
                // The file lies beside the executable (a ".\" path names no folder off Windows).
                FileStream fileStream = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrinterConfig.json"), FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fileStream, Encoding.UTF8);
                string result = sr.ReadToEnd();
                sr.Close();
                fileStream.Close();
                PrintTypeData pts = JsonConvert.DeserializeObject<PrintTypeData>(result);
                if (pts != null)
                {
                    typeList = pts.PrintParams;
                    if (typeList != null && typeList.Count > 0)
                    {
                        foreach (var item in typeList)
                        {
                            PrinterType pl = new PrinterType();
                            pl.PrintParam = item;
                            // Every tile shares this handler; the top-down flow panel stacks the
                            // tiles in file order.
                            pl.Click += PrinterLan_Click;
                            PrintersPanel.Controls.Add(pl);
                        }
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        private void AddPrinterType(object obj)
        {
            PrinterType pl = obj as PrinterType;
            PrintersPanel.Controls.Add(pl);
        }

        /// <summary>
        /// Only PrinterType tiles are wired to this handler, so the cast matches in practice.
        /// </summary>
        private void PrinterLan_Click(object sender, EventArgs e)
        {
            PrinterType lan = sender as PrinterType;
            printersBox.Visible = true;
            printersBox.printParam = lan.PrintParam;
            printersBox.RefreshPrinter();
            this.Visible = false;
        }

        private void TitlePanel_Click(object sender, EventArgs e)
        {
            // Flips Status, which also resizes the control through the property setter.
            Status = _status ? false : true;
        }

        #region Designer
        private IContainer components = null;
        public FlowLayoutPanel PrintersPanel;
        private Panel panel1;
        private Panel TitlePanel;
        private LabelEx titlelabel;
        private Panel titleline;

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
            this.PrintersPanel = new FlowLayoutPanel();
            this.panel1 = new Panel();
            this.TitlePanel = new Panel();
            this.titlelabel = new LabelEx();
            this.titleline = new Panel();
            this.panel1.SuspendLayout();
            this.TitlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PrintersPanel
            // 
            this.PrintersPanel.AutoScroll = true;
            this.PrintersPanel.BackColor = Color.FromArgb(249, 249, 249);
            this.PrintersPanel.Dock = DockStyle.Fill;
            this.PrintersPanel.FlowDirection = FlowDirection.TopDown;
            this.PrintersPanel.Location = new Point(0, 0);
            this.PrintersPanel.Margin = new Padding(0);
            this.PrintersPanel.Name = "PrintersPanel";
            this.PrintersPanel.Size = new Size(517, 237);
            this.PrintersPanel.TabIndex = 15;
            this.PrintersPanel.WrapContents = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PrintersPanel);
            this.panel1.Location = new Point(0, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(517, 237);
            this.panel1.TabIndex = 16;
            // 
            // TitlePanel
            // 
            this.TitlePanel.BackColor = Color.FromArgb(249, 249, 249);
            this.TitlePanel.Controls.Add(this.titlelabel);
            this.TitlePanel.Cursor = Cursors.Hand;
            this.TitlePanel.Location = new Point(0, 0);
            this.TitlePanel.Margin = new Padding(0);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new Size(517, 60);
            this.TitlePanel.TabIndex = 17;
            this.TitlePanel.Click += new EventHandler(this.TitlePanel_Click);
            // 
            // titlelabel
            // 
            this.titlelabel.AutoSize = true;
            this.titlelabel.Enabled = false;
            this.titlelabel.Font = new Font("微软雅黑", 14F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(134)));
            this.titlelabel.ForeColor = Color.FromArgb(102, 102, 102);
            this.titlelabel.Location = new Point(16, 19);
            this.titlelabel.Name = "titlelabel";
            this.titlelabel.Size = new Size(121, 19);
            this.titlelabel.TabIndex = 5;
            this.titlelabel.Text = "请选择打印机类型";
            // 
            // titleline
            // 
            this.titleline.BackColor = Color.FromArgb(238, 238, 238);
            this.titleline.Location = new Point(3, 60);
            this.titleline.Margin = new Padding(0);
            this.titleline.Name = "titleline";
            this.titleline.Size = new Size(502, 1);
            this.titleline.TabIndex = 18;
            // 
            // ChoosePrinter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.titleline);
            this.Controls.Add(this.TitlePanel);
            this.Controls.Add(this.panel1);
            this.Name = "ChoosePrinter";
            this.Size = new Size(520, 300);
            this.panel1.ResumeLayout(false);
            this.TitlePanel.ResumeLayout(false);
            this.TitlePanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
