using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using FenteVo.Printer.Common;
using FenteVo.Printer.Controls;
using FenteVo.Printer.Controls._3DPrintConnect;
using FenteVo.Printer.Controls.NewDesign;
using FenteVo.Printer.SocketUtil.Entity;
using FenteVo.Printer.SocketUtil.NetConnUtil;

namespace FenteVo.Printer.MainWindow
{
    /// <summary>
    /// 连接打印机与上传打印文件
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// 连接打印机（打印机列表、IP连接）
        /// </summary>
        private void Connect_print_button_Click(object sender, EventArgs e)
        {
            using (PrinterConnect printerConnect = new PrinterConnect { MainForm = this })
            {
                printerConnect.ShowDialog(this);
            }
            ShowConnectedPrinter();
        }

        /// <summary>
        /// 连接面板的连接按钮：选择打印机类型、搜索并连接
        /// </summary>
        private void ConPanel_ConPrintButton_Click(object sender, EventArgs e)
        {
            using (PrinterConWin win = new PrinterConWin())
            {
                win.ConPrinter = SocketHelper.CurrentConnPrinter ?? new PrinterInfo();
                win.ShowDialog(this);
            }
            ShowConnectedPrinter();
        }

        private void ShowConnectedPrinter()
        {
            PrinterInfo printer = SocketHelper.CurrentConnPrinter;
            ConPanel.ConStatus = printer != null;
            if (printer != null)
            {
                ConPanel.MachineStr = printer.Name + "-" + printer.IPAddr;
            }
        }

        /// <summary>
        /// 上传切片后的G代码到已连接的打印机
        /// </summary>
        private void uptoprinter_btn_Click(object sender, EventArgs e)
        {
            UploadToPrinter(slicedGcodeFile, null);
        }

        /// <summary>
        /// 更新固件：把选择的 .bin / .img 文件发送给已连接的打印机
        /// </summary>
        private void updata_firmware_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Firmware (*.bin;*.img)|*.bin;*.img" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // SocketHelper tells the file kind by the name ".bin" or ".img".
                    UploadToPrinter(dialog.FileName, Path.GetExtension(dialog.FileName).ToLowerInvariant());
                }
            }
        }

        private void UploadToPrinter(string file, string fileName)
        {
            PrinterInfo printer = SocketHelper.CurrentConnPrinter;
            if (printer == null)
            {
                MessageBoxEx.ShowMessage(CommonSetting.GetResource("MainForm", "PrinterNotConnected"));
                return;
            }
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                MessageBoxEx.ShowMessage(CommonSetting.GetResource("MainForm", "NoFileToSend"));
                return;
            }
            progressPanel.ProgressText = string.Format(CommonSetting.GetResource("MainForm", "Sending"), Path.GetFileName(file), printer.Name);
            progressPanel.ProgressValue = 0;
            progressPanel.Visible = true;
            progressPanel.BringToFront();
            SocketHelper.UploadFileToPrint(printer.IPAddr, file, fileName, null, null, UploadCompleted, UploadProgressChanged);
        }

        private void UploadProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressPanel.ProgressValue = e.ProgressPercentage;
        }

        private void UploadCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel.Visible = false;
            string failure = e.Error != null ? e.Error.Message : e.Result as string;
            MessageBoxEx.ShowMessage(string.IsNullOrEmpty(failure) ? CommonSetting.GetResource("MainForm", "SendDone") : CommonSetting.GetResource("MainForm", "SendFailed") + failure);
        }
    }
}
