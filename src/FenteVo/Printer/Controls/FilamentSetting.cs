/*
 * Runs a dialog for viewing and editing one filament's parameters. The name drop-down picks a
 * filament record from the store, and its diameter, flow, nozzle and bed temperatures and comment
 * are shown as text that the save buttons parse back into the record before writing it. Selecting
 * a name, saving and the restore button each replace the working record with a fresh lookup, so
 * the form's state lives in one field that every handler reads and overwrites. The confirm
 * callback runs only after a store write or delete succeeds, just before the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.Printer.AwSqlData;
using FenteVo.Printer.Common;
using FenteVo.GUI.Commons;
using System.Globalization;
namespace FenteVo.Printer.Controls
{
    using Common = FenteVo.GUI.Commons.Common;

    /// <summary>
    /// Title, set in the constructor, is a property inherited from MessageWinBase; every control
    /// used below is created in InitializeComponent.
    /// </summary>
    public class FilamentSetting : NewDesign.MessageWinBase
    {
        
        /// <summary>
        /// Receives the saved, newly inserted or replacement filament after a successful save,
        /// save-as or delete; closing or cancelling never invokes it.
        /// </summary>
        private Action<AwFilamentData> ConfirmCallback;

        /// <summary>
        /// Working record that ShowParameter displays and UpdateDataFromUI fills; it is swapped for
        /// a lookup result whenever the name changes, a save starts or defaults are restored.
        /// </summary>
        private AwFilamentData localFilamentData;
        /// <summary>
        /// Decides whether the parameter fields can be edited, through EnableControls; the
        /// constructor sets it to true, so all five fields are editable.
        /// </summary>
        bool isDebug;
        /// <summary>
        /// Both arguments are optional; with none, the form edits a copy of
        /// CommonData.filamentData1 and reports to nobody.
        /// </summary>
        public FilamentSetting(AwFilamentData filamentData=null, Action<AwFilamentData> confirmCallback = null)
        {
            isDebug = true;
            // Work on a copy so edits are not seen by the caller until a save succeeds and the
            // callback runs.
            // Without a filament passed in, the current one is edited.
            localFilamentData = (filamentData ?? CommonData.filamentData1).Clone();
            ConfirmCallback = confirmCallback;
            // Controls must exist before the title and the resource texts below are assigned to
            // them.
            InitializeComponent();
            this.Title = CommonSetting.GetResource("FilamentSetting", "titleLabel");
            LoadResource();
        }

        /// <summary>
        /// Replaces the designer's built-in label and button texts with localized strings from the
        /// FilamentSetting_designer section; the restore button's text is set again by
        /// ShowParameter once a filament is chosen.
        /// </summary>
        void LoadResource()
        {
            this.labelName.Text = CommonSetting.GetResource("FilamentSetting_designer", "labelName");
            this.recoverDefault.Text = CommonSetting.GetResource("FilamentSetting_designer", "recoverDefault");
            this.labeldiameter.Text = CommonSetting.GetResource("FilamentSetting_designer", "labeldiameter");
            this.labelFlow.Text = CommonSetting.GetResource("FilamentSetting_designer", "labelFlow");
            this.labelComment.Text = CommonSetting.GetResource("FilamentSetting_designer", "labelComment");
            this.labelNozzleTemperature.Text = CommonSetting.GetResource("FilamentSetting_designer", "labelNozzleTemperature");
            this.labelBedTemperature.Text = CommonSetting.GetResource("FilamentSetting_designer", "labelBedTemperature");
            this.saveAsFilament.Text = CommonSetting.GetResource("FilamentSetting_designer", "saveAsFilament");
            this.saveFilament.Text = CommonSetting.GetResource("FilamentSetting_designer", "saveFilament");
            this.cancel.Text = CommonSetting.GetResource("FilamentSetting_designer", "cancel");
        }
        /// <summary>
        /// The name list is filled here rather than in the constructor, so it reflects
        /// CommonData.filamentList at the moment the form is shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.filament_name.Items.AddRange(CommonData.filamentList.ToArray());
            // Setting the selection raises SelectedValueChanged, so filament_name_Changed reloads
            // the record by name and fills the fields; the clone made in the constructor is then
            // replaced by that lookup.
            this.filament_name.SelectedItem = localFilamentData.Name;

            this.EnableControls();
        }

        /// <summary>
        /// Applies the single isDebug flag to all five parameter inputs; the name box and buttons
        /// are not affected.
        /// </summary>
        private void EnableControls()
        {
            this.filament_diameter.Enabled = isDebug;
            this.filament_flow.Enabled = isDebug;
            this.filament_comment.Enabled = isDebug;
            this.bedTemperature.Enabled = isDebug;
            this.nozzleTemperature.Enabled = isDebug;
        }

        /// <summary>
        /// User-defined and built-in filaments get different restore button captions because
        /// recoverDefault_Click deletes the first kind and reloads stored defaults for the second.
        /// </summary>
        private void ShowParameter()
        {
            if (localFilamentData.IsUserDefine==true)
            {
                this.recoverDefault.Text = CommonSetting.GetResource("FilamentSetting", "recoverDefault");
            }
            else
            {
                this.recoverDefault.Text = CommonSetting.GetResource("FilamentSetting", "recoverDefault1");
            }

            // Values are written with the same culture, Common.InternationCI, that
            // UpdateDataFromUI parses with, so the text round-trips regardless of the machine's
            // regional settings.
            this.filament_diameter.Text = localFilamentData.Diameter.ToString(CommonSetting.FloatFormat, Common.InternationCI);
            this.filament_flow.Text = localFilamentData.Flow.ToString(CommonSetting.FloatFormat, Common.InternationCI);
            this.nozzleTemperature.Text = localFilamentData.NozzleTemperature.ToString(CommonSetting.FloatFormat, Common.InternationCI);
            this.bedTemperature.Text = localFilamentData.BedTemperature.ToString(CommonSetting.FloatFormat, Common.InternationCI);
            var price = localFilamentData.Price;
            this.filament_comment.Text = localFilamentData.Comment;
        }

        /// <summary>
        /// Parses the fields in the order diameter, flow, bed temperature, nozzle temperature; the
        /// first field that fails to parse shows a message naming it and returns false, and fields
        /// parsed before it have already been written into localFilamentData.
        /// </summary>
        private bool UpdateDataFromUI()
        {
            float value = 0;
            // 直径
            if (float.TryParse(this.filament_diameter.Text, NumberStyles.Number, Common.InternationCI,out value))
            {
                localFilamentData.Diameter = value;
            }
            else
            {
                MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Filament diameter"));
                return false;
            }
            // 流量
            if (float.TryParse(this.filament_flow.Text, NumberStyles.Number, Common.InternationCI, out value))
            {
                localFilamentData.Flow = value;
            }
            else
            {
                MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Filament flow"));
                return false;
            }
            //底板温度
            if (float.TryParse(this.bedTemperature.Text, NumberStyles.Number, Common.InternationCI, out value))
            {
                localFilamentData.BedTemperature = value;
            }
            else
            {
                MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Bed temperature"));
                return false;
            }

            //喷头温度
            if (float.TryParse(this.nozzleTemperature.Text, NumberStyles.Number, Common.InternationCI, out value))
            {
                localFilamentData.NozzleTemperature = value;
            }
            else
            {
                MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Nozzle temperature"));
                return false;
            }
            // 说明
            if (string.IsNullOrEmpty(this.filament_comment.Text))
            {
                localFilamentData.Comment = "";
            }
            else
            {
                localFilamentData.Comment = this.filament_comment.Text;
            }

            // Only the nozzle temperature is checked against the record's own limits. Example:
            // with min 170 and max 260, an entered 300 fails here.
            if (((localFilamentData.NozzleTemperature<localFilamentData.NozzleTemperatureMin)||(localFilamentData.NozzleTemperature>localFilamentData.NozzleTemperatureMax)))
            {
                string msg = string.Format(Common.InternationCI, CommonSetting.GetResource("FilamentSetting", "Msg13"), localFilamentData.NozzleTemperatureMin, localFilamentData.NozzleTemperatureMax);
                MessageBoxEx.ShowMessage(CommonSetting.GetResource("FilamentSetting", "Msg12"), msg, MessageType.Warning);
                // The record is clamped (300 becomes 260 in the example) but the text box still
                // shows 300 and the method returns false, so nothing is saved until the user edits
                // the field.
                localFilamentData.NozzleTemperature = Math.Max(localFilamentData.NozzleTemperatureMin, Math.Min(localFilamentData.NozzleTemperature, localFilamentData.NozzleTemperatureMax));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same parsing as UpdateDataFromUI except nozzle temperature is read before bed
        /// temperature, the comment is not read, and there is no limit check.
        /// </summary>
        private bool UpdateParameter()
        {       
            float value=0;
            // 直径
            if (float.TryParse(this.filament_diameter.Text, NumberStyles.Number, Common.InternationCI, out value))
            {
                localFilamentData.Diameter = value;
            }
            else
            {
                MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Filament diameter"));
                return false;
            }
            // 流量
            if (float.TryParse(this.filament_flow.Text, NumberStyles.Number, Common.InternationCI, out value))
            {
                localFilamentData.Flow = value;
            }
            else
            {
                MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Filament flow"));
                return false;
            }
            //喷头温度
            if (float.TryParse(this.nozzleTemperature.Text, NumberStyles.Number, Common.InternationCI, out value))
            {
                localFilamentData.NozzleTemperature = value;
            }
            else
            {
                MessageBoxEx.ShowMessage(string.Format( CommonSetting.GetResource("ConMsgBox","inputMsg"), "Nozzle temperature"));
                return false;
            }
            //底板温度
            if (float.TryParse(this.bedTemperature.Text, NumberStyles.Number, Common.InternationCI, out value))
            {
                localFilamentData.BedTemperature = value;
            }
            else
            {
                MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Bed temperature"));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gives labels and units the item-title font and editable fields the item-value font, with
        /// the window-title font for the title label.
        /// </summary>
        private void SetFont()
        {
            CommonSetting.SetControlFont(this.title, ControlType.WindowTitle);
            CommonSetting.SetControlFont(this.labelName, ControlType.ItemTitle);
            CommonSetting.SetControlFont(this.labeldiameter, ControlType.ItemTitle);
            CommonSetting.SetControlFont(this.labelFlow, ControlType.ItemTitle);
            CommonSetting.SetControlFont(this.labelNozzleTemperature, ControlType.ItemTitle);

            CommonSetting.SetControlFont(this.labelBedTemperature, ControlType.ItemTitle);
            CommonSetting.SetControlFont(this.unitDiameter, ControlType.ItemTitle);
            CommonSetting.SetControlFont(this.unitFlow, ControlType.ItemTitle);
            CommonSetting.SetControlFont(this.unitBedTemperature, ControlType.ItemTitle);
            CommonSetting.SetControlFont(this.unitNozzleTemperature, ControlType.ItemTitle);
            CommonSetting.SetControlFont(this.labelComment, ControlType.ItemTitle);
            CommonSetting.SetControlFont(this.filament_name, ControlType.ItemValue);
            CommonSetting.SetControlFont(this.filament_flow, ControlType.ItemValue);
            CommonSetting.SetControlFont(this.filament_diameter, ControlType.ItemValue);
            CommonSetting.SetControlFont(this.filament_comment, ControlType.ItemValue);
            CommonSetting.SetControlFont(this.nozzleTemperature, ControlType.ItemValue);
            CommonSetting.SetControlFont(this.bedTemperature, ControlType.ItemValue);
        }

        /// <summary>
        /// Closing discards edits: nothing is written to the store and the callback does not run.
        /// </summary>
        private void close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same sequence as saveFilament_Click.
        /// </summary>
        private void confirm_Click(object sender, EventArgs e)
        {
            string message = null;

            // Re-reads the stored record by name first, so that properties not shown on the form
            // (such as ID and temperature limits) come from the store and the visible fields are
            // then overwritten from the text boxes.
            localFilamentData = AwFilament.FindFilamentData(localFilamentData.Name, false, out message);

            if (this.UpdateDataFromUI() == true)
            {
                // The callback and Close run only when the store update succeeds; on failure the
                // store's message is shown and the form stays open for correction.
                if (AwFilament.UpdataFilamentData(localFilamentData, out message))
                {
                    if (ConfirmCallback != null)
                    {
                        ConfirmCallback(localFilamentData);
                    }

                    this.Close();
                }
                else
                {
                    MessageBoxEx.ShowMessage(message);
                }
            }
        }

        /// <summary>
        /// Runs on every selection change, including the one OnLoad makes.
        /// </summary>
        private void filament_name_Changed(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb != null)
            {
                string message = null;
                // The false flag asks for the current stored record rather than the predefined one
                // that recoverDefault_Click requests with true.
                AwFilamentData filamentData = AwFilament.FindFilamentData(cb.SelectedItem.ToString(), false, out message);
                if (filamentData == null)
                {
                    MessageBoxEx.ShowMessage(message);
                }
                else
                {
                    this.localFilamentData = filamentData;
                }

                // Runs even when the lookup fails, so the fields then redisplay the previously
                // loaded record.
                this.ShowParameter();
            }
        }

        /// <summary>
        /// The two branches match the captions chosen in ShowParameter: a user-defined filament is
        /// removed, while a built-in one is reset to its predefined values.
        /// </summary>
        private void recoverDefault_Click(object sender, EventArgs e)
        {
            string message;

            if (this.localFilamentData.IsUserDefine==true)
            {
                //delete use define material
                if (AwFilament.DeleteFilamentData(this.localFilamentData.ID, out message) == false)
                {
                    MessageBoxEx.ShowMessage(message);
                    return;
                }

                // The filament list is rebuilt after the delete so that entry 0 below refers to a
                // filament that still exists.
                if (CommonData.GetFilamentList(out message) == false)
                {
                    MessageBoxEx.ShowMessage(message);
                    return;
                }

                // The first filament of the refreshed list becomes the replacement that is passed
                // to the callback.
                this.localFilamentData = AwFilament.FindFilamentData(CommonData.filamentList[0], false, out message);
                if (this.localFilamentData == null)
                {
                    MessageBoxEx.ShowMessage(message);
                    return;
                }

                if (ConfirmCallback != null)
                {
                    ConfirmCallback(localFilamentData);
                }
                // The form closes here because its name drop-down still lists the deleted
                // filament.
                this.Close();
            }
            else
            {
                // find Pre-defined material
                this.localFilamentData = AwFilament.FindFilamentData(this.localFilamentData.Name, true, out message);
                // Only the display changes in this branch; the predefined values reach the store
                // when the user saves.
                if (this.localFilamentData == null)
                {
                    MessageBoxEx.ShowMessage(message);
                    return;
                }

                this.ShowParameter();
            }
        }

        /// <summary>
        /// Re-fetches the record by name, overwrites its fields from the text boxes, and on success
        /// updates the store, notifies the caller and closes.
        /// </summary>
        private void saveFilament_Click(object sender, EventArgs e)
        {
            string message = null;

            localFilamentData = AwFilament.FindFilamentData(localFilamentData.Name, false, out message);

            if (this.UpdateDataFromUI() == true)
            {
                if (AwFilament.UpdataFilamentData(localFilamentData, out message))
                {
                    if (ConfirmCallback != null)
                    {
                        ConfirmCallback(localFilamentData);
                    }

                    this.Close();
                }
                else
                {
                    MessageBoxEx.ShowMessage(message);
                }
            }
        }

        /// <summary>
        /// Validates the fields before asking for a name, so invalid input never opens the name
        /// dialog; cancelling that dialog leaves everything unchanged.
        /// </summary>
        private void saveAsFilament_Click(object sender, EventArgs e)
        {
            string message;

            if (UpdateDataFromUI()==true)
            {
                NameInput nameInput = new NameInput(InputNameType.FilamentName);

                if (nameInput.ShowDialog() == DialogResult.OK)
                {
                    
                    // The parsed values stay on the working record; only the name and the
                    // user-defined flag change before it is inserted as a new filament.
                    localFilamentData.Name = nameInput.InputName;
                    localFilamentData.IsUserDefine = true;

                    // The filament is inserted before the template steps below; if any later step
                    // fails, the method returns with the message and the inserted filament remains
                    // in the store.
                    if (AwFilament.InsertFilamentData(localFilamentData, out message)==false)
                    {
                        MessageBoxEx.ShowMessage(message);
                        return;
                    }
                    
                    // The current template name and first filament name come from stored settings
                    // and select the template to copy for the current printer.
                    string templateName = AwSettings.FindItemValue("TemplateName", true, out message);
                    if (string.IsNullOrEmpty(templateName) == true)
                    {
                        MessageBoxEx.ShowMessage(message);
                        return;
                    }

                   
                    string filamentName = AwSettings.FindItemValue("FilamentName1", true, out message);
                    if (string.IsNullOrEmpty(filamentName) == true)
                    {
                        MessageBoxEx.ShowMessage(message);
                        return;
                    }

                    AwTemplateData awTemplateData = AwTemplate.FindTemplateDataByName(CommonData.printerData.PrinterName, templateName, filamentName, true, out message);
                    if (awTemplateData == null)
                    {
                        MessageBoxEx.ShowMessage(message);
                        return;
                    }

                    // Both filament slots of the copied template point to the new filament.
                    awTemplateData.Filament1 = localFilamentData.Name;
                    awTemplateData.Filament2 = localFilamentData.Name;

                    // Marking the copy user-defined and non-default keeps it apart from the
                    // template it was copied from.
                    awTemplateData.IsUserDefine = true;
                    awTemplateData.IsDefault = false;

                    if (AwTemplate.InsertTemplateData(awTemplateData, out message) == false)
                    {
                        MessageBoxEx.ShowMessage(message);
                        return;
                    }

                    // Refreshes the shared filament list so that callers see the new name after
                    // the callback.
                    if (CommonData.GetFilamentList(out message)==false)
                    {
                        MessageBoxEx.ShowMessage(message);
                        return;
                    }

                    

                    if (ConfirmCallback != null)
                    {
                        ConfirmCallback(localFilamentData);
                    }

                    this.Close(); 

                    
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container, when one exists, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the button and drop-down events. The numeric
        /// inputs get Min 0 and Max 9 for diameter, 150 for flow, 300 for nozzle temperature and
        /// 150 for bed temperature; the Chinese texts set here are replaced at runtime by
        /// LoadResource.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelName = new System.Windows.Forms.Label();
            this.labeldiameter = new System.Windows.Forms.Label();
            this.labelFlow = new System.Windows.Forms.Label();
            this.labelComment = new System.Windows.Forms.Label();
            this.filament_name = new System.Windows.Forms.ComboBox();
            this.unitDiameter = new System.Windows.Forms.Label();
            this.unitFlow = new System.Windows.Forms.Label();
            this.title = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.close = new FenteVo.GUI.ButtonEX();
            this.cancel = new FenteVo.GUI.ButtonEX();
            this.filament_flow = new FenteVo.GUI.TextBoxControl();
            this.filament_diameter = new FenteVo.GUI.TextBoxControl();
            this.filament_comment = new System.Windows.Forms.TextBox();
            this.unitNozzleTemperature = new System.Windows.Forms.Label();
            this.nozzleTemperature = new FenteVo.GUI.TextBoxControl();
            this.labelNozzleTemperature = new System.Windows.Forms.Label();
            this.unitBedTemperature = new System.Windows.Forms.Label();
            this.bedTemperature = new FenteVo.GUI.TextBoxControl();
            this.labelBedTemperature = new System.Windows.Forms.Label();
            this.recoverDefault = new FenteVo.GUI.ButtonEX();
            this.saveAsFilament = new FenteVo.GUI.ButtonEX();
            this.saveFilament = new FenteVo.GUI.ButtonEX();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = false;
            this.labelName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            this.labelName.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelName.Location = new System.Drawing.Point(41, 81);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(80, 20);
            this.labelName.TabIndex = 8;
            this.labelName.Text = "材料名称";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labeldiameter
            // 
            this.labeldiameter.AutoSize = false;
            this.labeldiameter.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labeldiameter.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labeldiameter.Location = new System.Drawing.Point(18, 17);
            this.labeldiameter.Name = "labeldiameter";
            this.labeldiameter.Size = new System.Drawing.Size(65, 17);
            this.labeldiameter.TabIndex = 9;
            this.labeldiameter.Text = "材料直径";
            this.labeldiameter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFlow
            // 
            this.labelFlow.AutoSize = false;
            this.labelFlow.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelFlow.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelFlow.Location = new System.Drawing.Point(27, 55);
            this.labelFlow.Name = "labelFlow";
            this.labelFlow.Size = new System.Drawing.Size(56, 17);
            this.labelFlow.TabIndex = 11;
            this.labelFlow.Text = "材料流量";
            this.labelFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelComment
            // 
            this.labelComment.AutoSize = false;
            this.labelComment.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelComment.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelComment.Location = new System.Drawing.Point(10, 93);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new System.Drawing.Size(75, 17);
            this.labelComment.TabIndex = 16;
            this.labelComment.Text = "材料说明";
            this.labelComment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // filament_name
            // 
            this.filament_name.BackColor = System.Drawing.Color.White;
            this.filament_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filament_name.FormattingEnabled = true;
            this.filament_name.Location = new System.Drawing.Point(126, 79);
            this.filament_name.Margin = new System.Windows.Forms.Padding(0);
            this.filament_name.Name = "filament_name";
            this.filament_name.Size = new System.Drawing.Size(158, 25);
            this.filament_name.TabIndex = 37;
            this.filament_name.SelectedValueChanged += new System.EventHandler(this.filament_name_Changed);
            // 
            // unitDiameter
            // 
            this.unitDiameter.AutoSize = true;
            this.unitDiameter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.unitDiameter.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.unitDiameter.Location = new System.Drawing.Point(207, 18);
            this.unitDiameter.Name = "unitDiameter";
            this.unitDiameter.Size = new System.Drawing.Size(30, 17);
            this.unitDiameter.TabIndex = 38;
            this.unitDiameter.Text = "mm";
            // 
            // unitFlow
            // 
            this.unitFlow.AutoSize = true;
            this.unitFlow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.unitFlow.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.unitFlow.Location = new System.Drawing.Point(211, 54);
            this.unitFlow.Name = "unitFlow";
            this.unitFlow.Size = new System.Drawing.Size(19, 17);
            this.unitFlow.TabIndex = 40;
            this.unitFlow.Text = "%";
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("幼圆", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            this.title.ForeColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.title.Location = new System.Drawing.Point(40, 9);
            this.title.Margin = new System.Windows.Forms.Padding(0);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(72, 16);
            this.title.TabIndex = 3;
            this.title.Text = "材料参数";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::FenteVo.Printer.Properties.Resources.logo;
            this.pictureBox1.Location = new System.Drawing.Point(10, 5);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(14, 5, 0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(22, 22);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // close
            // 
            this.close.CheckStatus = false;
            this.close.Dock = System.Windows.Forms.DockStyle.Right;
            this.close.EnterBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.close.EnterBackImage = null;
            this.close.EnterBorderColor = System.Drawing.Color.Empty;
            this.close.EnterFontColor = System.Drawing.Color.White;
            this.close.EnterForeImage = null;
            this.close.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.close.FlatAppearance.BorderSize = 0;
            this.close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.close.HoverBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.close.HoverBackImage = null;
            this.close.HoverBorderColor = System.Drawing.Color.Empty;
            this.close.HoverFontColor = System.Drawing.Color.White;
            this.close.HoverImage = null;
            this.close.HoverImageName = null;
            this.close.Image = global::FenteVo.Printer.Properties.Resources.close_button;
            this.close.ImageLeftPointX = 2;
            this.close.ImageRightPointX = 2;
            this.close.InvertedTriangle = false;
            this.close.IsChangedStatus = false;
            this.close.IsCheckBtn = false;
            this.close.IsDrawTriangle = false;
            this.close.IsHoverImage = false;
            this.close.isLinearGradientBrush = false;
            this.close.IsRightBottomRadius = false;
            this.close.IsRightRadius = false;
            this.close.IsRightTopRadius = false;
            this.close.isShadow = false;
            this.close.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.close.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.close.LinearGradientBrushHor = false;
            this.close.LinearGradientBrushVer = false;
            this.close.Location = new System.Drawing.Point(683, 0);
            this.close.Margin = new System.Windows.Forms.Padding(0);
            this.close.Name = "close";
            this.close.PressBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.close.PressBorderColor = System.Drawing.Color.Empty;
            this.close.PressFontColor = System.Drawing.Color.White;
            this.close.Radius = 10;
            this.close.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.close.Size = new System.Drawing.Size(35, 35);
            this.close.TabIndex = 4;
            this.close.TextImageBothMiddle = false;
            this.close.TextLeftPointX = 2;
            this.close.TextRightPointX = 2;
            this.close.ToolTip = null;
            this.close.TriangleColor = System.Drawing.Color.White;
            this.close.UseVisualStyleBackColor = true;
            this.close.Click += new System.EventHandler(this.close_Click);
            // 
            // cancel
            // 
            this.cancel.CheckStatus = false;
            this.cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cancel.EnterBackColor = System.Drawing.Color.White;
            this.cancel.EnterBackImage = null;
            this.cancel.EnterBorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.cancel.EnterFontColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.cancel.EnterForeImage = null;
            this.cancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.cancel.FlatAppearance.BorderSize = 0;
            this.cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            this.cancel.HoverBackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.cancel.HoverBackImage = null;
            this.cancel.HoverBorderColor = System.Drawing.Color.Empty;
            this.cancel.HoverFontColor = System.Drawing.Color.White;
            this.cancel.HoverImage = null;
            this.cancel.HoverImageName = null;
            this.cancel.ImageLeftPointX = 2;
            this.cancel.ImageRightPointX = 2;
            this.cancel.InvertedTriangle = false;
            this.cancel.IsChangedStatus = false;
            this.cancel.IsCheckBtn = false;
            this.cancel.IsDrawTriangle = false;
            this.cancel.IsHoverImage = false;
            this.cancel.isLinearGradientBrush = false;
            this.cancel.IsRightBottomRadius = false;
            this.cancel.IsRightRadius = false;
            this.cancel.IsRightTopRadius = false;
            this.cancel.isShadow = false;
            this.cancel.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.cancel.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.cancel.LinearGradientBrushHor = false;
            this.cancel.LinearGradientBrushVer = false;
            this.cancel.Location = new System.Drawing.Point(471, 314);
            this.cancel.Margin = new System.Windows.Forms.Padding(0);
            this.cancel.Name = "cancel";
            this.cancel.PressBackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.cancel.PressBorderColor = System.Drawing.Color.Empty;
            this.cancel.PressFontColor = System.Drawing.Color.White;
            this.cancel.Radius = 5;
            this.cancel.Size = new System.Drawing.Size(96, 32);
            this.cancel.TabIndex = 36;
            this.cancel.Text = "取消";
            this.cancel.TextImageBothMiddle = false;
            this.cancel.TextLeftPointX = 2;
            this.cancel.TextRightPointX = 2;
            this.cancel.ToolTip = null;
            this.cancel.TriangleColor = System.Drawing.Color.White;
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // filament_flow
            // 
            this.filament_flow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.filament_flow.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.filament_flow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.filament_flow.BorderWidth = 1;
            this.filament_flow.DisEnabledColor = System.Drawing.Color.Empty;
            this.filament_flow.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.filament_flow.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.filament_flow.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.filament_flow.IsBorder = true;
            this.filament_flow.IsComboBoxText = false;
            this.filament_flow.IsSuffix = false;
            this.filament_flow.Location = new System.Drawing.Point(89, 50);
            this.filament_flow.Max = 150D;
            this.filament_flow.Min = 0D;
            this.filament_flow.Multiline = true;
            this.filament_flow.Name = "filament_flow";
            this.filament_flow.Radius = 4;
            this.filament_flow.Size = new System.Drawing.Size(120, 24);
            this.filament_flow.SuffixStr = null;
            this.filament_flow.TabIndex = 0;
            this.filament_flow.Text = "0";
            this.filament_flow.TextDistanceLeft = 3;
            this.filament_flow.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.filament_flow.TextState = global::FenteVo.GUI.Commons.Common.TextState.Double;
            this.filament_flow.TextTag = null;
            this.filament_flow.WordWrap = false;
            // 
            // filament_diameter
            // 
            this.filament_diameter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.filament_diameter.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.filament_diameter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.filament_diameter.BorderWidth = 1;
            this.filament_diameter.DisEnabledColor = System.Drawing.Color.Empty;
            this.filament_diameter.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.filament_diameter.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            this.filament_diameter.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.filament_diameter.IsBorder = true;
            this.filament_diameter.IsComboBoxText = false;
            this.filament_diameter.IsSuffix = false;
            this.filament_diameter.Location = new System.Drawing.Point(89, 14);
            this.filament_diameter.Max = 9D;
            this.filament_diameter.Min = 0D;
            this.filament_diameter.Multiline = true;
            this.filament_diameter.Name = "filament_diameter";
            this.filament_diameter.Radius = 4;
            this.filament_diameter.Size = new System.Drawing.Size(120, 24);
            this.filament_diameter.SuffixStr = null;
            this.filament_diameter.TabIndex = 0;
            this.filament_diameter.Text = "0";
            this.filament_diameter.TextDistanceLeft = 3;
            this.filament_diameter.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.filament_diameter.TextState = global::FenteVo.GUI.Commons.Common.TextState.Double;
            this.filament_diameter.TextTag = null;
            this.filament_diameter.WordWrap = false;
            // 
            // filament_comment
            // 
            this.filament_comment.BackColor = System.Drawing.Color.WhiteSmoke;
            this.filament_comment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.filament_comment.Location = new System.Drawing.Point(89, 93);
            this.filament_comment.Multiline = true;
            this.filament_comment.Name = "filament_comment";
            this.filament_comment.Size = new System.Drawing.Size(383, 60);
            this.filament_comment.TabIndex = 43;
            // 
            // unitNozzleTemperature
            // 
            this.unitNozzleTemperature.AutoSize = true;
            this.unitNozzleTemperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.unitNozzleTemperature.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.unitNozzleTemperature.Location = new System.Drawing.Point(474, 16);
            this.unitNozzleTemperature.Name = "unitNozzleTemperature";
            this.unitNozzleTemperature.Size = new System.Drawing.Size(20, 17);
            this.unitNozzleTemperature.TabIndex = 49;
            this.unitNozzleTemperature.Text = "℃";
            // 
            // nozzleTemperature
            // 
            this.nozzleTemperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.nozzleTemperature.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.nozzleTemperature.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nozzleTemperature.BorderWidth = 1;
            this.nozzleTemperature.DisEnabledColor = System.Drawing.Color.Empty;
            this.nozzleTemperature.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.nozzleTemperature.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.nozzleTemperature.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.nozzleTemperature.IsBorder = true;
            this.nozzleTemperature.IsComboBoxText = false;
            this.nozzleTemperature.IsSuffix = false;
            this.nozzleTemperature.Location = new System.Drawing.Point(352, 12);
            this.nozzleTemperature.Max = 300D;
            this.nozzleTemperature.Min = 0D;
            this.nozzleTemperature.Multiline = true;
            this.nozzleTemperature.Name = "nozzleTemperature";
            this.nozzleTemperature.Radius = 4;
            this.nozzleTemperature.Size = new System.Drawing.Size(120, 24);
            this.nozzleTemperature.SuffixStr = null;
            this.nozzleTemperature.TabIndex = 47;
            this.nozzleTemperature.Text = "0";
            this.nozzleTemperature.TextDistanceLeft = 3;
            this.nozzleTemperature.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.nozzleTemperature.TextState = global::FenteVo.GUI.Commons.Common.TextState.Double;
            this.nozzleTemperature.TextTag = null;
            this.nozzleTemperature.WordWrap = false;
            // 
            // labelNozzleTemperature
            // 
            this.labelNozzleTemperature.AutoSize = false;
            this.labelNozzleTemperature.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelNozzleTemperature.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelNozzleTemperature.Location = new System.Drawing.Point(245, 17);
            this.labelNozzleTemperature.Name = "labelNozzleTemperature";
            this.labelNozzleTemperature.Size = new System.Drawing.Size(100, 17);
            this.labelNozzleTemperature.TabIndex = 48;
            this.labelNozzleTemperature.Text = "喷头温度";
            this.labelNozzleTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitBedTemperature
            // 
            this.unitBedTemperature.AutoSize = true;
            this.unitBedTemperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.unitBedTemperature.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.unitBedTemperature.Location = new System.Drawing.Point(474, 54);
            this.unitBedTemperature.Name = "unitBedTemperature";
            this.unitBedTemperature.Size = new System.Drawing.Size(21, 17);
            this.unitBedTemperature.TabIndex = 52;
            this.unitBedTemperature.Text = "°C";
            // 
            // bedTemperature
            // 
            this.bedTemperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bedTemperature.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.bedTemperature.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.bedTemperature.BorderWidth = 1;
            this.bedTemperature.DisEnabledColor = System.Drawing.Color.Empty;
            this.bedTemperature.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.bedTemperature.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bedTemperature.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.bedTemperature.IsBorder = true;
            this.bedTemperature.IsComboBoxText = false;
            this.bedTemperature.IsSuffix = false;
            this.bedTemperature.Location = new System.Drawing.Point(352, 50);
            this.bedTemperature.Max = 150D;
            this.bedTemperature.Min = 0D;
            this.bedTemperature.Multiline = true;
            this.bedTemperature.Name = "bedTemperature";
            this.bedTemperature.Radius = 4;
            this.bedTemperature.Size = new System.Drawing.Size(120, 24);
            this.bedTemperature.SuffixStr = null;
            this.bedTemperature.TabIndex = 50;
            this.bedTemperature.Text = "0";
            this.bedTemperature.TextDistanceLeft = 3;
            this.bedTemperature.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.bedTemperature.TextState = global::FenteVo.GUI.Commons.Common.TextState.Double;
            this.bedTemperature.TextTag = null;
            this.bedTemperature.WordWrap = false;
            // 
            // labelBedTemperature
            // 
            this.labelBedTemperature.AutoSize = false;
            this.labelBedTemperature.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelBedTemperature.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelBedTemperature.Location = new System.Drawing.Point(245, 55);
            this.labelBedTemperature.Name = "labelBedTemperature";
            this.labelBedTemperature.Size = new System.Drawing.Size(100, 17);
            this.labelBedTemperature.TabIndex = 51;
            this.labelBedTemperature.Text = "底板温度";
            this.labelBedTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // recoverDefault
            // 
            this.recoverDefault.CheckStatus = false;
            this.recoverDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.recoverDefault.EnterBackColor = System.Drawing.Color.White;
            this.recoverDefault.EnterBackImage = null;
            this.recoverDefault.EnterBorderColor = System.Drawing.Color.FromArgb(22, 153, 255);
            this.recoverDefault.EnterFontColor = System.Drawing.Color.FromArgb(22, 153, 255);
            this.recoverDefault.EnterForeImage = null;
            this.recoverDefault.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.recoverDefault.FlatAppearance.BorderSize = 0;
            this.recoverDefault.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.recoverDefault.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.recoverDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.recoverDefault.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            this.recoverDefault.HoverBackColor = System.Drawing.Color.FromArgb(22, 153, 255);
            this.recoverDefault.HoverBackImage = null;
            this.recoverDefault.HoverBorderColor = System.Drawing.Color.FromArgb(22, 153, 255);
            this.recoverDefault.HoverFontColor = System.Drawing.Color.White;
            this.recoverDefault.HoverImage = null;
            this.recoverDefault.HoverImageName = null;
            this.recoverDefault.ImageLeftPointX = 2;
            this.recoverDefault.ImageRightPointX = 2;
            this.recoverDefault.InvertedTriangle = false;
            this.recoverDefault.IsChangedStatus = false;
            this.recoverDefault.IsCheckBtn = false;
            this.recoverDefault.IsDrawTriangle = false;
            this.recoverDefault.IsHoverImage = false;
            this.recoverDefault.isLinearGradientBrush = false;
            this.recoverDefault.IsRightBottomRadius = false;
            this.recoverDefault.IsRightRadius = false;
            this.recoverDefault.IsRightTopRadius = false;
            this.recoverDefault.isShadow = false;
            this.recoverDefault.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.recoverDefault.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.recoverDefault.LinearGradientBrushHor = false;
            this.recoverDefault.LinearGradientBrushVer = false;
            this.recoverDefault.Location = new System.Drawing.Point(303, 79);
            this.recoverDefault.Margin = new System.Windows.Forms.Padding(0);
            this.recoverDefault.Name = "recoverDefault";
            this.recoverDefault.PressBackColor = System.Drawing.Color.FromArgb(22, 153, 255);
            this.recoverDefault.PressBorderColor = System.Drawing.Color.Transparent;
            this.recoverDefault.PressFontColor = System.Drawing.Color.White;
            this.recoverDefault.Radius = 5;
            this.recoverDefault.Size = new System.Drawing.Size(168, 25);
            this.recoverDefault.TabIndex = 53;
            this.recoverDefault.Text = "恢复默认设置";
            this.recoverDefault.TextImageBothMiddle = false;
            this.recoverDefault.TextLeftPointX = 2;
            this.recoverDefault.TextRightPointX = 2;
            this.recoverDefault.ToolTip = null;
            this.recoverDefault.TriangleColor = System.Drawing.Color.White;
            this.recoverDefault.UseVisualStyleBackColor = true;
            this.recoverDefault.Click += new System.EventHandler(this.recoverDefault_Click);
            // 
            // saveAsFilament
            // 
            this.saveAsFilament.CheckStatus = false;
            this.saveAsFilament.Cursor = System.Windows.Forms.Cursors.Hand;
            this.saveAsFilament.EnterBackColor = System.Drawing.Color.White;
            this.saveAsFilament.EnterBackImage = null;
            this.saveAsFilament.EnterBorderColor = System.Drawing.Color.FromArgb(22, 153, 255);
            this.saveAsFilament.EnterFontColor = System.Drawing.Color.FromArgb(22, 153, 255);
            this.saveAsFilament.EnterForeImage = null;
            this.saveAsFilament.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.saveAsFilament.FlatAppearance.BorderSize = 0;
            this.saveAsFilament.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.saveAsFilament.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.saveAsFilament.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveAsFilament.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            this.saveAsFilament.HoverBackColor = System.Drawing.Color.FromArgb(22, 153, 255);
            this.saveAsFilament.HoverBackImage = null;
            this.saveAsFilament.HoverBorderColor = System.Drawing.Color.Empty;
            this.saveAsFilament.HoverFontColor = System.Drawing.Color.White;
            this.saveAsFilament.HoverImage = null;
            this.saveAsFilament.HoverImageName = null;
            this.saveAsFilament.ImageLeftPointX = 2;
            this.saveAsFilament.ImageRightPointX = 2;
            this.saveAsFilament.InvertedTriangle = false;
            this.saveAsFilament.IsChangedStatus = false;
            this.saveAsFilament.IsCheckBtn = false;
            this.saveAsFilament.IsDrawTriangle = false;
            this.saveAsFilament.IsHoverImage = false;
            this.saveAsFilament.isLinearGradientBrush = false;
            this.saveAsFilament.IsRightBottomRadius = false;
            this.saveAsFilament.IsRightRadius = false;
            this.saveAsFilament.IsRightTopRadius = false;
            this.saveAsFilament.isShadow = false;
            this.saveAsFilament.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.saveAsFilament.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.saveAsFilament.LinearGradientBrushHor = false;
            this.saveAsFilament.LinearGradientBrushVer = false;
            this.saveAsFilament.Location = new System.Drawing.Point(187, 314);
            this.saveAsFilament.Margin = new System.Windows.Forms.Padding(0);
            this.saveAsFilament.Name = "saveAsFilament";
            this.saveAsFilament.PressBackColor = System.Drawing.Color.FromArgb(22, 153, 255);
            this.saveAsFilament.PressBorderColor = System.Drawing.Color.Empty;
            this.saveAsFilament.PressFontColor = System.Drawing.Color.White;
            this.saveAsFilament.Radius = 5;
            this.saveAsFilament.Size = new System.Drawing.Size(130, 32);
            this.saveAsFilament.TabIndex = 55;
            this.saveAsFilament.Text = "另存为新材料";
            this.saveAsFilament.TextImageBothMiddle = false;
            this.saveAsFilament.TextLeftPointX = 2;
            this.saveAsFilament.TextRightPointX = 2;
            this.saveAsFilament.ToolTip = null;
            this.saveAsFilament.TriangleColor = System.Drawing.Color.White;
            this.saveAsFilament.UseVisualStyleBackColor = true;
            this.saveAsFilament.Click += new System.EventHandler(this.saveAsFilament_Click);
            // 
            // saveFilament
            // 
            this.saveFilament.CheckStatus = false;
            this.saveFilament.Cursor = System.Windows.Forms.Cursors.Hand;
            this.saveFilament.EnterBackColor = System.Drawing.Color.White;
            this.saveFilament.EnterBackImage = null;
            this.saveFilament.EnterBorderColor = System.Drawing.Color.FromArgb(22, 153, 255);
            this.saveFilament.EnterFontColor = System.Drawing.Color.FromArgb(22, 153, 255);
            this.saveFilament.EnterForeImage = null;
            this.saveFilament.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.saveFilament.FlatAppearance.BorderSize = 0;
            this.saveFilament.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.saveFilament.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.saveFilament.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveFilament.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            this.saveFilament.HoverBackColor = System.Drawing.Color.FromArgb(22, 153, 255);
            this.saveFilament.HoverBackImage = null;
            this.saveFilament.HoverBorderColor = System.Drawing.Color.Empty;
            this.saveFilament.HoverFontColor = System.Drawing.Color.White;
            this.saveFilament.HoverImage = null;
            this.saveFilament.HoverImageName = null;
            this.saveFilament.ImageLeftPointX = 2;
            this.saveFilament.ImageRightPointX = 2;
            this.saveFilament.InvertedTriangle = false;
            this.saveFilament.IsChangedStatus = false;
            this.saveFilament.IsCheckBtn = false;
            this.saveFilament.IsDrawTriangle = false;
            this.saveFilament.IsHoverImage = false;
            this.saveFilament.isLinearGradientBrush = false;
            this.saveFilament.IsRightBottomRadius = false;
            this.saveFilament.IsRightRadius = false;
            this.saveFilament.IsRightTopRadius = false;
            this.saveFilament.isShadow = false;
            this.saveFilament.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.saveFilament.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.saveFilament.LinearGradientBrushHor = false;
            this.saveFilament.LinearGradientBrushVer = false;
            this.saveFilament.Location = new System.Drawing.Point(329, 314);
            this.saveFilament.Margin = new System.Windows.Forms.Padding(0);
            this.saveFilament.Name = "saveFilament";
            this.saveFilament.PressBackColor = System.Drawing.Color.FromArgb(22, 153, 255);
            this.saveFilament.PressBorderColor = System.Drawing.Color.Empty;
            this.saveFilament.PressFontColor = System.Drawing.Color.White;
            this.saveFilament.Radius = 5;
            this.saveFilament.Size = new System.Drawing.Size(130, 32);
            this.saveFilament.TabIndex = 54;
            this.saveFilament.Text = "保存设置";
            this.saveFilament.TextImageBothMiddle = false;
            this.saveFilament.TextLeftPointX = 2;
            this.saveFilament.TextRightPointX = 2;
            this.saveFilament.ToolTip = null;
            this.saveFilament.TriangleColor = System.Drawing.Color.White;
            this.saveFilament.UseVisualStyleBackColor = true;
            this.saveFilament.Click += new System.EventHandler(this.saveFilament_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.labeldiameter);
            this.panel1.Controls.Add(this.labelFlow);
            this.panel1.Controls.Add(this.filament_diameter);
            this.panel1.Controls.Add(this.filament_flow);
            this.panel1.Controls.Add(this.unitBedTemperature);
            this.panel1.Controls.Add(this.bedTemperature);
            this.panel1.Controls.Add(this.unitNozzleTemperature);
            this.panel1.Controls.Add(this.unitDiameter);
            this.panel1.Controls.Add(this.nozzleTemperature);
            this.panel1.Controls.Add(this.unitFlow);
            this.panel1.Controls.Add(this.labelBedTemperature);
            this.panel1.Controls.Add(this.labelComment);
            this.panel1.Controls.Add(this.filament_comment);
            this.panel1.Controls.Add(this.labelNozzleTemperature);
            this.panel1.Location = new System.Drawing.Point(45, 124);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(522, 170);
            this.panel1.TabIndex = 56;
            // 
            // FilamentSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(610, 370);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.saveAsFilament);
            this.Controls.Add(this.saveFilament);
            this.Controls.Add(this.recoverDefault);
            this.Controls.Add(this.filament_name);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.labelName);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FilamentSetting";
            this.Text = "PrintParameterSetting";
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.filament_name, 0);
            this.Controls.SetChildIndex(this.recoverDefault, 0);
            this.Controls.SetChildIndex(this.saveFilament, 0);
            this.Controls.SetChildIndex(this.saveAsFilament, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Disposed in Dispose when not null; nothing in this class assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labeldiameter;
        private System.Windows.Forms.Label labelFlow;
        private FenteVo.GUI.TextBoxControl filament_diameter;
        private FenteVo.GUI.TextBoxControl filament_flow;
        private System.Windows.Forms.Label labelComment;
        private FenteVo.GUI.ButtonEX cancel;
        /// <summary>
        /// DropDownList style, so only names from CommonData.filamentList can be chosen and no
        /// free-typed name reaches the lookup.
        /// </summary>
        private System.Windows.Forms.ComboBox filament_name;
        private System.Windows.Forms.Label unitDiameter;
        private System.Windows.Forms.Label unitFlow;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.PictureBox pictureBox1;
        private FenteVo.GUI.ButtonEX close;
        private System.Windows.Forms.TextBox filament_comment;
        private System.Windows.Forms.Label unitNozzleTemperature;
        private FenteVo.GUI.TextBoxControl nozzleTemperature;
        private System.Windows.Forms.Label labelNozzleTemperature;
        private System.Windows.Forms.Label unitBedTemperature;
        private FenteVo.GUI.TextBoxControl bedTemperature;
        private System.Windows.Forms.Label labelBedTemperature;
        private FenteVo.GUI.ButtonEX recoverDefault;
        private FenteVo.GUI.ButtonEX saveAsFilament;
        private FenteVo.GUI.ButtonEX saveFilament;
        private System.Windows.Forms.Panel panel1;
    }
}
