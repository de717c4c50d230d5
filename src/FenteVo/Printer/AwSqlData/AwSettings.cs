using System;
using System.Data.SQLite;

namespace FenteVo.Printer.AwSqlData
{
    /// <summary>
    /// One row of AwSettings: a named value, kept once as the user's value (IsDefault false) and
    /// once as the factory value (IsDefault true).
    /// </summary>
    public class AwSettingsData
    {
        public string ItemName { get; set; }
        public string ItemValue { get; set; }
        public bool IsDefault { get; set; }
        public bool IsUsed { get; set; }
    }

    /// <summary>
    /// Static data access over the AwSettings table, with the same out-message convention as
    /// BrasaDex and AwFilament.
    /// </summary>
    public class AwSettings
    {
        /// <summary>
        /// Value of a used setting, or null with a message when it is missing or the query fails.
        /// </summary>
        public static string FindItemValue(string itemName, bool isDefault, out string message)
        {
            message = "";
            if (string.IsNullOrEmpty(itemName))
            {
                message = "Item name is null or empty.";
                return null;
            }
            try
            {
                SQLiteCommand sqlCmd = new SQLiteCommand("SELECT ItemValue FROM AwSettings WHERE ItemName=@ItemName AND IsDefault=@IsDefault AND IsUsed = 1", SQLiteConnect.conn);
                sqlCmd.Parameters.AddWithValue("@ItemName", itemName);
                sqlCmd.Parameters.AddWithValue("@IsDefault", isDefault ? 1 : 0);
                object result = sqlCmd.ExecuteScalar();
                if (result == null || result is DBNull)
                {
                    message = "Setting " + itemName + " not found.";
                    return null;
                }
                return result.ToString();
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
            return null;
        }

        /// <summary>
        /// Writes ItemValue and IsUsed into the row of the same ItemName and IsDefault. False with
        /// a message when no such row exists.
        /// </summary>
        public static bool UpdataSettingsData(AwSettingsData data, out string message)
        {
            message = "";
            if (data == null || string.IsNullOrEmpty(data.ItemName))
            {
                message = "Item name is null or empty.";
                return false;
            }
            try
            {
                SQLiteCommand sqlCmd = new SQLiteCommand("UPDATE AwSettings SET ItemValue=@ItemValue, IsUsed=@IsUsed WHERE ItemName=@ItemName AND IsDefault=@IsDefault", SQLiteConnect.conn);
                sqlCmd.Parameters.AddWithValue("@ItemValue", data.ItemValue ?? string.Empty);
                sqlCmd.Parameters.AddWithValue("@IsUsed", data.IsUsed ? 1 : 0);
                sqlCmd.Parameters.AddWithValue("@ItemName", data.ItemName);
                sqlCmd.Parameters.AddWithValue("@IsDefault", data.IsDefault ? 1 : 0);
                if (sqlCmd.ExecuteNonQuery() == 0)
                {
                    message = "Setting " + data.ItemName + " not found.";
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
            return false;
        }
    }
}
