namespace FenteVo.Printer.Controls
{
    partial class DetailSetting
    {
        private void template_Changed(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ComboBox box = sender as System.Windows.Forms.ComboBox;
            if (box != null)
            {
                string templateName = this.localTemplateData.TemplateName;
                var previousTemplateData = this.localTemplateData;
                if (this.localTemplateData.TemplateName != FenteVo.Printer.Common.CommonData.TemplateName2Key(box.SelectedItem.ToString()))
                {
                    string errorMsg = null;
                    this.localTemplateData = FenteVo.Printer.AwSqlData.AwTemplate.FindTemplateDataByName(this.localTemplateData.PrinterName, FenteVo.Printer.Common.CommonData.TemplateName2Key(box.SelectedItem.ToString()), this.localFilamentData1.Name, false, out errorMsg);
                    if (this.localTemplateData == null)
                    {
                        this.localTemplateData = previousTemplateData;
                        box.SelectedItem = templateName;
                        MessageBoxEx.ShowMessage(errorMsg);
                        return;
                    }
                }
                this.ShowParameter(this.tabTemplate.SelectedIndex + 1);
            }
        }

        private void zSeamAlignment_Changed(object sender, System.EventArgs e)
        {
			this.zSeamX.Enabled = this.zSeamAlignment.SelectedIndex == 0;
			this.zSeamY.Enabled = this.zSeamAlignment.SelectedIndex == 0;
		}

        private void tabTemplate_Deselecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
        {
            if (!this.UpdateParameter(tabTemplate.SelectedIndex + 1))
            {
                e.Cancel = true;
            }
        }

        private void tabTemplate_SelectedChanged(object sender, System.EventArgs e)
        {
            this.ShowParameter(this.tabTemplate.SelectedIndex + 1);
        }

        private void close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
