using System;
using System.Windows.Forms;
using FenteVo.Printer.Controls.ModelLibrary;

namespace FenteVo.Printer.MainWindow
{
    public partial class MainForm
    {
        /// <summary>
        /// 模型库选中的模型文件（完整路径），由 ThemeModel 在关闭模型库前写入。
        /// </summary>
        public string[] ImportFileNames { get; set; }

        private void model_lib_button_Click(object sender, EventArgs e)
        {
            this.ImportFileNames = null;
            using (ModelLibrary library = new ModelLibrary(this))
            {
                if (library.ShowDialog(this) == DialogResult.OK && this.ImportFileNames != null)
                {
                    this.ImportFiles(this.ImportFileNames);
                }
            }
        }
    }
}
