using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using FenteVo.Printer.Common;

namespace FenteVo.Printer.AwSqlData
{
    using Common = FenteVo.GUI.Commons.Common;

    /// <summary>
    /// Static data access over the AwTemplate table, which has one column per AwTemplateData
    /// property of the same name. A template is found by printer, template key, first filament and
    /// IsDefault: the factory row (IsDefault 1) stays untouched while the user edits the other one.
    /// </summary>
    public class AwTemplate
    {
        private static readonly PropertyInfo[] columns = typeof(AwTemplateData).GetProperties(BindingFlags.Instance | BindingFlags.Public);

        /// <summary>
        /// Display names (CommonData.TemplateKey2Name) of the used user templates of a printer and
        /// filament, in SortID order. Empty list with a message when none, null on an exception.
        /// </summary>
        public static List<string> FindAllTemplateName(string printerName, string filamentName, out string message)
        {
            message = "";
            try
            {
                SQLiteCommand sqlCmd = new SQLiteCommand("SELECT TemplateName FROM AwTemplate WHERE PrinterName=@PrinterName AND Filament1=@Filament1 AND IsDefault = 0 AND IsUsed = 1 ORDER BY SortID", SQLiteConnect.conn);
                sqlCmd.Parameters.AddWithValue("@PrinterName", printerName ?? string.Empty);
                sqlCmd.Parameters.AddWithValue("@Filament1", filamentName ?? string.Empty);
                SQLiteDataReader sqlDataReader = sqlCmd.ExecuteReader();
                List<string> results = new List<string>();
                while (sqlDataReader.Read())
                {
                    results.Add(CommonData.TemplateKey2Name(sqlDataReader.GetString(0)));
                }
                if (results.Count == 0)
                {
                    message = "Template list not found.";
                }
                return results;
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
            return null;
        }

        public static AwTemplateData FindTemplateDataByName(string printerName, string templateName, string filamentName, bool isDefault, out string message)
        {
            message = "";
            if (string.IsNullOrEmpty(templateName))
            {
                message = "Template name is null or empty.";
                return null;
            }
            try
            {
                AwTemplateData result = null;
                SQLiteCommand sqlCmd = new SQLiteCommand("SELECT * FROM AwTemplate WHERE PrinterName=@PrinterName AND TemplateName=@TemplateName AND Filament1=@Filament1 AND IsDefault=@IsDefault AND IsUsed = 1", SQLiteConnect.conn);
                sqlCmd.Parameters.AddWithValue("@PrinterName", printerName ?? string.Empty);
                sqlCmd.Parameters.AddWithValue("@TemplateName", templateName);
                sqlCmd.Parameters.AddWithValue("@Filament1", filamentName ?? string.Empty);
                sqlCmd.Parameters.AddWithValue("@IsDefault", isDefault ? 1 : 0);
                SQLiteDataReader sqlDataReader = sqlCmd.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    result = new AwTemplateData();
                    foreach (PropertyInfo p in columns)
                    {
                        object value = sqlDataReader[p.Name];
                        if (p.PropertyType == typeof(int))
                        {
                            p.SetValue(result, Convert.ToInt32(value), null);
                        }
                        else if (p.PropertyType == typeof(float))
                        {
                            p.SetValue(result, (float)Common.ConvertToDouble(value), null);
                        }
                        else if (p.PropertyType == typeof(bool))
                        {
                            p.SetValue(result, Convert.ToBoolean(value), null);
                        }
                        else
                        {
                            p.SetValue(result, Convert.ToString(value), null);
                        }
                    }
                }
                if (result == null)
                {
                    message = "Template not found.";
                }
                return result;
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
            return null;
        }

        /// <summary>
        /// Writes every value except ID and SortID into the row of the same printer, template key,
        /// first filament and IsDefault. False with a message when there is no such row.
        /// </summary>
        public static bool UpdataTemplateData(AwTemplateData templateData, out string message)
        {
            message = "";
            if (templateData == null)
            {
                message = "Template is null.";
                return false;
            }
            try
            {
                PropertyInfo[] values = columns.Where(p => p.Name != "ID" && p.Name != "SortID").ToArray();
                string sqlText = "UPDATE AwTemplate SET " + string.Join(",", values.Select(p => p.Name + "=@" + p.Name)) +
                    " WHERE PrinterName=@PrinterName AND TemplateName=@TemplateName AND Filament1=@Filament1 AND IsDefault=@IsDefault";
                SQLiteCommand sqlCmd = new SQLiteCommand(sqlText, SQLiteConnect.conn);
                AddParameters(sqlCmd, templateData, values);
                if (sqlCmd.ExecuteNonQuery() == 0)
                {
                    message = "Template not found.";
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

        /// <summary>
        /// Stores templateData as a new row after the highest ID and SortID, written back into
        /// templateData. The flags are stored as given.
        /// </summary>
        public static bool InsertTemplateData(AwTemplateData templateData, out string message)
        {
            message = "";
            if (templateData == null)
            {
                message = "Template is null.";
                return false;
            }
            try
            {
                SQLiteCommand maxCmd = new SQLiteCommand("SELECT MAX(ID), MAX(SortID) FROM AwTemplate", SQLiteConnect.conn);
                SQLiteDataReader sqlDataReader = maxCmd.ExecuteReader();
                sqlDataReader.Read();
                templateData.ID = Convert.ToInt32(sqlDataReader[0]) + 1;
                templateData.SortID = Convert.ToInt32(sqlDataReader[1]) + 1;
                sqlDataReader.Close();
                string sqlText = "INSERT INTO AwTemplate (" + string.Join(",", columns.Select(p => p.Name)) + ") VALUES (" + string.Join(",", columns.Select(p => "@" + p.Name)) + ")";
                SQLiteCommand sqlCmd = new SQLiteCommand(sqlText, SQLiteConnect.conn);
                AddParameters(sqlCmd, templateData, columns);
                sqlCmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
            return false;
        }

        public static bool DeleteTemplateDataByID(int id, out string message)
        {
            message = "";
            try
            {
                SQLiteCommand sqlCmd = new SQLiteCommand("DELETE FROM AwTemplate WHERE ID=@ID", SQLiteConnect.conn);
                sqlCmd.Parameters.AddWithValue("@ID", id);
                sqlCmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
            return false;
        }

        /// <summary>
        /// Flags are stored as 1 or 0, reals rounded to five decimals like the other tables.
        /// </summary>
        private static void AddParameters(SQLiteCommand sqlCmd, AwTemplateData templateData, IEnumerable<PropertyInfo> properties)
        {
            foreach (PropertyInfo p in properties)
            {
                object value = p.GetValue(templateData, null);
                if (value is bool)
                {
                    value = (bool)value ? 1 : 0;
                }
                else if (value is float)
                {
                    value = Math.Round((float)value, 5);
                }
                sqlCmd.Parameters.AddWithValue("@" + p.Name, value ?? string.Empty);
            }
        }
    }
}
