/*
 * Opens each settings dialog in-process, sets its controls by name through the Ui helpers, clicks
 * its buttons, then checks both the stored rows and the static CommonData and CommonSetting copies
 * the program reads. The stored rows are the AwSettings, AwFilament, AwTemplate, general and misc
 * tables. All tests share one database prepared by DataTests, plus static state. Each test
 * therefore records what it touches and writes it back in a finally block, or through the dialog
 * itself. Answering runs an action and returns the messages it raised, which is how refusals are
 * counted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Aw.Evderix.Edu.Localization.Localization;
using FenteVo.GUI;
using FenteVo.Printer.AwSqlData;
using FenteVo.Printer.Common;
using FenteVo.Printer.Controls;
using FenteVo.Printer.Controls.NewDesign;
using FenteVo.Printer.MainWindow;
using Xunit;
using static FenteVo.Printer.Tests.Ui;

namespace FenteVo.Printer.Tests
{
    /// <summary>
    /// The settings dialogs, driven through their own controls on the database DataTests builds from
    /// the shipped schema. Every test puts back what it changes.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// Forces DataTests' static setup to run before any test here, whichever class xUnit starts
        /// first.
        /// </summary>
        static SettingsTests()
        {
            // One database for the run: DataTests opens it, and opening it here first keeps it from
            // being swapped during a test.
            RuntimeHelpers.RunClassConstructor(typeof(DataTests).TypeHandle);
        }

        [Fact]
        public void ChosenPrinterBecomesCurrent()
        {
            string msg;
            BrasaDexData before = CommonData.printerData;
            // A clone differs from the current printer only by name and work area. The original
            // object stays untouched, so finally can put it back as is.
            BrasaDexData big = before.Clone();
            big.PrinterName = "Settings-300";
            big.WorkAreaLength = 300;
            // msg is passed as the assert message, so a failed insert shows the database's reason.
            Assert.True(BrasaDex.InsertPrintParameterData(big, out msg), msg);
            try
            {
                using (SelectMachineWin win = new SelectMachineWin())
                {
                    win.Show();
                    Find<ComboBox>(win, "filament_name").SelectedItem = "Settings-300";
                    // buttonEX1 confirms the choice. The dialog must set DialogResult.OK, store
                    // PrinterName and reload printerData with the 300 work area.
                    Find<Button>(win, "buttonEX1").PerformClick();
                    Assert.Equal(DialogResult.OK, win.DialogResult);
                }
                Assert.Equal("Settings-300", AwSettings.FindItemValue("PrinterName", false, out msg));
                Assert.Equal(300, CommonData.printerData.WorkAreaLength);
            }
            finally
            {
                // Restores the in-memory printer, then the stored PrinterName, then removes the
                // extra row.
                CommonData.printerData = before;
                AwSettings.UpdataSettingsData(new AwSettingsData { ItemName = "PrinterName", ItemValue = before.PrinterName, IsUsed = true }, out msg);
                BrasaDex.DeletePrintParameterData("Settings-300", out msg);
            }
        }

        [Fact]
        public void FilamentSaveRefusesOutOfRangeNozzleTemperature()
        {
            string msg;
            AwFilamentData saved = null;
            AwFilamentData before = AwFilament.FindFilamentData("PLA", false, out msg);
            // The callback captures a filament only when a save goes through, so saved staying
            // null shows the refusal.
            using (FilamentSetting win = new FilamentSetting(before, f => saved = f))
            {
                win.Show();
                TextBoxControl nozzle = Find<TextBoxControl>(win, "nozzleTemperature");
                // 260 is the out-of-range value. One message, a null saved value and an unchanged
                // stored row together show that nothing was written.
                nozzle.Text = "260";
                List<string> messages = Answering(Find<Button>(win, "saveFilament").PerformClick);
                Assert.Single(messages);
                Assert.Null(saved);
                Assert.Equal(before.NozzleTemperature, AwFilament.FindFilamentData("PLA", false, out msg).NozzleTemperature);

                nozzle.Text = "210";
                // 210 is accepted. The callback value and the stored row are checked only after
                // the dialog is disposed.
                Find<Button>(win, "saveFilament").PerformClick();
            }
            try
            {
                Assert.Equal(210f, saved.NozzleTemperature);
                Assert.Equal(210f, AwFilament.FindFilamentData("PLA", false, out msg).NozzleTemperature);
            }
            finally
            {
                // Writes the original PLA row back even when an assert fails.
                AwFilament.UpdataFilamentData(before, out msg);
            }
        }

        [Fact]
        public void FilamentSaveAsRefusesTakenNameThenAddsFilamentAndDeletesIt()
        {
            string msg;
            using (FilamentSetting win = new FilamentSetting(AwFilament.FindFilamentData("PLA", false, out msg)))
            {
                win.Show();
                // The first name given, "PLA", is taken and yields the one message; the second,
                // "PLA Plus", is accepted.
                List<string> messages = Answering(Find<Button>(win, "saveAsFilament").PerformClick, "PLA", "PLA Plus");
                Assert.Single(messages);
            }
            AwFilamentData added = AwFilament.FindFilamentData("PLA Plus", false, out msg);
            Assert.NotNull(added);
            Assert.True(added.IsUserDefine);
            Assert.Contains("PLA Plus", CommonData.filamentList);
            // Saving a new filament also created a "Standard" profile for the current printer and
            // that filament. It is deleted here, so only the filament row is left for the restore
            // button to remove.
            AwTemplateData template = AwTemplate.FindTemplateDataByName(CommonData.printerData.PrinterName, "Standard", "PLA Plus", false, out msg);
            Assert.NotNull(template);
            AwTemplate.DeleteTemplateDataByID(template.ID, out msg);

            // The restore button of a user filament deletes it.
            using (FilamentSetting win = new FilamentSetting(added))
            {
                win.Show();
                Find<ComboBox>(win, "filament_name").SelectedItem = "PLA Plus";
                // For a user-defined filament, the restore button removes it from the database and
                // from filamentList.
                Find<Button>(win, "recoverDefault").PerformClick();
            }
            Assert.Null(AwFilament.FindFilamentData("PLA Plus", false, out msg));
            Assert.DoesNotContain("PLA Plus", CommonData.filamentList);
        }

        [Fact]
        public void SlicerSettingSavesChosenProfile()
        {
            string msg;
            AwTemplateData before = CommonData.templateData;
            try
            {
                using (SlicerSetting win = new SlicerSetting())
                {
                    win.Show();
                    // The combo lists display names, so the key "Fine" is turned into its name
                    // first. The stored setting and templateData hold the key.
                    Find<ComboBox>(win, "template").SelectedItem = CommonData.TemplateKey2Name("Fine");
                    Find<Button>(win, "confirm").PerformClick();
                    Assert.Equal(DialogResult.OK, win.DialogResult);
                }
                Assert.Equal("Fine", AwSettings.FindItemValue("TemplateName", false, out msg));
                Assert.Equal("Fine", CommonData.templateData.TemplateName);
            }
            finally
            {
                CommonData.templateData = before;
                AwSettings.UpdataSettingsData(new AwSettingsData { ItemName = "TemplateName", ItemValue = before.TemplateName, IsUsed = true }, out msg);
            }
        }

        [Fact]
        public void ADeletedProfileInUseFallsBackToTheFirstOfThePrinterAndFilament()
        {
            string msg;
            AwTemplateData before = CommonData.templateData;
            try
            {
                // Points the stored TemplateName at a profile that does not exist and clears the
                // in-memory profile, the state LoadCurrentSettings must recover from.
                AwSettings.UpdataSettingsData(new AwSettingsData { ItemName = "TemplateName", ItemValue = "Deleted", IsUsed = true }, out msg);
                CommonData.templateData = null;
                // GetUninitializedObject skips MainForm's constructor, so no window or controls
                // exist. The private LoadCurrentSettings is invoked by reflection, which works
                // only while that method uses static data alone.
                MainForm main = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
                Assert.True((bool)typeof(MainForm).GetMethod("LoadCurrentSettings", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null));
                // The fallback is templateList's first display name, turned back into the key that
                // TemplateName stores.
                Assert.Equal(CommonData.TemplateName2Key(CommonData.templateList[0]), CommonData.templateData.TemplateName);
            }
            finally
            {
                CommonData.templateData = before;
                AwSettings.UpdataSettingsData(new AwSettingsData { ItemName = "TemplateName", ItemValue = before.TemplateName, IsUsed = true }, out msg);
            }
        }

        [Fact]
        public void DetailSettingChecksTabOnLeavingAndSavesProfile()
        {
            string msg;
            // The Fine profile for the current printer and first filament. before also serves as
            // the lookup key for the re-read and as the restore value.
            AwTemplateData before = AwTemplate.FindTemplateDataByName(CommonData.printerData.PrinterName, "Fine", CommonData.filamentData1.Name, false, out msg);
            AwTemplateData returned = null;
            using (DetailSetting win = new DetailSetting(CommonData.printerData, before, CommonData.filamentData1, CommonData.filamentData2, (t, f1, f2) => returned = t))
            {
                win.Show();
                // Lets the shown dialog process its pending messages before its controls are
                // looked up and edited.
                Application.DoEvents();
                TabControl tabs = Find<TabControl>(win, "tabTemplate");
                Find<TextBoxControl>(win, "layerThickness").Text = "";
                // With the layer thickness empty, leaving tab 0 raises one message and the
                // selection is forced back to 0.
                List<string> messages = Answering(() => tabs.SelectedIndex = 1);
                Assert.Single(messages);
                Assert.Equal(0, tabs.SelectedIndex);

                Find<TextBoxControl>(win, "layerThickness").Text = "0.12";
                tabs.SelectedIndex = 1;
                Assert.Equal(1, tabs.SelectedIndex);
                Find<Button>(win, "saveTemplate").PerformClick();
            }
            try
            {
                // The callback's first argument is the saved template. Both it and the stored row
                // must hold 0.12.
                Assert.Equal(0.12f, returned.LayerHeight);
                Assert.Equal(0.12f, AwTemplate.FindTemplateDataByName(before.PrinterName, before.TemplateName, before.Filament1, false, out msg).LayerHeight);
            }
            finally
            {
                AwTemplate.UpdataTemplateData(before, out msg);
            }
        }

        [Fact]
        public void GeneralSettingsShowsAndSavesEachChange()
        {
            // Every general settings row, restored one by one in finally. The font is kept so the
            // final assert can check that the restore also reloaded it.
            List<AwGeneralSettings> before = AwGeneralSettingsData.FindAll();
            string fontBefore = CommonSetting.m_font;
            try
            {
                using (GeneralSettings win = new GeneralSettings())
                {
                    win.Show();
                    NumericUpDownEX limit = Find<NumericUpDownEX>(win, "numericUpDownEX5");
                    // The control shows row 4's stored value. No save button is pressed: the
                    // asserts after the using block show that each change is stored by the time
                    // the dialog is gone.
                    Assert.Equal(before.First(s => s.ID == 4).value, limit.setValue);
                    limit.setValue = "30";
                    CheckBox unsaved = Find<CheckBox>(win, "unsaved_template");
                    unsaved.Checked = !unsaved.Checked;
                    Find<ComboBox>(win, "font_type").SelectedItem = "宋体";
                    CheckBox firmwareTips = Find<CheckBox>(win, "checkBox9");
                    // Checks the label so the intended checkbox is the one toggled.
                    Assert.Equal("固件更新提示", firmwareTips.Text);
                    firmwareTips.Checked = !firmwareTips.Checked;
                }
                Assert.Equal("30", AwGeneralSettingsData.FindAttributesData(4).value);
                // Row 5 is expected to follow the unsaved_template toggle, and row 25 the
                // checkBox9 toggle.
                Assert.NotEqual(before.First(s => s.ID == 5).value, AwGeneralSettingsData.FindAttributesData(5).value);
                Assert.Equal("宋体", CommonSetting.m_font);
                Assert.NotEqual(before.First(s => s.ID == 25).value, AwGeneralSettingsData.FindAttributesData(25).value);
                // Row 26 must not change, showing that each toggle wrote only its own row.
                Assert.Equal(before.First(s => s.ID == 26).value, AwGeneralSettingsData.FindAttributesData(26).value);
            }
            finally
            {
                before.ForEach(s => AwGeneralSettingsData.UpdataAttributesData(s));
                // Reloads CommonSetting.m_font from the restored rows; the assert after finally
                // compares it with the font from before.
                SQLiteConnect.ReadFontFromSQL1();
            }
            Assert.Equal(fontBefore, CommonSetting.m_font);
        }

        [Fact]
        public void ModelCuttingSavesDirectionAndPosition()
        {
            // Keys of the misc attribute table, used as they stand. The old values are written
            // back through the dialog in finally.
            string direction = AwMiscellaneousData.FindAttributesData("切割方向").value;
            string position = AwMiscellaneousData.FindAttributesData("切割位置").value;
            try
            {
                using (ModelCutting win = new ModelCutting())
                {
                    win.Show();
                    // radioButtonEX2 is stored as direction "2", and setting the value to 25
                    // stores position "25".
                    Find<RadioButton>(win, "radioButtonEX2").PerformClick();
                    Find<NumericUpDownEX>(win, "cutting_position").setValue = "25";
                }
                Assert.Equal("2", AwMiscellaneousData.FindAttributesData("切割方向").value);
                Assert.Equal("25", AwMiscellaneousData.FindAttributesData("切割位置").value);
                // A second dialog must load both saved values back into its controls.
                using (ModelCutting win = new ModelCutting())
                {
                    win.Show();
                    Assert.True(Find<RadioButton>(win, "radioButtonEX2").Checked);
                    Assert.Equal("25", Find<NumericUpDownEX>(win, "cutting_position").setValue);
                }
            }
            finally
            {
                using (ModelCutting win = new ModelCutting())
                {
                    win.Show();
                    // Picks the radio button for the old stored direction: "0" maps to
                    // radioButtonEX4, any other value to the button with that number. For example,
                    // "0" clicks radioButtonEX4 and "2" clicks radioButtonEX2.
                    Find<RadioButton>(win, "radioButtonEX" + (direction == "0" ? "4" : direction)).PerformClick();
                    Find<NumericUpDownEX>(win, "cutting_position").setValue = position;
                }
            }
        }

        [Fact]
        public void LanguageMenuListsThemesAndSwitches()
        {
            ThemeInfo before = ThemeManager.Theme;
            using (MainForm form = new MainForm())
            {
                form.Show();
                MenuStrip menu = Find<MenuStrip>(form, "customContrls_MenuStrip1");
                // Looks for ts_language among the sub-items of every top-level menu.
                ToolStripMenuItem language = menu.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(i => i.Name == "ts_language");
                // One item per supported theme, in ThemeManager's order, each labelled with the
                // theme's name.
                Assert.Equal(ThemeManager.SupportedThemes.Select(t => t.Name), language.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                // Any theme other than the current one, so at least two themes must be supported.
                ThemeInfo other = ThemeManager.SupportedThemes.First(t => t != before);
                string adhesion = CommonData.adhesionList[1];
                try
                {
                    language.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == other.Name).PerformClick();
                    Assert.Same(other, ThemeManager.Theme);
                    // GetResource must now answer from the new theme: an "EN" theme gives the
                    // English text, any other theme the text shown.
                    Assert.Equal(other.Name == "EN" ? "Layer height" : "分层厚度", CommonSetting.GetResource("SlicerSetting", "Msg0"));
                    // The lists of the profile settings follow the language too.
                    Assert.NotEqual(adhesion, CommonData.adhesionList[1]);
                }
                finally
                {
                    // Switches back through the menu, so the shared theme and the translated lists
                    // are restored for later tests.
                    language.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == before.Name).PerformClick();
                }
                Assert.Same(before, ThemeManager.Theme);
            }
        }
    }
}
