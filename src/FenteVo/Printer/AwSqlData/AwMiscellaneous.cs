/*
 * Stores FenteVo_Miscellaneous rows as AwMiscellaneous objects through static list, lookup,
 * insert, delete and update methods. The title lookup builds a single object from the matching
 * row, and FindTitleValueData reduces that object to its titleValue. Titles key the lookup, the
 * update and one delete, while the other delete and the insert SQL use ID. The list method, the
 * insert and both deletes let database errors propagate; the title lookup returns null on error,
 * and the update returns false.
 */
using FenteVo.GUI.Commons;
using FenteVo.Printer.Controls;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
namespace FenteVo.Printer.AwSqlData
{
    using Common = FenteVo.GUI.Commons.Common;

    /// <summary>
    /// One row of FenteVo_Miscellaneous. titleValue and value are read by position 2 and 3, so the
    /// column order must stay ID, title, titleValue, value.
    /// </summary>
    public class AwMiscellaneous
    {
        public int ID { get; set; }

        /// <summary>
        /// Lookup, update and delete-by-title key; FindTitleValueData maps it to titleValue.
        /// </summary>
        public string title { get; set; }

        public string titleValue { get; set; }

        public string value { get; set; }
    }
    public class AwMiscellaneousData
    {
        public AwMiscellaneousData()
        {

        }
        /// <summary>
        /// There is no try block, so a failed query throws; an empty table returns null rather than
        /// an empty list.
        /// </summary>
        public static List<AwMiscellaneous> FindAll()
        {
            List<AwMiscellaneous> list = new List<AwMiscellaneous>();
            string sql = string.Format
                (Common.InternationCI,"select * from FenteVo_Miscellaneous");
            SQLiteCommand sqlCommand = new SQLiteCommand(sql,SQLiteConnect.conn);
            SQLiteDataReader sqlReader = sqlCommand.ExecuteReader();
            while (sqlReader.Read())
            {
                AwMiscellaneous aw = new AwMiscellaneous();
                aw.ID = System.Convert.ToInt32(sqlReader["ID"].ToString());
                aw.title = sqlReader["title"].ToString();
                // Positions 2 and 3 are read with GetString, which ties this code to the column
                // order given in the type's summary.
                aw.titleValue = sqlReader.GetString(2);
                aw.value = sqlReader.GetString(3);
                list.Add(aw as AwMiscellaneous);
            }

            if (list.Count == 0)
            {
                return null;
            }
            else
            {
                return list;
            }
        }
        /// <summary>
        /// 根据项目标题取项目值
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public static string FindTitleValueData(string title)
        {
            // FindAttributesData returns null only for a null title or a failed read, and then
            // the result is null. An unknown title gives an object with
            // default fields, so the result is null.
            AwMiscellaneous aw = FindAttributesData(title);
            if (aw == null)
            {
                return null;
            }
            // Returns titleValue rather than value; for example, a row (3, "t", "a", "b") gives
            // "a" for title "t".
            return aw.titleValue;
        }
        /// <summary>
        /// 根据标题来初始化对象
        /// </summary>
        /// <param name="title"></param>
        public static AwMiscellaneous FindAttributesData(string title)
        {
            // A null title returns null before any query runs.
            if (title == null)
            {
                return null;
            }
            try
            {
                // Returned even when no row matches, so the caller then sees default fields rather
                // than null.
                AwMiscellaneous aw = new AwMiscellaneous();
                string sql = string.Format
                (Common.InternationCI, "select * from FenteVo_Miscellaneous where title=@title");
                SQLiteCommand sqlCommand = new SQLiteCommand(sql, SQLiteConnect.conn);
                sqlCommand.Parameters.Add("@title", System.Data.DbType.String).Value = title;
                SQLiteDataReader sqlReader = sqlCommand.ExecuteReader();
                // If several rows share the title, the last row read wins.
                while (sqlReader.Read())
                {
                    aw.ID = System.Convert.ToInt32(sqlReader["ID"].ToString());
                    aw.title = sqlReader["title"].ToString();
                    aw.titleValue = sqlReader.GetString(2);
                    aw.value = sqlReader.GetString(3);
                }
                return aw;
            }
            catch
            {
                // Any database or conversion error becomes null, which FindTitleValueData passes
                // on as a null result.
                return null;
            }
        }
        /// <summary>
        /// 当数据库里的相应数据为空时，插入默认数据值，保证界面的初次运行有相应的选项值
        /// </summary>
        /// <param name="aw"></param>
        /// <returns></returns>
        public static bool InsertAttributesData(AwMiscellaneous aw)
        {
            if (aw != null)
            {
                // ID is formatted into the SQL text, while the three text fields are bound with
                // null replaced by an empty string.
                string sql = string.Format(Common.InternationCI,"insert into FenteVo_Miscellaneous (ID, title, titleValue, value) values ({0},@title,@titleValue,@value)", aw.ID);
                SQLiteCommand sqlCommand = new SQLiteCommand(sql,SQLiteConnect.conn);
                sqlCommand.Parameters.Add("@title", System.Data.DbType.String).Value = aw.title ?? string.Empty;
                sqlCommand.Parameters.Add("@titleValue", System.Data.DbType.String).Value = aw.titleValue ?? string.Empty;
                sqlCommand.Parameters.Add("@value", System.Data.DbType.String).Value = aw.value ?? string.Empty;
                // There is no try block, so errors propagate, and false means only a null
                // argument.
                sqlCommand.ExecuteNonQuery();
                return true;
            }
            return false;
        }
        /// <summary>
        /// 根据相应的数据，删除数据。
        /// 当此数据为AwMiscellaneous对象，使用id值
        /// </summary>
        /// <param name="aw"></param>
        public static void DeleteAttributesDataByID(AwMiscellaneous aw)
        {
            if (aw != null)
            {
                // Deletes by ID alone; aw.title plays no part.
                string sql = string.Format(Common.InternationCI, "DELETE FROM FenteVo_Miscellaneous WHERE id={0}", aw.ID);
                SQLiteCommand sqlCommand = new SQLiteCommand()
                {
                    Connection = SQLiteConnect.conn,
                    CommandText = sql,
                };
                sqlCommand.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// 根据相应的数据，删除数据。
        /// 当此数据为AwMiscellaneous对象，使用Title值
        /// </summary>
        /// <param name="aw"></param>
        public static void DeleteAttributesDataBytitle(AwMiscellaneous aw)
        {
            if (aw != null)
            {
                // Deletes every row whose title equals aw.title. A null title is bound as an empty
                // string, so it removes rows with an empty title, not rows whose title is NULL.
                string sql = string.Format(Common.InternationCI, "DELETE FROM FenteVo_Miscellaneous WHERE title=@title");
                SQLiteCommand sqlCommand = new SQLiteCommand()
                {
                    Connection = SQLiteConnect.conn,
                    CommandText = sql,
                };
                sqlCommand.Parameters.Add("@title", System.Data.DbType.String).Value = aw.title ?? string.Empty;
                sqlCommand.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Matches the row by title and keeps that title, overwriting ID, titleValue and value; an
        /// ID change renumbers the row.
        /// </summary>
        internal static bool UpdataAttributesData(AwMiscellaneous aw)
        {
            if (aw != null)
            {
                try
                {
                    string sql = string.Format(Common.InternationCI,"UPDATE FenteVo_Miscellaneous SET ID=@ID,title=@title,titleValue=@titleValue,value=@value WHERE title=@title");
                    SQLiteCommand sqlCommand = new SQLiteCommand()
                    {
                        Connection = SQLiteConnect.conn,
                        CommandText = sql,
                    };
                    sqlCommand.Parameters.Add("@ID", System.Data.DbType.Int32).Value = aw.ID.ToString();
                    sqlCommand.Parameters.Add("@title", System.Data.DbType.String).Value = aw.title;
                    sqlCommand.Parameters.Add("@titleValue", System.Data.DbType.String).Value = aw.titleValue;
                    sqlCommand.Parameters.Add("@value", System.Data.DbType.String).Value = aw.value;
                    // Returns true even when no row has that title, because the affected-row count
                    // is ignored.
                    sqlCommand.ExecuteNonQuery();
                    return true;
                }
                catch
                {
                }
            }
            // Reached for a null argument or after any exception, which the empty catch discards
            // without a message.
            return false;
        }
    }
}
