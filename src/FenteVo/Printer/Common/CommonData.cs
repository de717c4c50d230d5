/*
 * Keeps the current printer, both filaments, the template and the setting dialogs' option lists as
 * shared static state, filled by the static constructor on first access. Loading runs in a fixed
 * order: the option lists first, then the printer named by the PrinterName setting, then the
 * filament list and both filaments, then the template list and the saved template. Each step needs
 * the names found by the step before it, so a failure leaves the later fields null. The lookup
 * methods return false on a missing result and keep the previous value, and a theme change reloads
 * the option texts and the template names.
 */
using System.Collections.Generic;
using Aw.Evderix.Edu.Localization.Localization;
using FenteVo.Printer.AwSqlData;

namespace FenteVo.Printer.Common
{
    /// <summary>
    /// The printer, filaments and template in use and the lists the setting dialogs offer. The
    /// first access loads them from the settings saved in AwSettings.
    /// </summary>
    public static class CommonData
    {
        /// <summary>
        /// Set only when GetCurrentPrinter finds the printer, so a failed lookup keeps the previous
        /// printer.
        /// </summary>
        public static BrasaDexData printerData;
        public static AwFilamentData filamentData1;
        /// <summary>
        /// When the FilamentName2 setting is empty the constructor loads the first filament's name
        /// here, so both fields can hold the same filament.
        /// </summary>
        public static AwFilamentData filamentData2;
        public static AwTemplateData templateData;

        /// <summary>
        /// Starts empty and is replaced only by a non-null printer list or a non-empty filament
        /// list.
        /// </summary>
        public static List<string> printerList = new List<string>();
        public static List<string> filamentList = new List<string>();
        /// <summary>
        /// Display names of the templates of the current printer and first filament.
        /// </summary>
        public static List<string> templateList = new List<string>();

        /// <summary>
        /// Option texts of the template's index fields, in index order (AwListItem).
        /// </summary>
        public static List<string> adhesionList;
        public static List<string> supportList;
        public static List<string> supportPatternList;
        public static List<string> infillList;
        public static List<string> brimLocationList;
        public static List<string> combingModeList;
        public static List<string> zSeamAlignmentList;
        public static List<string> seamCornerList;

        public static int layerViewMode;

        /// <summary>
        /// Keys of the factory templates; their display names come from the AwTemplate texts of
        /// the theme. A user template's key is its name.
        /// </summary>
        private static readonly string[] templateKeys = { "Fine", "Standard", "Fast" };

        static CommonData()
        {
            string msg;
            // Fills the lists before the handler is hooked, so they are never null after the first
            // access.
            LoadLists();
            // The texts of the lists follow the language.
            ThemeManager.ThemeChanged += (sender, e) =>
            {
                LoadLists();
                // The template names need both a printer and a first filament name, so they are
                // refreshed only once both were loaded; the result and message are ignored.
                if (printerData != null && filamentData1 != null)
                {
                    GetTemplateList(printerData.PrinterName, filamentData1.Name, out msg);
                }
            };
            // If the printer is not found, no filament or template is loaded and those fields stay
            // null.
            if (GetCurrentPrinter(out msg))
            {
                string name1 = AwSettings.FindItemValue("FilamentName1", false, out msg);
                string name2 = AwSettings.FindItemValue("FilamentName2", false, out msg);
                GetFilamentList(out msg);
                // An empty or null second filament name stands for a single filament, which is
                // then used for both slots.
                if (GetCurrentFilament(name1, string.IsNullOrEmpty(name2) ? name1 : name2, out msg)
                    && GetTemplateList(printerData.PrinterName, filamentData1.Name, out msg))
                {
                    // Runs only after both filaments and a non-empty template list were found, and
                    // looks up the saved TemplateName for this printer and first filament.
                    templateData = AwTemplate.FindTemplateDataByName(printerData.PrinterName, AwSettings.FindItemValue("TemplateName", false, out msg), filamentData1.Name, false, out msg);
                }
            }
        }

        private static void LoadLists()
        {
            adhesionList = ListItems("AdhesionType");
            supportList = ListItems("SupportType");
            supportPatternList = ListItems("SupportPattern");
            infillList = ListItems("InfillPattern");
            brimLocationList = ListItems("BrimLocationType");
            combingModeList = ListItems("CombingMode");
            zSeamAlignmentList = ListItems("ZSeamAlignment");
            seamCornerList = ListItems("SeamCornerPreference");
        }

        private static List<string> ListItems(string listName)
        {
            string msg;
            // A null result becomes an empty list, so the dialogs can bind to it without a null
            // check.
            return AwListItem.FindListItems(listName, out msg) ?? new List<string>();
        }

        /// <summary>
        /// Only the factory keys are translated, e.g. "Fine" gives the theme text; any other key
        /// such as a user template's name comes back unchanged, as does "Fine" when the theme has
        /// no text for it.
        /// </summary>
        public static string TemplateKey2Name(string key)
        {
            foreach (string k in templateKeys)
            {
                if (k == key)
                {
                    return CommonSetting.GetResource("AwTemplate", key);
                }
            }
            return key;
        }

        /// <summary>
        /// Compares the name with each factory key's text in the current theme, so a name shown
        /// under another language is not matched and comes back as given.
        /// </summary>
        public static string TemplateName2Key(string name)
        {
            foreach (string k in templateKeys)
            {
                if (CommonSetting.GetResource("AwTemplate", k) == name)
                {
                    return k;
                }
            }
            return name;
        }

        public static bool GetTemplateList(string printerName, string filamentName, out string message)
        {
            List<string> list = AwTemplate.FindAllTemplateName(printerName, filamentName, out message);
            // An empty list counts as failure and keeps the previous templateList.
            if (list == null || list.Count == 0)
            {
                return false;
            }
            templateList = list;
            return true;
        }

        public static bool GetFilamentList(out string message)
        {
            List<string> list = AwFilament.FindAllFilamentName(out message);
            if (list == null || list.Count == 0)
            {
                return false;
            }
            filamentList = list;
            return true;
        }

        /// <summary>
        /// Loads the printer named by the PrinterName setting and the list of used printers.
        /// </summary>
        public static bool GetCurrentPrinter(out string message)
        {
            List<string> list = BrasaDex.FindAllPrinterName(out message);
            // The printer list is refreshed even when the current printer itself is not found
            // below.
            if (list != null)
            {
                printerList = list;
            }
            string name = AwSettings.FindItemValue("PrinterName", false, out message);
            BrasaDexData data = BrasaDex.FindPrinterParameterByName(name, out message);
            if (data == null)
            {
                return false;
            }
            printerData = data;
            return true;
        }

        public static bool GetCurrentFilament(string name1, string name2, out string message)
        {
            AwFilamentData data1 = AwFilament.FindFilamentData(name1, false, out message);
            if (data1 == null)
            {
                return false;
            }
            // Both filaments must be found before either field is set, so the pair never mixes an
            // old and a new filament; message holds the last lookup's text.
            AwFilamentData data2 = AwFilament.FindFilamentData(name2, false, out message);
            if (data2 == null)
            {
                return false;
            }
            filamentData1 = data1;
            filamentData2 = data2;
            return true;
        }
    }
}
