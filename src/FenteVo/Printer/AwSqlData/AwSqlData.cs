/*
 * Reads and writes printer parameter rows in the BrasaDex table and filament rows in the
 * AwFilament table, all through the shared SQLiteConnect.conn connection, which ADO.NET requires
 * to be open before any command runs. Each data class is a flat set of properties: one finder
 * fills it from a reader by column name, and the insert and update methods write it back field by
 * field. Inserts first call the matching FindMaxID and FindMaxSortID and use max plus one for ID
 * and SortID, so both lookups must succeed before a row is written. Name lists return only IsUsed
 * rows ordered by SortID, and filament deletion checks the stored FilamentName1 setting before
 * removing a row.
 */
using System;
using System.Data.SQLite;

using System.Collections.Generic;
using System.Windows.Forms;

using FenteVo.GUI.Commons;
using FenteVo.Printer.Common;

namespace FenteVo.Printer.AwSqlData
{
    using Common = FenteVo.GUI.Commons.Common;

    /// <summary>
    /// Holds one BrasaDex row, one property per column. FindPrinterParameterByName fills every
    /// property by column name, and both write methods send every property back, so adding a column
    /// means changing the class, the reader mapping and both SQL statements.
    /// </summary>
    [Serializable]
    public class BrasaDexData
    {
        /// <summary>
        /// InsertPrintParameterData sets this to the table's current maximum ID plus one, replacing
        /// whatever the caller put here; UpdataPrintParameterData writes it back exactly as given.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// This is the key for lookup, update and delete. The update's WHERE clause matches on this
        /// same value, so renaming the object and then updating looks for a row that already has
        /// the new name.
        /// </summary>
        public string PrinterName { get; set; }
        public int WorkAreaLength { get; set; }
        public int WorkAreaWidth { get; set; }
        public int WorkAreaHeight { get; set; }
        public int WorkCenterX { get; set; }
        public int WorkCenterY { get; set; }
        public int WorkCenterZ { get; set; }
        public int ExtruderCount { get; set; }
        public bool HasHeatedBed { get; set; }
        public int MotorSteps { get; set; }
        public int NozzleLength { get; set; }
        public int NozzleWidth { get; set; }
        public int NozzleHeight { get; set; }
        public int PrinterType { get; set; }
        public string StartCode { get; set; }
        public string EndCode { get; set; }
        /// <summary>
        /// Both write paths store this rounded to five decimals, e.g. 0.9512345 is stored as
        /// 0.95123.
        /// </summary>
        public float FlowFactor { get; set; }
        public string PreMoveCode { get; set; }
        public string WipeNozzleCode { get; set; }
        public string PostMoveCode { get; set; }
        public bool MachineCenterIsZero { get; set; }
        /// <summary>
        /// The insert writes the four acceleration values as given, while the update rounds each to
        /// five decimals first.
        /// </summary>
        public float Acceleration_X { get; set; }
        public float Acceleration_Y { get; set; }
        public float Acceleration_Z { get; set; }
        public float Acceleration_E { get; set; }
        public bool UseHeatedBed { get; set; }
        public bool AutoModelImage { get; set; }
        public string ModelImageColor { get; set; }
        /// <summary>
        /// FindAllPrinterName orders names by this value, and the insert assigns the current
        /// maximum plus one, so a newly inserted printer comes last in that list.
        /// </summary>
        public int SortID { get; set; }
        /// <summary>
        /// Only rows with IsUsed = 1 appear in FindAllPrinterName; FindPrinterParameterByName
        /// ignores this column and still finds unused rows by name.
        /// </summary>
        public bool IsUsed { get; set; }

        /// <summary>
        /// Every property is an int, float, bool or string, so the copy carries the whole row. It
        /// keeps the same ID and PrinterName, which still point at the original row for update and
        /// delete.
        /// </summary>
        public BrasaDexData Clone()
        {
            return ObjectCopier.Clone<BrasaDexData>(this);
        }
    }

    /// <summary>
    /// Static data access over the BrasaDex table, sharing SQLiteConnect.conn. Every method
    /// reports failure through the message out parameter instead of throwing.
    /// </summary>
    public class BrasaDex
    {
        /// <summary>
        /// Returns null, with the reason in message, when the name is null or empty, when no row
        /// matches, or when anything throws. The match on PrinterName is exact and passed as a
        /// parameter.
        /// </summary>
        public static BrasaDexData FindPrinterParameterByName(string printerName, out string message)
        {
            message = "";
            if (string.IsNullOrEmpty(printerName))
            {
                message = "Printer name is null or empty.";
                return null;
            }
            BrasaDexData result = null;
            try
            {
                // The name goes in as a bound parameter rather than being formatted into the text,
                // so quotes in a printer name do not break the statement.
                SQLiteCommand sqlCmd = new SQLiteCommand("SELECT * FROM BrasaDex WHERE PrinterName=@PrinterName", SQLiteConnect.conn);
                sqlCmd.Parameters.Add("@PrinterName", System.Data.DbType.String).Value = printerName;
                SQLiteDataReader sqlDataReader = sqlCmd.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    // Each row read creates a new object and replaces result, so if several rows
                    // share the name, the last row the reader returns wins.
                    BrasaDexData pData = new BrasaDexData();
                    result = pData;
                    // A NULL in a numeric or boolean column makes Convert throw; the catch then
                    // turns the whole lookup into a null result carrying the exception text.
                    pData.ID = Convert.ToInt32(sqlDataReader["ID"]);
                    pData.PrinterName = sqlDataReader["PrinterName"].ToString();
                    pData.WorkAreaLength = Convert.ToInt32(sqlDataReader["WorkAreaLength"]);
                    pData.WorkAreaWidth = Convert.ToInt32(sqlDataReader["WorkAreaWidth"]);
                    pData.WorkAreaHeight = Convert.ToInt32(sqlDataReader["WorkAreaHeight"]);
                    pData.WorkCenterX = Convert.ToInt32(sqlDataReader["WorkCenterX"]);
                    pData.WorkCenterY = Convert.ToInt32(sqlDataReader["WorkCenterY"]);
                    pData.WorkCenterZ = Convert.ToInt32(sqlDataReader["WorkCenterZ"]);
                    pData.ExtruderCount = Convert.ToInt32(sqlDataReader["ExtruderCount"]);
                    // Boolean columns are written as 1 or 0 by the insert, and Convert.ToBoolean
                    // maps a stored integer back to false for 0 and true for anything else.
                    pData.HasHeatedBed = Convert.ToBoolean(sqlDataReader["HasHeatedBed"]);
                    pData.MotorSteps = Convert.ToInt32(sqlDataReader["MotorSteps"]);
                    pData.NozzleLength = Convert.ToInt32(sqlDataReader["NozzleLength"]);
                    pData.NozzleWidth = Convert.ToInt32(sqlDataReader["NozzleWidth"]);
                    pData.NozzleHeight = Convert.ToInt32(sqlDataReader["NozzleHeight"]);
                    pData.PrinterType = Convert.ToInt32(sqlDataReader["PrinterType"]);
                    // A NULL text column comes back as an empty string, because DBNull.ToString
                    // returns String.Empty.
                    pData.StartCode = sqlDataReader["StartCode"].ToString();
                    pData.EndCode = sqlDataReader["EndCode"].ToString();
                    pData.FlowFactor = Convert.ToSingle(sqlDataReader["FlowFactor"]);
                    pData.PreMoveCode = sqlDataReader["PreMoveCode"].ToString();
                    pData.WipeNozzleCode = sqlDataReader["WipeNozzleCode"].ToString();
                    pData.PostMoveCode = sqlDataReader["PostMoveCode"].ToString();
                    pData.MachineCenterIsZero = Convert.ToBoolean(sqlDataReader["MachineCenterIsZero"]);
                    pData.Acceleration_X = Convert.ToSingle(sqlDataReader["Acceleration_X"]);
                    pData.Acceleration_Y = Convert.ToSingle(sqlDataReader["Acceleration_Y"]);
                    pData.Acceleration_Z = Convert.ToSingle(sqlDataReader["Acceleration_Z"]);
                    pData.Acceleration_E = Convert.ToSingle(sqlDataReader["Acceleration_E"]);
                    pData.UseHeatedBed = Convert.ToBoolean(sqlDataReader["UseHeatedBed"]);
                    pData.AutoModelImage = Convert.ToBoolean(sqlDataReader["AutoModelImage"]);                   
                    pData.ModelImageColor = sqlDataReader["ModelImageColor"].ToString();
                    pData.SortID = Convert.ToInt32(sqlDataReader["SortID"]);
                    pData.IsUsed = Convert.ToBoolean(sqlDataReader["IsUsed"]);
                }
                // result stays null only when the reader produced no row, which is how "not found"
                // is told apart from a found printer.
                if (result == null)
                {
                    message = "Printer not found.";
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
        /// Lists names of rows with IsUsed = 1 in SortID order. An empty result returns an empty
        /// list with a message set, not null; null comes back only when an exception was caught, so
        /// callers check for null and for Count separately.
        /// </summary>
        public static List<string> FindAllPrinterName(out string message)
        {
            message = "";
            try
            {
                // The format string has no placeholders, so string.Format returns the query text
                // unchanged.
                SQLiteCommand sqlCmd = new SQLiteCommand(string.Format(Common.InternationCI, "SELECT PrinterName FROM BrasaDex WHERE IsUsed = 1 order by SortID"), SQLiteConnect.conn);
                SQLiteDataReader sqlDataReader = sqlCmd.ExecuteReader();
                List<string> results = new List<string>();
                while (sqlDataReader.Read())
                {
                    results.Add(sqlDataReader.GetString(0));
                }
                if (results == null || results.Count == 0)
                {
                    message = "Printer list not found.";
                }
                return results;
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
            return null;
        }

        /// <summary>
        /// -1 is the failure value that InsertPrintParameterData checks. It stays -1 when no row is
        /// read, or when an exception is thrown before a value is read, in which case message holds
        /// the exception text instead of "Max ID not found.".
        /// </summary>
        public static int FindMaxID(out string message)
        {
            int result = -1;
            message = "";
            try
            {
                SQLiteCommand sqlCmd = new SQLiteCommand(string.Format(Common.InternationCI, "SELECT Max(ID) FROM BrasaDex"), SQLiteConnect.conn);
                SQLiteDataReader sqlDataReader = sqlCmd.ExecuteReader();
                // An aggregate query yields a single row, so this loop body runs at most once.
                while (sqlDataReader.Read())
                {
                    result = sqlDataReader.GetInt32(0);
                }
                if (result == -1)
                {
                    message = "Max ID not found.";
                }
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Works like FindMaxID, but on SortID, and its -1 result makes InsertPrintParameterData
        /// stop before anything is written.
        /// </summary>
        public static int FindMaxSortID(out string message)
        {
            int result = -1;
            message = "";
            try
            {
                SQLiteCommand sqlCmd = new SQLiteCommand(string.Format(Common.InternationCI, "SELECT Max(SortID) FROM BrasaDex"), SQLiteConnect.conn);
                SQLiteDataReader sqlDataReader = sqlCmd.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    result = sqlDataReader.GetInt32(0);
                }
                if (result == -1)
                {
                    message = "Sort ID not found.";
                }
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// A null printData returns false with message left empty, so callers must test the return
        /// value rather than the message. The method writes the new ID and SortID into the caller's
        /// object, and these values stay there even if the INSERT itself then fails.
        /// </summary>
        public static bool InsertPrintParameterData(BrasaDexData printData, out string message)
        {
            message = "";
            if (printData != null)
            {
                try
                {
                    // The lookup messages are collected here and copied into message only when a
                    // lookup fails, so a successful insert returns an empty message.
                    string message1 = "";
                    int maxID = FindMaxID(out message1);
                    if (maxID == -1)
                    {
                        message = message1;
                        return false;
                    }
                    int maxSortID = FindMaxSortID(out message1);
                    if (maxSortID == -1)
                    {
                        message = message1;
                        return false;
                    }
                    // Example: with maximum ID 7 and maximum SortID 12, the new row gets ID 8 and
                    // SortID 13.
                    printData.ID = maxID + 1;
                    printData.SortID = maxSortID + 1;

                    // Numbers and booleans are formatted into the SQL text with
                    // Common.InternationCI, booleans as 1 or 0, while text columns use parameters.
                    // Placeholders {0} to {23} match the 24 arguments by position, so a new column
                    // must be added both to the column list and in the same position in the
                    // argument list.
                    string sqlText = string.Format(Common.InternationCI, "INSERT INTO BrasaDex (ID,PrinterName,WorkAreaLength,WorkAreaWidth,WorkAreaHeight,WorkCenterX,WorkCenterY,WorkCenterZ,ExtruderCount,HasHeatedBed,MotorSteps,NozzleLength,NozzleWidth,NozzleHeight,PrinterType,StartCode,EndCode,FlowFactor,PreMoveCode,WipeNozzleCode,PostMoveCode,MachineCenterIsZero,Acceleration_X, Acceleration_Y, Acceleration_Z, Acceleration_E, UseHeatedBed, AutoModelImage,ModelImageColor,SortID,IsUsed) VALUES ({0},@PrinterName,{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},@StartCode,@EndCode,{14},@PreMoveCode,@WipeNozzleCode,@PostMoveCode,{15},{16},{17},{18},{19},{20},{21},@ModelImageColor,{22},{23})", printData.ID, printData.WorkAreaLength, printData.WorkAreaWidth, printData.WorkAreaHeight, printData.WorkCenterX, printData.WorkCenterY, printData.WorkCenterZ, printData.ExtruderCount, printData.HasHeatedBed ? 1 : 0, printData.MotorSteps, printData.NozzleLength, printData.NozzleWidth, printData.NozzleHeight, printData.PrinterType, Math.Round(printData.FlowFactor, 5), printData.MachineCenterIsZero ? 1 : 0, printData.Acceleration_X, printData.Acceleration_Y, printData.Acceleration_Z, printData.Acceleration_E, printData.UseHeatedBed ? 1 : 0, printData.AutoModelImage ? 1 : 0, printData.SortID, printData.IsUsed ? 1 : 0);
                    SQLiteCommand sqlCmd = new SQLiteCommand(sqlText, SQLiteConnect.conn);
                    sqlCmd.Parameters.Add("@PrinterName", System.Data.DbType.String).Value = printData.PrinterName;
                    sqlCmd.Parameters.Add("@StartCode", System.Data.DbType.String).Value = printData.StartCode;
                    sqlCmd.Parameters.Add("@EndCode", System.Data.DbType.String).Value = printData.EndCode;
                    sqlCmd.Parameters.Add("@PreMoveCode", System.Data.DbType.String).Value = printData.PreMoveCode;
                    sqlCmd.Parameters.Add("@WipeNozzleCode", System.Data.DbType.String).Value = printData.WipeNozzleCode;
                    sqlCmd.Parameters.Add("@PostMoveCode", System.Data.DbType.String).Value = printData.PostMoveCode;
                    sqlCmd.Parameters.Add("@ModelImageColor", System.Data.DbType.String).Value = printData.ModelImageColor;
                    // The affected-row count is not checked; the method returns true whenever no
                    // exception was thrown.
                    sqlCmd.ExecuteNonQuery();
                    return true;
                }
                catch (Exception ex)
                {
                    message = ex.Message;
                }
            }
            return false;
        }

        /// <summary>
        /// Finds the row by PrinterName and overwrites every column, including ID and SortID, with
        /// the object's values. If no row has that name, the command changes nothing and the method
        /// still returns true.
        /// </summary>
        public static bool UpdataPrintParameterData(BrasaDexData printData, out string message)
        {
            message = "";
            if (printData != null)
            {
                try
                {
                    // The format string has no placeholders, and every value is passed as a typed
                    // parameter, booleans as DbType.Boolean.
                    string sqlText = string.Format(Common.InternationCI, "UPDATE BrasaDex SET ID=@ID,PrinterName=@PrinterName,WorkAreaLength=@WorkAreaLength,WorkAreaWidth=@WorkAreaWidth,WorkAreaHeight=@WorkAreaHeight,WorkCenterX=@WorkCenterX,WorkCenterY=@WorkCenterY,WorkCenterZ=@WorkCenterZ,ExtruderCount=@ExtruderCount,HasHeatedBed=@HasHeatedBed,MotorSteps=@MotorSteps,NozzleLength=@NozzleLength,NozzleWidth=@NozzleWidth,NozzleHeight=@NozzleHeight,PrinterType=@PrinterType,StartCode=@StartCode,EndCode=@EndCode,FlowFactor=@FlowFactor,PreMoveCode=@PreMoveCode,WipeNozzleCode=@WipeNozzleCode,PostMoveCode=@PostMoveCode,MachineCenterIsZero=@MachineCenterIsZero,Acceleration_X=@Acceleration_X, Acceleration_Y=@Acceleration_Y, Acceleration_Z=@Acceleration_Z, Acceleration_E=@Acceleration_E, UseHeatedBed=@UseHeatedBed, AutoModelImage=@AutoModelImage, ModelImageColor=@ModelImageColor, SortID=@SortID,IsUsed=@IsUsed WHERE PrinterName=@PrinterName");
                    SQLiteCommand sqlCmd = new SQLiteCommand(sqlText, SQLiteConnect.conn);
                    sqlCmd.Parameters.Add("@ID", System.Data.DbType.Int32).Value = printData.ID;
                    sqlCmd.Parameters.Add("@PrinterName", System.Data.DbType.String).Value = printData.PrinterName;
                    sqlCmd.Parameters.Add("@WorkAreaLength", System.Data.DbType.Int32).Value = printData.WorkAreaLength;
                    sqlCmd.Parameters.Add("@WorkAreaWidth", System.Data.DbType.Int32).Value = printData.WorkAreaWidth;
                    sqlCmd.Parameters.Add("@WorkAreaHeight", System.Data.DbType.Int32).Value = printData.WorkAreaHeight;
                    sqlCmd.Parameters.Add("@WorkCenterX", System.Data.DbType.Int32).Value = printData.WorkCenterX;
                    sqlCmd.Parameters.Add("@WorkCenterY", System.Data.DbType.Int32).Value = printData.WorkCenterY;
                    sqlCmd.Parameters.Add("@WorkCenterZ", System.Data.DbType.Int32).Value = printData.WorkCenterZ;
                    sqlCmd.Parameters.Add("@ExtruderCount", System.Data.DbType.Int32).Value = printData.ExtruderCount;
                    sqlCmd.Parameters.Add("@HasHeatedBed", System.Data.DbType.Boolean).Value = printData.HasHeatedBed;
                    sqlCmd.Parameters.Add("@MotorSteps", System.Data.DbType.Int32).Value = printData.MotorSteps;
                    sqlCmd.Parameters.Add("@NozzleLength", System.Data.DbType.Int32).Value = printData.NozzleLength;
                    sqlCmd.Parameters.Add("@NozzleWidth", System.Data.DbType.Int32).Value = printData.NozzleWidth;
                    sqlCmd.Parameters.Add("@NozzleHeight", System.Data.DbType.Int32).Value = printData.NozzleHeight;
                    sqlCmd.Parameters.Add("@PrinterType", System.Data.DbType.Int32).Value = printData.PrinterType;
                    sqlCmd.Parameters.Add("@StartCode", System.Data.DbType.String).Value = printData.StartCode;
                    sqlCmd.Parameters.Add("@EndCode", System.Data.DbType.String).Value = printData.EndCode;
                    // Float values are rounded to five decimals before binding, the same rounding
                    // the insert applies to FlowFactor.
                    sqlCmd.Parameters.Add("@FlowFactor", System.Data.DbType.Single).Value = Math.Round(printData.FlowFactor, 5);
                    sqlCmd.Parameters.Add("@PreMoveCode", System.Data.DbType.String).Value = printData.PreMoveCode;
                    sqlCmd.Parameters.Add("@WipeNozzleCode", System.Data.DbType.String).Value = printData.WipeNozzleCode;
                    sqlCmd.Parameters.Add("@PostMoveCode", System.Data.DbType.String).Value = printData.PostMoveCode;
                    sqlCmd.Parameters.Add("@MachineCenterIsZero", System.Data.DbType.Boolean).Value = printData.MachineCenterIsZero;
                    sqlCmd.Parameters.Add("@Acceleration_X", System.Data.DbType.Single).Value = Math.Round(printData.Acceleration_X, 5);
                    sqlCmd.Parameters.Add("@Acceleration_Y", System.Data.DbType.Single).Value = Math.Round(printData.Acceleration_Y, 5);
                    sqlCmd.Parameters.Add("@Acceleration_Z", System.Data.DbType.Single).Value = Math.Round(printData.Acceleration_Z, 5);
                    sqlCmd.Parameters.Add("@Acceleration_E", System.Data.DbType.Single).Value = Math.Round(printData.Acceleration_E, 5);
                    sqlCmd.Parameters.Add("@UseHeatedBed", System.Data.DbType.Boolean).Value = printData.UseHeatedBed;
                    sqlCmd.Parameters.Add("@AutoModelImage", System.Data.DbType.Boolean).Value = printData.AutoModelImage;
                    sqlCmd.Parameters.Add("@ModelImageColor", System.Data.DbType.String).Value = printData.ModelImageColor;
                    sqlCmd.Parameters.Add("@SortID", System.Data.DbType.Int32).Value = printData.SortID;
                    sqlCmd.Parameters.Add("@IsUsed", System.Data.DbType.Boolean).Value = printData.IsUsed;
                    sqlCmd.ExecuteNonQuery();
                    return true;
                }
                catch (Exception ex)
                {
                    message = ex.Message;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes every row whose PrinterName matches exactly, and returns true even when no row
        /// matched. A null or empty name returns false without running a command.
        /// </summary>
        public static bool DeletePrintParameterData(string printerName, out string message)
        {
            message = "";
            if (!string.IsNullOrEmpty(printerName))
            {
                try
                {
                    string sqlText = "DELETE FROM BrasaDex WHERE PrinterName=@PrinterName";
                    SQLiteCommand sqlCmd = new SQLiteCommand(sqlText, SQLiteConnect.conn);
                    sqlCmd.Parameters.Add("@PrinterName", System.Data.DbType.String).Value = printerName;
                    sqlCmd.ExecuteNonQuery();
                    return true;
                }
                catch (Exception ex)
                {
                    message = ex.Message;
                }
            }
            else
            {
                message = "Printer name is null or empty.";
            }
            return false;
        }
    }

    /// <summary>
    /// The same serializable deep-copy arrangement as BrasaDexData.
    /// </summary>
    [Serializable]
    public class AwFilamentData
    {
        /// <summary>
        /// InsertFilamentData sets this to the current maximum plus one; UpdataFilamentData and
        /// DeleteFilamentData find the row by this value.
        /// </summary>
        public int ID { get; set; }
        public string Name { get; set; }
        public float Diameter { get; set; }
        public float Density { get; set; }
        public float Flow { get; set; }
        public float NozzleTemperature { get; set; }
        public float NozzleTemperatureMin { get; set; }
        public float NozzleTemperatureMax { get; set; }
        public float BedTemperature { get; set; }
        public float Price { get; set; }
        /// <summary>
        /// The name list is ordered by this value, and the insert assigns the current maximum plus
        /// one.
        /// </summary>
        public int SortID { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// InsertFilamentData always writes 1 for this column, whatever the property holds, and the
        /// update leaves it unchanged.
        /// </summary>
        public bool IsUserDefine { get; set; }
        /// <summary>
        /// FindFilamentData matches this column against its isDefault argument, FindAllFilamentName
        /// lists only rows with 0, and the insert always writes 0.
        /// </summary>
        public bool IsDefault { get; set; }
        /// <summary>
        /// Both finders require 1 here; the insert always writes 1, and no method in this class
        /// writes 0.
        /// </summary>
        public bool IsUsed { get; set; }

        /// <summary>
        /// Every property is a value type or a string, so the copy carries the whole row, including
        /// the ID that update and delete use to find it.
        /// </summary>
        public AwFilamentData Clone()
        {
            return ObjectCopier.Clone<AwFilamentData>(this);
        }
    }

    /// <summary>
    /// Static access to AwFilament rows, following the same pattern as BrasaDex: name plus
    /// IsDefault is the lookup key, while ID is the key for update and delete.
    /// </summary>
    public class AwFilament
    {
        /// <summary>
        /// Finds a used filament by exact name among either the default rows or the non-default
        /// rows, as isDefault selects. It returns null with a message for an empty name, no match
        /// or an exception, and when several rows match, the last row read wins.
        /// </summary>
        public static AwFilamentData FindFilamentData(string name, bool isDefault, out string message)
        {
            message = "";
            if (string.IsNullOrEmpty(name))
            {
                message = "Filament name is null or empty.";
                return null;
            }
            try
            {
                AwFilamentData result = null;
                // isDefault is formatted into the SQL as 1 or 0, while the name is bound as a
                // parameter.
                SQLiteCommand sqlCmd = new SQLiteCommand(string.Format(Common.InternationCI, "SELECT * FROM AwFilament WHERE Name=@Name AND IsDefault = {0} AND IsUsed = 1", isDefault ? 1 : 0), SQLiteConnect.conn);
                sqlCmd.Parameters.Add("@Name", System.Data.DbType.String).Value = name;
                SQLiteDataReader sqlDataReader = sqlCmd.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    result = new AwFilamentData();
                    result.ID = Convert.ToInt32(sqlDataReader["ID"]);
                    result.Name = Convert.ToString(sqlDataReader["Name"]);
                    // Each float column goes through Common.ConvertToDouble and is then narrowed
                    // to float.
                    result.Diameter = (float)Common.ConvertToDouble(sqlDataReader["Diameter"]);
                    result.Density = (float)Common.ConvertToDouble(sqlDataReader["Density"]);
                    result.Flow = (float)Common.ConvertToDouble(sqlDataReader["Flow"]);
                    result.NozzleTemperature = (float)Common.ConvertToDouble(sqlDataReader["NozzleTemperature"]);
                    result.NozzleTemperatureMin = (float)Common.ConvertToDouble(sqlDataReader["NozzleTemperatureMin"]);
                    result.NozzleTemperatureMax = (float)Common.ConvertToDouble(sqlDataReader["NozzleTemperatureMax"]);
                    result.BedTemperature = (float)Common.ConvertToDouble(sqlDataReader["BedTemperature"]);
                    result.Price = (float)Common.ConvertToDouble(sqlDataReader["Price"]);
                    result.SortID = Convert.ToInt32(sqlDataReader["SortID"]);
                    result.Comment = Convert.ToString(sqlDataReader["Comment"]);
                    result.IsUserDefine = Convert.ToBoolean(sqlDataReader["IsUserDefine"]);
                    result.IsDefault = Convert.ToBoolean(sqlDataReader["IsDefault"]);
                    result.IsUsed = Convert.ToBoolean(sqlDataReader["IsUsed"]);
                }
                // result is still null only when no row passed all three filters.
                if (result == null)
                {
                    message = "Filament not found.";
                }
                return result;
            }
            catch (Exception ex)
            {
                message = ex.Message;                
                return null;
            }
        }

        /// <summary>
        /// Only rows with IsDefault = 0 and IsUsed = 1 are listed, so a default filament never
        /// appears here, even though FindFilamentData can find it with isDefault true. An empty
        /// list comes back with a message set, and null only after an exception.
        /// </summary>
        public static List<string> FindAllFilamentName(out string message)
        {
            message = "";
            try
            {
                string sqlText = string.Format(Common.InternationCI, "SELECT Name FROM AwFilament WHERE IsDefault = 0 AND IsUsed = 1 ORDER BY SortID");
                SQLiteCommand sqlCmd = new SQLiteCommand(sqlText, SQLiteConnect.conn);
                SQLiteDataReader sqlDataReader = sqlCmd.ExecuteReader();
                List<string> results = new List<string>();
                while (sqlDataReader.Read())
                {
                    results.Add(sqlDataReader.GetString(0));
                }
                if (results == null || results.Count == 0)
                {
                    message = "Filament list not found.";
                }
                return results;
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
            return null;
        }

        /// <summary>
        /// Uses the same -1 failure value as BrasaDex.FindMaxID, and InsertFilamentData stops when
        /// it sees -1.
        /// </summary>
        public static int FindMaxID(out string message)
        {
            int result = -1;
            message = "";
            try
            {
                SQLiteCommand sqlCmd = new SQLiteCommand(string.Format(Common.InternationCI, "SELECT Max(ID) FROM AwFilament"), SQLiteConnect.conn);
                SQLiteDataReader sqlDataReader = sqlCmd.ExecuteReader();
                AwFilamentData data = new AwFilamentData();
                while (sqlDataReader.Read())
                {
                    result = sqlDataReader.GetInt32(0);
                }
                if (result == -1)
                {
                    message = "Max ID not found.";
                }
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// SQLite column names are case-insensitive, so SortId here refers to the SortID column.
        /// </summary>
        public static int FindMaxSortID(out string message)
        {
            int result = -1;
            message = "";
            try
            {
                SQLiteCommand sqlCmd = new SQLiteCommand(string.Format(Common.InternationCI, "SELECT Max(SortId) FROM AwFilament"), SQLiteConnect.conn);
                SQLiteDataReader sqlDataReader = sqlCmd.ExecuteReader();
                AwFilamentData data = new AwFilamentData();
                while (sqlDataReader.Read())
                {
                    result = sqlDataReader.GetInt32(0);
                }
                if (result == -1)
                {
                    message = "Sort ID not found.";
                }
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// A null filamentData returns false with an empty message. The lookup messages go straight
        /// into message. ID is assigned before the SortID lookup, so if that lookup fails, the
        /// caller's object already holds the new ID even though nothing was inserted.
        /// </summary>
        public static bool InsertFilamentData(AwFilamentData filamentData, out string message)
        {
            message = "";
            try
            {
                if (filamentData != null)
                {
                    int maxID = FindMaxID(out message);
                    if (maxID == -1)
                    {
                        return false;
                    }
                    filamentData.ID = maxID + 1;
                    int maxSortID = FindMaxSortID(out message);
                    if (maxSortID == -1)
                    {
                        return false;
                    }
                    filamentData.SortID = maxSortID + 1;
                    // IsUserDefine, IsDefault and IsUsed are written as the literals 1, 0 and 1,
                    // whatever the object holds. Every float is rounded to five decimals, and
                    // placeholders {0} to {9} match the ten arguments by position.
                    string sqlText = string.Format(Common.InternationCI, "INSERT INTO AwFilament (ID, Name, Diameter, Density, Flow, NozzleTemperature, NozzleTemperatureMin, NozzleTemperatureMax, BedTemperature, Price, SortID, Comment, IsUserDefine, IsDefault, IsUsed) values ({0},@Name,{1},{2},{3},{4},{5},{6},{7},{8},{9},@Comment,1,0,1)", filamentData.ID, Math.Round(filamentData.Diameter, 5), Math.Round(filamentData.Density, 5), Math.Round(filamentData.Flow, 5), 
                        Math.Round(filamentData.NozzleTemperature, 5), Math.Round(filamentData.NozzleTemperatureMin, 5), Math.Round(filamentData.NozzleTemperatureMax, 5), Math.Round(filamentData.BedTemperature, 5), Math.Round(filamentData.Price, 5), filamentData.SortID);
                    SQLiteCommand sqlCmd = new SQLiteCommand(sqlText, SQLiteConnect.conn);
                    sqlCmd.Parameters.Add("@Name", System.Data.DbType.String).Value = filamentData.Name;
                    sqlCmd.Parameters.Add("@Comment", System.Data.DbType.String).Value = filamentData.Comment;
                    sqlCmd.ExecuteNonQuery();
                    return true;
                }
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
            return false;
        }

        /// <summary>
        /// Finds the row by ID and changes only diameter, density, flow, the three temperatures,
        /// bed temperature, price and comment. Name, SortID and the flag columns stay as stored. If
        /// no row has the ID, the method still returns true.
        /// </summary>
        public static bool UpdataFilamentData(AwFilamentData filamentData, out string message)
        {
            message = "";
            if (filamentData != null)
            {
                try
                {
                    // The ID is formatted into the WHERE clause as a quoted literal, while every
                    // changed value is a bound parameter.
                    string sqlText = string.Format(Common.InternationCI, "UPDATE AwFilament SET Diameter=@Diameter,Density=@Density,Flow=@Flow,NozzleTemperature=@NozzleTemperature,NozzleTemperatureMin=@NozzleTemperatureMin,NozzleTemperatureMax=@NozzleTemperatureMax,BedTemperature=@BedTemperature,Price=@Price,Comment=@Comment WHERE ID = '{0}'", filamentData.ID);
                    SQLiteCommand sqlCmd = new SQLiteCommand(sqlText, SQLiteConnect.conn);
                    sqlCmd.Parameters.Add("@Diameter", System.Data.DbType.Single).Value = Math.Round(filamentData.Diameter, 5);
                    sqlCmd.Parameters.Add("@Density", System.Data.DbType.Single).Value = Math.Round(filamentData.Density, 5);
                    sqlCmd.Parameters.Add("@Flow", System.Data.DbType.Single).Value = Math.Round(filamentData.Flow, 5);
                    sqlCmd.Parameters.Add("@NozzleTemperature", System.Data.DbType.Single).Value = Math.Round(filamentData.NozzleTemperature, 5);
                    sqlCmd.Parameters.Add("@NozzleTemperatureMin", System.Data.DbType.Single).Value = Math.Round(filamentData.NozzleTemperatureMin, 5);
                    sqlCmd.Parameters.Add("@NozzleTemperatureMax", System.Data.DbType.Single).Value = Math.Round(filamentData.NozzleTemperatureMax, 5);
                    sqlCmd.Parameters.Add("@BedTemperature", System.Data.DbType.Single).Value = Math.Round(filamentData.BedTemperature, 5);
                    sqlCmd.Parameters.Add("@Price", System.Data.DbType.Single).Value = Math.Round(filamentData.Price, 5);
                    sqlCmd.Parameters.Add("@Comment", System.Data.DbType.String).Value = filamentData.Comment;
                    sqlCmd.ExecuteNonQuery();
                    return true;
                }
                catch (Exception ex)
                {
                    message = ex.Message;
                }
            }
            return false;
        }

        /// <summary>
        /// A negative id is rejected before any query runs, with the message "Name is invalid.".
        /// </summary>
        public static bool DeleteFilamentData(int id, out string message)
        {
            message = "";
            if (id >= 0)
            {
                try
                {
                    // Both lookups overwrite message, so a successful delete can still return true
                    // with a lookup message such as "Filament not found."; callers should rely on
                    // the return value. The guard only protects the non-default filament named by
                    // the FilamentName1 setting: if that setting is empty or names nothing,
                    // deletion goes ahead.
                    string name = AwSettings.FindItemValue("FilamentName1", false, out message);
                    AwFilamentData data = AwFilament.FindFilamentData(name, false, out message);
                    // Example: if FilamentName1 names a filament with ID 4, DeleteFilamentData(4)
                    // is refused, while DeleteFilamentData(5) goes ahead.
                    if (!string.IsNullOrEmpty(name) && data != null && data.ID == id)
                    {
                        message = "Please do not delete the filament in use.";
                        return false;
                    }
                    // Removes every row with this ID and returns true even when none matched.
                    string sqlText = string.Format(Common.InternationCI, "DELETE FROM AwFilament WHERE ID= '{0}'", id);
                    SQLiteCommand sqlCmd = new SQLiteCommand(sqlText, SQLiteConnect.conn);
                    sqlCmd.ExecuteNonQuery();
                    return true;
                }
                catch (Exception ex)
                {
                    message = ex.Message;
                }
            }
            else
            {
                message = "Name is invalid.";
            }
            return false;
        }
    }
}
