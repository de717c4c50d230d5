/*
 * Event handlers for the detail settings window. They keep groups of dependent controls enabled or
 * disabled to match checkboxes and combo boxes, swap filament and template records when a filament
 * selection changes, and save, copy or restore the edited template. The handlers share the form's
 * localPrinterData, localTemplateData, localFilamentData1 and localFilamentData2 records. The save
 * paths first call UpdateParameter with the one-based number of the selected template page and
 * continue only when it returns true. On success they pass the three records to SettingCallback
 * and close the window; data-layer failures return a message through an out string, which is shown
 * in a message box.
 */
using FenteVo.GUI.Commons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using FenteVo.Printer.Common;
using FenteVo.Printer.AwSqlData;
using FenteVo.GUI;
using FenteVo.Printer.Controls.NewDesign;

namespace FenteVo.Printer.Controls
{
    using Common = FenteVo.GUI.Commons.Common;

    public partial class DetailSetting : MessageWinBase
	{
        private void cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Stops a tab from being selected when the control's SelectedIndex is at or past the
        /// printer's ExtruderCount, and shows a message instead. For example, with ExtruderCount 1,
        /// index 0 is allowed and index 1 is cancelled.
        /// </summary>
        private void tabExtruder_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if ((sender as TabControl).SelectedIndex >= localPrinterData.ExtruderCount)
            {
                e.Cancel = true;
                MessageBoxEx.ShowMessage(CommonSetting.GetResource("DetailSetting", "Msg68"));
            }
        }

        /// <summary>
        /// Stores the adhesion index in the template and enables controls for that index. Index 1
        /// enables the brim group and skirt/brim speed. Index 2 enables the raft group and disables
        /// noAdhesionFlow. Any other index, such as 0, disables both groups and leaves
        /// noAdhesionFlow enabled.
        /// </summary>
        private void adhesion_Changed(object sender, EventArgs e)
        {
            localTemplateData.AdhesionType = adhesionType.SelectedIndex;
            groupBrimBox.Enabled = localTemplateData.AdhesionType == 1;
            groupRaftBox.Enabled = localTemplateData.AdhesionType == 2;
            noAdhesionFlow.Enabled = localTemplateData.AdhesionType != 2;
            skirtBrimSpeed.Enabled = localTemplateData.AdhesionType == 1;
        }

        private void saveTemplate_Click(object sender, EventArgs e)
        {
            if (UpdateParameter(tabTemplate.SelectedIndex + 1))
            {
                string str = null;
                // Writes the edited template back. On failure the window stays open and the
                // returned message is shown.
                if (AwTemplate.UpdataTemplateData(localTemplateData, out str))
                {
                    SettingCallback?.Invoke(localTemplateData, localFilamentData1, localFilamentData2);
                    Close();
                }
                else
                {
                    MessageBoxEx.ShowMessage(str);
                }
            }
        }

        /// <summary>
        /// Saves the edited values as a new user-defined template, using a name entered in a
        /// NameInput dialog. Cancelling the dialog leaves the edits in localTemplateData and the
        /// window open.
        /// </summary>
        private void saveAsTemplate_Click(object sender, EventArgs e)
        {
            if (UpdateParameter(tabTemplate.SelectedIndex + 1))
            {
                NameInput nameInput = new NameInput(InputNameType.TemplateName);
                if (nameInput.ShowDialog() == DialogResult.OK)
                {
                    // The name and the user-defined flag are set before the insert, so the new
                    // record is stored under the entered name.
                    localTemplateData.TemplateName = nameInput.InputName;
                    localTemplateData.IsUserDefine = true;
                    string str = null;
                    if (AwTemplate.InsertTemplateData(localTemplateData, out str))
                    {
                        // Reloads CommonData's template list for this printer and the first
                        // filament. If this fails, the insert has already happened, but the window
                        // stays open and shows the message.
                        if (CommonData.GetTemplateList(localPrinterData.PrinterName, localFilamentData1.Name, out str))
                        {
                            SettingCallback?.Invoke(localTemplateData, localFilamentData1, localFilamentData2);
                            Close();
                        }
                        else
                        {
                            MessageBoxEx.ShowMessage(str);
                        }
                    }
                    else
                    {
                        MessageBoxEx.ShowMessage(str);
                    }
                }
            }
        }

        /// <summary>
        /// Restores a template in one of two ways. A user-defined template is deleted and replaced
        /// by the first template in the reloaded list, then the window closes. A built-in template
        /// is re-read with the lookup flag set to true and redisplayed, and the window stays open.
        /// </summary>
        private void recoverDefault_Click(object sender, EventArgs e)
        {
            string str = null;
            if (localTemplateData.IsUserDefine)
            {
                if (AwTemplate.DeleteTemplateDataByID(localTemplateData.ID, out str))
                {
                    if (CommonData.GetTemplateList(localPrinterData.PrinterName, localFilamentData1.Name, out str))
                    {
                        // The first entry of CommonData.templateList is a display name, so it is
                        // converted with TemplateName2Key before the lookup.
                        var firstTemplate = AwTemplate.FindTemplateDataByName(localTemplateData.PrinterName, CommonData.TemplateName2Key(CommonData.templateList[0]), localFilamentData1.Name, false, out str);
                        if (firstTemplate != null)
                        {
                            localTemplateData = firstTemplate;
                            SettingCallback?.Invoke(localTemplateData, localFilamentData1, localFilamentData2);
                            Close();
                        }
                        else
                        {
                            MessageBoxEx.ShowMessage(str);
                        }
                    }
                    else
                    {
                        // The deletion has already succeeded here. The message is shown, and the
                        // callback still receives the current localTemplateData before the window
                        // closes.
                        MessageBoxEx.ShowMessage(str);
                        SettingCallback?.Invoke(localTemplateData, localFilamentData1, localFilamentData2);
                        Close();
                    }
                }
                else
                {
                    MessageBoxEx.ShowMessage(str);
                }
            }
            else
            {
                // Unlike the other lookups, this one passes true as the fourth argument. The
                // record it returns replaces the edited copy.
                var restoredTemplate = AwTemplate.FindTemplateDataByName(localTemplateData.PrinterName, localTemplateData.TemplateName, localFilamentData1.Name, true, out str);
                if (restoredTemplate != null)
                {
                    localTemplateData = restoredTemplate;
                    localTemplateData.IsDefault = false;
                    // Refreshes the controls on the current page from the restored record.
                    ShowParameter(tabTemplate.SelectedIndex + 1);
                }
                else
                {
                    MessageBoxEx.ShowMessage(str);
                }
            }
        }

        /// <summary>
        /// Makes the seven cooling controls follow the fan checkbox.
        /// </summary>
        private void CoolFanEnabledControl()
        {
            initialFanSpeed.Enabled = coolFanEnabled.Checked;
            coolLiftHead.Enabled = coolFanEnabled.Checked;
            coolMinLayerTime.Enabled = coolFanEnabled.Checked;
            coolFanSpeedMin.Enabled = coolFanEnabled.Checked;
            coolFanSpeedMax.Enabled = coolFanEnabled.Checked;
            coolMinSpeed.Enabled = coolFanEnabled.Checked;
            coolFanFullLayer.Enabled = coolFanEnabled.Checked;
        }

        private void fanEnabled_CheckedChanged(object sender, EventArgs e)
        {
            CoolFanEnabledControl();
        }


        /// <summary>
        /// The lookup result replaces localFilamentData1 before it is checked. Choosing the same
        /// filament again does nothing more. A new filament loads the template with the currently
        /// selected name for that filament.
        /// </summary>
        private void filament1_Changed(object sender, EventArgs e)
        {
            if (sender is ComboBox value)
            {
                string errorMsg = null;
                string preName = localFilamentData1.Name;
                localFilamentData1 = AwFilament.FindFilamentData(value.SelectedItem.ToString(), false, out errorMsg);
                if (localFilamentData1 != null)
                {
                    if (preName != localFilamentData1.Name)
                    {
                        localTemplateData = AwTemplate.FindTemplateDataByName(localPrinterData.PrinterName,
                                                                            CommonData.TemplateName2Key(template.SelectedItem.ToString()),
                                                                            localFilamentData1.Name, false, out errorMsg);
                        if (localTemplateData == null)
                        {
                            // No template with this name exists for the new filament, so the combo
                            // box is set back to the previous filament name.
                            value.SelectedItem = preName;
                            MessageBoxEx.ShowMessage(errorMsg);
                        }
                        else
                        {
                            // Rebuilds the template combo box with the names available for the new
                            // filament. It then reselects the current template by its display name
                            // and redisplays the page. An empty or failed list leaves the combo
                            // box unchanged.
                            List<string> templates = AwTemplate.FindAllTemplateName(localPrinterData.PrinterName, localFilamentData1.Name, out errorMsg);
                            if (templates == null || templates.Count == 0)
                            {
                                MessageBoxEx.ShowMessage(errorMsg);
                            }
                            else
                            {
                                template.Items.Clear();
                                template.Items.AddRange(templates.ToArray());
                                if (localTemplateData != null && !string.IsNullOrEmpty(localTemplateData.TemplateName))
                                {
                                    template.SelectedItem = CommonData.TemplateKey2Name(localTemplateData.TemplateName);
                                }
                                ShowParameter(tabTemplate.SelectedIndex + 1);
                            }
                        }
                    }
                }
                else
                {
                    MessageBoxEx.ShowMessage(errorMsg);
                    return;
                }
            }
        }

        /// <summary>
        /// Changing the second filament keeps the current template. Only the template's Filament2
        /// name and PrintTemperature2 are updated, with PrintTemperature2 taken from the filament's
        /// nozzle temperature.
        /// </summary>
        private void filament2_Changed(object sender, EventArgs e)
        {
            if (sender is ComboBox value)
            {
                string errorMsg = null;
                string preName = localFilamentData2.Name;
                localFilamentData2 = AwFilament.FindFilamentData(value.SelectedItem.ToString(), false, out errorMsg);
                if (localFilamentData2 != null)
                {
                    if (preName != localFilamentData2.Name)
                    {
                        localTemplateData.Filament2 = localFilamentData2.Name;
                        localTemplateData.PrintTemperature2 = localFilamentData2.NozzleTemperature;
                        // The text box shows the new temperature using CommonSetting.FloatFormat
                        // and Common.InternationCI.
                        nozzleTemperature2.Text = localTemplateData.PrintTemperature2.ToString(CommonSetting.FloatFormat, Common.InternationCI);
                    }
                }
                else
                {
                    MessageBoxEx.ShowMessage(errorMsg);
                    return;
                }
            }
        }

        private void useSupportTower_Changed(object sender, EventArgs e)
        {
            // The three tower settings follow the sender checkbox.
            towerDiameter.Enabled = (sender as CheckBox).Checked;
            towerRoofAngle.Enabled = (sender as CheckBox).Checked;
            towerMaxDiameter.Enabled = (sender as CheckBox).Checked;
        }

        private void enableIroning_Changed(object sender, EventArgs e)
        {
            // The three ironing settings follow the sender checkbox.
            ironingLineSpacing.Enabled = (sender as CheckBox).Checked;
            ironingFlow.Enabled = (sender as CheckBox).Checked;
            ironOnlyHighestLayer.Enabled = (sender as CheckBox).Checked;
        }

        private void timeLapse_Click(object sender, EventArgs e)
        {
            // The time-lapse position and hop settings are enabled only when the sender is checked
            // and the timeLapse control itself is enabled.
            timeLapseX.Enabled = (sender as CheckBox).Checked && timeLapse.Enabled;
            timeLapseY.Enabled = (sender as CheckBox).Checked && timeLapse.Enabled;
            timeLapseHopZ.Enabled = (sender as CheckBox).Checked && timeLapse.Enabled;
        }
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components can be null, so it is disposed only when present and only on an explicit
            // dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
