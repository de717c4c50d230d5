/*
 * Settings menu handlers that keep CommonData's printer, filaments and slicing profile loaded and
 * refresh the view when they change. GetPrinterParameter turns the current printer's work area
 * into the plate parameters the viewer draws. LoadCurrentSettings must run before the filament and
 * slicing dialogs open, because both read CommonData and stop if it fails. Printer and slicing
 * dialogs that close with OK resize the plate through UpdatePrinterPlate. The language menu is
 * built from ThemeManager's themes, and each click moves the check mark to the theme chosen.
 */
using System;
using System.Windows.Forms;
using Aw.Evderix.Edu.Localization.Localization;
using FenteVo.Printer.AwSqlData;
using FenteVo.Printer.Common;
using FenteVo.Printer.Controls;
using FenteVo.Printer.Controls.NewDesign;

namespace FenteVo.Printer.MainWindow
{
    /// <summary>
    /// Settings menu: printer, filament, slicing profile, preferences, cutting and language.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// The plate of the current printer; without printer data the viewer's default is used.
        /// </summary>
        internal SelsaRen.PrinterParameter GetPrinterParameter()
        {
            string msg;
            // GetCurrentPrinter is only tried when no printer is loaded yet. After it succeeds,
            // the code reads CommonData.printerData. Its message is dropped here, unlike in
            // LoadCurrentSettings.
            if (CommonData.printerData == null && !CommonData.GetCurrentPrinter(out msg))
            {
                // No error is shown; the caller gets a parameter with default values.
                return new SelsaRen.PrinterParameter();
            }
            BrasaDexData printer = CommonData.printerData;
            return new SelsaRen.PrinterParameter
            {
                PrintAreaLength = printer.WorkAreaLength,
                PrintAreaWidth = printer.WorkAreaWidth,
                PrintAreaHeight = printer.WorkAreaHeight,
                CenterX = printer.WorkCenterX,
                CenterY = printer.WorkCenterY,
                PrinterType = printer.PrinterType
            };
        }

        /// <summary>
        /// Loads the saved printer, filaments and profile into CommonData where they are not loaded yet.
        /// </summary>
        private bool LoadCurrentSettings()
        {
            string msg = null;
            if (CommonData.printerData == null && !CommonData.GetCurrentPrinter(out msg))
            {
                MessageBoxEx.ShowMessage(msg);
                return false;
            }
            // If either filament is missing, both are looked up again from the saved names.
            if (CommonData.filamentData1 == null || CommonData.filamentData2 == null)
            {
                string name1 = AwSettings.FindItemValue("FilamentName1", false, out msg);
                string name2 = AwSettings.FindItemValue("FilamentName2", false, out msg);
                // An empty second name falls back to the first. For example, saved names "A" and
                // "" load filament A for both slots.
                if (!CommonData.GetCurrentFilament(name1, string.IsNullOrEmpty(name2) ? name1 : name2, out msg))
                {
                    MessageBoxEx.ShowMessage(msg);
                    return false;
                }
            }
            if (CommonData.templateData == null)
            {
                string templateName = AwSettings.FindItemValue("TemplateName", false, out msg);
                // The profile is keyed by printer name, saved profile name and the first
                // filament's name. It therefore depends on the printer and filament loaded above,
                // and must come after them.
                CommonData.templateData = AwTemplate.FindTemplateDataByName(CommonData.printerData.PrinterName, templateName, CommonData.filamentData1.Name, false, out msg);
                if (CommonData.templateData == null && CommonData.GetTemplateList(CommonData.printerData.PrinterName, CommonData.filamentData1.Name, out msg))
                {
                    // The saved profile is gone (deleted): the first one of the printer and filament takes its place.
                    CommonData.templateData = AwTemplate.FindTemplateDataByName(CommonData.printerData.PrinterName, CommonData.TemplateName2Key(CommonData.templateList[0]), CommonData.filamentData1.Name, false, out msg);
                }
                // Reached with no profile when both the saved name and the fallback failed. The
                // message shown is from the last call that set msg.
                if (CommonData.templateData == null)
                {
                    MessageBoxEx.ShowMessage(msg);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The plate in the view takes the size of the current printer.
        /// </summary>
        private void UpdatePrinterPlate()
        {
            // Kept in the printerParameter field as well as sent to the view, so that later
            // slicing and fitting use the same plate.
            printerParameter = GetPrinterParameter();
            // The viewer may not exist yet, for example before the form has finished loading.
            if (ModelViewer != null)
            {
                ModelViewer.UpdateWorkPlane(printerParameter);
            }
        }

        private void ts_set_printer_Click(object sender, EventArgs e)
        {
            using (SelectMachineWin win = new SelectMachineWin())
            {
                if (win.ShowDialog(this) == DialogResult.OK)
                {
                    // The plate is only resized when the dialog closes with OK.
                    UpdatePrinterPlate();
                }
            }
        }

        private void ts_set_materialparams_Click(object sender, EventArgs e)
        {
            // LoadCurrentSettings has already shown its message, so this only returns.
            if (!LoadCurrentSettings())
            {
                return;
            }
            // The dialog edits the first filament and reports each save through FilamentSaved.
            using (FilamentSetting win = new FilamentSetting(CommonData.filamentData1, FilamentSaved))
            {
                win.ShowDialog(this);
            }
        }

        /// <summary>
        /// A saved filament that is in use replaces the loaded copy.
        /// </summary>
        private void FilamentSaved(AwFilamentData filamentData)
        {
            // Matching is by name, and both slots are checked. The same filament can sit in both,
            // as when the second name falls back to the first.
            if (CommonData.filamentData1 != null && CommonData.filamentData1.Name == filamentData.Name)
            {
                CommonData.filamentData1 = filamentData;
            }
            if (CommonData.filamentData2 != null && CommonData.filamentData2.Name == filamentData.Name)
            {
                CommonData.filamentData2 = filamentData;
            }
        }

        private void ts_set_slideparams_Click(object sender, EventArgs e)
        {
            if (!LoadCurrentSettings())
            {
                return;
            }
            using (SlicerSetting win = new SlicerSetting())
            {
                if (win.ShowDialog(this) == DialogResult.OK)
                {
                    // A profile change can go with a printer change, so the plate is refreshed on
                    // OK.
                    UpdatePrinterPlate();
                }
            }
        }

        private void slice_button_Click(object sender, EventArgs e)
        {
            // This button opens the slicing settings dialog; it does not start a slice.
            ts_set_slideparams_Click(sender, e);
        }

        private void general_setting_Click(object sender, EventArgs e)
        {
            using (GeneralSettings win = new GeneralSettings())
            {
                win.form = this;
                win.StartPosition = FormStartPosition.CenterParent;
                win.ShowDialog(this);
            }
        }

        private void cut_qiege_Click(object sender, EventArgs e)
        {
            using (ModelCutting win = new ModelCutting())
            {
                win.StartPosition = FormStartPosition.CenterParent;
                win.ShowDialog(this);
            }
        }

        /// <summary>
        /// One item per theme of Theme/config.xml; the current one is checked.
        /// </summary>
        private void InitLanguageMenu()
        {
            // Clearing first means repeated calls do not add duplicate items or click handlers.
            this.ts_language.DropDownItems.Clear();
            foreach (ThemeInfo theme in ThemeManager.SupportedThemes)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(theme.Name);
                item.Tag = theme;
                // Themes are matched by name, not by object.
                item.Checked = theme.Name == ThemeManager.Theme.Name;
                item.Click += new EventHandler(this.language_item_Click);
                this.ts_language.DropDownItems.Add(item);
            }
        }

        /// <summary>
        /// Switches to the chosen theme and keeps it for the next start; texts read afterwards come
        /// from the new theme.
        /// </summary>
        private void language_item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // The theme comes from the Tag set in InitLanguageMenu. A sender that is not a menu
            // item, or an item without a theme, does nothing.
            ThemeInfo theme = item?.Tag as ThemeInfo;
            if (theme == null)
            {
                return;
            }
            ThemeManager.ChangeTheme(theme.Name);
            ThemeManager.Theme = theme;
            foreach (ToolStripItem other in this.ts_language.DropDownItems)
            {
                ToolStripMenuItem menuItem = other as ToolStripMenuItem;
                if (menuItem != null)
                {
                    // Only the clicked item stays checked, so the menu acts like a radio group.
                    menuItem.Checked = menuItem == item;
                }
            }
        }
    }
}
