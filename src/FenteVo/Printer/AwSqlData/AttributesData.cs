/*
 * Reads, inserts, updates and deletes rows of FenteVo_ModelAttributes by integer ID, mapping each
 * row onto an AwAttributesData object through static methods. Reads copy the named columns into
 * the object's properties. Writes format integer fields into the SQL text and bind text fields as
 * named parameters. Error handling differs per method: the lookup and the insert show a message
 * box, the update swallows failures and reports false, and both deletes let exceptions reach the
 * caller.
 */
using System;
using FenteVo.GUI.Commons;
using FenteVo.Printer.Controls;
using System.Data.SQLite;

namespace FenteVo.Printer.AwSqlData
{
    using Common = FenteVo.GUI.Commons.Common;

    /// <summary>
    /// Static data access for the FenteVo_ModelAttributes table. Every method runs on the shared
    /// SQLiteConnect.conn connection, which must already be open before any call.
    /// </summary>
    public class AttributesData
    {
        #region Attributes
        /// <summary>
        /// 初始化所有字段
        /// </summary>
        public static AwAttributesData FindAttributesData(int ID)
        {
            // Created before the query so the caller gets an object back even when no row matches;
            // every field then keeps its default, for example ID 0 and null strings.
            AwAttributesData result = new AwAttributesData();
            try
            {
                // ID is an int, so formatting it into the SQL text yields only digits and an
                // optional minus sign; for example, ID 42 gives "... where ID=42".
                string sql = string.Format(Common.InternationCI, "select * from FenteVo_ModelAttributes where ID={0}", ID);
                SQLiteCommand sqlCommand = new SQLiteCommand(sql, SQLiteConnect.conn);
                SQLiteDataReader sqlReader = sqlCommand.ExecuteReader();
                // If more than one row matched, each pass overwrites the same fields, so the last
                // row read wins.
                while (sqlReader.Read())
                {
                    // ID comes from the argument rather than the row, so it is set only when a row
                    // was actually read.
                    result.ID = ID;
                    // Integer columns go through ToString and then Convert.ToInt32. A NULL cell
                    // becomes an empty string, which Convert.ToInt32 rejects with a
                    // FormatException. The loop then ends in the catch with the object only partly
                    // filled.
                    result.IsRec = Convert.ToInt32(sqlReader["IsRec"].ToString());
                    result.Code = sqlReader["Code"].ToString();
                    result.Value = Convert.ToInt32(sqlReader["Value"].ToString());
                    result.ContactName = sqlReader["ContactName"].ToString();
                    result.UserType = Convert.ToInt32(sqlReader["UserType"].ToString());
                    result.UpdateType = Convert.ToInt32(sqlReader["UpdateType"].ToString());
                    result.Type = Convert.ToInt32(sqlReader["Type"].ToString());
                    result.Status = Convert.ToInt32(sqlReader["Status"].ToString());
                    result.Rank = Convert.ToInt32(sqlReader["Rank"].ToString());
                    result.PID = Convert.ToInt32(sqlReader["PID"].ToString());
                    result.PicPath = sqlReader["PicPath"].ToString();
                    result.PCode = sqlReader["PCode"].ToString();
                    result.Name = sqlReader["Name"].ToString();
                    result.Memo = sqlReader["Memo"].ToString();
                    result.MemberLevels = Convert.ToInt32(sqlReader["MemberLevels"].ToString());
                    result.MaxUpdate = Convert.ToInt32(sqlReader["MaxUpdate"].ToString());
                    result.Description = sqlReader["Description"].ToString();
                    result.CreateTime = sqlReader["createtime"].ToString();
                    result.Grade = Convert.ToInt32(sqlReader["Grade"].ToString());
                }
            }
            catch (Exception error)
            {
                // The error is shown to the user and swallowed, and the returned object holds
                // whatever fields were set before the failure.
                MessageBoxEx.ShowMessage(error.Message);
            }
            return result;
        }
        #endregion
        #region Insert
        /// <summary>
        /// 通过字段构造插入条件，插入数据
        /// </summary>
        /// <param name="aw"></param>
        /// <returns></returns>
        public static bool InsertAttributesData(AwAttributesData aw)
        {
            // A null argument returns false without touching the database.
            if (aw != null)
            {
                // The twelve integer fields are formatted in as {0} to {11}, while the eight text
                // fields are bound as @ parameters. The placeholder order must match the argument
                // list: for example, {2} is aw.IsRec and lands in the IsRec column, and {7} is
                // aw.Grade and lands in Grade.
                string sql = string.Format(Common.InternationCI, "insert into FenteVo_ModelAttributes (ID, PID, Description, IsRec, Rank, Name, MaxUpdate, UpdateType, Value, Code, ContactName, CreateTime, Grade, MemberLevels, Memo, PicPath, Status, Type, UserType, PCode) values ({0},{1},@Description,{2},{3},@Name,{4},{5},{6},@Code,@ContactName,@CreateTime,{7},{8},@Memo,@PicPath,{9},{10},{11},@PCode)",
                    aw.ID, aw.PID, aw.IsRec, aw.Rank, aw.MaxUpdate, aw.UpdateType, aw.Value, aw.Grade, aw.MemberLevels, aw.Status, aw.Type, aw.UserType);
                try
                {
                    SQLiteCommand sqlCommand = new SQLiteCommand(sql, SQLiteConnect.conn);
                    // Null strings are stored as empty strings, so these eight columns never
                    // receive NULL from this method.
                    sqlCommand.Parameters.Add("@Description", System.Data.DbType.String).Value = aw.Description ?? string.Empty;
                    sqlCommand.Parameters.Add("@Name", System.Data.DbType.String).Value = aw.Name ?? string.Empty;
                    sqlCommand.Parameters.Add("@Code", System.Data.DbType.String).Value = aw.Code ?? string.Empty;
                    sqlCommand.Parameters.Add("@ContactName", System.Data.DbType.String).Value = aw.ContactName ?? string.Empty;
                    sqlCommand.Parameters.Add("@CreateTime", System.Data.DbType.String).Value = aw.CreateTime ?? string.Empty;
                    sqlCommand.Parameters.Add("@Memo", System.Data.DbType.String).Value = aw.Memo ?? string.Empty;
                    sqlCommand.Parameters.Add("@PicPath", System.Data.DbType.String).Value = aw.PicPath ?? string.Empty;
                    sqlCommand.Parameters.Add("@PCode", System.Data.DbType.String).Value = aw.PCode ?? string.Empty;
                    sqlCommand.ExecuteNonQuery();
                    // True means only that the statement ran without an exception; the row count
                    // returned by ExecuteNonQuery is not checked.
                    return true;
                }
                catch (Exception error)
                {
                    // The failure is reported in a message box, and control falls through to
                    // return false.
                    MessageBoxEx.ShowMessage("The Error is :" + error.Message);
                }
            }
            return false;
        }
        /// <summary>
        /// 更新属性值
        /// </summary>
        /// <param name="aw"></param>
        /// <returns></returns>
        public static bool UpdataAttributesData(AwAttributesData aw)
        {
            // A null argument returns false without touching the database.
            if (aw != null)
            {
                try
                {
                    // Only the WHERE clause uses the formatted ID, and every SET value is bound by
                    // name, so an update never changes a row's ID.
                    string sql = string.Format(Common.InternationCI, "UPDATE FenteVo_ModelAttributes SET PID=@PID,Description=@Description,IsRec=@IsRec,Rank=@Rank,Name=@Name,MaxUpdate=@MaxUpdate,UpdateType=@UpdateType,Value=@Value,Code=@Code,ContactName=@ContactName,CreateTime=@CreateTime,Grade=@Grade,MemberLevels=@MemberLevels,Memo=@Memo,PicPath=@PicPath,Status=@Status,Type=@Type,UserType=@UserType,PCode=@PCode WHERE ID={0}", aw.ID);
                    SQLiteCommand sqlCommand = new SQLiteCommand()
                    {
                        Connection = SQLiteConnect.conn,
                        CommandText = sql
                    };
                    // Integer fields are handed over as their decimal text under DbType.Int32; for
                    // example, PID 7 is passed as "7".
                    sqlCommand.Parameters.Add("@PID", System.Data.DbType.Int32).Value = aw.PID.ToString();
                    // Unlike the insert, text values get no empty-string substitution, so a null
                    // property is passed through unchanged.
                    sqlCommand.Parameters.Add("@Description", System.Data.DbType.String).Value = aw.Description;
                    sqlCommand.Parameters.Add("@IsRec", System.Data.DbType.Int32).Value = aw.IsRec.ToString();
                    sqlCommand.Parameters.Add("@Rank", System.Data.DbType.Int32).Value = aw.Rank.ToString();
                    sqlCommand.Parameters.Add("@Name", System.Data.DbType.String).Value = aw.Name;
                    sqlCommand.Parameters.Add("@MaxUpdate", System.Data.DbType.Int32).Value = aw.MaxUpdate.ToString();
                    sqlCommand.Parameters.Add("@UpdateType", System.Data.DbType.Int32).Value = aw.UpdateType.ToString();
                    sqlCommand.Parameters.Add("@Value", System.Data.DbType.Int32).Value = aw.Value.ToString();
                    sqlCommand.Parameters.Add("@Code", System.Data.DbType.String).Value = aw.Code;
                    sqlCommand.Parameters.Add("@ContactName", System.Data.DbType.String).Value = aw.ContactName;
                    sqlCommand.Parameters.Add("@CreateTime", System.Data.DbType.String).Value = aw.CreateTime;
                    sqlCommand.Parameters.Add("@Grade", System.Data.DbType.Int32).Value = aw.Grade.ToString();
                    sqlCommand.Parameters.Add("@MemberLevels", System.Data.DbType.Int32).Value = aw.MemberLevels.ToString();
                    sqlCommand.Parameters.Add("@Memo", System.Data.DbType.String).Value = aw.Memo;
                    sqlCommand.Parameters.Add("@PicPath", System.Data.DbType.String).Value = aw.PicPath;
                    sqlCommand.Parameters.Add("@Status", System.Data.DbType.Int32).Value = aw.Status.ToString();
                    sqlCommand.Parameters.Add("@Type", System.Data.DbType.Int32).Value = aw.Type.ToString();
                    sqlCommand.Parameters.Add("@UserType", System.Data.DbType.Int32).Value = aw.UserType.ToString();
                    sqlCommand.Parameters.Add("@PCode", System.Data.DbType.String).Value = aw.PCode;
                    // An ID with no matching row still counts as success, because the affected-row
                    // count is ignored.
                    sqlCommand.ExecuteNonQuery();
                    return true;
                }
                catch
                {
                }
            }
            // Reached for a null argument or after any exception, which the empty catch discards
            // without a message, so false is the only sign of failure.
            return false;
        }
        #endregion
        #region Delete
        /// <summary>
        /// 删除属性值
        /// 根据传入的属性数据，删除对应的属性值
        /// </summary>
        /// <param name="aw"></param>
        public static void DeleteAttributesData(AwAttributesData aw)
        {
            // A null argument is ignored, and only its ID is used to pick the row.
            if (aw != null)
            {
                string sql = string.Format(Common.InternationCI, "DELETE FROM FenteVo_ModelAttributes WHERE id={0}", aw.ID);
                SQLiteCommand sqlCommand = new SQLiteCommand()
                {
                    Connection = SQLiteConnect.conn,
                    CommandText = sql,
                };
                // There is no try block, so a database error propagates to the caller; deleting an
                // ID that does not exist changes nothing and raises nothing.
                sqlCommand.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// 删除属性值
        /// 根据传入的属性ID，删除对应的属性值
        /// </summary>
        /// <param name="ID"></param>
        public static void DeleteAttributesData(int ID)
        {
            // Runs the same statement as the overload above but without a null check, since ID is
            // a value type.
            string sql = string.Format(Common.InternationCI, "DELETE FROM FenteVo_ModelAttributes WHERE id={0}", ID);
            SQLiteCommand sqlCommand = new SQLiteCommand()
            {
                Connection = SQLiteConnect.conn,
                CommandText = sql,
            };
            sqlCommand.ExecuteNonQuery();
        }
        #endregion
    }
}
