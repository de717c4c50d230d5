using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FenteVo.Printer.AwSqlData;

namespace FenteVo.Printer.Common
{
    /// <summary>
    /// The last files opened or saved, newest first, kept one per line in the user's
    /// AwSettings row "RecentFiles".
    /// </summary>
    public static class RecentFiles
    {
        public const string ItemName = "RecentFiles";
        public const int MaxCount = 10;

        public static List<string> Load()
        {
            string message;
            string value = AwSettings.FindItemValue(ItemName, false, out message) ?? "";
            return value.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// Puts the file first; an older entry of the same file goes, and the list keeps MaxCount.
        /// </summary>
        public static void Add(string file)
        {
            string fullName = Path.GetFullPath(file);
            List<string> files = Load();
            files.RemoveAll(f => string.Equals(f, fullName, StringComparison.OrdinalIgnoreCase));
            files.Insert(0, fullName);
            Save(files.Take(MaxCount));
        }

        /// <summary>
        /// True when the file still exists; otherwise it is dropped from the list.
        /// </summary>
        public static bool Exists(string file)
        {
            if (File.Exists(file))
            {
                return true;
            }
            Save(Load().Where(f => !string.Equals(f, file, StringComparison.OrdinalIgnoreCase)));
            return false;
        }

        private static void Save(IEnumerable<string> files)
        {
            string message;
            AwSettings.UpdataSettingsData(new AwSettingsData { ItemName = ItemName, ItemValue = string.Join("\n", files), IsDefault = false, IsUsed = true }, out message);
        }
    }
}
