/*
 * Reads and soft-deletes the items of named lists kept in the AwListItem table of the SQLite
 * database. All three methods run on the shared SQLiteConnect.conn and reject a null or empty list
 * name up front. They report problems through the out message instead of throwing: on any
 * exception the message holds its text and the result is null or false. Reads only take rows with
 * IsUsed = 1, so after DeleteSettingsData neither lookup returns that list's rows.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Text;

namespace FenteVo.Printer.AwSqlData
{
    public class AwListItem
    {
        /// <summary>
        /// Returns the display text of each active item in the list, ordered by ItemIndex, or an
        /// empty list when none match. A stored value is not returned as is; it becomes the
        /// resource key listName_value, looked up in the AwListItem resource group. For example,
        /// list "Color" with value "Red" gives key "Color_Red".
        /// </summary>
        public static List<string> FindListItems(string listName, out string message)
        {
            message = "";

            if (string.IsNullOrEmpty(listName))
            {
                message = "List name is null or empty.";
                return null;
            }
            try
            {
                SQLiteCommand cmd = new SQLiteCommand("SELECT ItemValue FROM AwListItem WHERE ListName=@ListName AND IsUsed = 1 Order By ItemIndex", SQLiteConnect.conn);
                cmd.Parameters.AddWithValue("@ListName", listName);

                SQLiteDataReader db = cmd.ExecuteReader();

                List<string> items = new List<string>();
                while (db.Read())
                {
                    string valueStr = db.GetString(0);

                    string resKey = listName + "_" + valueStr;

                    items.Add(Common.CommonSetting.GetResource("AwListItem", resKey));
                }

                return items;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Returns the raw stored value of the active item at itemIndex, with no resource lookup.
        /// It returns an empty string when no row matches, and if several rows match, the last one
        /// read wins.
        /// </summary>
        public static string GetItemValue(string listName, int itemIndex, out string message)
        {
            message = "";

            if (string.IsNullOrEmpty(listName))
            {
                message = "List name is null or empty.";
                return null;
            }
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(
                    string.Format(FenteVo.GUI.Commons.Common.InternationCI, "SELECT ItemValue FROM AwListItem WHERE ListName=@ListName AND ItemIndex = {0} AND IsUsed = 1", itemIndex), SQLiteConnect.conn);
                cmd.Parameters.AddWithValue("@ListName", listName);

                SQLiteDataReader db = cmd.ExecuteReader();

                string itemValue = "";
                while (db.Read())
                {
                    itemValue = db.GetString(0);

                }

                return itemValue;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Sets IsUsed to 0 on every row of the list instead of deleting the rows. It returns true
        /// even when no row matched, because the affected row count is not checked.
        /// </summary>
        public static bool DeleteSettingsData(string listName, out string message)
        {
            message = "";

            if (!string.IsNullOrEmpty(listName))
            {
                try
                {
                    SQLiteCommand cmd = new SQLiteCommand("UPDATE AwListItem SET IsUsed = 0 WHERE ListName = @ListName", SQLiteConnect.conn);
                    cmd.Parameters.AddWithValue("@ListName", listName);

                    cmd.ExecuteNonQuery();
                    return true;

                }
                catch (Exception ex)
                {
                    message = ex.Message;
                }
                return false;
            }
            message = "List name is null or empty.";
            return false;
        }
    }
}
