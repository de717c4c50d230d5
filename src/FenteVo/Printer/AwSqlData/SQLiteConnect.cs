using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using FenteVo.Printer.Common;

namespace FenteVo.Printer.AwSqlData
{
    /// <summary>
    /// The one open connection every table class uses. The database file FenteVo.db lies beside
    /// the exe; when it does not exist yet it is built by running the files Database/*.sql beside
    /// the exe in file-name order.
    /// </summary>
    public class SQLiteConnect
    {
        public const string DataBaseFile = "FenteVo.db";

        private static SQLiteConnection connection;

        public static SQLiteConnection conn
        {
            get
            {
                if (connection == null)
                {
                    Open(Path.Combine(ExeFolder, DataBaseFile));
                }
                return connection;
            }
        }

        private static string ExeFolder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// Makes dataBaseFile the open database (building it first if it is missing) and loads its
        /// font settings.
        /// </summary>
        public static void Open(string dataBaseFile)
        {
            bool create = !File.Exists(dataBaseFile);
            SQLiteConnection newConnection = new SQLiteConnection("Data Source=" + dataBaseFile);
            newConnection.Open();
            if (create)
            {
                foreach (string file in Directory.GetFiles(Path.Combine(ExeFolder, "Database"), "*.sql").OrderBy(f => f, StringComparer.Ordinal))
                {
                    SQLiteCommand sqlCmd = new SQLiteCommand(File.ReadAllText(file), newConnection);
                    sqlCmd.ExecuteNonQuery();
                }
            }
            if (connection != null)
            {
                connection.Close();
            }
            connection = newConnection;
            ReadFontFromSQL1();
        }

        /// <summary>
        /// Reloads the font face (row 9) and font size (row 10) of FenteVo_NormalSetting into
        /// CommonSetting.
        /// </summary>
        public static void ReadFontFromSQL1()
        {
            AwGeneralSettings fontType = AwGeneralSettingsData.FindAttributesData(9);
            if (!string.IsNullOrEmpty(fontType.value))
            {
                CommonSetting.m_font = fontType.value;
            }
            float size;
            AwGeneralSettings fontSize = AwGeneralSettingsData.FindAttributesData(10);
            if (float.TryParse(fontSize.value, System.Globalization.NumberStyles.Float, FenteVo.GUI.Commons.Common.InternationCI, out size) && size > 0)
            {
                CommonSetting.m_fontSize = size;
            }
        }
    }
}
