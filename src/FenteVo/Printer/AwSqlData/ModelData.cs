/*
 * Maps rows of the Aw_ModelLib and Aw_ModelItem SQLite tables onto AwModelLib and AwModelItem
 * objects, and writes one AwModelLib back. Every method runs on the shared SQLiteConnect.conn and
 * catches all exceptions: lookups then return null and checks return false, while UpdateModel also
 * shows the error in a message box. Each lookup copies a row column by column with Convert.
 * Convert.ToInt32 throws on a NULL column, so one such row makes the whole call return null, while
 * NULL text columns become empty strings. Integer filters are formatted straight into the SQL text
 * with FenteVo.GUI.Commons.Common.InternationCI.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Windows.Forms;

namespace FenteVo.Printer.AwSqlData
{
    public class ModelData
	{
		/// <summary>
		/// Overwrites every column of the Aw_ModelLib row whose ID equals aw.ID with the values in
		/// aw, each bound as a parameter. A null aw skips the command but still returns true; false
		/// comes only from an exception. The result does not tell whether any row matched.
		/// </summary>
		public static bool UpdateModel(AwModelLib aw)
		{
			bool result;
			try
			{
				if (aw != null)
				{
					// The row is chosen by the ID formatted into the WHERE clause, and SET ID=@ID
					// writes the same value back, so the key stays the same.
					string cmdText = string.Format(FenteVo.GUI.Commons.Common.InternationCI, "UPDATE Aw_ModelLib SET ID=@ID, Title=@Title, ClassID=@ClassID, PicPath=@PicPath,ModelPath=@ModelPath,Rank=@Rank, IsRec=@IsRec, Type=@Type, Description=@Description,UserType=@UserType,MaxUpdate=@MaxUpdate, UpdateType=@UpdateType, Code=@Code, ContactName=@ContactName,Content=@Content,CreateTime=@CreateTime, Grade=@Grade, MemberLevels=@MemberLevels, Memo=@Memo,Status=@Status,ClassCode=@ClassCode WHERE ID={0}", new object[]
					{
						aw.ID
					});
					SQLiteCommand command = new SQLiteCommand
					{
						Connection = SQLiteConnect.conn,
						CommandText = cmdText
					};
					// Each parameter name must match its @ placeholder in cmdText. IsRec is the
					// only value bound as Boolean; all others are sent as strings.
					command.Parameters.Add("@ID", DbType.String).Value = aw.ID;
					command.Parameters.Add("@Title", DbType.String).Value = aw.Title;
					command.Parameters.Add("@ClassID", DbType.String).Value = aw.ClassID;
					command.Parameters.Add("@PicPath", DbType.String).Value = aw.PicPath;
					command.Parameters.Add("@ModelPath", DbType.String).Value = aw.ModelPath;
					command.Parameters.Add("@Rank", DbType.String).Value = aw.Rank;
					command.Parameters.Add("@IsRec", DbType.Boolean).Value = aw.IsRec;
					command.Parameters.Add("@Type", DbType.String).Value = aw.Type;
					command.Parameters.Add("@Description", DbType.String).Value = aw.Description;
					command.Parameters.Add("@UserType", DbType.String).Value = aw.UserType;
					command.Parameters.Add("@MaxUpdate", DbType.String).Value = aw.MaxUpdate;
					command.Parameters.Add("@UpdateType", DbType.String).Value = aw.UpdateType;
					command.Parameters.Add("@Code", DbType.String).Value = aw.Code;
					command.Parameters.Add("@ContactName", DbType.String).Value = aw.ContactName;
					command.Parameters.Add("@Content", DbType.String).Value = aw.Content;
					command.Parameters.Add("@CreateTime", DbType.String).Value = aw.CreateTime;
					command.Parameters.Add("@Grade", DbType.String).Value = aw.Grade;
					command.Parameters.Add("@MemberLevels", DbType.String).Value = aw.MemberLevels;
					command.Parameters.Add("@Memo", DbType.String).Value = aw.Memo;
					command.Parameters.Add("@Status", DbType.String).Value = aw.Status;
					command.Parameters.Add("@ClassCode", DbType.String).Value = aw.ClassCode;
					command.ExecuteNonQuery();
				}
				// Reached both after a successful update and when aw is null.
				result = true;
			}
			catch (Exception ex)
			{
				// Shows the exception text in a modal message box, which blocks the caller until
				// the user dismisses it, and then reports false.
				MessageBox.Show("This Error is :" + ex.Message);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Loads every Aw_ModelLib row whose Type column equals type through a data adapter into a
		/// DataTable, then maps each row. Returns an empty list when nothing matches and null on
		/// any error.
		/// </summary>
		public static List<AwModelLib> FindModelLibByType(int type)
		{
			List<AwModelLib> result;
			try
			{
				List<AwModelLib> list = new List<AwModelLib>();
				SQLiteDataAdapter adapter = new SQLiteDataAdapter(new SQLiteCommand(string.Format(FenteVo.GUI.Commons.Common.InternationCI, "select * from Aw_ModelLib where Type={0}", new object[]
				{
					type
				}), SQLiteConnect.conn));
				DataTable dataTable = new DataTable();
				// Fill buffers all matching rows in the DataTable before mapping starts, so no
				// reader stays open on the shared connection while rows are converted.
				adapter.Fill(dataTable);
				foreach (DataRow dataRow in dataTable.Rows)
				{
					// Each column maps onto the property of the same name. A missing column name
					// or a NULL integer column throws here and turns the whole result into null.
					AwModelLib item = new AwModelLib
					{
						ID = Convert.ToInt32(dataRow["ID"]),
						IsRec = Convert.ToInt32(dataRow["IsRec"]),
						Code = Convert.ToString(dataRow["Code"]),
						PicPath = Convert.ToString(dataRow["PicPath"]),
						ContactName = Convert.ToString(dataRow["ContactName"]),
						UserType = Convert.ToInt32(dataRow["UserType"]),
						Status = Convert.ToInt32(dataRow["Status"]),
						Type = Convert.ToInt32(dataRow["Type"]),
						Rank = Convert.ToInt32(dataRow["Rank"]),
						ClassID = Convert.ToInt32(dataRow["ClassID"]),
						Title = Convert.ToString(dataRow["Title"]),
						ModelPath = Convert.ToString(dataRow["ModelPath"]),
						Content = Convert.ToString(dataRow["Content"]),
						MemberLevels = Convert.ToInt32(dataRow["MemberLevels"]),
						Grade = Convert.ToInt32(dataRow["Grade"]),
						MaxUpdate = Convert.ToInt32(dataRow["MaxUpdate"]),
						Description = Convert.ToString(dataRow["Description"]),
						CreateTime = Convert.ToString(dataRow["CreateTime"]),
						Memo = Convert.ToString(dataRow["Memo"]),
						ClassCode = Convert.ToString(dataRow["ClassCode"])
					};
					list.Add(item);
				}
				// Set only after every row has mapped, so a failure part way through drops the
				// partly filled list and the caller gets null.
				result = list;
			}
			catch
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Returns every row of Aw_ModelItem, unfiltered. Items carry LibID and LibCode where the
		/// library rows carry ClassID and ClassCode.
		/// </summary>
		public static List<AwModelItem> FindAllModel()
		{
			List<AwModelItem> result;
			try
			{
				List<AwModelItem> list = new List<AwModelItem>();
				SQLiteDataAdapter adapter = new SQLiteDataAdapter(new SQLiteCommand("select * from Aw_ModelItem", SQLiteConnect.conn));
				DataTable dataTable = new DataTable();
				adapter.Fill(dataTable);
				foreach (DataRow dataRow in dataTable.Rows)
				{
					AwModelItem item = new AwModelItem
					{
						ID = Convert.ToInt32(dataRow["ID"]),
						IsRec = Convert.ToInt32(dataRow["IsRec"]),
						Code = Convert.ToString(dataRow["Code"]),
						PicPath = Convert.ToString(dataRow["PicPath"]),
						ContactName = Convert.ToString(dataRow["ContactName"]),
						UserType = Convert.ToInt32(dataRow["UserType"]),
						Status = Convert.ToInt32(dataRow["Status"]),
						Type = Convert.ToInt32(dataRow["Type"]),
						Rank = Convert.ToInt32(dataRow["Rank"]),
						LibID = Convert.ToInt32(dataRow["LibID"]),
						Title = Convert.ToString(dataRow["Title"]),
						ModelPath = Convert.ToString(dataRow["ModelPath"]),
						Content = Convert.ToString(dataRow["Content"]),
						MemberLevels = Convert.ToInt32(dataRow["MemberLevels"]),
						Grade = Convert.ToInt32(dataRow["Grade"]),
						MaxUpdate = Convert.ToInt32(dataRow["MaxUpdate"]),
						Description = Convert.ToString(dataRow["Description"]),
						CreateTime = Convert.ToString(dataRow["CreateTime"]),
						Memo = Convert.ToString(dataRow["Memo"]),
						LibCode = Convert.ToString(dataRow["LibCode"])
					};
					list.Add(item);
				}
				result = list;
			}
			catch
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Reads the Aw_ModelLib row with the given ID. When no row matches, the result is a new
		/// AwModelLib with default values rather than null. When several rows match, each one
		/// overwrites the same object and the last one wins. Null comes only from an exception.
		/// </summary>
		public static AwModelLib FindAwModelLibModel(int ID)
		{
			AwModelLib result;
			try
			{
				int id = ID;
				AwModelLib awModelLib = new AwModelLib();
				SQLiteCommand command = new SQLiteCommand(string.Format(FenteVo.GUI.Commons.Common.InternationCI, "select * from Aw_ModelLib where ID='{0}'", new object[]
				{
					id
				}), SQLiteConnect.conn);
				SQLiteDataReader reader = command.ExecuteReader();
				while (reader.Read())
				{
					awModelLib.ID = Convert.ToInt32(reader["ID"]);
					awModelLib.IsRec = Convert.ToInt32(reader["IsRec"]);
					awModelLib.Code = Convert.ToString(reader["Code"]);
					awModelLib.PicPath = Convert.ToString(reader["PicPath"]);
					awModelLib.ContactName = Convert.ToString(reader["ContactName"]);
					awModelLib.UserType = Convert.ToInt32(reader["UserType"]);
					awModelLib.Status = Convert.ToInt32(reader["Status"]);
					awModelLib.Type = Convert.ToInt32(reader["Type"]);
					awModelLib.Rank = Convert.ToInt32(reader["Rank"]);
					awModelLib.ClassID = Convert.ToInt32(reader["ClassID"]);
					awModelLib.Title = Convert.ToString(reader["Title"]);
					awModelLib.ModelPath = Convert.ToString(reader["ModelPath"]);
					awModelLib.Content = Convert.ToString(reader["Content"]);
					awModelLib.MemberLevels = Convert.ToInt32(reader["MemberLevels"]);
					awModelLib.Grade = Convert.ToInt32(reader["Grade"]);
					awModelLib.MaxUpdate = Convert.ToInt32(reader["MaxUpdate"]);
					awModelLib.Description = Convert.ToString(reader["Description"]);
					awModelLib.CreateTime = Convert.ToString(reader["CreateTime"]);
					awModelLib.Memo = Convert.ToString(reader["Memo"]);
					awModelLib.ClassCode = Convert.ToString(reader["ClassCode"]);
				}
				// Assigned whether or not the loop ran, which is why an unmatched ID still yields
				// an object.
				result = awModelLib;
			}
			catch (Exception)
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Queries Aw_ModelItem for the ID one below the argument: 5 selects rows with ID = 4, and
		/// 1 selects ID = 0. Returns all matching rows as a list, which is empty if none match and
		/// null on error.
		/// </summary>
		public static List<AwModelItem> FindModelByIDFromAw_ModelItem(int ID)
		{
			List<AwModelItem> result;
			try
			{
				List<AwModelItem> list = new List<AwModelItem>();
				SQLiteCommand command = new SQLiteCommand(string.Format(FenteVo.GUI.Commons.Common.InternationCI, "select * from Aw_ModelItem where ID={0}", new object[]
				{
					ID - 1
				}), SQLiteConnect.conn);
				SQLiteDataReader reader = command.ExecuteReader();
				while (reader.Read())
				{
					AwModelItem item = new AwModelItem
					{
						ID = Convert.ToInt32(reader["ID"]),
						IsRec = Convert.ToInt32(reader["IsRec"]),
						Code = Convert.ToString(reader["Code"]),
						PicPath = Convert.ToString(reader["PicPath"]),
						ContactName = Convert.ToString(reader["ContactName"]),
						UserType = Convert.ToInt32(reader["UserType"]),
						Status = Convert.ToInt32(reader["Status"]),
						Type = Convert.ToInt32(reader["Type"]),
						Rank = Convert.ToInt32(reader["Rank"]),
						LibID = Convert.ToInt32(reader["LibID"]),
						Title = Convert.ToString(reader["Title"]),
						ModelPath = Convert.ToString(reader["ModelPath"]),
						Content = Convert.ToString(reader["Content"]),
						MemberLevels = Convert.ToInt32(reader["MemberLevels"]),
						Grade = Convert.ToInt32(reader["Grade"]),
						MaxUpdate = Convert.ToInt32(reader["MaxUpdate"]),
						Description = Convert.ToString(reader["Description"]),
						CreateTime = Convert.ToString(reader["CreateTime"]),
						Memo = Convert.ToString(reader["Memo"]),
						LibCode = Convert.ToString(reader["LibCode"])
					};
					list.Add(item);
				}
				result = list;
			}
			catch (Exception)
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Returns the Aw_ModelItem rows with the given Rank whose LibID is 0. Rows with any other
		/// LibID are left out even when their Rank matches. The list is empty if none match and
		/// null on error.
		/// </summary>
		public static List<AwModelItem> FindModelByRankFromAw_ModelItem(int rank)
		{
			List<AwModelItem> result;
			try
			{
				List<AwModelItem> list = new List<AwModelItem>();
				SQLiteCommand command = new SQLiteCommand(string.Format(FenteVo.GUI.Commons.Common.InternationCI, "select * from Aw_ModelItem where Rank={0} AND LibID=0", new object[]
				{
					rank
				}), SQLiteConnect.conn);
				SQLiteDataReader reader = command.ExecuteReader();
				while (reader.Read())
				{
					AwModelItem item = new AwModelItem
					{
						ID = Convert.ToInt32(reader["ID"]),
						IsRec = Convert.ToInt32(reader["IsRec"]),
						Code = Convert.ToString(reader["Code"]),
						PicPath = Convert.ToString(reader["PicPath"]),
						ContactName = Convert.ToString(reader["ContactName"]),
						UserType = Convert.ToInt32(reader["UserType"]),
						Status = Convert.ToInt32(reader["Status"]),
						Type = Convert.ToInt32(reader["Type"]),
						Rank = Convert.ToInt32(reader["Rank"]),
						LibID = Convert.ToInt32(reader["LibID"]),
						Title = Convert.ToString(reader["Title"]),
						ModelPath = Convert.ToString(reader["ModelPath"]),
						Content = Convert.ToString(reader["Content"]),
						MemberLevels = Convert.ToInt32(reader["MemberLevels"]),
						Grade = Convert.ToInt32(reader["Grade"]),
						MaxUpdate = Convert.ToInt32(reader["MaxUpdate"]),
						Description = Convert.ToString(reader["Description"]),
						CreateTime = Convert.ToString(reader["CreateTime"]),
						Memo = Convert.ToString(reader["Memo"]),
						LibCode = Convert.ToString(reader["LibCode"])
					};
					list.Add(item);
				}
				result = list;
			}
			catch (Exception)
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Compares the argument with the UserType column, not the Type column, so the rows
		/// returned depend on UserType values. The list is empty if none match and null on error.
		/// </summary>
		public static List<AwModelItem> FindModelByTypeFromAw_ModelItem(int type)
		{
			List<AwModelItem> result;
			try
			{
				List<AwModelItem> list = new List<AwModelItem>();
				SQLiteCommand command = new SQLiteCommand(string.Format(FenteVo.GUI.Commons.Common.InternationCI, "select * from Aw_ModelItem where UserType={0}", new object[]
				{
					type
				}), SQLiteConnect.conn);
				SQLiteDataReader reader = command.ExecuteReader();
				while (reader.Read())
				{
					AwModelItem item = new AwModelItem
					{
						ID = Convert.ToInt32(reader["ID"]),
						IsRec = Convert.ToInt32(reader["IsRec"]),
						Code = Convert.ToString(reader["Code"]),
						PicPath = Convert.ToString(reader["PicPath"]),
						ContactName = Convert.ToString(reader["ContactName"]),
						UserType = Convert.ToInt32(reader["UserType"]),
						Status = Convert.ToInt32(reader["Status"]),
						Type = Convert.ToInt32(reader["Type"]),
						Rank = Convert.ToInt32(reader["Rank"]),
						LibID = Convert.ToInt32(reader["LibID"]),
						Title = Convert.ToString(reader["Title"]),
						ModelPath = Convert.ToString(reader["ModelPath"]),
						Content = Convert.ToString(reader["Content"]),
						MemberLevels = Convert.ToInt32(reader["MemberLevels"]),
						Grade = Convert.ToInt32(reader["Grade"]),
						MaxUpdate = Convert.ToInt32(reader["MaxUpdate"]),
						Description = Convert.ToString(reader["Description"]),
						CreateTime = Convert.ToString(reader["CreateTime"]),
						Memo = Convert.ToString(reader["Memo"]),
						LibCode = Convert.ToString(reader["LibCode"])
					};
					list.Add(item);
				}
				result = list;
			}
			catch (Exception)
			{
				result = null;
			}
			return result;
		}

		public static bool InsertModelData(AwModelItem aw)
		{
			bool result;
			result = false;
			return result;
		}

		internal static List<AwModelLib> FindAwModelDataByType(int type)
		{
			List<AwModelLib> result;
			result = null;
			return result;
		}

		/// <summary>
		/// Reports whether the Aw_ModelLib row with this ID has a nonzero Status. A missing row or
		/// any error gives false, and if several rows match, the last row's Status decides.
		/// </summary>
		public static bool IsModelDownLoad(int ID)
		{
			bool result;
			result = false;
			try
			{
				int id = ID;
				SQLiteDataAdapter adapter = new SQLiteDataAdapter(new SQLiteCommand(string.Format(FenteVo.GUI.Commons.Common.InternationCI, "select Status from Aw_ModelLib where ID={0}", new object[]
				{
					id
				}), SQLiteConnect.conn));
				DataTable dataTable = new DataTable();
				adapter.Fill(dataTable);
				foreach (DataRow dataRow in dataTable.Rows)
				{
					// The AwModelItem serves only as a holder for the converted Status; none of
					// its other members are used.
					AwModelItem awModelItem = new AwModelItem();
					awModelItem.Status = Convert.ToInt32(dataRow["Status"]);
					// Status 0 gives false; any other value, such as 1 or 2, gives true.
					result = (awModelItem.Status != 0);
				}
			}
			catch
			{
				result = false;
			}
			return result;
		}
	}
}
