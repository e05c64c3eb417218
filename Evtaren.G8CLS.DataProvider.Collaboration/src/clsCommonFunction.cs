/*
 * Prepares and runs Oracle stored procedure calls for the data provider layer. It fills blocks of
 * a caller's OracleParameter array with reference fields and audit fields taken from a DataRow,
 * calls gen_sequence procedures to obtain sequence text, copies edited row values into an update
 * DataSet, and turns date text into OracleTimeStamp values. Every public method reports through a
 * status string and a result array; on an exception it goes through Exception, which hands the
 * error to clsResourceSettings.Exceptions. Each parameter builder writes a fixed run of slots
 * starting at intStartIndex, so the caller sizes the array and places its other parameters around
 * that run. Every date goes through ConvertToOracleDate, which also changes the current thread's
 * Oracle date format as a side effect.
 */
using System;
using System.Data;

using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Each instance owns one database manager and one resource settings object. Methods that take
    /// a clsOracleDataBaseManager argument run their call on that argument, while the finally
    /// blocks of the sequence methods dispose the instance's own manager.
    /// </summary>
    public class clsCommonFunction
    {
        /// <summary>
        /// Runs the procedure only in the first GenerateSequences overload, which sets its command
        /// text and type. Its connection is also disposed at the end of GenerateSequences1 and of
        /// the overload that takes a transaction date.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Replaced by a new object on every Exception call, so the one built in the constructor
        /// serves only until the first error.
        /// </summary>
        clsResourceSettings objResourceSettings;

        /// <summary>
        /// Both helper objects are built eagerly, so every clsCommonFunction carries its own
        /// manager rather than sharing one with other instances.
        /// </summary>
        public clsCommonFunction()
        {
            objODBManager = new clsOracleDataBaseManager();
            objResourceSettings = new clsResourceSettings();
        }
        /// <summary>
        /// Copies the edited values of objDataRow onto the row with the same primary key in
        /// objDataSetUpdate. Column names are taken from objDataset's table of the same name. The
        /// status is "SUCCESS", "FAILED" when no row matches, or whatever Exception reports on an
        /// exception.
        /// </summary>
        public void UpdatedRow(DataSet objDataset, DataSet objDataSetUpdate, ref DataRow objDataRow, string stringTableName, string stringPrimaryKey, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataRow[] objDataRowsCollection;

            // The filter compares the key as quoted text with each single quote doubled. For
            // example, a key value O'Neil gives the filter text KEY = 'O''Neil', where KEY is
            // stringPrimaryKey. A missing table, a missing column or a value the target column
            // cannot take is reported through Exception rather than thrown.
            try
            {
                //to find the datarow to be updated
                objDataRowsCollection = objDataSetUpdate.Tables[stringTableName].Select(stringPrimaryKey + " = '" + objDataRow[stringPrimaryKey].ToString().Replace("'", "''") + "'");
                // A match means the row exists in the update set. Only the first match is copied
                // into, so keys are expected to be unique in that table.
                if (objDataRowsCollection.Length > 0)
                {
                    // Walks the source table's columns. A column is copied only if the target
                    // table also has it and it is writable there, so extra or computed columns are
                    // skipped without error.
                    foreach (DataColumn objDataColumn in objDataset.Tables[stringTableName].Columns)
                    {
                        // The value is read from objDataRow by the source column's name, so
                        // objDataRow must hold every column of objDataset's table. If a column is
                        // absent the indexer throws, and the catch turns that into the status and
                        // result from Exception.
                        if (objDataSetUpdate.Tables[stringTableName].Columns.Contains(objDataColumn.ColumnName) && !objDataSetUpdate.Tables[stringTableName].Columns[objDataColumn.ColumnName].ReadOnly)
                        {
                            // Every value is copied as its text form, and an empty text becomes
                            // DBNull. A value that is an empty string is therefore stored as null,
                            // and the target column's type must accept conversion from text.
                            if (objDataRow[objDataColumn.ColumnName].ToString().Length > 0)
                                objDataRowsCollection[0][objDataColumn.ColumnName] = objDataRow[objDataColumn.ColumnName].ToString();
                            else
                                objDataRowsCollection[0][objDataColumn.ColumnName] = System.DBNull.Value;
                        }
                    }
                    // The status is set only after the whole loop has finished. An exception part
                    // way through leaves the columns copied so far already changed in the matching
                    // row of objDataSetUpdate.
                    stringStatus = "SUCCESS";
                    // A null result array marks success here, the same convention the other
                    // methods in this class follow.
                    stringOutputResult = null;
                    // On success the ref row is replaced by the row inside objDataSetUpdate, so
                    // later changes by the caller go to that data set. On "FAILED" it becomes
                    // null.
                    objDataRow = objDataRowsCollection[0];
                }
                else
                {
                    stringStatus = "FAILED";
                    // Only slots 0 and 1 are filled here; slot 2 stays null.
                    stringOutputResult = new string[3];
                    // ERROR in slot 0 and a message naming the key value in slot 1 let the caller
                    // tell which row was missing from the update set.
                    stringOutputResult[0] = "ERROR";
                    stringOutputResult[1] = "No Data Found in clsCommonFunction.UpdatedRow and ID="+ objDataRow[stringPrimaryKey].ToString();
                    objDataRow = null;
                }
            }
            catch (Exception objException)
            {
                // objDataRow keeps the caller's original row on this path, because each branch
                // reassigns it only as its final step, after everything that can throw.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
            }
            finally
            {
                // Runs on every path, after the catch as well, and affects only this local.
                objDataRowsCollection = null;
            }
        }

        /// <summary>
        /// Fills 15 consecutive slots from intStartIndex, in this order: nine text references,
        /// three numbers and three dates. The array must have room through intStartIndex + 14 or an
        /// out-of-range exception is reported through Exception. The row must contain every
        /// reference_ column that is read.
        /// </summary>
        public bool ReferenceFieldInfo(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // Text slots take the cell's ToString, so a DBNull cell is sent as an empty string
            // rather than a database null, unlike the blank number and date cases below.
            try
            {
                // The parameter names are fixed p_reference_ names, while intStartIndex sets their
                // positions. Whether binding uses the names or the positions is decided by the
                // command that later receives the array.
                objOracleParameter[intStartIndex] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                // A non-string cell is sent as its text form. For example, an int cell holding 42
                // is sent as the Varchar2 text 42.
                objOracleParameter[intStartIndex].Value = objDataRow["reference_1"].ToString();

                objOracleParameter[intStartIndex + 1] = new OracleParameter("p_reference_2", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 1].Value = objDataRow["reference_2"].ToString();

                objOracleParameter[intStartIndex + 2] = new OracleParameter("p_reference_3", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 2].Value = objDataRow["reference_3"].ToString();

                objOracleParameter[intStartIndex + 3] = new OracleParameter("p_reference_4", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 3].Value = objDataRow["reference_4"].ToString();

                objOracleParameter[intStartIndex + 4] = new OracleParameter("p_reference_5", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 4].Value = objDataRow["reference_5"].ToString();

                objOracleParameter[intStartIndex + 5] = new OracleParameter("p_reference_6", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 5].Value = objDataRow["reference_6"].ToString();

                objOracleParameter[intStartIndex + 6] = new OracleParameter("p_reference_7", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 6].Value = objDataRow["reference_7"].ToString();

                objOracleParameter[intStartIndex + 7] = new OracleParameter("p_reference_8", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 7].Value = objDataRow["reference_8"].ToString();

                // The nine text slots run from intStartIndex to intStartIndex + 8. With
                // intStartIndex 3 they fill indexes 3 to 11, and the number block then starts at
                // 12.
                objOracleParameter[intStartIndex + 8] = new OracleParameter("p_reference_9", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 8].Value = objDataRow["reference_9"].ToString();

                // A blank number is sent as 0, not null. ReferenceFieldInfo29 sends null in this
                // case, so the two variants store different values for an empty field.
                objOracleParameter[intStartIndex + 9] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                if (objDataRow["reference_no_1"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 9].Value = 0;
                else
                    objOracleParameter[intStartIndex + 9].Value = Convert.ToDouble(objDataRow["reference_no_1"].ToString());

                // The same blank-to-0 rule applies to the second number.
                objOracleParameter[intStartIndex + 10] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                if (objDataRow["reference_no_2"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 10].Value = 0;
                else
                    objOracleParameter[intStartIndex + 10].Value = Convert.ToDouble(objDataRow["reference_no_2"].ToString());

                // The third number follows the same rule and fills the last number slot,
                // intStartIndex + 11.
                objOracleParameter[intStartIndex + 11] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                if (objDataRow["reference_no_3"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 11].Value = 0;
                else
                    objOracleParameter[intStartIndex + 11].Value = Convert.ToDouble(objDataRow["reference_no_3"].ToString());

                // A blank date is sent as DBNull, unlike a blank number in this method. Non-blank
                // text goes through ConvertToOracleDate, which also changes the thread's date
                // format.
                objOracleParameter[intStartIndex + 12] = new OracleParameter("p_reference_date_1", OracleDbType.TimeStamp);
                if (objDataRow["reference_date_1"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 12].Value = System.DBNull.Value;
                else
                {
                    // A date that fails to convert stops the method at once with
                    // ConvertToOracleDate's status. The parameters from the later slots are left
                    // unset.
                    objOracleParameter[intStartIndex + 12].Value = ConvertToOracleDate(objDataRow["reference_date_1"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // Until a date is converted, stringStatus has not been set. The first
                    // ConvertToOracleDate call sets it, and each later call replaces it.
                    if (stringStatus != "SUCCESS")
                        return false;
                }

                // The second date follows the same rule: DBNull when blank, otherwise the
                // converted value, with an early return on a failed conversion.
                objOracleParameter[intStartIndex + 13] = new OracleParameter("p_reference_date_2", OracleDbType.TimeStamp);
                if (objDataRow["reference_date_2"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 13].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 13].Value = ConvertToOracleDate(objDataRow["reference_date_2"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return false;
                }

                // The last slot of the block is intStartIndex + 14. If the array is shorter than
                // that, indexing throws and the catch reports it.
                objOracleParameter[intStartIndex + 14] = new OracleParameter("p_reference_date_3", OracleDbType.TimeStamp);
                if (objDataRow["reference_date_3"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 14].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 14].Value = ConvertToOracleDate(objDataRow["reference_date_3"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return false;
                }

                // Reached only after every slot from intStartIndex to intStartIndex + 14 has been
                // filled and each non-blank date has converted.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return true;
            }
            catch (Exception objException)
            {
                // A missing reference_ column, a number that will not parse or an array that is
                // too short all end here. Slots filled before the failure remain in the caller's
                // array.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
        }

        /// <summary>
        /// Fills 29 slots from intStartIndex: seventeen text references, six numbers and six dates.
        /// Unlike ReferenceFieldInfo and ReferenceFieldInfo23, a blank number here is sent as
        /// DBNull.
        /// </summary>
        public bool ReferenceFieldInfo29(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // The row must hold reference_1 to reference_17, reference_no_1 to reference_no_6 and
            // reference_date_1 to reference_date_6, or the first missing column throws into the
            // catch.
            try
            {
                // Text goes in slots +0 to +16, numbers in +17 to +22 and dates in +23 to +28.
                // With intStartIndex 10 the last slot is index 38, so the array needs at least 39
                // entries.
                objOracleParameter[intStartIndex] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex].Value = objDataRow["reference_1"].ToString();

                objOracleParameter[intStartIndex + 1] = new OracleParameter("p_reference_2", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 1].Value = objDataRow["reference_2"].ToString();

                objOracleParameter[intStartIndex + 2] = new OracleParameter("p_reference_3", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 2].Value = objDataRow["reference_3"].ToString();

                objOracleParameter[intStartIndex + 3] = new OracleParameter("p_reference_4", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 3].Value = objDataRow["reference_4"].ToString();

                objOracleParameter[intStartIndex + 4] = new OracleParameter("p_reference_5", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 4].Value = objDataRow["reference_5"].ToString();

                objOracleParameter[intStartIndex + 5] = new OracleParameter("p_reference_6", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 5].Value = objDataRow["reference_6"].ToString();

                objOracleParameter[intStartIndex + 6] = new OracleParameter("p_reference_7", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 6].Value = objDataRow["reference_7"].ToString();

                objOracleParameter[intStartIndex + 7] = new OracleParameter("p_reference_8", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 7].Value = objDataRow["reference_8"].ToString();

                objOracleParameter[intStartIndex + 8] = new OracleParameter("p_reference_9", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 8].Value = objDataRow["reference_9"].ToString();

                // p_reference_10 to p_reference_17 appear only in the 29-slot and 23-slot layouts,
                // not in the 15-slot one.
                objOracleParameter[intStartIndex + 9] = new OracleParameter("p_reference_10", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 9].Value = objDataRow["reference_10"].ToString();

                objOracleParameter[intStartIndex + 10] = new OracleParameter("p_reference_11", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 10].Value = objDataRow["reference_11"].ToString();

                objOracleParameter[intStartIndex + 11] = new OracleParameter("p_reference_12", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 11].Value = objDataRow["reference_12"].ToString();

                objOracleParameter[intStartIndex + 12] = new OracleParameter("p_reference_13", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 12].Value = objDataRow["reference_13"].ToString();

                objOracleParameter[intStartIndex + 13] = new OracleParameter("p_reference_14", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 13].Value = objDataRow["reference_14"].ToString();

                objOracleParameter[intStartIndex + 14] = new OracleParameter("p_reference_15", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 14].Value = objDataRow["reference_15"].ToString();

                objOracleParameter[intStartIndex + 15] = new OracleParameter("p_reference_16", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 15].Value = objDataRow["reference_16"].ToString();

                objOracleParameter[intStartIndex + 16] = new OracleParameter("p_reference_17", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 16].Value = objDataRow["reference_17"].ToString();

                // The number block starts at +17 here, not at +9 as in ReferenceFieldInfo, so
                // p_reference_no_1 sits at a different index depending on the builder used.
                objOracleParameter[intStartIndex + 17] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                // A cell of only spaces gives DBNull, while the text 0 gives the number 0.0, so in
                // this layout the procedure can tell an empty field from a zero.
                if (objDataRow["reference_no_1"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 17].Value = System.DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 17].Value = Convert.ToDouble(objDataRow["reference_no_1"].ToString());

                objOracleParameter[intStartIndex + 18] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                if (objDataRow["reference_no_2"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 18].Value = System.DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 18].Value = Convert.ToDouble(objDataRow["reference_no_2"].ToString());

                objOracleParameter[intStartIndex + 19] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                if (objDataRow["reference_no_3"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 19].Value = System.DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 19].Value = Convert.ToDouble(objDataRow["reference_no_3"].ToString());

                // reference_no_4 to reference_no_6 are read only by this builder.
                objOracleParameter[intStartIndex + 20] = new OracleParameter("p_reference_no_4", OracleDbType.Double);
                if (objDataRow["reference_no_4"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 20].Value = System.DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 20].Value = Convert.ToDouble(objDataRow["reference_no_4"].ToString());

                objOracleParameter[intStartIndex + 21] = new OracleParameter("p_reference_no_5", OracleDbType.Double);
                if (objDataRow["reference_no_5"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 21].Value = System.DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 21].Value = Convert.ToDouble(objDataRow["reference_no_5"].ToString());

                objOracleParameter[intStartIndex + 22] = new OracleParameter("p_reference_no_6", OracleDbType.Double);
                if (objDataRow["reference_no_6"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 22].Value = System.DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 22].Value = Convert.ToDouble(objDataRow["reference_no_6"].ToString());

                // Dates begin at +23. Each one is DBNull when blank or converted through
                // ConvertToOracleDate, and a failed conversion stops the method with that call's
                // status.
                objOracleParameter[intStartIndex + 23] = new OracleParameter("p_reference_date_1", OracleDbType.TimeStamp);
                if (objDataRow["reference_date_1"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 23].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 23].Value = ConvertToOracleDate(objDataRow["reference_date_1"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // Returning here leaves slots +24 to +28 as they were in the caller's array.
                    if (stringStatus != "SUCCESS")
                        return false;
                }

                objOracleParameter[intStartIndex + 24] = new OracleParameter("p_reference_date_2", OracleDbType.TimeStamp);
                if (objDataRow["reference_date_2"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 24].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 24].Value = ConvertToOracleDate(objDataRow["reference_date_2"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return false;
                }

                objOracleParameter[intStartIndex + 25] = new OracleParameter("p_reference_date_3", OracleDbType.TimeStamp);
                if (objDataRow["reference_date_3"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 25].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 25].Value = ConvertToOracleDate(objDataRow["reference_date_3"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return false;
                }

                // reference_date_4 to reference_date_6 are read only by this builder.
                objOracleParameter[intStartIndex + 26] = new OracleParameter("p_reference_date_4", OracleDbType.TimeStamp);
                if (objDataRow["reference_date_4"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 26].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 26].Value = ConvertToOracleDate(objDataRow["reference_date_4"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return false;
                }

                objOracleParameter[intStartIndex + 27] = new OracleParameter("p_reference_date_5", OracleDbType.TimeStamp);
                if (objDataRow["reference_date_5"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 27].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 27].Value = ConvertToOracleDate(objDataRow["reference_date_5"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return false;
                }

                objOracleParameter[intStartIndex + 28] = new OracleParameter("p_reference_date_6", OracleDbType.TimeStamp);
                if (objDataRow["reference_date_6"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 28].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 28].Value = ConvertToOracleDate(objDataRow["reference_date_6"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return false;
                }

                // Reached only once all 29 slots are set, so a true result means the whole block
                // from intStartIndex to intStartIndex + 28 is filled.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return true;
            }
            catch (Exception objException)
            {
                // Handled the same way as in ReferenceFieldInfo: Exception sets the status, and
                // the partly filled array stays with the caller.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
        }

        /// <summary>
        /// Fills 23 slots from intStartIndex: seventeen text references, three numbers and three
        /// dates. A blank number is sent as 0.
        /// </summary>
        public bool ReferenceFieldInfo23(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // The row needs reference_1 to reference_17, reference_no_1 to reference_no_3 and
            // reference_date_1 to reference_date_3.
            try
            {
                // Text goes in +0 to +16, numbers in +17 to +19 and dates in +20 to +22. With
                // intStartIndex 0 the array needs at least 23 entries.
                objOracleParameter[intStartIndex] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex].Value = objDataRow["reference_1"].ToString();

                objOracleParameter[intStartIndex + 1] = new OracleParameter("p_reference_2", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 1].Value = objDataRow["reference_2"].ToString();

                objOracleParameter[intStartIndex + 2] = new OracleParameter("p_reference_3", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 2].Value = objDataRow["reference_3"].ToString();

                objOracleParameter[intStartIndex + 3] = new OracleParameter("p_reference_4", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 3].Value = objDataRow["reference_4"].ToString();

                objOracleParameter[intStartIndex + 4] = new OracleParameter("p_reference_5", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 4].Value = objDataRow["reference_5"].ToString();

                objOracleParameter[intStartIndex + 5] = new OracleParameter("p_reference_6", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 5].Value = objDataRow["reference_6"].ToString();

                objOracleParameter[intStartIndex + 6] = new OracleParameter("p_reference_7", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 6].Value = objDataRow["reference_7"].ToString();

                objOracleParameter[intStartIndex + 7] = new OracleParameter("p_reference_8", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 7].Value = objDataRow["reference_8"].ToString();

                objOracleParameter[intStartIndex + 8] = new OracleParameter("p_reference_9", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 8].Value = objDataRow["reference_9"].ToString();

                objOracleParameter[intStartIndex + 9] = new OracleParameter("p_reference_10", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 9].Value = objDataRow["reference_10"].ToString();

                objOracleParameter[intStartIndex + 10] = new OracleParameter("p_reference_11", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 10].Value = objDataRow["reference_11"].ToString();

                objOracleParameter[intStartIndex + 11] = new OracleParameter("p_reference_12", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 11].Value = objDataRow["reference_12"].ToString();

                objOracleParameter[intStartIndex + 12] = new OracleParameter("p_reference_13", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 12].Value = objDataRow["reference_13"].ToString();

                objOracleParameter[intStartIndex + 13] = new OracleParameter("p_reference_14", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 13].Value = objDataRow["reference_14"].ToString();

                objOracleParameter[intStartIndex + 14] = new OracleParameter("p_reference_15", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 14].Value = objDataRow["reference_15"].ToString();

                objOracleParameter[intStartIndex + 15] = new OracleParameter("p_reference_16", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 15].Value = objDataRow["reference_16"].ToString();

                objOracleParameter[intStartIndex + 16] = new OracleParameter("p_reference_17", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 16].Value = objDataRow["reference_17"].ToString();

                // The numbers start at the same offset as in ReferenceFieldInfo29, but there are
                // only three and a blank becomes 0.
                objOracleParameter[intStartIndex + 17] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                // A cell of spaces counts as blank and is sent as 0, so in this layout an empty
                // field cannot be told apart from a real zero.
                if (objDataRow["reference_no_1"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 17].Value = 0;
                else
                    objOracleParameter[intStartIndex + 17].Value = Convert.ToDouble(objDataRow["reference_no_1"].ToString());

                objOracleParameter[intStartIndex + 18] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                if (objDataRow["reference_no_2"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 18].Value = 0;
                else
                    objOracleParameter[intStartIndex + 18].Value = Convert.ToDouble(objDataRow["reference_no_2"].ToString());

                objOracleParameter[intStartIndex + 19] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                if (objDataRow["reference_no_3"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 19].Value = 0;
                else
                    objOracleParameter[intStartIndex + 19].Value = Convert.ToDouble(objDataRow["reference_no_3"].ToString());

                // Dates start at +20 here, three slots earlier than in the 29-slot layout, because
                // only three numbers come before them.
                objOracleParameter[intStartIndex + 20] = new OracleParameter("p_reference_date_1", OracleDbType.TimeStamp);
                if (objDataRow["reference_date_1"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 20].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 20].Value = ConvertToOracleDate(objDataRow["reference_date_1"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // A failed conversion returns at once with ConvertToOracleDate's status, and
                    // the later date slots stay unset.
                    if (stringStatus != "SUCCESS")
                        return false;
                }

                objOracleParameter[intStartIndex + 21] = new OracleParameter("p_reference_date_2", OracleDbType.TimeStamp);
                if (objDataRow["reference_date_2"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 21].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 21].Value = ConvertToOracleDate(objDataRow["reference_date_2"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return false;
                }

                objOracleParameter[intStartIndex + 22] = new OracleParameter("p_reference_date_3", OracleDbType.TimeStamp);
                if (objDataRow["reference_date_3"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 22].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 22].Value = ConvertToOracleDate(objDataRow["reference_date_3"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return false;
                }

                // Reached only when all 23 slots are filled and every non-blank date has
                // converted.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return true;
            }
            catch (Exception objException)
            {
                // Slots filled before the exception stay in the array, and the status and result
                // come from Exception.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
        }

        /// <summary>
        /// Builds the same 15-parameter layout as ReferenceFieldInfo without reading the row. Text
        /// and dates are empty and numbers are 0, which matches what ReferenceFieldInfo sends for
        /// an all-blank row. objDataRow may therefore be any value here.
        /// </summary>
        public bool ReferenceFieldNullInfo(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // There is no row access and no parsing here, so only a negative start index or an
            // array shorter than intStartIndex + 15 can reach the catch.
            try
            {
                objOracleParameter[intStartIndex] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                // Text slots get a null Value here, whereas ReferenceFieldInfo would send the
                // empty string that ToString gives for a DBNull cell.
                objOracleParameter[intStartIndex].Value = null;

                objOracleParameter[intStartIndex + 1] = new OracleParameter("p_reference_2", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 1].Value = null;

                objOracleParameter[intStartIndex + 2] = new OracleParameter("p_reference_3", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 2].Value = null;

                objOracleParameter[intStartIndex + 3] = new OracleParameter("p_reference_4", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 3].Value = null;

                objOracleParameter[intStartIndex + 4] = new OracleParameter("p_reference_5", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 4].Value = null;

                objOracleParameter[intStartIndex + 5] = new OracleParameter("p_reference_6", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 5].Value = null;

                objOracleParameter[intStartIndex + 6] = new OracleParameter("p_reference_7", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 6].Value = null;

                objOracleParameter[intStartIndex + 7] = new OracleParameter("p_reference_8", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 7].Value = null;

                objOracleParameter[intStartIndex + 8] = new OracleParameter("p_reference_9", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 8].Value = null;

                objOracleParameter[intStartIndex + 9] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                // Numbers are 0, as in ReferenceFieldInfo's blank case, not DBNull as in
                // ReferenceFieldInfo29.
                objOracleParameter[intStartIndex + 9].Value = 0;

                objOracleParameter[intStartIndex + 10] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                objOracleParameter[intStartIndex + 10].Value = 0;

                objOracleParameter[intStartIndex + 11] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                objOracleParameter[intStartIndex + 11].Value = 0;

                objOracleParameter[intStartIndex + 12] = new OracleParameter("p_reference_date_1", OracleDbType.TimeStamp);
                // Dates are DBNull, the same as a blank date in every reference builder.
                objOracleParameter[intStartIndex + 12].Value = System.DBNull.Value;

                objOracleParameter[intStartIndex + 13] = new OracleParameter("p_reference_date_2", OracleDbType.TimeStamp);
                objOracleParameter[intStartIndex + 13].Value = System.DBNull.Value;

                objOracleParameter[intStartIndex + 14] = new OracleParameter("p_reference_date_3", OracleDbType.TimeStamp);
                objOracleParameter[intStartIndex + 14].Value = System.DBNull.Value;

                // Returns true whenever the array is long enough, whatever objDataRow holds,
                // including null.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return true;
            }
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
        }

        /// <summary>
        /// Fills six audit parameters from intStartIndex. stringInfo must have at least four
        /// entries: index 2 is used as the user and index 3 as the "at" value. When dml_indicator
        /// is "I" (insert) the created fields come from stringInfo and the clock. Otherwise the
        /// stored created_at and created_by values are passed through.
        /// </summary>
        public bool AuditTrialInfo(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // Slots are +0 g_created_at, +1 g_created_by, +2 g_created_on, +3 g_modified_at, +4
            // g_modified_by and +5 g_modified_on. The row must have dml_indicator, and also
            // created_at and created_by when it is not an insert.
            try
            {
                objOracleParameter[intStartIndex] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                // The test is an exact, case-sensitive match on "I". Any other value, including
                // blank, is treated as an existing row.
                if (objDataRow["dml_indicator"].ToString() == "I")
                    objOracleParameter[intStartIndex].Value = stringInfo[3];
                else
                    objOracleParameter[intStartIndex].Value = objDataRow["created_at"].ToString();

                // dml_indicator is read again for each created field, so all three created values
                // follow the same insert test.
                objOracleParameter[intStartIndex + 1] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                if (objDataRow["dml_indicator"].ToString() == "I")
                    objOracleParameter[intStartIndex + 1].Value = stringInfo[2];
                else
                    objOracleParameter[intStartIndex + 1].Value = objDataRow["created_by"].ToString();

                // On an insert created_on comes from the clock, while created_at and created_by
                // come from stringInfo. Otherwise the first two come from the row.
                objOracleParameter[intStartIndex + 2] = new OracleParameter("g_created_on", OracleDbType.TimeStamp);
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // The current local time goes through DateTime.ToString and is parsed back, so
                    // its sub-second part is lost.
                    objOracleParameter[intStartIndex + 2].Value = ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // A failed clock conversion returns with the status from ConvertToOracleDate,
                    // and the three modified slots are left unset.
                    if (stringStatus != "SUCCESS")
                        return false;
                }
                else
                {
                    // For rows that are not inserts, created_on is sent without a value. The
                    // modified fields below are always refreshed.
                    objOracleParameter[intStartIndex + 2].Value = null;
                }

                // The modified fields do not depend on dml_indicator. g_modified_at always takes
                // stringInfo[3] and g_modified_by always takes stringInfo[2].
                objOracleParameter[intStartIndex + 3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 3].Value = stringInfo[3];

                objOracleParameter[intStartIndex + 4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 4].Value = stringInfo[2];

                objOracleParameter[intStartIndex + 5] = new OracleParameter("g_modified_on", OracleDbType.TimeStamp);
                // The clock is read a second time here, so on an insert created_on and modified_on
                // can differ if a second boundary passes between the two reads.
                objOracleParameter[intStartIndex + 5].Value = ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return false;

                // Success requires both the row reads and every clock conversion to pass. Any
                // earlier failed conversion has already returned false.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return true;
            }
            catch (Exception objException)
            {
                // A missing row column or a stringInfo with fewer than four entries throws and is
                // reported here.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
        }

        /// <summary>
        /// Same as AuditTrialInfo except that created_on is always set to now, even when the row is
        /// not an insert.
        /// </summary>
        public bool AuditTrialInfo1(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // The row still needs dml_indicator, and it needs created_at and created_by for
            // non-inserts, because the first two slots follow the same test as in AuditTrialInfo.
            try
            {
                objOracleParameter[intStartIndex] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                if (objDataRow["dml_indicator"].ToString() == "I")
                    objOracleParameter[intStartIndex].Value = stringInfo[3];
                else
                    objOracleParameter[intStartIndex].Value = objDataRow["created_at"].ToString();

                objOracleParameter[intStartIndex + 1] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                if (objDataRow["dml_indicator"].ToString() == "I")
                    objOracleParameter[intStartIndex + 1].Value = stringInfo[2];
                else
                    objOracleParameter[intStartIndex + 1].Value = objDataRow["created_by"].ToString();

                // There is no dml_indicator test on this slot, so an update sends the current time
                // as created_on while created_at and created_by still come from the row.
                objOracleParameter[intStartIndex + 2] = new OracleParameter("g_created_on", OracleDbType.TimeStamp);
                objOracleParameter[intStartIndex + 2].Value = ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return false;

                objOracleParameter[intStartIndex + 3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 3].Value = stringInfo[3];

                objOracleParameter[intStartIndex + 4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 4].Value = stringInfo[2];

                objOracleParameter[intStartIndex + 5] = new OracleParameter("g_modified_on", OracleDbType.TimeStamp);
                // The clock is read a second time for modified_on, and only this conversion's
                // status decides the result once created_on has passed.
                objOracleParameter[intStartIndex + 5].Value = ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return false;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return true;
            }
            catch (Exception objException)
            {
                // The status and result come from Exception; the slots set before the failure stay
                // in the array.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
        }

        /// <summary>
        /// Same as AuditTrialInfo, but the first two parameters are named p_created_at and
        /// p_created_by while the rest keep the g_ prefix.
        /// </summary>
        public bool AuditTrialInfoP(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // Uses the same stringInfo[2] and stringInfo[3] entries and the same exact "I" test as
            // AuditTrialInfo. Only the first two parameter names differ.
            try
            {
                objOracleParameter[intStartIndex] = new OracleParameter("p_created_at", OracleDbType.Varchar2);
                if (objDataRow["dml_indicator"].ToString() == "I")
                    objOracleParameter[intStartIndex].Value = stringInfo[3];
                else
                    objOracleParameter[intStartIndex].Value = objDataRow["created_at"].ToString();

                objOracleParameter[intStartIndex + 1] = new OracleParameter("p_created_by", OracleDbType.Varchar2);
                if (objDataRow["dml_indicator"].ToString() == "I")
                    objOracleParameter[intStartIndex + 1].Value = stringInfo[2];
                else
                    objOracleParameter[intStartIndex + 1].Value = objDataRow["created_by"].ToString();

                // This slot keeps the g_ prefix, although the two slots before it use p_.
                objOracleParameter[intStartIndex + 2] = new OracleParameter("g_created_on", OracleDbType.TimeStamp);
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    objOracleParameter[intStartIndex + 2].Value = ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return false;
                }
                else
                    objOracleParameter[intStartIndex + 2].Value = null;

                // Modified fields are filled from stringInfo regardless of dml_indicator, as in
                // the other audit builders.
                objOracleParameter[intStartIndex + 3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 3].Value = stringInfo[3];

                objOracleParameter[intStartIndex + 4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 4].Value = stringInfo[2];

                objOracleParameter[intStartIndex + 5] = new OracleParameter("g_modified_on", OracleDbType.TimeStamp);
                // A second clock read. As in AuditTrialInfo, a failed conversion returns false
                // before the final success status is set.
                objOracleParameter[intStartIndex + 5].Value = ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return false;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return true;
            }
            catch (Exception objException)
            {
                // Reports through Exception in the same way as the other audit builders.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
        }

        /// <summary>
        /// Always writes creator and modifier values from stringInfo and the current time, without
        /// reading the row. objDataRow may be any value.
        /// </summary>
        public bool AuditTrialInfo2(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // Needs only stringInfo entries 2 and 3 and the clock. A stringInfo with fewer than
            // four entries throws into the catch.
            try
            {
                // Every call sends the current user and location as the created values, whatever
                // dml_indicator the row carries, so the procedure receives insert-style creator
                // data for every row.
                objOracleParameter[intStartIndex] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex].Value = stringInfo[3];

                objOracleParameter[intStartIndex + 1] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 1].Value = stringInfo[2];

                objOracleParameter[intStartIndex + 2] = new OracleParameter("g_created_on", OracleDbType.TimeStamp);
                // The status from this conversion is overwritten by the created_on conversion that
                // follows, so only the second conversion's status is checked.
                objOracleParameter[intStartIndex + 2].Value = ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                objOracleParameter[intStartIndex + 3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                // The modified at and by values are the same stringInfo entries as the created
                // ones, so both pairs carry identical text.
                objOracleParameter[intStartIndex + 3].Value = stringInfo[3];

                objOracleParameter[intStartIndex + 4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 4].Value = stringInfo[2];

                objOracleParameter[intStartIndex + 5] = new OracleParameter("g_modified_on", OracleDbType.TimeStamp);
                // Only this conversion's status is tested. Its failure returns false with
                // ConvertToOracleDate's status and result.
                objOracleParameter[intStartIndex + 5].Value = ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return false;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return true;
            }
            catch (Exception objException)
            {
                // The status and result come from Exception, and any slots already set stay in the
                // caller's array.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
        }

        /// <summary>
        /// Calls PKSE0102A0.gen_sequence through this class's own manager and returns the text it
        /// yields. The connection of that manager is always disposed on exit, whether or not the
        /// call succeeds.
        /// </summary>
        public string GenerateSequences(string stringID, string stringTransType, string stringCommitState, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleCommandParameter;
            string stringReturn;
            // The finally block below runs after any return or exception, so the manager's
            // connection is disposed on every exit.
            try
            {
                // Unlike ReteriveSequence in the other overloads, ReteriveData is passed no
                // procedure name. The name and command type are set on the manager here, before
                // the call.
                objODBManager._stringCommand = "PKSE0102A0.gen_sequence";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slot 0 holds the function's return value and is filled last. The array order,
                // not the order in which the slots are set, decides how the parameters are bound.
                objOracleCommandParameter = new OracleParameter[5];

                // Slots 1 to 3 pass the caller's strings unchanged; this method does not check or
                // interpret them.
                objOracleCommandParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleCommandParameter[1].Direction = ParameterDirection.Input;
                objOracleCommandParameter[1].Value = stringID;

                objOracleCommandParameter[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleCommandParameter[2].Direction = ParameterDirection.Input;
                objOracleCommandParameter[2].Value = stringTransType;

                objOracleCommandParameter[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleCommandParameter[3].Direction = ParameterDirection.Input;
                // stringCommitState goes to p_commit as given; any meaning it has is left to the
                // procedure.
                objOracleCommandParameter[3].Value = stringCommitState;

                objOracleCommandParameter[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleCommandParameter[4].Direction = ParameterDirection.Input;
                // stringInfo[1] is sent as the p_be_id value, so stringInfo must have at least two
                // entries.
                objOracleCommandParameter[4].Value = stringInfo[1];

                // The size 255 sets the most text the function's return value can carry back in
                // this parameter.
                objOracleCommandParameter[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOracleCommandParameter[0].Direction = ParameterDirection.ReturnValue;

                // The returned text and both out values come from the manager as they are, with no
                // status check here, unlike GenerateSequences1.
                stringReturn = objODBManager.ReteriveData(objOracleCommandParameter, stringInfo, out stringStatus, out stringOutputResult);

                objOracleCommandParameter = null;
                // On a failed status this overload still returns whatever text the manager
                // produced, so callers must check stringStatus.
                return stringReturn;
            }
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // Exception fills the status first; this line then forces it to "FAILED" whatever
                // the handler reported.
                stringStatus = "FAILED";
                // A null return together with FAILED is this method's signal that an exception
                // occurred.
                return null;
            }
            finally
            {
                // Runs after the return value has already been stored in stringReturn, so
                // disposing does not affect the text handed back.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        /// <summary>
        /// Same call as the first overload, but it runs on the caller's manager through
        /// ReteriveSequence. Nothing is disposed here, which leaves the caller in charge of that
        /// connection.
        /// </summary>
        public string GenerateSequences(string stringID, string stringTransType, string stringCommitState, string[] stringInfo, clsOracleDataBaseManager objDataBaseManager, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleCommandParameter;
            string stringReturn;
            try
            {


                // Same five-slot layout as the first overload, with the function's return value in
                // slot 0 and the four inputs in slots 1 to 4.
                objOracleCommandParameter = new OracleParameter[5];

                objOracleCommandParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleCommandParameter[1].Direction = ParameterDirection.Input;
                objOracleCommandParameter[1].Value = stringID;

                objOracleCommandParameter[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleCommandParameter[2].Direction = ParameterDirection.Input;
                objOracleCommandParameter[2].Value = stringTransType;

                objOracleCommandParameter[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleCommandParameter[3].Direction = ParameterDirection.Input;
                objOracleCommandParameter[3].Value = stringCommitState;

                objOracleCommandParameter[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleCommandParameter[4].Direction = ParameterDirection.Input;
                // stringInfo[1] again supplies p_be_id, so a stringInfo shorter than two entries
                // throws into the catch.
                objOracleCommandParameter[4].Value = stringInfo[1];

                objOracleCommandParameter[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOracleCommandParameter[0].Direction = ParameterDirection.ReturnValue;

                // The procedure name is passed as an argument. objDataBaseManager's command fields
                // are not set here, and its connection is left open for the caller.
                stringReturn = objDataBaseManager.ReteriveSequence(objOracleCommandParameter, "PKSE0102A0.gen_sequence", stringInfo, out stringStatus, out stringOutputResult);

                objOracleCommandParameter = null;
                // As in the first overload, the text is returned whatever status the manager
                // reported.
                return stringReturn;
            }
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // Exception sets the status first; this line then replaces it with FAILED, so the
                // caller always sees that value on an exception.
                stringStatus = "FAILED";
                return null;
            }
            finally
            {

            }
        }
        /// <summary>
        /// Calls PKSE0102A4.gen_sequence with an extra p_qtng_type input and returns null when the
        /// status is not "SUCCESS". The finally block disposes this class's own manager, not the
        /// objDataBaseManager the call ran on.
        /// </summary>
        public string GenerateSequences1(string stringID, string stringTransType, string stringCommitState, string[] stringInfo, string stringQtnGroupType, clsOracleDataBaseManager objDataBaseManager, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleCommandParameter;
            string stringReturn;
            try
            {
                // Six slots: the return value at 0, the four shared inputs at 1 to 4, and
                // p_qtng_type at 5.
                objOracleCommandParameter = new OracleParameter[6];

                objOracleCommandParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleCommandParameter[1].Direction = ParameterDirection.Input;
                objOracleCommandParameter[1].Value = stringID;

                objOracleCommandParameter[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleCommandParameter[2].Direction = ParameterDirection.Input;
                objOracleCommandParameter[2].Value = stringTransType;

                objOracleCommandParameter[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleCommandParameter[3].Direction = ParameterDirection.Input;
                objOracleCommandParameter[3].Value = stringCommitState;

                objOracleCommandParameter[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleCommandParameter[4].Direction = ParameterDirection.Input;
                objOracleCommandParameter[4].Value = stringInfo[1];

                objOracleCommandParameter[5] = new OracleParameter("p_qtng_type", OracleDbType.Varchar2);
                objOracleCommandParameter[5].Direction = ParameterDirection.Input;
                // stringQtnGroupType is sent unchanged; a null argument gives a null Value.
                objOracleCommandParameter[5].Value = stringQtnGroupType;

                objOracleCommandParameter[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOracleCommandParameter[0].Direction = ParameterDirection.ReturnValue;

                // Runs on the caller's manager with the procedure name passed in, the same as the
                // second overload.
                stringReturn = objDataBaseManager.ReteriveSequence(objOracleCommandParameter, "PKSE0102A4.gen_sequence", stringInfo, out stringStatus, out stringOutputResult);
                // On a failed status the text is dropped and null is returned, while the manager's
                // status and result pass through unchanged.
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleCommandParameter = null;
                return stringReturn;
            }
            catch (Exception objException)
            {
                // The status from Exception is replaced with FAILED just after this, the same as
                // in the other sequence methods.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        /// <summary>
        /// Calls PKSE0102A3.gen_sequence with a transaction date and p_bedc_id. A date that does
        /// not convert ends the call before the procedure runs, with the status from
        /// ConvertToOracleDate.
        /// </summary>
        public string GenerateSequences(string stringID, string stringTransType, string stringCommitState, string[] stringInfo, string stringTransDate, clsOracleDataBaseManager objDataBaseManager, string stringWarehouse, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleCommandParameter;
            string stringReturn;
            try
            {
                // Seven slots: the return value at 0 and inputs at 1 to 6, with the transaction
                // date at 5 and p_bedc_id at 6.
                objOracleCommandParameter = new OracleParameter[7];

                objOracleCommandParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleCommandParameter[1].Direction = ParameterDirection.Input;
                objOracleCommandParameter[1].Value = stringID;

                objOracleCommandParameter[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleCommandParameter[2].Direction = ParameterDirection.Input;
                objOracleCommandParameter[2].Value = stringTransType;

                objOracleCommandParameter[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleCommandParameter[3].Direction = ParameterDirection.Input;
                objOracleCommandParameter[3].Value = stringCommitState;

                objOracleCommandParameter[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleCommandParameter[4].Direction = ParameterDirection.Input;
                objOracleCommandParameter[4].Value = stringInfo[1];

                // The date goes through ConvertToOracleDate, so it is parsed with the current
                // culture and the thread's date format is changed as a side effect.
                objOracleCommandParameter[5] = new OracleParameter("p_trans_date", OracleDbType.TimeStamp);
                objOracleCommandParameter[5].Direction = ParameterDirection.Input;
                objOracleCommandParameter[5].Value = ConvertToOracleDate(stringTransDate, stringInfo, out stringStatus, out stringOutputResult);
                // This early return still runs the finally block, and the status and result are
                // the ones ConvertToOracleDate set.
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleCommandParameter[6] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleCommandParameter[6].Direction = ParameterDirection.Input;
                // stringWarehouse is sent as p_bedc_id unchanged.
                objOracleCommandParameter[6].Value = stringWarehouse;

                objOracleCommandParameter[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOracleCommandParameter[0].Direction = ParameterDirection.ReturnValue;

                // Runs on objDataBaseManager with the procedure name as an argument. That
                // manager's connection is not disposed here.
                stringReturn = objDataBaseManager.ReteriveSequence(objOracleCommandParameter, "PKSE0102A3.gen_sequence", stringInfo, out stringStatus, out stringOutputResult);
                // A failed status returns null, while the manager's status and result pass
                // through.
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleCommandParameter = null;
                return stringReturn;
            }
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns for a bad date or a failed
                // status.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        /// <summary>
        /// Turns date text into an OracleTimeStamp for TimeStamp parameters. On success it sets
        /// status "SUCCESS" and a null result array. On failure the status and result come from
        /// Exception and the value is OracleTimeStamp.Null, so callers must check the status and
        /// not the value.
        /// </summary>
        public Oracle.DataAccess.Types.OracleTimeStamp ConvertToOracleDate(string stringDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                // Starts from the client's globalization settings, so the SetThreadInfo calls
                // below change only the date format and pass the other settings through as they
                // were read.
                OracleGlobalization objGlobalInfo = OracleGlobalization.GetClientInfo();
                // The mask is set on the thread before the OracleDate is built from text, so the
                // string from the next lines is parsed against it; reordering these steps changes
                // how the text is read.
                objGlobalInfo.DateFormat = "DD-MM-YYYY HH:MI:SS AM";
                OracleGlobalization.SetThreadInfo(objGlobalInfo);

                // Declared outside the parse steps so the value built from text can be turned into
                // a TimeStamp once the format has been switched.
                Oracle.DataAccess.Types.OracleDate objItemDate;

                // Parses with the current culture, so the same text can yield different days on
                // machines with different regional settings. Text it cannot parse throws and is
                // reported through Exception, which returns OracleTimeStamp.Null.
                System.DateTime formatDate = Convert.ToDateTime(stringDate);
                // Reformats any date text that Convert.ToDateTime accepts into one fixed
                // day-month-year text before it reaches Oracle. For example, a parsed 5 March 2024
                // at 14:07:09 becomes "05-03-2024 02:07:09 PM", with a 12-hour clock and the AM/PM
                // marker after a space.
                string DateAppendWithTime = formatDate.ToString("dd-MM-yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
                // The reformatted text has the same layout as the mask set above: day, month,
                // year, a 12-hour time and AM or PM. OracleDate can therefore read it back into
                // the same instant.
                objItemDate = new Oracle.DataAccess.Types.OracleDate(DateAppendWithTime);

                // Leaves the thread's date format set to this mask after each call, not to the one
                // read from the client at the start. Any later Oracle date parsing on the same
                // thread sees this format.
                objGlobalInfo.DateFormat = "DD-MON-YYYY HH:MI:SS.FF AM";
                OracleGlobalization.SetThreadInfo(objGlobalInfo);

                DateAppendWithTime = null;
                objGlobalInfo = null;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                // OracleDate keeps only whole seconds, so the TimeStamp returned has a zero
                // fractional part.
                return objItemDate.ToOracleTimeStamp();
            }
            catch (Exception objException)
            {
                // When Convert.ToDateTime or the OracleDate constructor throws, the second
                // SetThreadInfo call is skipped. The thread is then left with the DD-MM-YYYY mask
                // rather than the DD-MON mask.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                // The Null timestamp is returned alongside the failed status, and callers store it
                // in their parameter before they check that status.
                return Oracle.DataAccess.Types.OracleTimeStamp.Null;
            }
        }

        /// <summary>
        /// Creates a new clsResourceSettings on every call and passes the error to its Exceptions
        /// method. That method sets both out values, which all callers then return to their own
        /// callers.
        /// </summary>
        public void Exception(string[] stringInfo, Exception objException, out string stringStatus, out string[] stringOutputResult)
        {
            // Replacing the field means the settings object made in the constructor is dropped
            // after the first error, and each error gets a fresh one.
            objResourceSettings = new clsResourceSettings();
            // Both out values come from this call, so the status text and result array that
            // callers see on an exception are decided by clsResourceSettings.Exceptions.
            objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
        }

    }
}
