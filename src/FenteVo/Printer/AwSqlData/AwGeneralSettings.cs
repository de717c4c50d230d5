/*
 * Stores FenteVo_NormalSetting rows as AwGeneralSettings objects and offers static methods to
 * list, look up, insert, update and delete them. Rows are looked up by title or ID, updated by
 * matching title and deleted by ID, so title and ID each act as a key in different methods. A
 * lookup that finds no row returns an object with default fields, while the list method returns
 * null for an empty table. The list method, the title lookup and the update catch errors, while
 * the ID lookup, the insert and the delete let them propagate.
 */
using System;
using FenteVo.GUI.Commons;
using FenteVo.Printer.Controls;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FenteVo.Printer.AwSqlData
{
    using Common = FenteVo.GUI.Commons.Common;

    /// <summary>
    /// One row of FenteVo_NormalSetting. FindAll and FindAttributesData read the title by name and
    /// the last three columns by position 2, 3 and 4, so the table's column order must stay ID,
    /// title, titleName, value, defaultvalue.
    /// </summary>
    public class AwGeneralSettings
    {
        /// <summary>
        /// Formatted into the insert SQL, written over the stored value by an update and used as
        /// the delete key.
        /// </summary>
        public int ID
        {
            get;
            set;
        }
        /// <summary>
        /// Key for FindAttributesData(string) and UpdataAttributesData, both of which pick the row
        /// by this value.
        /// </summary>
        public string title
        {
            get;
            set;
        }
        public string titleName
        {
            get;
            set;
        }
        public string value
        {
            get;
            set;
        }
        public string defaultvalue
        {
            get;
            set;
        }
    }
    /// <summary>
    /// 初始化符合在界面上的数据值
    /// </summary>
    public class AwGeneralSettingsData
    {
        public AwGeneralSettingsData()
        {
        }
        /// <summary>
        /// Returns null both for an empty table and for any error, so callers cannot tell the two
        /// apart and must check for null before iterating.
        /// </summary>
        public static List<AwGeneralSettings> FindAll()
        {
            List<AwGeneralSettings> list = new List<AwGeneralSettings>();
            List<AwGeneralSettings> result;
            try
            {
                string sql = string.Format(Common.InternationCI, "select * from FenteVo_NormalSetting");
                SQLiteCommand sqlCommand = new SQLiteCommand(sql, SQLiteConnect.conn);
                SQLiteDataReader sqlReader = sqlCommand.ExecuteReader();
                while (sqlReader.Read())
                {
                    AwGeneralSettings awGeneralSettings = new AwGeneralSettings();
                    awGeneralSettings.ID = Convert.ToInt32(sqlReader["ID"].ToString());
                    awGeneralSettings.title = sqlReader["title"].ToString();
                    // Columns 2 to 4 are read by position with GetString, which expects text in
                    // each cell, while ID and title go through the indexer and ToString.
                    awGeneralSettings.titleName = sqlReader.GetString(2);
                    awGeneralSettings.value = sqlReader.GetString(3);
                    awGeneralSettings.defaultvalue = sqlReader.GetString(4);
                    list.Add(awGeneralSettings);
                }
                // An empty table yields null instead of an empty list.
                if (list.Count == 0)
                {
                    result = null;
                    return result;
                }
                result = list;
                return result;
            }
            catch
            {
            }
            // Reached only when the try block threw, and the exception is discarded.
            result = null;
            return result;
        }
        /// <summary>
        /// 根据标题来初始化对象
        /// </summary>
        /// <param name="title"></param>
        public static AwGeneralSettings FindAttributesData(string title)
        {
            // A null title returns null before any query runs.
            if (title == null)
            {
                return null;
            }
            try
            {
                // An unknown title leaves this object with default fields (ID 0 and null strings)
                // and it is still returned, so null means only a null title or a failed read.
                AwGeneralSettings result = new AwGeneralSettings();
                string sql = string.Format(Common.InternationCI, "select * from FenteVo_NormalSetting where title=@title");
                SQLiteCommand sqlCommand = new SQLiteCommand(sql, SQLiteConnect.conn);
                sqlCommand.Parameters.Add("@title", System.Data.DbType.String).Value = title;
                SQLiteDataReader sqlReader = sqlCommand.ExecuteReader();
                // If several rows share the title, the last row read wins.
                while (sqlReader.Read())
                {
                    result.ID = Convert.ToInt32(sqlReader["ID"].ToString());
                    result.title = sqlReader["title"].ToString();
                    result.titleName = sqlReader.GetString(2);
                    result.value = sqlReader.GetString(3);
                    result.defaultvalue = sqlReader.GetString(4);
                }
                return result;
            }
            catch
            {
            }
            // Any exception while querying or reading ends here as null.
            return null;
        }
        /// <summary>
        /// Unlike the title overload, this one catches nothing, so errors propagate; an unknown id
        /// returns an object with default fields.
        /// </summary>
        public static AwGeneralSettings FindAttributesData(int id)
        {
            AwGeneralSettings result = new AwGeneralSettings();
            string sql = string.Format(Common.InternationCI, "select * from FenteVo_NormalSetting where ID={0}", id);
            SQLiteCommand sqlCommand = new SQLiteCommand(sql, SQLiteConnect.conn);
            SQLiteDataReader sqlReader = sqlCommand.ExecuteReader();
            while (sqlReader.Read())
            {
                result.ID = Convert.ToInt32(sqlReader["ID"].ToString());
                result.title = sqlReader["title"].ToString();
                result.titleName = sqlReader.GetString(2);
                result.value = sqlReader.GetString(3);
                result.defaultvalue = sqlReader.GetString(4);
            }
            return result;
        }
        /// <summary>
        /// 当数据库里的相应数据为空时，插入默认数据值，保证界面的初次运行有相应的选项值
        /// </summary>
        /// <param name="aw"></param>
        /// <returns></returns>
        public static bool InsertAttributesData(AwGeneralSettings aw)
        {
            if (aw != null)
            {
                // ID is formatted into the SQL text, while the four text fields are bound with
                // null replaced by an empty string.
                string sql = string.Format(Common.InternationCI, "insert into FenteVo_NormalSetting (ID, title, titleName, value,defaultvalue) values ({0},@title,@titleName,@value,@defaultvalue)", aw.ID);
                SQLiteCommand sqlCommand = new SQLiteCommand(sql, SQLiteConnect.conn);
                sqlCommand.Parameters.Add("@title", System.Data.DbType.String).Value = aw.title ?? string.Empty;
                sqlCommand.Parameters.Add("@titleName", System.Data.DbType.String).Value = aw.titleName ?? string.Empty;
                sqlCommand.Parameters.Add("@value", System.Data.DbType.String).Value = aw.value ?? string.Empty;
                sqlCommand.Parameters.Add("@defaultvalue", System.Data.DbType.String).Value = aw.defaultvalue ?? string.Empty;
                // There is no try block, so a failed insert throws to the caller, and false means
                // only a null argument.
                sqlCommand.ExecuteNonQuery();
                return true;
            }
            return false;
        }
        public static bool UpdataAttributesData(AwGeneralSettings aw)
        {
            if (aw != null)
            {
                try
                {
                    // One bound @title serves both SET and WHERE, so the row is found by title and
                    // its title never changes. ID is overwritten with aw.ID, so aw {ID=5,
                    // title="x"} renumbers the row titled "x" to 5.
                    string sql = string.Format(Common.InternationCI, "UPDATE FenteVo_NormalSetting SET ID=@ID,title=@title,titleName=@titleName,value=@value,defaultvalue=@defaultvalue WHERE title=@title");
                    SQLiteCommand sqlCommand = new SQLiteCommand()
                    {
                        Connection = SQLiteConnect.conn,
                        CommandText = sql,
                    };
                    // ID is passed as its decimal text under DbType.Int32.
                    sqlCommand.Parameters.Add("@ID", System.Data.DbType.Int32).Value = aw.ID.ToString();
                    sqlCommand.Parameters.Add("@title", System.Data.DbType.String).Value = aw.title;
                    sqlCommand.Parameters.Add("@titleName", System.Data.DbType.String).Value = aw.titleName;
                    sqlCommand.Parameters.Add("@value", System.Data.DbType.String).Value = aw.value;
                    sqlCommand.Parameters.Add("@defaultvalue", System.Data.DbType.String).Value = aw.defaultvalue;
                    // A title with no matching row updates nothing, yet the method still returns
                    // true.
                    sqlCommand.ExecuteNonQuery();
                    return true;
                }
                catch (Exception error)
                {
                    // The error is shown in a message box and the method returns false.
                    MessageBoxEx.ShowMessage("This Error is :" + error.Message);
                }
            }
            return false;
        }
        /// <summary>
        /// 根据相应的数据，删除数据。
        /// 当此数据为AwGeneralSettings对象，使用id值
        /// </summary>
        /// <param name="aw"></param>
        public static void DeleteAttributesData(AwGeneralSettings aw)
        {
            if (aw != null)
            {
                // Deletes by ID even though updates match by title, so aw.ID must hold the stored
                // row's ID.
                string sql = string.Format(Common.InternationCI, "DELETE FROM FenteVo_NormalSetting WHERE id={0}", aw.ID);
                SQLiteCommand sqlCommand = new SQLiteCommand()
                {
                    Connection = SQLiteConnect.conn,
                    CommandText = sql,
                };
                // There is no try block, so database errors reach the caller.
                sqlCommand.ExecuteNonQuery();
            }
        }
    }
}
