/*
 * Supports data-provider code that calls Oracle stored procedures in four ways. It merges an
 * edited DataRow into a freshly reloaded copy, fills fixed-position blocks of a caller's
 * OracleParameter array with reference and audit values, asks gen_sequence procedures for document
 * numbers, and fetches one page of a sequence list. The fill methods write at a caller-chosen
 * start offset, so one array can be built by several calls in a row, and most of them turn date
 * text into Oracle timestamps through ConvertToOracleDate and stop at the first failed conversion.
 * Every method reports through the stringStatus and stringOutputResult out pair, where the methods
 * here test only for SUCCESS, and any caught exception is turned into that pair by Exception. The
 * sequence and list methods that use the shared manager field set its command text and type just
 * before running it, and some of them dispose its connection afterwards.
 */
using System;
using System.Data;

using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;

namespace Evtaren.G8CLS.DataProvider.POS
{
    /// <summary>
    /// Shared helper for the data-provider classes. Each instance owns one database manager, and
    /// the sequence and list methods reconfigure that manager, so calls on one instance must not
    /// overlap.
    /// </summary>
    public class clsCommonFunction
    {
        #region Declaration
        /// <summary>
        /// Manager used by the sequence and list methods that take no manager argument. They set
        /// its _stringCommand and _objCommandType right before calling ReteriveData or
        /// GetDataAdapter, which receive no procedure name of their own. Both settings stay on the
        /// object after each call until the next method overwrites them.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Assigned here in the constructor, then replaced by a fresh instance inside Exception
        /// before each use, so no settings object carries over from one error to the next.
        /// </summary>
        private clsResourceSettings objResourceSettings;
        #endregion

        #region Constructor
        /// <summary>
        /// Each instance builds its own manager and settings objects, so two instances do not share
        /// the command text and type set on objODBManager.
        /// </summary>
        public clsCommonFunction() 
        {
            objODBManager = new clsOracleDataBaseManager();
            objResourceSettings = new clsResourceSettings();
        }
        #endregion

        #region UpdateRow - Method to update edited row to the dataset
        /// <summary>
        /// Merges an edited row into the row with the same key in a reloaded DataSet. objDataset
        /// supplies the column list and objDataSetUpdate supplies the target row. Both need a table
        /// named stringTableName: a missing name yields a null table, and the next member access
        /// throws. On success the reloaded row takes every value that can be copied, and the ref
        /// parameter is pointed at it. When the key is absent, no row is touched and a three-part
        /// warning comes back through the out array.
        /// </summary>
        public void UpdatedRow(DataSet objDataset, DataSet objDataSetUpdate, ref DataRow objDataRow, string stringTableName, string stringPrimaryKey, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Holds the matches from the key filter. Only the first match is written to, so if the
            // reloaded table held duplicate keys, the other matching rows would keep their values.
            DataRow[] objDataRows;
            try
            {
                // Single quotes in the key are doubled so the key can sit inside a DataTable
                // filter literal. For example, a key of O'Neil becomes the filter text 'O''Neil'.
                objDataRows = objDataSetUpdate.Tables[stringTableName].Select(stringPrimaryKey + " = '" + objDataRow[stringPrimaryKey].ToString().Replace("'", "''") + "'");
                // No match means the row is not in the freshly reloaded set. This is reported as
                // an edit by another user, not as an error.
                if (objDataRows != null && objDataRows.Length > 0)
                {
                    // The loop walks the columns of the edited table but writes into the reloaded
                    // row. Columns that the reloaded table lacks, or marks read-only, are skipped
                    // because writing them would throw.
                    foreach (DataColumn objDataColumn in objDataset.Tables[stringTableName].Columns)
                    {
                        // Both tests use the reloaded table's schema. For example, say the edited
                        // table has columns id, name and total, and the reloaded table has id and
                        // name with id read-only. Then only name is copied and total is ignored.
                        // Columns that exist only in the reloaded table are never touched.
                        if (objDataSetUpdate.Tables[stringTableName].Columns.Contains(objDataColumn.ColumnName) && !(objDataSetUpdate.Tables[stringTableName].Columns[objDataColumn.ColumnName].ReadOnly))
                        {
                            // Values are copied as strings, so the target column must accept a
                            // string conversion. An empty string is stored as DBNull rather than
                            // as an empty value.
                            if (objDataRow[objDataColumn.ColumnName].ToString().Length > 0)
                                objDataRows[0][objDataColumn.ColumnName] = objDataRow[objDataColumn.ColumnName].ToString();
                            else
                                objDataRows[0][objDataColumn.ColumnName] = DBNull.Value;
                        }
                    }

                    // On success the output array has three empty slots, matching the length of
                    // the failure array.
                    stringStatus = "SUCCESS";
                    stringOutputResult = new string[3];
                    // The caller's row reference is swapped for the reloaded row, so later saves
                    // work on the row that holds the merged values.
                    objDataRow = objDataRows[0];
                }
                else
                {
                    // This method has no catch block. Exceptions from the filter or from column
                    // writes reach the caller, and the finally block only clears the local array.
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    // Slots 0 and 1 both hold the label WARNING. Only slot 2 is built from the
                    // row.
                    stringOutputResult[0] = "WARNING";
                    stringOutputResult[1] = "WARNING";
                    // The key is inserted raw, without the quote doubling used in the filter. For
                    // example, a key of O'Neil reads as This transaction O'Neil is modified by
                    // other user.
                    stringOutputResult[2] = "This transaction " + objDataRow[stringPrimaryKey].ToString() + " is modified by other user. Please reload the transaction.";
                }
            }
            finally
            {
                objDataRows = null;
            }
        }
        #endregion

        #region Method to Refence Field Info for parameter which using each table
        /// <summary>
        /// Fills 15 consecutive slots starting at intStartIndex: nine text references, then three
        /// numbers, then three dates. The array must hold at least intStartIndex + 15 entries. For
        /// example, a start of 20 uses slots 20 to 34.
        /// </summary>
        public bool ReferenceFieldInfo(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // Each slot gets a new OracleParameter with a name and type but no explicit direction,
            // so it binds as input, the OracleParameter default. Whatever the array held at those
            // positions is replaced. Column lookups go by name, so a row that lacks any of the 15
            // reference columns throws into the catch block, and the method returns false.
            try
            {
                objOracleParameter[intStartIndex] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                // ToString turns DBNull into an empty string, so a missing text reference is sent
                // as empty text rather than as DBNull.
                objOracleParameter[intStartIndex].Value = objDataRow["reference_1"].ToString();
                // Text slots 2 to 9 follow the rule of slot 1. Each reads the column whose name
                // matches its parameter name without the p_ prefix.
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
                objOracleParameter[intStartIndex + 9] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                if (objDataRow["reference_no_1"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 9].Value = DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 9].Value = Convert.ToDouble(objDataRow["reference_no_1"].ToString());
                // Same rule as reference_no_1. For example, a value of three spaces trims to
                // length 0 and is sent as DBNull rather than parsed.
                objOracleParameter[intStartIndex + 10] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                if (objDataRow["reference_no_2"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 10].Value = DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 10].Value = Convert.ToDouble(objDataRow["reference_no_2"].ToString());
                // The last numeric slot sits at offset 11. The date slots that follow start at
                // offset 12.
                objOracleParameter[intStartIndex + 11] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                if (objDataRow["reference_no_3"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 11].Value = DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 11].Value = Convert.ToDouble(objDataRow["reference_no_3"].ToString());
                objOracleParameter[intStartIndex + 12] = new OracleParameter("p_reference_date_1", OracleDbType.Date);
                // A blank date is sent as DBNull. A date that fails to convert returns false at
                // once, and the slots after it stay unfilled.
                if (objDataRow["reference_date_1"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 12].Value = DBNull.Value;
                else
                {
                    // The out pair from ConvertToOracleDate is passed straight through, so on a
                    // bad date the caller sees the messages that Exception produced inside that
                    // method. The slot already holds OracleTimeStamp.Null by the time the method
                    // returns false.
                    objOracleParameter[intStartIndex + 12].Value = ConvertToOracleDate(objDataRow["reference_date_1"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return false;
                }
                // Second date slot, with the same blank test and early return as the first.
                objOracleParameter[intStartIndex + 13] = new OracleParameter("p_reference_date_2", OracleDbType.Date);
                if (objDataRow["reference_date_2"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 13].Value = DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 13].Value = ConvertToOracleDate(objDataRow["reference_date_2"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return false;
                }
                // Third and last date slot. Getting past it means every conversion in this method
                // worked.
                objOracleParameter[intStartIndex + 14] = new OracleParameter("p_reference_date_3", OracleDbType.Date);
                if (objDataRow["reference_date_3"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 14].Value = DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 14].Value = ConvertToOracleDate(objDataRow["reference_date_3"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return false;
                }
                // On success stringOutputResult is null here, while UpdatedRow returns a
                // three-slot array. stringStatus is the value that tells success from failure
                // across these methods.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return true;
            }
            catch (Exception objException)
            {
                // Any exception is reported through Exception, such as an index beyond the array
                // or a missing column. Slots filled before the throw stay in the array, so a false
                // result can leave it partly rebuilt.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
        }

        /// <summary>
        /// Places the same 15 parameter names and types as ReferenceFieldInfo at the same offsets,
        /// but with null values. The row is not read.
        /// </summary>
        public void ReferenceFieldInfo_Check(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // Neither the row nor stringInfo is read unless the catch runs, so the expected
            // failure is an index past the end of the array. For example, with a start of 20 and
            // an array of length 34, slots 20 to 33 are filled and slot 34 throws. The catch
            // reports it, and because the method is void, the caller learns of it only from
            // stringStatus.
            try
            {
                objOracleParameter[intStartIndex] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                // This is a plain null Value, not DBNull.Value. Text, number and date slots all
                // get null in this method, while ReferenceFieldNullInfo29 sends 0 for numbers and
                // DBNull.Value for dates.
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
                // The numeric slots keep their Double type even though no number is supplied.
                objOracleParameter[intStartIndex + 9] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                objOracleParameter[intStartIndex + 9].Value = null;
                objOracleParameter[intStartIndex + 10] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                objOracleParameter[intStartIndex + 10].Value = null;                
                objOracleParameter[intStartIndex + 11] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                objOracleParameter[intStartIndex + 11].Value = null;
                // Date slots keep their Date type with a null Value. No date conversion runs, so
                // the thread's Oracle date format is left as it was.
                objOracleParameter[intStartIndex + 12] = new OracleParameter("p_reference_date_1", OracleDbType.Date);
                objOracleParameter[intStartIndex + 12].Value = null;
                objOracleParameter[intStartIndex + 13] = new OracleParameter("p_reference_date_2", OracleDbType.Date);
                objOracleParameter[intStartIndex + 13].Value = null;
                objOracleParameter[intStartIndex + 14] = new OracleParameter("p_reference_date_3", OracleDbType.Date);
                objOracleParameter[intStartIndex + 14].Value = null;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return;
            }
            catch (Exception objException)
            {
                // Because the method is void, this catch is the only failure path. It leaves every
                // slot before the failing one already replaced.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
            }
        }

        /// <summary>
        /// Wider layout of 29 slots: 17 text references, six numbers and six dates, starting at
        /// intStartIndex. For example, a start of 10 uses slots 10 to 38. The conversion rules
        /// match the 15-slot version.
        /// </summary>
        public bool ReferenceFieldInfo29(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // Offsets 0 to 16 hold text, 17 to 22 numbers and 23 to 28 dates. The names
            // p_reference_no_1 and p_reference_date_1 also appear in the 15-slot layout, but at
            // offsets 9 and 12. The two layouts therefore place the same names at different
            // positions, and the caller's start index must match the layout chosen.
            try
            {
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
                // Text slots 10 to 17 exist only in this layout. The row needs columns
                // reference_10 to reference_17, or the lookup throws and the method returns false.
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
                // Numbers begin at offset 17. For example, with a start of 10, reference_no_1
                // lands in slot 27 and reference_no_6 in slot 32.
                objOracleParameter[intStartIndex + 17] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                if (objDataRow["reference_no_1"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 17].Value = DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 17].Value = Convert.ToDouble(objDataRow["reference_no_1"].ToString());
                objOracleParameter[intStartIndex + 18] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                if (objDataRow["reference_no_2"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 18].Value = DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 18].Value = Convert.ToDouble(objDataRow["reference_no_2"].ToString());
                objOracleParameter[intStartIndex + 19] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                if (objDataRow["reference_no_3"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 19].Value = DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 19].Value = Convert.ToDouble(objDataRow["reference_no_3"].ToString());
                objOracleParameter[intStartIndex + 20] = new OracleParameter("p_reference_no_4", OracleDbType.Double);
                if (objDataRow["reference_no_4"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 20].Value = DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 20].Value = Convert.ToDouble(objDataRow["reference_no_4"].ToString());
                objOracleParameter[intStartIndex + 21] = new OracleParameter("p_reference_no_5", OracleDbType.Double);
                if (objDataRow["reference_no_5"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 21].Value = DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 21].Value = Convert.ToDouble(objDataRow["reference_no_5"].ToString());
                objOracleParameter[intStartIndex + 22] = new OracleParameter("p_reference_no_6", OracleDbType.Double);
                if (objDataRow["reference_no_6"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 22].Value = DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 22].Value = Convert.ToDouble(objDataRow["reference_no_6"].ToString());
                // Dates begin at offset 23. With a start of 10, reference_date_1 is slot 33 and
                // reference_date_6 is slot 38, the last slot the method writes.
                objOracleParameter[intStartIndex + 23] = new OracleParameter("p_reference_date_1", OracleDbType.Date);
                if (objDataRow["reference_date_1"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 23].Value = DBNull.Value;
                else
                {
                    // A failed date conversion ends the fill here, so the remaining date slots
                    // keep whatever they held before.
                    objOracleParameter[intStartIndex + 23].Value = ConvertToOracleDate(objDataRow["reference_date_1"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return false;
                }
                objOracleParameter[intStartIndex + 24] = new OracleParameter("p_reference_date_2", OracleDbType.Date);
                if (objDataRow["reference_date_2"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 24].Value = DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 24].Value = ConvertToOracleDate(objDataRow["reference_date_2"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return false;
                }
                objOracleParameter[intStartIndex + 25] = new OracleParameter("p_reference_date_3", OracleDbType.Date);
                if (objDataRow["reference_date_3"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 25].Value = DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 25].Value = ConvertToOracleDate(objDataRow["reference_date_3"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return false;
                }
                // Date slots 4 to 6 need columns reference_date_4 to reference_date_6 in the row.
                // The 15-slot method never reads these columns.
                objOracleParameter[intStartIndex + 26] = new OracleParameter("p_reference_date_4", OracleDbType.Date);
                if (objDataRow["reference_date_4"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 26].Value = DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 26].Value = ConvertToOracleDate(objDataRow["reference_date_4"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return false;
                }
                objOracleParameter[intStartIndex + 27] = new OracleParameter("p_reference_date_5", OracleDbType.Date);
                if (objDataRow["reference_date_5"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 27].Value = DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 27].Value = ConvertToOracleDate(objDataRow["reference_date_5"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return false;
                }
                objOracleParameter[intStartIndex + 28] = new OracleParameter("p_reference_date_6", OracleDbType.Date);
                if (objDataRow["reference_date_6"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 28].Value = DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 28].Value = ConvertToOracleDate(objDataRow["reference_date_6"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return false;
                }
                // Reached only after all six date fields were either blank or converted.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return true;
            }
            catch (Exception objException)
            {
                // Same catch behaviour as the 15-slot method: slots written before the throw stay
                // in place.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
        }

        /// <summary>
        /// Same 29-slot layout as ReferenceFieldInfo29, filled with defaults and without reading
        /// the row.
        /// </summary>
        public void ReferenceFieldNullInfo29(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // The row and stringInfo are read only on the catch path. The array must hold at least
            // intStartIndex + 29 entries for this to succeed; with a start of 10, that is an array
            // of 39.
            try
            {
                // Text slots get a plain null Value, as in ReferenceFieldInfo_Check.
                objOracleParameter[intStartIndex] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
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
                objOracleParameter[intStartIndex + 9] = new OracleParameter("p_reference_10", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 9].Value = null;
                objOracleParameter[intStartIndex + 10] = new OracleParameter("p_reference_11", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 10].Value = null;
                objOracleParameter[intStartIndex + 11] = new OracleParameter("p_reference_12", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 11].Value = null;
                objOracleParameter[intStartIndex + 12] = new OracleParameter("p_reference_13", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 12].Value = null;
                objOracleParameter[intStartIndex + 13] = new OracleParameter("p_reference_14", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 13].Value = null;
                objOracleParameter[intStartIndex + 14] = new OracleParameter("p_reference_15", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 14].Value = null;
                objOracleParameter[intStartIndex + 15] = new OracleParameter("p_reference_16", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 15].Value = null;
                objOracleParameter[intStartIndex + 16] = new OracleParameter("p_reference_17", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 16].Value = null;
                // Unlike the text and date slots, the numeric slots get 0 instead of null.
                objOracleParameter[intStartIndex + 17] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                // The int literal 0 is stored on a Double-typed parameter, so the value is numeric
                // zero, not DBNull.
                objOracleParameter[intStartIndex + 17].Value = 0;
                objOracleParameter[intStartIndex + 18] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                objOracleParameter[intStartIndex + 18].Value = 0;
                objOracleParameter[intStartIndex + 19] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                objOracleParameter[intStartIndex + 19].Value = 0;
                objOracleParameter[intStartIndex + 20] = new OracleParameter("p_reference_no_4", OracleDbType.Double);
                objOracleParameter[intStartIndex + 20].Value = 0;
                objOracleParameter[intStartIndex + 21] = new OracleParameter("p_reference_no_5", OracleDbType.Double);
                objOracleParameter[intStartIndex + 21].Value = 0;
                objOracleParameter[intStartIndex + 22] = new OracleParameter("p_reference_no_6", OracleDbType.Double);
                objOracleParameter[intStartIndex + 22].Value = 0;
                // Date slots get DBNull.Value, while the text slots above get a plain null.
                objOracleParameter[intStartIndex + 23] = new OracleParameter("p_reference_date_1", OracleDbType.Date);
                objOracleParameter[intStartIndex + 23].Value = DBNull.Value;
                objOracleParameter[intStartIndex + 24] = new OracleParameter("p_reference_date_2", OracleDbType.Date);
                objOracleParameter[intStartIndex + 24].Value = DBNull.Value;
                objOracleParameter[intStartIndex + 25] = new OracleParameter("p_reference_date_3", OracleDbType.Date);
                objOracleParameter[intStartIndex + 25].Value = DBNull.Value;
                objOracleParameter[intStartIndex + 26] = new OracleParameter("p_reference_date_4", OracleDbType.Date);
                objOracleParameter[intStartIndex + 26].Value = DBNull.Value;
                objOracleParameter[intStartIndex + 27] = new OracleParameter("p_reference_date_5", OracleDbType.Date);
                objOracleParameter[intStartIndex + 27].Value = DBNull.Value;
                objOracleParameter[intStartIndex + 28] = new OracleParameter("p_reference_date_6", OracleDbType.Date);
                objOracleParameter[intStartIndex + 28].Value = DBNull.Value;
                // The status is set only after all 29 slots are written, so SUCCESS means the
                // whole block is in place.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return;
            }
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
            }
        }
        #endregion

        #region Method to Audit Trial Info for parameter which using each table
        /// <summary>
        /// Fills six audit slots starting at intStartIndex, named with the g_ prefix. When
        /// dml_indicator is "I", the created fields come from stringInfo[3], stringInfo[2] and the
        /// current time. Otherwise they are taken from the row. The modified fields always come
        /// from stringInfo and the current time.
        /// </summary>
        public bool AuditTrialInfo(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // The six slots hold created_at, created_by, created_on, modified_at, modified_by and
            // modified_on, in that order. The other audit methods use the same order, so any of
            // them can fill the same six positions of an array.
            try
            {
                // stringInfo[3] goes to every at slot and stringInfo[2] to every by slot. The
                // modified fields read them on every path, so stringInfo needs at least four
                // entries even when the row is not new.
                objOracleParameter[intStartIndex] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                // The comparison is exact and case-sensitive. Any value other than "I", including
                // empty, keeps the created values already in the row.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    objOracleParameter[intStartIndex].Value = stringInfo[3];
                }
                else
                    objOracleParameter[intStartIndex].Value = objDataRow["created_at"].ToString();
                // The dml_indicator test is repeated for each created field, so on any one call
                // all three created values come from the same source.
                objOracleParameter[intStartIndex + 1] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    objOracleParameter[intStartIndex + 1].Value = stringInfo[2];
                }
                else
                    objOracleParameter[intStartIndex + 1].Value = objDataRow["created_by"].ToString();
                objOracleParameter[intStartIndex + 2] = new OracleParameter("g_created_on", OracleDbType.Date);
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // DateTime.Now is formatted to text and parsed back, so the time sent is the
                    // local clock as that round trip keeps it.
                    objOracleParameter[intStartIndex + 2].Value = ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return false;
                }
                else
                {
                    // On an update, created_on must hold a value that converts to a date. A blank
                    // value fails the conversion and the method returns false.
                    objOracleParameter[intStartIndex + 2].Value = ConvertToOracleDate(objDataRow["created_on"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return false;
                }
                // The modified fields ignore dml_indicator. On a new row, created_on and
                // modified_on come from two separate clock reads, so they can differ by a second
                // when the clock crosses a second boundary between them.
                objOracleParameter[intStartIndex + 3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 3].Value = stringInfo[3];
                objOracleParameter[intStartIndex + 4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 4].Value = stringInfo[2];
                objOracleParameter[intStartIndex + 5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // DateTime.ToString with no format drops fractional seconds, and OracleDate holds
                // whole seconds. A reading 30.75 seconds past the minute is therefore sent as 30
                // seconds.
                objOracleParameter[intStartIndex + 5].Value = ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return false;
                // The status already reads SUCCESS after the last conversion. These lines also set
                // the output array to null for the success case.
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
        /// Always treats the row as new: both the created and modified fields come from stringInfo
        /// and the current time, and the row is not read.
        /// </summary>
        public bool AuditTrialInfo1(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // Unlike AuditTrialInfo, no dml_indicator test is made. Even an existing row gets
            // fresh created values from stringInfo and the clock.
            try
            {
                // stringInfo[3] and stringInfo[2] feed both the created and the modified text
                // fields. On return, the slots at offsets 0 and 3 hold the same value, as do the
                // slots at offsets 1 and 4.
                objOracleParameter[intStartIndex] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex].Value = stringInfo[3];
                objOracleParameter[intStartIndex + 1] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 1].Value = stringInfo[2];
                objOracleParameter[intStartIndex + 2] = new OracleParameter("g_created_on", OracleDbType.Date);
                // created_on and modified_on come from two separate clock reads, so they can
                // differ by one second at a boundary.
                objOracleParameter[intStartIndex + 2].Value = ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return false;
                objOracleParameter[intStartIndex + 3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 3].Value = stringInfo[3];
                objOracleParameter[intStartIndex + 4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 4].Value = stringInfo[2];
                objOracleParameter[intStartIndex + 5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOracleParameter[intStartIndex + 5].Value = ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return false;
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
        /// Same rules as AuditTrialInfo, but the parameter names use the p_ prefix for procedures
        /// that expect those names.
        /// </summary>
        public bool AuditTrialInfoP(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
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
                // For any dml_indicator other than I, a blank created_on fails the conversion
                // here. The method then returns false before any modified slot is written.
                objOracleParameter[intStartIndex + 2] = new OracleParameter("p_created_on", OracleDbType.Date);
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    objOracleParameter[intStartIndex + 2].Value = ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return false;
                }
                else
                {
                    objOracleParameter[intStartIndex + 2].Value = ConvertToOracleDate(objDataRow["created_on"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return false;
                }


                // The modified fields always take stringInfo and the clock, as in AuditTrialInfo.
                objOracleParameter[intStartIndex + 3] = new OracleParameter("p_modified_at", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 3].Value = stringInfo[3];
                objOracleParameter[intStartIndex + 4] = new OracleParameter("p_modified_by", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 4].Value = stringInfo[2];
                objOracleParameter[intStartIndex + 5] = new OracleParameter("p_modified_on", OracleDbType.Date);
                objOracleParameter[intStartIndex + 5].Value = ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return false;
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
        /// Copies all six audit values unchanged from the row and stamps nothing from the session.
        /// Both created_on and modified_on must convert to dates, or the method returns false.
        /// </summary>
        public bool AuditTrialInfoSync(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                // Every value comes from the row. stringInfo reaches only ConvertToOracleDate and
                // Exception, where it is used for error reporting.
                objOracleParameter[intStartIndex] = new OracleParameter("p_created_at", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex].Value = objDataRow["created_at"].ToString();
                objOracleParameter[intStartIndex + 1] = new OracleParameter("p_created_by", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 1].Value = objDataRow["created_by"].ToString();
                objOracleParameter[intStartIndex + 2] = new OracleParameter("p_created_on", OracleDbType.Date);
                // created_on is converted even when blank, so a row without it fails here instead
                // of sending DBNull.
                objOracleParameter[intStartIndex + 2].Value = ConvertToOracleDate(objDataRow["created_on"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return false;
                objOracleParameter[intStartIndex + 3] = new OracleParameter("p_modified_at", OracleDbType.Varchar2);
                // The modified values are the row's own rather than the current stringInfo
                // entries, so the audit values stored in the row pass through unchanged.
                objOracleParameter[intStartIndex + 3].Value = objDataRow["modified_at"].ToString();
                objOracleParameter[intStartIndex + 4] = new OracleParameter("p_modified_by", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 4].Value = objDataRow["modified_by"].ToString();
                objOracleParameter[intStartIndex + 5] = new OracleParameter("p_modified_on", OracleDbType.Date);
                // A bad created_on returns before this point and leaves the slots at offsets 3 to
                // 5 as they were. A bad modified_on leaves the first five slots filled.
                objOracleParameter[intStartIndex + 5].Value = ConvertToOracleDate(objDataRow["modified_on"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return false;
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
        #endregion

        #region GenerateSequences
        /// <summary>
        /// Asks PKSE0102A0.gen_sequence for the next document number, using this instance's
        /// manager. The connection is disposed in finally, so the call cannot share a transaction
        /// with the caller.
        /// </summary>
        public string GenerateSequences(string stringID, string stringTransType, string stringCommitState, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                // The procedure name and command type are set on the shared manager because
                // ReteriveData takes no command text. They stay set after the call and are
                // overwritten by the next method that uses this manager.
                objODBManager._stringCommand = "PKSE0102A0.gen_sequence";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The return value is created last but stored in slot 0, so it comes first in the
                // array ahead of the inputs. Its size of 255 limits the length of the returned
                // text.
                OracleParameter[] objOraPara = new OracleParameter[5];
                objOraPara[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraPara[1].Direction = ParameterDirection.Input;
                objOraPara[1].Value = stringID;
                objOraPara[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraPara[2].Direction = ParameterDirection.Input;
                objOraPara[2].Value = stringTransType;
                objOraPara[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraPara[3].Direction = ParameterDirection.Input;
                // stringCommitState is forwarded as text; this method does not check or interpret
                // it.
                objOraPara[3].Value = stringCommitState;
                objOraPara[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[4].Direction = ParameterDirection.Input;
                // stringInfo[1] is sent as p_be_id. Every overload in this region relies on that
                // index.
                objOraPara[4].Value = stringInfo[1];
                objOraPara[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;
                // ReteriveData returns the result text. On a status other than SUCCESS the result
                // is dropped and null is returned, and the finally block still calls
                // DisposeConnection.
                string stringSequence = objODBManager.ReteriveData(objOraPara, stringInfo, out stringStatus, out stringOutputResult);
                // default(string) is null, so a failed call returns null rather than an empty
                // string.
                if (stringStatus != "SUCCESS") return default(string);
                objOraPara = null;
                return stringSequence;
            }
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // Exception sets the status through the resource settings, and this line then
                // forces it to FAILED so callers always see a failure.
                stringStatus = "FAILED";
                return default(string);
            }
            finally
            {
                // DisposeConnection runs on every exit from this overload, including the early
                // return after a failed status and the catch path.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// This overload runs on the manager passed in and does not dispose it. The caller keeps
        /// control of the connection and can commit the number with its own work.
        /// </summary>
        public string GenerateSequences(string stringID, string stringTransType, string stringCommitState, string[] stringInfo, clsOracleDataBaseManager objDataBaseManager, out string stringStatus, out string[] stringOutputResult)
        {
            // The procedure name is passed to ReteriveSequence as an argument. objODBManager is
            // not touched and keeps whatever command an earlier call set.
            try
            {
                OracleParameter[] objOraPara = new OracleParameter[5];
                objOraPara[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraPara[1].Direction = ParameterDirection.Input;
                objOraPara[1].Value = stringID;
                objOraPara[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraPara[2].Direction = ParameterDirection.Input;
                objOraPara[2].Value = stringTransType;
                objOraPara[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraPara[3].Direction = ParameterDirection.Input;
                objOraPara[3].Value = stringCommitState;
                objOraPara[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[4].Direction = ParameterDirection.Input;
                objOraPara[4].Value = stringInfo[1];
                objOraPara[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;
                // ReteriveSequence runs on the caller's manager. The result and status handling
                // match the first overload.
                string stringSequence = objDataBaseManager.ReteriveSequence(objOraPara, "PKSE0102A0.gen_sequence", stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return default(string);
                objOraPara = null;
                return stringSequence;
            }
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // Forces FAILED after Exception, as the other sequence overloads do.
                stringStatus = "FAILED";
                return default(string);
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// Like the first overload, but adds p_trans_date. An unconvertible date returns null
        /// before the procedure is called.
        /// </summary>
        public string GenerateSequences(string stringID, string stringTransType, string stringCommitState, string[] stringInfo, string stringTransDate, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as the first overload, plus p_trans_date in slot 5, which makes the array
            // six entries long.
            try
            {
                objODBManager._stringCommand = "PKSE0102A0.gen_sequence";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOraPara = new OracleParameter[6];
                objOraPara[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraPara[1].Direction = ParameterDirection.Input;
                objOraPara[1].Value = stringID;
                objOraPara[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraPara[2].Direction = ParameterDirection.Input;
                objOraPara[2].Value = stringTransType;
                objOraPara[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraPara[3].Direction = ParameterDirection.Input;
                objOraPara[3].Value = stringCommitState;
                objOraPara[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[4].Direction = ParameterDirection.Input;
                objOraPara[4].Value = stringInfo[1];
                objOraPara[5] = new OracleParameter("p_trans_date", OracleDbType.Date);
                objOraPara[5].Direction = ParameterDirection.Input;
                // The date is converted before the procedure runs. A bad date returns null at once
                // with the conversion's messages, and the finally block still disposes the
                // connection even though ReteriveData was not called.
                objOraPara[5].Value = ConvertToOracleDate(stringTransDate, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return default(string);
                objOraPara[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;
                string stringSequence = objODBManager.ReteriveData(objOraPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return default(string);
                objOraPara = null;
                return stringSequence;
            }
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                stringStatus = "FAILED";
                return default(string);
            }
            finally
            {
                // Disposes this instance's manager on every exit, as in the first overload.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Caller-supplied manager version with a transaction date. The caller's connection is left
        /// open.
        /// </summary>
        public string GenerateSequences(string stringID, string stringTransType, string stringCommitState, string[] stringInfo, string stringTransDate, clsOracleDataBaseManager objDataBaseManager, out string stringStatus, out string[] stringOutputResult)
        {
            // Builds the same six parameters as the dated overload above. It differs only in
            // running them through ReteriveSequence on the caller's manager.
            try
            {
                OracleParameter[] objOraPara = new OracleParameter[6];
                objOraPara[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraPara[1].Direction = ParameterDirection.Input;
                objOraPara[1].Value = stringID;
                objOraPara[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraPara[2].Direction = ParameterDirection.Input;
                objOraPara[2].Value = stringTransType;
                objOraPara[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraPara[3].Direction = ParameterDirection.Input;
                objOraPara[3].Value = stringCommitState;
                objOraPara[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[4].Direction = ParameterDirection.Input;
                objOraPara[4].Value = stringInfo[1];
                objOraPara[5] = new OracleParameter("p_trans_date", OracleDbType.Date);
                objOraPara[5].Direction = ParameterDirection.Input;
                // A bad date returns null before ReteriveSequence is called, so the caller's
                // manager runs nothing for this call.
                objOraPara[5].Value = ConvertToOracleDate(stringTransDate, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return default(string);
                objOraPara[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;
                string stringSequence = objDataBaseManager.ReteriveSequence(objOraPara, "PKSE0102A0.gen_sequence", stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return default(string);
                objOraPara = null;
                return stringSequence;
            }
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                stringStatus = "FAILED";
                return default(string);
            }
            finally
            {
                
            }
        }
        #endregion

        #region PSE0901A1_SequenceListsR1V1
        /// <summary>
        /// Returns one page of sequences for the business entity in stringInfo[1]. The
        /// intRecordFrom and intRecordTo values are passed straight through as the record range,
        /// and intTotal receives the full count.
        /// </summary>
        public DataSet PSE0901A1_SequenceListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // intTotal starts at 0, so it reads 0 on every failure path.
            intTotal = 0;
            // Both settings are made before the try, on the shared manager. They overwrite
            // whatever a GenerateSequences call on this instance left there.
            objODBManager._stringCommand = "PSE0901A1.get_sequence_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            DataSet objDataSetSequence;
            try
            {
                // An empty DataSet is created first and then replaced by the one that
                // GetDataAdapter returns.
                objDataSetSequence = new DataSet();
                OracleParameter[] objOraPara1 = new OracleParameter[7];
                // p_be_id reads stringInfo[1], the same entry that the sequence methods send as
                // p_be_id.
                objOraPara1[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraPara1[0].Direction = ParameterDirection.Input;
                objOraPara1[0].Value = stringInfo[1];
                // The bounds are forwarded unchanged as decimals. For example, intRecordFrom 21
                // and intRecordTo 40 are sent as 21 and 40. Whether the bounds are inclusive, and
                // how rows are ordered, is decided by the procedure.
                objOraPara1[1] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal, 950);
                objOraPara1[1].Direction = ParameterDirection.Input;
                objOraPara1[1].Value = intRecordFrom;
                objOraPara1[2] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal, 950);
                objOraPara1[2].Direction = ParameterDirection.Input;
                objOraPara1[2].Value = intRecordTo;
                objOraPara1[3] = new OracleParameter("p_condition", OracleDbType.Varchar2, 950);
                objOraPara1[3].Direction = ParameterDirection.Input;
                // stringExpression is sent as the p_condition value without change; this method
                // does not check it.
                objOraPara1[3].Value = stringExpression;
                objOraPara1[4] = new OracleParameter("p_count", OracleDbType.Decimal, 950);
                // p_count is input-output and is seeded with 0. The procedure writes the total
                // back into it.
                objOraPara1[4].Direction = ParameterDirection.InputOutput;
                objOraPara1[4].Value = intTotal;
                // Nothing in this method reads p_cursor. The method returns only the DataSet that
                // GetDataAdapter produces.
                objOraPara1[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraPara1[5].Direction = ParameterDirection.Output;
                objOraPara1[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                // p_error_msg is bound with room for 4000 characters, but it is not read here.
                objOraPara1[6].Direction = ParameterDirection.InputOutput;
                // The command text and type come from the settings made before the try; the
                // parameter array itself carries no procedure name.
                objDataSetSequence = objODBManager.GetDataAdapter(objOraPara1, stringInfo, out stringStatus, out stringOutputResult);
                // On failure the method returns null, not an empty DataSet.
                if (stringStatus != "SUCCESS") return default(DataSet);
                // TryParse leaves intTotal at 0 if the count comes back null or is not numeric.
                Int32.TryParse(objOraPara1[4].Value.ToString(), out intTotal);
                objOraPara1 = null;
                return objDataSetSequence;
            }
            catch (Exception objException)
            {
                // A throw before GetDataAdapter returns leaves intTotal at 0, and the method
                // returns null, the same as for a failed status.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return default(DataSet);
            }
            finally
            {
                // Only the local reference is cleared. The DataSet has already been returned to
                // the caller.
                objDataSetSequence = null;
            }
        }

        /// <summary>
        /// Uses PKSE0102A3.gen_sequence, which also takes p_bedc_id (the warehouse), on the
        /// caller's manager. The finally block disposes this instance's own manager, not the one
        /// passed in.
        /// </summary>
        public string GenerateSequences(string stringID, string stringTransType, string stringCommitState, string[] stringInfo, string stringTransDate, clsOracleDataBaseManager objDataBaseManager, string stringWarehouse, out string stringStatus, out string[] stringOutputResult)
        {
            // Builds seven parameters: the six of the dated overloads plus p_bedc_id in slot 6.
            // They are sent to the A3 procedure through ReteriveSequence on the caller's manager.
            try
            {
                OracleParameter[] objOraPara = new OracleParameter[7];
                objOraPara[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraPara[1].Direction = ParameterDirection.Input;
                objOraPara[1].Value = stringID;
                objOraPara[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraPara[2].Direction = ParameterDirection.Input;
                objOraPara[2].Value = stringTransType;
                objOraPara[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraPara[3].Direction = ParameterDirection.Input;
                objOraPara[3].Value = stringCommitState;
                objOraPara[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[4].Direction = ParameterDirection.Input;
                objOraPara[4].Value = stringInfo[1];
                objOraPara[5] = new OracleParameter("p_trans_date", OracleDbType.Date);
                objOraPara[5].Direction = ParameterDirection.Input;
                // As in the other dated overloads, a bad date returns null before the procedure
                // runs, but the finally block here still disposes objODBManager.
                objOraPara[5].Value = ConvertToOracleDate(stringTransDate, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return default(string);
                // stringWarehouse is sent as given; this method does not check it for null or
                // empty.
                objOraPara[6] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOraPara[6].Direction = ParameterDirection.Input;
                objOraPara[6].Value = stringWarehouse;
                objOraPara[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;
                string stringSequence = objDataBaseManager.ReteriveSequence(objOraPara, "PKSE0102A3.gen_sequence", stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return default(string);
                objOraPara = null;
                return stringSequence;
            }
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                stringStatus = "FAILED";
                return default(string);
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Warehouse version on this instance's manager, which is disposed afterwards.
        /// </summary>
        public string GenerateSequences(string stringID, string stringTransType, string stringCommitState, string[] stringInfo, string stringTransDate, string stringWarehouse, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                // Points the shared manager at the A3 procedure. It stays pointed there until
                // another method sets a new command.
                objODBManager._stringCommand = "PKSE0102A3.gen_sequence";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOraPara = new OracleParameter[7];
                objOraPara[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraPara[1].Direction = ParameterDirection.Input;
                objOraPara[1].Value = stringID;
                objOraPara[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraPara[2].Direction = ParameterDirection.Input;
                objOraPara[2].Value = stringTransType;
                objOraPara[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraPara[3].Direction = ParameterDirection.Input;
                objOraPara[3].Value = stringCommitState;
                objOraPara[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[4].Direction = ParameterDirection.Input;
                objOraPara[4].Value = stringInfo[1];
                objOraPara[5] = new OracleParameter("p_trans_date", OracleDbType.Date);
                objOraPara[5].Direction = ParameterDirection.Input;
                // A bad date returns null before ReteriveData is called, and DisposeConnection
                // still runs in finally.
                objOraPara[5].Value = ConvertToOracleDate(stringTransDate, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return default(string);
                objOraPara[6] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOraPara[6].Direction = ParameterDirection.Input;
                objOraPara[6].Value = stringWarehouse;
                objOraPara[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;
                string stringSequence = objODBManager.ReteriveData(objOraPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return default(string);
                objOraPara = null;
                return stringSequence;
            }
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                stringStatus = "FAILED";
                return default(string);
            }
            finally
            {
                // DisposeConnection is called on every exit from this overload.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        #region ConvertToOracleDate
        /// <summary>
        /// Parses the text with the current culture and returns it as an OracleTimeStamp. A failure
        /// returns OracleTimeStamp.Null along with the failure status.
        /// </summary>
        public OracleTimeStamp ConvertToOracleDate(string stringDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Text is first parsed by Convert.ToDateTime under the current culture. It is then
            // rewritten with a fixed invariant pattern that matches the Oracle mask set just
            // before. As a result, the OracleDate constructor receives day, month, year, 12-hour
            // time and AM or PM in one known order, whatever layout the input used.
            try
            {
                // The date format is changed on the current thread's Oracle globalization
                // settings. It must be in place before the OracleDate is built from text, because
                // that constructor reads the thread format.
                OracleGlobalization objOraGlob = OracleGlobalization.GetClientInfo();
                // The mask DD-MM-YYYY HH:MI:SS AM lines up field by field with the .NET pattern
                // dd-MM-yyyy hh:mm:ss tt used below. For example, an afternoon time of 14:05:09 is
                // written as 02:05:09 PM, and the HH and AM parts of the mask read it back as
                // 14:05:09.
                objOraGlob.DateFormat = "DD-MM-YYYY HH:MI:SS AM";
                OracleGlobalization.SetThreadInfo(objOraGlob);
                OracleDate objODDateTime; 
                // Convert.ToDateTime returns DateTime.MinValue for a null string and throws for
                // empty or unparseable text.
                DateTime objDateTime = Convert.ToDateTime(stringDate);
                // InvariantCulture fixes the digits and the AM and PM designators, so the text
                // matches the mask even when the current culture would write them differently.
                string stringOraString = objDateTime.ToString("dd-MM-yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
                objODDateTime = new OracleDate(stringOraString);
                // The thread format is left set to this value afterwards, and it affects any later
                // Oracle date parsing on the same thread.
                objOraGlob.DateFormat = "DD-MON-YYYY HH:MI:SS.FF AM";
                // The thread mask is switched here only on the success path. An exception before
                // this point leaves the DD-MM-YYYY mask in place on the thread.
                OracleGlobalization.SetThreadInfo(objOraGlob);
                stringOraString = null;
                objOraGlob = null;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                // OracleDate holds whole seconds, so the returned timestamp has zero fractional
                // seconds.
                return objODDateTime.ToOracleTimeStamp();
            }
            catch (Exception objException)
            {
                // The failure status and messages come from Exception. The caller decides what to
                // do with the returned Null.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                // Callers in this class assign the result to their parameter slot before they
                // check stringStatus, so a failed conversion leaves OracleTimeStamp.Null in that
                // slot.
                return OracleTimeStamp.Null;
            }
        }
        #endregion

        #region Method to Handle Common Exceptions
        /// <summary>
        /// A new resource settings object is created for each call. That object sets both the
        /// status and the output messages.
        /// </summary>
        public void Exception(string[] stringInfo, Exception objException, out string stringStatus, out string[] stringOutputResult)
        {
            // Replaces the instance field, so the settings object made in the constructor is
            // dropped on the first exception.
            objResourceSettings = new clsResourceSettings();
            // Both out values come from clsResourceSettings.Exceptions. The sequence methods then
            // overwrite the status with FAILED.
            objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
        }
        #endregion
    }
}
