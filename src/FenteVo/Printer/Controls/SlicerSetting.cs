/*
 * Shows a modal dialog where the user picks a printer, a filament and a slicing template, and
 * commits that choice for slicing. OnLoad copies the shared selections from CommonData into local
 * clones, fills the three combo boxes and shows a summary of the chosen template. The change
 * handlers then keep the printer, filament, template list and template data consistent with each
 * other as the user edits. Edits stay on the local copies until confirm_Click writes them back to
 * CommonData and persists them through AwSettings and AwTemplate. The advanced button passes the
 * local copies to DetailSetting, whose callback feeds the edited data back into this dialog.
 */
namespace FenteVo.Printer.Controls
{
    using FenteVo.GUI;
    using FenteVo.GUI.Commons;
    using FenteVo.Printer;
    using FenteVo.Printer.Common;
    using FenteVo.Printer.AwSqlData;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using FenteVo.Printer.Controls.NewDesign;

    /// <summary>
    /// Dialog window built on MessageWinBase. The local* fields hold working copies of the shared
    /// printer, filament and template state, so closing without confirming leaves CommonData as it
    /// was.
    /// </summary>
    public class SlicerSetting : MessageWinBase
    {
        /// <summary>
        /// Holds a template key, not the text shown in the combo box. CommonData.TemplateKey2Name
        /// converts it for display, and TemplateName2Key converts a selected display name back into
        /// a key.
        /// </summary>
        private string localTemplateName;
        /// <summary>
        /// Working copy of the printer parameters; its PrinterName and ExtruderCount drive the
        /// template lookups and decide whether a second filament is saved.
        /// </summary>
        private BrasaDexData localPrinterData;
        private AwFilamentData localFilamentData1;
        private AwFilamentData localFilamentData2;
        /// <summary>
        /// Display names of the templates that exist for the current printer and first filament
        /// pair; these names fill the template combo box.
        /// </summary>
        private List<string> localTemplateList;
        /// <summary>
        /// Full parameters of the selected template; ShowParameter reads from it, and confirm_Click
        /// saves it.
        /// </summary>
        private AwTemplateData localTemplateData;
        private IContainer components;
        private Label labelPrinter;
        private Label labelFilament1;
        private ComboBox printer;
        private Label title;
        private PictureBox pictureBox1;
        private ButtonEX close;
        private ComboBox filament1;
        private ComboBox template;
        private Label labelTemplate;
        private ButtonEX templateSetting;
        private ButtonEX cancel;
        private ButtonEX confirm;
        private Panel panel1;
        private Label label5;
        private Label label6;
        private Label label4;
        private Label label2;
        private Label label3;
        private Label label1;

        /// <summary>
        /// InitializeComponent must run first, because LoadResource writes into the controls it
        /// creates.
        /// </summary>
        public SlicerSetting()
        {
            this.InitializeComponent();
            this.LoadResource();
            base.Title = CommonSetting.GetResource("SlicerSetting", "titleLabel");
        }

        /// <summary>
        /// Replaces the built-in caption texts with resource strings looked up under the
        /// "SlicerSetting_designer" section.
        /// </summary>
        private void LoadResource()
        {
            this.title.Text = CommonSetting.GetResource("SlicerSetting_designer", "title");
            this.labelPrinter.Text = CommonSetting.GetResource("SlicerSetting_designer", "labelPrinter");
            this.labelFilament1.Text = CommonSetting.GetResource("SlicerSetting_designer", "labelFilament1");
            this.labelTemplate.Text = CommonSetting.GetResource("SlicerSetting_designer", "labelTemplate");
            this.confirm.Text = CommonSetting.GetResource("SlicerSetting_designer", "confirm");
            this.cancel.Text = CommonSetting.GetResource("SlicerSetting_designer", "cancel");
            this.templateSetting.Text = CommonSetting.GetResource("SlicerSetting_designer", "templateSetting");
        }

        /// <summary>
        /// Builds the initial state in a fixed order: filaments, template name, printer, filaments
        /// again, template list, then template data. Each step needs the result of the one before
        /// it. On any failure it shows the message and stops, which leaves the remaining steps and
        /// the summary undone.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The handlers attached in InitializeComponent are removed here so that filling and
            // selecting combo items below does not run the change logic against half-loaded
            // fields. They are attached again at the end.
            this.printer.SelectedValueChanged -= new EventHandler(this.printer_Changed);
            this.filament1.SelectedValueChanged -= new EventHandler(this.filament1_Changed);
            this.template.SelectedValueChanged -= new EventHandler(this.template_Changed);
            if (CommonData.printerData != null)
            {
                this.localPrinterData = CommonData.printerData.Clone();
            }
            string msg = null;
            if (CommonData.filamentData1 != null)
            {
                this.localFilamentData1 = CommonData.filamentData1.Clone();
            }
            else
            {
                // With no shared first filament, the saved "FilamentName1" setting is resolved;
                // GetCurrentFilament receives that same name for both filament slots and fills
                // CommonData.filamentData1, which is then cloned.
                string text1 = AwSettings.FindItemValue("FilamentName1", false, out msg);
                if (string.IsNullOrEmpty(text1))
                {
                    MessageBoxEx.ShowMessage(msg);
                    return;
                }
                if (!CommonData.GetCurrentFilament(text1, text1, out msg))
                {
                    MessageBoxEx.ShowMessage(msg);
                    return;
                }
                this.localFilamentData1 = CommonData.filamentData1.Clone();
            }
            if (CommonData.filamentData2 != null)
            {
                this.localFilamentData2 = CommonData.filamentData2.Clone();
            }
            if (CommonData.templateData != null)
            {
                this.localTemplateData = CommonData.templateData.Clone();
            }
            this.printer.Items.AddRange(CommonData.printerList.ToArray());
            this.filament1.Items.AddRange(CommonData.filamentList.ToArray());
            // The shared template name is only trusted when its template carries a printer name;
            // otherwise the saved "TemplateName" setting is used. An empty result aborts the load.
            if ((CommonData.templateData != null) && !string.IsNullOrEmpty(CommonData.templateData.PrinterName))
            {
                this.localTemplateName = CommonData.templateData.TemplateName;
            }
            else
            {
                this.localTemplateName = AwSettings.FindItemValue("TemplateName", false, out msg);
                if (string.IsNullOrEmpty(this.localTemplateName))
                {
                    MessageBoxEx.ShowMessage(msg);
                    return;
                }
            }
            // GetCurrentPrinter refreshes CommonData.printerData, and this clone replaces any copy
            // taken above. Selecting the printer item does not fire printer_Changed, because the
            // handler is detached at this point.
            if (CommonData.GetCurrentPrinter(out msg))
            {
                this.localPrinterData = CommonData.printerData.Clone();
                this.printer.SelectedItem = this.localPrinterData.PrinterName;
            }
            else
            {
                MessageBoxEx.ShowMessage(msg);
                return;
            }
            // Resolves the filaments named in the template copy again, so the filament combo shows
            // the template's first filament rather than the one taken from settings.
            if (CommonData.GetCurrentFilament(this.localTemplateData.Filament1, this.localTemplateData.Filament2, out msg))
            {
                this.localFilamentData1 = CommonData.filamentData1.Clone();
                this.localFilamentData2 = CommonData.filamentData2.Clone();
                this.filament1.SelectedItem = this.localFilamentData1.Name;
            }
            else
            {
                MessageBoxEx.ShowMessage(msg);
                return;
            }
            // Only templates that match both the printer and the first filament are listed. An
            // empty or null list aborts the load.
            this.localTemplateList = AwTemplate.FindAllTemplateName(this.localPrinterData.PrinterName, this.localFilamentData1.Name, out msg);
            if ((this.localTemplateList == null) || (this.localTemplateList.Count == 0))
            {
                MessageBoxEx.ShowMessage(msg);
                return;
            }
            this.template.Items.Clear();
            this.template.Items.AddRange(this.localTemplateList.ToArray());
            // If the stored key's display name is not in the list, SelectedIndex stays -1. The
            // first entry is then selected, and its key becomes localTemplateName.
            this.template.SelectedItem = CommonData.TemplateKey2Name(this.localTemplateName);
            if (this.template.SelectedIndex < 0)
            {
                this.template.SelectedIndex = 0;
                this.localTemplateName = CommonData.TemplateName2Key(this.template.SelectedItem.ToString());
            }
            // Loads the full parameters of the chosen template for this printer and filament; this
            // replaces the clone made from CommonData.templateData.
            this.localTemplateData = AwTemplate.FindTemplateDataByName(this.localPrinterData.PrinterName, this.localTemplateName, this.localFilamentData1.Name, false, out msg);
            if (this.localTemplateData == null)
            {
                MessageBoxEx.ShowMessage(msg);
                return;
            }
            this.ShowParameter();
            this.printer.SelectedValueChanged += new EventHandler(this.printer_Changed);
            this.filament1.SelectedValueChanged += new EventHandler(this.filament1_Changed);
            this.template.SelectedValueChanged += new EventHandler(this.template_Changed);
            this.UpdateFilament2();
        }

        /// <summary>
        /// Applies the shared font roles: window title for the heading, item title for the
        /// captions, and item value for the combo boxes.
        /// </summary>
        private void SetFont()
        {
            CommonSetting.SetControlFont(this.title, ControlType.WindowTitle);
            CommonSetting.SetControlFont(this.labelPrinter, ControlType.ItemTitle);
            CommonSetting.SetControlFont(this.labelFilament1, ControlType.ItemTitle);
            CommonSetting.SetControlFont(this.labelTemplate, ControlType.ItemTitle);
            CommonSetting.SetControlFont(this.printer, ControlType.ItemValue);
            CommonSetting.SetControlFont(this.filament1, ControlType.ItemValue);
            CommonSetting.SetControlFont(this.template, ControlType.ItemValue);
            CommonSetting.SetControlFont(this.printer, ControlType.ItemValue);
        }

        /// <summary>
        /// Closing, like cancelling, leaves DialogResult unset and discards every local change,
        /// since nothing has been written to CommonData yet.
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
        /// Commits the selection only if a template is selected and still exists for the current
        /// printer and filament. The shared state is assigned first, then PrinterName,
        /// TemplateName, FilamentName1, optionally FilamentName2, and finally the template data are
        /// saved. The chain stops at the first failure, and DialogResult becomes OK only when every
        /// step succeeds.
        /// </summary>
        private void confirm_Click(object sender, EventArgs e)
        {
            if (this.template.SelectedIndex == -1)
            {
                MessageBoxEx.ShowMessage(CommonSetting.GetResource("SlicerSetting", "Msg8"));
            }
            else
            {
                string msg = null;
                // The check uses the name stored in localTemplateData, not the combo text, so a
                // template removed since it was loaded is caught here.
                if (AwTemplate.FindTemplateDataByName(this.localPrinterData.PrinterName, this.localTemplateData.TemplateName, this.localFilamentData1.Name, false, out msg) == null)
                {
                    MessageBoxEx.ShowMessage(CommonSetting.GetResource("SlicerSetting", "Msg7"));
                    this.template.Items.Clear();
                    this.localTemplateList = AwTemplate.FindAllTemplateName(this.localPrinterData.PrinterName, this.localFilamentData1.Name, out msg);
                    if ((this.localTemplateList == null) || (this.localTemplateList.Count == 0))
                    {
                        MessageBoxEx.ShowMessage(msg);
                    }
                    else
                    {
                        this.template.Items.AddRange(this.localTemplateList.ToArray());
                        // The list is reloaded and a default is picked: with 5 or more items index
                        // 3 is selected, with 4 or fewer index 0. Because the handler is attached,
                        // this change reloads the template data.
                        this.template.SelectedIndex = (this.template.Items.Count > 4) ? 3 : 0;
                    }
                }
                else
                {
                    // The local objects themselves are handed to CommonData. This happens before
                    // the saves, so CommonData is already updated even if a later save fails and
                    // the dialog stays open.
                    CommonData.printerData = this.localPrinterData;
                    CommonData.filamentData1 = this.localFilamentData1;
                    CommonData.filamentData2 = this.localFilamentData2;
                    CommonData.templateData = this.localTemplateData;
                    // One settings record is reused for every save; only ItemName and ItemValue
                    // change between calls. The template is stored as a key, the printer and
                    // filament as their displayed names.
                    AwSettingsData data1 = new AwSettingsData
                    {
                        IsUsed = true,
                        IsDefault = false,
                        ItemName = "PrinterName",
                        ItemValue = this.printer.SelectedItem.ToString()
                    };
                    if (!AwSettings.UpdataSettingsData(data1, out msg))
                    {
                        MessageBoxEx.ShowMessage(msg);
                    }
                    else
                    {
                        data1.ItemName = "TemplateName";
                        data1.ItemValue = CommonData.TemplateName2Key(this.template.SelectedItem.ToString());
                        if (!AwSettings.UpdataSettingsData(data1, out msg))
                        {
                            MessageBoxEx.ShowMessage(msg);
                        }
                        else
                        {
                            data1.ItemName = "FilamentName1";
                            data1.ItemValue = this.filament1.SelectedItem.ToString();
                            if (!AwSettings.UpdataSettingsData(data1, out msg))
                            {
                                MessageBoxEx.ShowMessage(msg);
                            }
                            else
                            {
                                // The second filament setting is written only for printers with
                                // more than one extruder.
                                if (this.localPrinterData.ExtruderCount > 1)
                                {
                                    data1.ItemName = "FilamentName2";
                                    data1.ItemValue = this.localFilamentData2.Name;
                                    if (!AwSettings.UpdataSettingsData(data1, out msg))
                                    {
                                        MessageBoxEx.ShowMessage(msg);
                                        return;
                                    }
                                }
                                if (!AwTemplate.UpdataTemplateData(this.localTemplateData, out msg))
                                {
                                    MessageBoxEx.ShowMessage(msg);
                                }
                                else
                                {
                                    base.DialogResult = DialogResult.OK;
                                    this.Close();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the six summary labels from localTemplateData. Floating values use
        /// CommonSetting.FloatFormat with Common.InternationCI, while infill uses the default
        /// ToString. Adhesion and support types are indexes into CommonData.adhesionList and
        /// supportList. Any exception, such as an index out of range or a missing template, is
        /// shown as a message and does not propagate.
        /// </summary>
        private void ShowParameter()
        {
            try
            {
                this.label1.Text = CommonSetting.GetResource("SlicerSetting", "Msg0") + " : " + this.localTemplateData.LayerHeight.ToString(CommonSetting.FloatFormat, Common.InternationCI) + "mm";
                this.label2.Text = CommonSetting.GetResource("SlicerSetting", "Msg1") + " : " + this.localTemplateData.InfillSparseDensity.ToString() + "%";
                this.label3.Text = CommonSetting.GetResource("SlicerSetting", "Msg2") + " : " + this.localTemplateData.SpeedPrint.ToString(CommonSetting.FloatFormat, Common.InternationCI) + "mm/s";
                this.label4.Text = CommonSetting.GetResource("SlicerSetting", "Msg3") + " : " + CommonData.adhesionList[this.localTemplateData.AdhesionType];
                this.label5.Text = CommonSetting.GetResource("SlicerSetting", "Msg4") + " : " + CommonData.supportList[this.localTemplateData.SupportType];
                this.label6.Text = CommonSetting.GetResource("SlicerSetting", "Msg5") + " : " + this.localTemplateData.BedTemperature.ToString(CommonSetting.FloatFormat, Common.InternationCI) + "℃";

            }
            catch (Exception ext)
            {
                MessageBoxEx.ShowMessage(ext.Message);
            }
        }

        private void UpdateFilament2()
        {
        }

        /// <summary>
        /// When the printer changes, the template list is rebuilt for the new printer and the
        /// current filament. The current template key is kept if it exists there; otherwise the
        /// first entry is used. Its data is then reloaded and the summary is redrawn. If the
        /// printer lookup fails, the previous printer data stays in use.
        /// </summary>
        private void printer_Changed(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;
            if (box != null)
            {
                string msg = null;
                BrasaDexData data = BrasaDex.FindPrinterParameterByName(box.SelectedItem.ToString(), out msg);
                if (data == null)
                {
                    MessageBoxEx.ShowMessage(msg);
                }
                else
                {
                    this.localPrinterData = data;
                    this.UpdateFilament2();
                    this.localTemplateList = AwTemplate.FindAllTemplateName(this.localPrinterData.PrinterName, this.localFilamentData1.Name, out msg);
                    if ((this.localTemplateList == null) || (this.localTemplateList.Count == 0))
                    {
                        MessageBoxEx.ShowMessage(msg);
                    }
                    else
                    {
                        this.template.Items.Clear();
                        this.template.Items.AddRange(this.localTemplateList.ToArray());
                        this.template.SelectedItem = CommonData.TemplateKey2Name(this.localTemplateName);
                        // Setting SelectedItem to a name that is not in the list leaves
                        // SelectedIndex at -1, which triggers the fall-back to the first entry.
                        if (this.template.SelectedIndex < 0)
                        {
                            this.template.SelectedIndex = 0;
                            this.localTemplateName = CommonData.TemplateName2Key(this.template.SelectedItem.ToString());
                        }
                        this.localTemplateData = AwTemplate.FindTemplateDataByName(this.localPrinterData.PrinterName, this.localTemplateName, this.localFilamentData1.Name, false, out msg);
                        if (this.localTemplateData == null)
                        {
                            MessageBoxEx.ShowMessage(msg);
                        }
                        else
                        {
                            this.ShowParameter();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the filament name into the template's first slot and copies the nozzle and bed
        /// temperatures from localFilamentData1, so that field must already hold the matching
        /// filament.
        /// </summary>
        private void UpdateParameterForFilament(string filamentName)
        {
            this.localTemplateData.Filament1 = filamentName;
            this.localTemplateData.PrintTemperature1 = this.localFilamentData1.NozzleTemperature;
            this.localTemplateData.BedTemperature = this.localFilamentData1.BedTemperature;
        }

        /// <summary>
        /// The previous name is kept so the template list is rebuilt only when the filament really
        /// changes. Reselecting the current template's display name then raises template_Changed,
        /// which loads that template's data for the new filament.
        /// </summary>
        private void filament1_Changed(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;
            if (box != null)
            {
                string msg = null;
                string name = this.localFilamentData1.Name;
                this.localFilamentData1 = AwFilament.FindFilamentData(box.SelectedItem.ToString(), false, out msg);
                if (this.localFilamentData1 == null)
                {
                    MessageBoxEx.ShowMessage(msg);
                }
                else if (name != this.localFilamentData1.Name)
                {
                    this.template.Items.Clear();
                    this.localTemplateList = AwTemplate.FindAllTemplateName(this.localPrinterData.PrinterName, this.localFilamentData1.Name, out msg);
                    if ((this.localTemplateList == null) || (this.localTemplateList.Count == 0))
                    {
                        MessageBoxEx.ShowMessage(msg);
                    }
                    else
                    {
                        this.template.Items.AddRange(this.localTemplateList.ToArray());
                        if ((this.localTemplateData != null) && !string.IsNullOrEmpty(this.localTemplateName))
                        {
                            this.template.SelectedItem = CommonData.TemplateKey2Name(this.localTemplateData.TemplateName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the new second filament and its nozzle temperature in the template. The bed
        /// temperature becomes the higher of the two filaments' values; for example, 60 and 70
        /// gives 70.
        /// </summary>
        private void filament2_Changed(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;
            if (box != null)
            {
                string msg = null;
                string name = this.localFilamentData2.Name;
                this.localFilamentData2 = AwFilament.FindFilamentData(box.SelectedItem.ToString(), false, out msg);
                if (this.localFilamentData2 == null)
                {
                    MessageBoxEx.ShowMessage(msg);
                }
                else if (name != this.localFilamentData2.Name)
                {
                    this.localTemplateData.Filament2 = this.localFilamentData2.Name;
                    this.localTemplateData.PrintTemperature2 = this.localFilamentData2.NozzleTemperature;
                    this.localTemplateData.BedTemperature = Math.Max(this.localFilamentData1.BedTemperature, this.localFilamentData2.BedTemperature);
                }
            }
        }

        /// <summary>
        /// Receives the data edited in DetailSetting. If the shared template list changed in size,
        /// only the count is compared and the combo is refilled. A different template name is
        /// applied by selecting it, which raises template_Changed. The same name adopts the
        /// returned data directly and redraws the summary.
        /// </summary>
        private void settingTemplateCallback(AwTemplateData templateData, AwFilamentData filamentData1, AwFilamentData filamentData2)
        {
            if (CommonData.templateList.Count == 0)
            {
                this.template.Items.Clear();
            }
            else
            {
                if (this.template.Items.Count != CommonData.templateList.Count)
                {
                    this.template.Items.Clear();
                    this.template.Items.AddRange(CommonData.templateList.ToArray());
                }
                if (this.localTemplateData.TemplateName != templateData.TemplateName)
                {
                    this.template.SelectedItem = CommonData.TemplateKey2Name(templateData.TemplateName);
                }
                else
                {
                    this.localTemplateData = templateData;
                    if (filamentData1.Name != this.localFilamentData1.Name)
                    {
                        this.localFilamentData1 = filamentData1;
                        // The filament handler is detached while syncing the combo. Otherwise
                        // filament1_Changed would rebuild the template list and reselect,
                        // replacing the edited template data just adopted.
                        this.filament1.SelectedValueChanged -= new EventHandler(this.filament1_Changed);
                        this.filament1.SelectedItem = this.localTemplateData.Filament1;
                        this.filament1.SelectedValueChanged += new EventHandler(this.filament1_Changed);
                    }
                    // The second filament is adopted only for printers with more than one
                    // extruder.
                    if ((this.localPrinterData.ExtruderCount > 1) && (filamentData2.Name != this.localFilamentData2.Name))
                    {
                        this.localFilamentData2 = filamentData2;
                        this.filament1.SelectedItem = this.localTemplateData.Filament1;
                    }
                }
                this.ShowParameter();
            }
        }

        /// <summary>
        /// Requires a selected template, then opens DetailSetting modally with the current local
        /// copies; changes come back only through settingTemplateCallback.
        /// </summary>
        private void templateSetting_Click(object sender, EventArgs e)
        {
            if (this.template.SelectedIndex == -1)
            {
                MessageBoxEx.ShowMessage(CommonSetting.GetResource("SlicerSetting", "Msg8"));
            }
            else
            {
                new DetailSetting(this.localPrinterData, this.localTemplateData, this.localFilamentData1, this.localFilamentData2, new Action<AwTemplateData, AwFilamentData, AwFilamentData>(this.settingTemplateCallback)).ShowDialog();
            }
        }

        /// <summary>
        /// Loads the selected template for the current printer and filament. If the lookup fails,
        /// the previous data is restored and its display name is selected again, which raises this
        /// handler once more for the previous template before the message is shown.
        /// </summary>
        private void template_Changed(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;
            if (box != null)
            {
                string msg = null;
                AwTemplateData old = this.localTemplateData;
                string name = this.localTemplateData.TemplateName;
                this.localTemplateData = AwTemplate.FindTemplateDataByName(this.localPrinterData.PrinterName, CommonData.TemplateName2Key(box.SelectedItem.ToString()), this.localFilamentData1.Name, false, out msg);
                if (this.localTemplateData == null)
                {
                    this.localTemplateData = old;
                    box.SelectedItem = CommonData.TemplateKey2Name(name);
                    MessageBoxEx.ShowMessage(msg);
                }
                else
                {
                    this.localTemplateName = this.localTemplateData.TemplateName;
                    this.ShowParameter();
                }
            }
        }

        /// <summary>
        /// Releases the component container, if one exists, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and attaches the click and selection handlers that
        /// OnLoad later detaches and attaches again. The six summary labels and the advanced button
        /// sit inside panel1. Each SetChildIndex call moves a control to the front, so panel1, set
        /// last, ends up in front of the others.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelPrinter = new Label();
            this.labelFilament1 = new Label();
            this.printer = new ComboBox();
            this.title = new Label();
            this.pictureBox1 = new PictureBox();
            this.close = new ButtonEX();
            this.filament1 = new ComboBox();
            this.template = new ComboBox();
            this.labelTemplate = new Label();
            this.templateSetting = new ButtonEX();
            this.cancel = new ButtonEX();
            this.confirm = new ButtonEX();
            this.panel1 = new Panel();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label4 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.labelPrinter.AutoSize = false;
            this.labelPrinter.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.labelPrinter.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.labelPrinter.Location = new Point(0x1d, 0x51);
            this.labelPrinter.Name = "labelPrinter";
            this.labelPrinter.Size = new Size(0x4f, 20);
            this.labelPrinter.TabIndex = 8;
            this.labelPrinter.Text = "打印机型号";
            this.labelPrinter.TextAlign = ContentAlignment.MiddleRight;
            this.labelFilament1.AutoSize = false;
            this.labelFilament1.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelFilament1.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.labelFilament1.Location = new Point(0x1d, 0x75);
            this.labelFilament1.Name = "labelFilament1";
            this.labelFilament1.Size = new Size(0x4f, 20);
            this.labelFilament1.TabIndex = 9;
            this.labelFilament1.Text = "打印机材料";
            this.labelFilament1.TextAlign = ContentAlignment.MiddleRight;
            this.printer.BackColor = Color.White;
            this.printer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.printer.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.printer.FormattingEnabled = true;
            this.printer.Location = new Point(0x77, 0x4f);
            this.printer.Margin = new Padding(0);
            this.printer.Name = "printer";
            this.printer.Size = new Size(400, 25);
            this.printer.TabIndex = 0x25;
            this.printer.SelectedValueChanged += new EventHandler(this.printer_Changed);
            this.title.AutoSize = true;
            this.title.Font = new Font("幼圆", 16f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.title.ForeColor = Color.FromArgb(239, 239, 239);
            this.title.Location = new Point(40, 9);
            this.title.Margin = new Padding(0);
            this.title.Name = "title";
            this.title.Size = new Size(0x48, 0x10);
            this.title.TabIndex = 3;
            this.title.Text = "切片参数";
            this.pictureBox1.Image = FenteVo.Printer.Properties.Resources.logo;
            this.pictureBox1.Location = new Point(10, 5);
            this.pictureBox1.Margin = new Padding(14, 5, 0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x16, 0x16);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.close.CheckStatus = false;
            this.close.Disable = false;
            this.close.DisableFontColor = Color.FromArgb(0xad, 0xad, 0xad, 0xad);
            this.close.DisableImage = null;
            this.close.EnterBackColor = Color.FromArgb(0x1f, 0x31, 0x44);
            this.close.EnterBackImage = null;
            this.close.EnterBorderColor = Color.Empty;
            this.close.EnterFontColor = Color.White;
            this.close.EnterForeImage = null;
            this.close.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.close.FlatAppearance.BorderSize = 0;
            this.close.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.close.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.close.FlatStyle = FlatStyle.Flat;
            this.close.HoverBackColor = Color.FromArgb(0x1f, 0x31, 0x44);
            this.close.HoverBackImage = null;
            this.close.HoverBorderColor = Color.Empty;
            this.close.HoverFontColor = Color.White;
            this.close.HoverImage = null;
            this.close.HoverImageName = null;
            this.close.Image = FenteVo.Printer.Properties.Resources.close_button;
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
            this.close.LinearGradientBrushColor1 = Color.Empty;
            this.close.LinearGradientBrushColor2 = Color.Empty;
            this.close.LinearGradientBrushHor = false;
            this.close.LinearGradientBrushVer = false;
            this.close.Location = new Point(0x2f7, 3);
            this.close.Margin = new Padding(0);
            this.close.Name = "close";
            this.close.PressBackColor = Color.FromArgb(1, 0xa2, 0xd8);
            this.close.PressBorderColor = Color.Empty;
            this.close.PressFontColor = Color.White;
            this.close.Radius = 10;
            this.close.RightToLeft = RightToLeft.No;
            this.close.Size = new Size(0x20, 0x20);
            this.close.TabIndex = 4;
            this.close.TextImageBothMiddle = false;
            this.close.TextLeftPointX = 2;
            this.close.TextRightPointX = 2;
            this.close.ToolTip = null;
            this.close.TriangleColor = Color.White;
            this.close.UseVisualStyleBackColor = true;
            this.close.Click += new EventHandler(this.close_Click);
            this.filament1.BackColor = Color.White;
            this.filament1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.filament1.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.filament1.FormattingEnabled = true;
            this.filament1.Location = new Point(0x77, 0x73);
            this.filament1.Margin = new Padding(0);
            this.filament1.Name = "filament1";
            this.filament1.Size = new Size(400, 25);
            this.filament1.TabIndex = 46;
            this.filament1.SelectedValueChanged += new EventHandler(this.filament1_Changed);
            this.template.BackColor = Color.White;
            this.template.DropDownStyle = ComboBoxStyle.DropDownList;
            this.template.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.template.FormattingEnabled = true;
            this.template.Location = new Point(0x77, 156);
            this.template.Margin = new Padding(0);
            this.template.Name = "template";
            this.template.Size = new Size(400, 25);
            this.template.TabIndex = 50;
            this.template.SelectedValueChanged += new EventHandler(this.template_Changed);
            this.labelTemplate.AutoSize = false;
            this.labelTemplate.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelTemplate.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.labelTemplate.Location = new Point(0x2b, 156);
            this.labelTemplate.Name = "labelTemplate";
            this.labelTemplate.Size = new Size(0x41, 20);
            this.labelTemplate.TabIndex = 0x31;
            this.labelTemplate.Text = "切片配置";
            this.labelTemplate.TextAlign = ContentAlignment.MiddleRight;
            this.templateSetting.CheckStatus = false;
            this.templateSetting.Cursor = Cursors.Hand;
            this.templateSetting.Disable = false;
            this.templateSetting.DisableFontColor = Color.FromArgb(0xad, 0xad, 0xad, 0xad);
            this.templateSetting.DisableImage = null;
            this.templateSetting.EnterBackColor = Color.WhiteSmoke;
            this.templateSetting.EnterBackImage = null;
            this.templateSetting.EnterBorderColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.templateSetting.EnterFontColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.templateSetting.EnterForeImage = null;
            this.templateSetting.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.templateSetting.FlatAppearance.BorderSize = 0;
            this.templateSetting.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.templateSetting.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.templateSetting.FlatStyle = FlatStyle.Flat;
            this.templateSetting.Font = new Font("微软雅黑", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.templateSetting.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.templateSetting.HoverBackColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.templateSetting.HoverBackImage = null;
            this.templateSetting.HoverBorderColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.templateSetting.HoverFontColor = Color.White;
            this.templateSetting.HoverImage = null;
            this.templateSetting.HoverImageName = null;
            this.templateSetting.ImageLeftPointX = 2;
            this.templateSetting.ImageRightPointX = 2;
            this.templateSetting.InvertedTriangle = false;
            this.templateSetting.IsChangedStatus = false;
            this.templateSetting.IsCheckBtn = false;
            this.templateSetting.IsDrawTriangle = false;
            this.templateSetting.IsHoverImage = false;
            this.templateSetting.isLinearGradientBrush = false;
            this.templateSetting.IsRightBottomRadius = false;
            this.templateSetting.IsRightRadius = false;
            this.templateSetting.IsRightTopRadius = false;
            this.templateSetting.isShadow = false;
            this.templateSetting.LinearGradientBrushColor1 = Color.Empty;
            this.templateSetting.LinearGradientBrushColor2 = Color.Empty;
            this.templateSetting.LinearGradientBrushHor = false;
            this.templateSetting.LinearGradientBrushVer = false;
            this.templateSetting.Location = new Point(320, 50);
            this.templateSetting.Margin = new Padding(0);
            this.templateSetting.Name = "templateSetting";
            this.templateSetting.PressBackColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.templateSetting.PressBorderColor = Color.Empty;
            this.templateSetting.PressFontColor = Color.White;
            this.templateSetting.Radius = 4;
            this.templateSetting.Size = new Size(0x44, 0x18);
            this.templateSetting.TabIndex = 0x3d;
            this.templateSetting.Text = "高级设置";
            this.templateSetting.TextImageBothMiddle = false;
            this.templateSetting.TextLeftPointX = 2;
            this.templateSetting.TextRightPointX = 2;
            this.templateSetting.ToolTip = null;
            this.templateSetting.TriangleColor = Color.White;
            this.templateSetting.UseVisualStyleBackColor = true;
            this.templateSetting.Click += new EventHandler(this.templateSetting_Click);
            this.cancel.CheckStatus = false;
            this.cancel.Cursor = Cursors.Hand;
            this.cancel.Disable = false;
            this.cancel.DisableFontColor = Color.FromArgb(0xad, 0xad, 0xad, 0xad);
            this.cancel.DisableImage = null;
            this.cancel.EnterBackColor = Color.White;
            this.cancel.EnterBackImage = null;
            this.cancel.EnterBorderColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.cancel.EnterFontColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.cancel.EnterForeImage = null;
            this.cancel.FlatAppearance.BorderColor = Color.FromArgb(0x35, 0x4d, 0x68);
            this.cancel.FlatAppearance.BorderSize = 0;
            this.cancel.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.cancel.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.cancel.FlatStyle = FlatStyle.Flat;
            this.cancel.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.cancel.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.cancel.HoverBackColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.cancel.HoverBackImage = null;
            this.cancel.HoverBorderColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.cancel.HoverFontColor = Color.White;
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
            this.cancel.LinearGradientBrushColor1 = Color.Empty;
            this.cancel.LinearGradientBrushColor2 = Color.Empty;
            this.cancel.LinearGradientBrushHor = false;
            this.cancel.LinearGradientBrushVer = false;
            this.cancel.Location = new Point(0x128, 0x132);
            this.cancel.Margin = new Padding(0);
            this.cancel.Name = "cancel";
            this.cancel.PressBackColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.cancel.PressBorderColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.cancel.PressFontColor = Color.White;
            this.cancel.Radius = 5;
            this.cancel.Size = new Size(0x60, 0x20);
            this.cancel.TabIndex = 0x3f;
            this.cancel.Text = "取消";
            this.cancel.TextImageBothMiddle = false;
            this.cancel.TextLeftPointX = 2;
            this.cancel.TextRightPointX = 2;
            this.cancel.ToolTip = null;
            this.cancel.TriangleColor = Color.White;
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new EventHandler(this.cancel_Click);
            this.confirm.CheckStatus = false;
            this.confirm.Cursor = Cursors.Hand;
            this.confirm.Disable = false;
            this.confirm.DisableFontColor = Color.FromArgb(0xad, 0xad, 0xad, 0xad);
            this.confirm.DisableImage = null;
            this.confirm.EnterBackColor = Color.FromArgb(0, 0x99, 0xff);
            this.confirm.EnterBackImage = null;
            this.confirm.EnterBorderColor = Color.Empty;
            this.confirm.EnterFontColor = Color.White;
            this.confirm.EnterForeImage = null;
            this.confirm.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.confirm.FlatAppearance.BorderSize = 0;
            this.confirm.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.confirm.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.confirm.FlatStyle = FlatStyle.Flat;
            this.confirm.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.confirm.HoverBackColor = Color.FromArgb(0, 0x8a, 230);
            this.confirm.HoverBackImage = null;
            this.confirm.HoverBorderColor = Color.Empty;
            this.confirm.HoverFontColor = Color.White;
            this.confirm.HoverImage = null;
            this.confirm.HoverImageName = null;
            this.confirm.ImageLeftPointX = 2;
            this.confirm.ImageRightPointX = 2;
            this.confirm.InvertedTriangle = false;
            this.confirm.IsChangedStatus = false;
            this.confirm.IsCheckBtn = false;
            this.confirm.IsDrawTriangle = false;
            this.confirm.IsHoverImage = false;
            this.confirm.isLinearGradientBrush = false;
            this.confirm.IsRightBottomRadius = false;
            this.confirm.IsRightRadius = false;
            this.confirm.IsRightTopRadius = false;
            this.confirm.isShadow = false;
            this.confirm.LinearGradientBrushColor1 = Color.Empty;
            this.confirm.LinearGradientBrushColor2 = Color.Empty;
            this.confirm.LinearGradientBrushHor = false;
            this.confirm.LinearGradientBrushVer = false;
            this.confirm.Location = new Point(168, 0x132);
            this.confirm.Margin = new Padding(0);
            this.confirm.Name = "confirm";
            this.confirm.PressBackColor = Color.FromArgb(0, 0x8a, 230);
            this.confirm.PressBorderColor = Color.Empty;
            this.confirm.PressFontColor = Color.White;
            this.confirm.Radius = 5;
            this.confirm.Size = new Size(0x60, 0x20);
            this.confirm.TabIndex = 0x40;
            this.confirm.Text = "切片";
            this.confirm.TextImageBothMiddle = false;
            this.confirm.TextLeftPointX = 2;
            this.confirm.TextRightPointX = 2;
            this.confirm.ToolTip = null;
            this.confirm.TriangleColor = Color.White;
            this.confirm.UseVisualStyleBackColor = true;
            this.confirm.Click += new EventHandler(this.confirm_Click);
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.templateSetting);
            this.panel1.Location = new Point(0x77, 0xcd);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(400, 80);
            this.panel1.TabIndex = 0x41;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label5.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.label5.Location = new Point(0xa5, 0x1f);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x74, 0x11);
            this.label5.TabIndex = 0x4a;
            this.label5.Text = "支撑方式：接触支撑";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label6.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.label6.Location = new Point(0xa5, 0x36);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x73, 0x11);
            this.label6.TabIndex = 0x49;
            this.label6.Text = "热床温度：60mm/s";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label4.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.label4.Location = new Point(0xa5, 8);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x68, 0x11);
            this.label4.TabIndex = 0x48;
            this.label4.Text = "底座方式：沿边型";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label2.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.label2.Location = new Point(8, 0x1f);
            this.label2.Name = "label2";
            this.label2.Size = new Size(93, 0x11);
            this.label2.TabIndex = 0x47;
            this.label2.Text = "填充密度：20%";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label3.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.label3.Location = new Point(8, 0x36);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x73, 0x11);
            this.label3.TabIndex = 0x45;
            this.label3.Text = "打印速度：60mm/s";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label1.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.label1.Location = new Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x6b, 0x11);
            this.label1.TabIndex = 0x42;
            this.label1.Text = "分层厚度：0.1mm";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleDimensions = new SizeF(7f, 17f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonHighlight;
            base.ClientSize = new Size(560, 362);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.confirm);
            base.Controls.Add(this.cancel);
            base.Controls.Add(this.template);
            base.Controls.Add(this.labelTemplate);
            base.Controls.Add(this.filament1);
            base.Controls.Add(this.printer);
            base.Controls.Add(this.labelFilament1);
            base.Controls.Add(this.labelPrinter);
            this.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "SlicerSetting";
            this.Text = "PrintParameterSetting";
            base.Controls.SetChildIndex(this.labelPrinter, 0);
            base.Controls.SetChildIndex(this.labelFilament1, 0);
            base.Controls.SetChildIndex(this.printer, 0);
            base.Controls.SetChildIndex(this.filament1, 0);
            base.Controls.SetChildIndex(this.labelTemplate, 0);
            base.Controls.SetChildIndex(this.template, 0);
            base.Controls.SetChildIndex(this.cancel, 0);
            base.Controls.SetChildIndex(this.confirm, 0);
            base.Controls.SetChildIndex(this.panel1, 0);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
