/*
 * Builds the pieces that sales data providers pass to Oracle stored procedures. Reference and
 * audit fillers write fixed runs of OracleParameter slots into an array the caller has already
 * sized, starting at an index the caller picks, so the caller owns the overall layout. The
 * GenerateSequences overloads call gen_sequence functions either on this class's manager or on one
 * handed in. Every date goes through ConvertToOracleDate, which rewrites the current thread's
 * Oracle date format, so all date work on one thread shares that setting. Caught exceptions become
 * status text through Exception.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Types;


namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// <summary>
    /// Shared helper for sales data providers. Its methods fill slots in a caller-supplied
    /// OracleParameter array, call the gen_sequence procedures, and convert text values. Every
    /// method reports errors through stringStatus and stringOutputResult instead of throwing.
    /// Callers must check for "SUCCESS".
    /// </summary>
    public class clsCommonFunction
    {
        /// <summary>
        /// This is the class's own database manager. The GenerateSequences overloads without a
        /// manager argument use it. Every overload disposes its connection in finally, even those
        /// that run on a caller-supplied manager.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Used only by Exception. The instance made in the constructor is replaced the first time
        /// Exception runs.
        /// </summary>
        clsResourceSettings objResourceSettings;

        /// <summary>
        /// Each instance creates its own manager and settings objects, so the connection disposed
        /// by the GenerateSequences overloads belongs to this object and not to another
        /// clsCommonFunction.
        /// </summary>
        public clsCommonFunction()
        {
            objODBManager = new clsOracleDataBaseManager();
            objResourceSettings = new clsResourceSettings();
        }

        //Update row
        public void UpdatedRow(DataSet objDataset, DataSet objDataSetUpdate, ref DataRow objDataRow, string stringTableName, string stringPrimaryKey, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Copies the caller's row into the matching row of objDataSetUpdate and hands that row
            // back through ref. The match uses the column named by stringPrimaryKey. The column
            // list comes from objDataset's table of the same name, not from the row's own table.
            // clsAllocation passes its raw input set as objDataset and the loaded previous records
            // as objDataSetUpdate, so the submitted values are laid over the stored record before
            // it is saved.
            DataRow[] objUpdateDataRow = null;

            try
            {
                // Only the first match is used. If the key value is not in the target table, the
                // later index [0] throws, and the catch reports that through Exception. A quote in
                // the key value is doubled so the Select filter stays a valid string literal.
                objUpdateDataRow = objDataSetUpdate.Tables[stringTableName].Select(stringPrimaryKey + " = '" + objDataRow[stringPrimaryKey].ToString().Replace("'", "''") + "'");

                // Columns are walked from objDataset's table. If the caller's row lacks one of
                // them, its indexer throws, and columns copied before that point stay written in
                // the target row.
                foreach (DataColumn objDataColumn in objDataset.Tables[stringTableName].Columns)
                {
                    // A column is copied only when the target table also has it and it is not
                    // read-only. Extra columns on either side are skipped.
                    if (objDataSetUpdate.Tables[stringTableName].Columns.Contains(objDataColumn.ColumnName) && objDataSetUpdate.Tables[stringTableName].Columns[objDataColumn.ColumnName].ReadOnly == false)
                    {
                        // Every value is copied as its ToString() text, and the target column
                        // converts it back. An empty text becomes DBNull, so a value whose text is
                        // empty is stored as null.
                        if (objDataRow[objDataColumn.ColumnName].ToString().Length > 0)
                            objUpdateDataRow[0][objDataColumn.ColumnName] = objDataRow[objDataColumn.ColumnName].ToString();
                        else
                            objUpdateDataRow[0][objDataColumn.ColumnName] = System.DBNull.Value;
                    }
                }

                // Reaching this line means a row matched and every shared, writable column was
                // copied.
                stringStatus = "SUCCESS";
                // On success the result array has three empty slots rather than null. Callers that
                // index it on success rely on this.
                stringOutputResult = new string[3];
                // The caller's row is replaced by the matching row of the update data set, so the
                // caller goes on working with the target row. This happens only on success. On
                // failure the ref row is left as it was.
                objDataRow = objUpdateDataRow[0];
            }
            catch (Exception objException)
            {
                // A table name missing from either data set makes Tables[...] return null, and the
                // resulting NullReferenceException also lands here. Nothing is rethrown, so
                // callers learn of any failure only through stringStatus.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
            }
            finally
            {
                // Clearing the local array does not touch the row already handed back through ref.
                objUpdateDataRow = null;
            }
        }

        /// <summary>
        /// Writes 15 parameters, at intStartIndex to intStartIndex+14, so the array must have room
        /// for them. The order is reference_1..9, reference_no_1..3 and reference_date_1..3. This
        /// order must match the procedure's parameter positions. The row must have every listed
        /// column, or the indexer throws and the method returns false.
        /// </summary>
        public bool ReferenceFieldInfo(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // Worked layout: with intStartIndex 20, reference_1 goes to slot 20, reference_no_1 to
            // 29 and reference_date_3 to 34, so the array needs at least 35 entries. A smaller
            // array throws IndexOutOfRangeException into the catch.
            try
            {
                objOracleParameter[intStartIndex] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                // String references are sent as their ToString() text, so a DBNull value goes to
                // the database as an empty string, not as null.
                objOracleParameter[intStartIndex].Value = objDataRow["reference_1"].ToString();

                // Each slot gets a new OracleParameter, so whatever the array held at that
                // position before is replaced, not reused.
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

                objOracleParameter[intStartIndex + 9] = new OracleParameter("p_reference_no_1", OracleDbType.Int64);

                // Blank or whitespace-only numbers are sent as DBNull. Other text is parsed as a
                // double and sent into an Int64 parameter. Text that is not a number throws and
                // fails the whole call.
                if (objDataRow["reference_no_1"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 9].Value = System.DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 9].Value = Convert.ToDouble(objDataRow["reference_no_1"].ToString());

                // The second and third reference numbers follow the same blank-to-DBNull and parse
                // rules as the first.
                objOracleParameter[intStartIndex + 10] = new OracleParameter("p_reference_no_2", OracleDbType.Int64);

                if (objDataRow["reference_no_2"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 10].Value = System.DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 10].Value = Convert.ToDouble(objDataRow["reference_no_2"].ToString());

                objOracleParameter[intStartIndex + 11] = new OracleParameter("p_reference_no_3", OracleDbType.Int64);

                if (objDataRow["reference_no_3"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 11].Value = System.DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 11].Value = Convert.ToDouble(objDataRow["reference_no_3"].ToString());

                // The slot is typed TimeStampTZ but receives the OracleTimeStamp from
                // ConvertToOracleDate, which carries no time zone of its own.
                objOracleParameter[intStartIndex + 12] = new OracleParameter("p_reference_date_1", OracleDbType.TimeStampTZ);

                // A blank date is sent as DBNull. A bad date returns false at once, leaving the
                // later slots from the previous call or null.
                if (objDataRow["reference_date_1"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 12].Value = System.DBNull.Value;
                else
                {
                    // The out parameters are first assigned here only when a date is present. With
                    // all three dates blank they are assigned only at the end, which is why the
                    // final assignments are needed.
                    objOracleParameter[intStartIndex + 12].Value = ConvertToOracleDate(objDataRow["reference_date_1"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    // On a bad date the status and output that ConvertToOracleDate got from
                    // Exception are passed straight back, not replaced.
                    if (stringStatus != "SUCCESS")
                        return false;
                }

                objOracleParameter[intStartIndex + 13] = new OracleParameter("p_reference_date_2", OracleDbType.TimeStampTZ);

                if (objDataRow["reference_date_2"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 13].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 13].Value = ConvertToOracleDate(objDataRow["reference_date_2"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return false;
                }

                objOracleParameter[intStartIndex + 14] = new OracleParameter("p_reference_date_3", OracleDbType.TimeStampTZ);

                if (objDataRow["reference_date_3"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 14].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 14].Value = ConvertToOracleDate(objDataRow["reference_date_3"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return false;
                }

                // Success leaves stringOutputResult null, unlike UpdatedRow's three-slot array, so
                // callers must not index it after this method succeeds.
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
        /// Fills the same 15 slots and names as ReferenceFieldInfo, for cases with no row data; the
        /// row argument is not read. Strings and dates are sent as null, but the reference numbers
        /// are sent as 0, not null.
        /// </summary>
        public bool ReferenceFieldInfoNULL(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // objDataRow may be null here, because it is never read.
            try
            {
                // Value is set to null rather than DBNull for the strings and dates in this form.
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

                objOracleParameter[intStartIndex + 9] = new OracleParameter("p_reference_no_1", OracleDbType.Int64);
                // In this form the numbers are 0, while ReferenceFieldInfo sends DBNull for a
                // blank number. A save without a row and a save of a row with blank numbers
                // therefore store different values.
                objOracleParameter[intStartIndex + 9].Value = 0;

                objOracleParameter[intStartIndex + 10] = new OracleParameter("p_reference_no_2", OracleDbType.Int64);
                objOracleParameter[intStartIndex + 10].Value = 0;

                objOracleParameter[intStartIndex + 11] = new OracleParameter("p_reference_no_3", OracleDbType.Int64);
                objOracleParameter[intStartIndex + 11].Value = 0;

                objOracleParameter[intStartIndex + 12] = new OracleParameter("p_reference_date_1", OracleDbType.TimeStampTZ);
                objOracleParameter[intStartIndex + 12].Value = null;

                objOracleParameter[intStartIndex + 13] = new OracleParameter("p_reference_date_2", OracleDbType.TimeStampTZ);
                objOracleParameter[intStartIndex + 13].Value = null;

                objOracleParameter[intStartIndex + 14] = new OracleParameter("p_reference_date_3", OracleDbType.TimeStampTZ);
                objOracleParameter[intStartIndex + 14].Value = null;

                // Only a null or too-short array can make this method fail. The catch turns that
                // into a status.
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
        /// Wider form: 29 slots, at intStartIndex to intStartIndex+28. The order is
        /// reference_1..17, reference_no_1..6 and reference_date_1..6. Blank, number and date
        /// handling is the same as in ReferenceFieldInfo.
        /// </summary>
        public bool ReferenceFieldInfo29(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // Worked layout: with intStartIndex 0, reference_17 is slot 16, reference_no_1 slot
            // 17, reference_no_6 slot 22, reference_date_1 slot 23 and reference_date_6 slot 28,
            // so at least 29 entries are needed.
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

                // reference_10 to reference_17 exist only in this layout. A row shaped for the
                // 15-slot form lacks these columns and fails at this indexer.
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

                // The numbers start at offset 17 here instead of 9, so this layout and the 15-slot
                // layout are not interchangeable for the same procedure.
                objOracleParameter[intStartIndex + 17] = new OracleParameter("p_reference_no_1", OracleDbType.Int64);

                if (objDataRow["reference_no_1"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 17].Value = System.DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 17].Value = Convert.ToDouble(objDataRow["reference_no_1"].ToString());

                objOracleParameter[intStartIndex + 18] = new OracleParameter("p_reference_no_2", OracleDbType.Int64);

                if (objDataRow["reference_no_2"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 18].Value = System.DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 18].Value = Convert.ToDouble(objDataRow["reference_no_2"].ToString());

                objOracleParameter[intStartIndex + 19] = new OracleParameter("p_reference_no_3", OracleDbType.Int64);

                if (objDataRow["reference_no_3"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 19].Value = System.DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 19].Value = Convert.ToDouble(objDataRow["reference_no_3"].ToString());

                objOracleParameter[intStartIndex + 20] = new OracleParameter("p_reference_no_4", OracleDbType.Int64);

                if (objDataRow["reference_no_4"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 20].Value = System.DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 20].Value = Convert.ToDouble(objDataRow["reference_no_4"].ToString());

                objOracleParameter[intStartIndex + 21] = new OracleParameter("p_reference_no_5", OracleDbType.Int64);

                if (objDataRow["reference_no_5"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 21].Value = System.DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 21].Value = Convert.ToDouble(objDataRow["reference_no_5"].ToString());

                objOracleParameter[intStartIndex + 22] = new OracleParameter("p_reference_no_6", OracleDbType.Int64);

                if (objDataRow["reference_no_6"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 22].Value = System.DBNull.Value;
                else
                    objOracleParameter[intStartIndex + 22].Value = Convert.ToDouble(objDataRow["reference_no_6"].ToString());

                // The dates start at offset 23. Each one is checked for blank text, then
                // converted, with an early false return on a bad date as in the 15-slot form.
                objOracleParameter[intStartIndex + 23] = new OracleParameter("p_reference_date_1", OracleDbType.TimeStampTZ);

                if (objDataRow["reference_date_1"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 23].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 23].Value = ConvertToOracleDate(objDataRow["reference_date_1"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return false;
                }

                objOracleParameter[intStartIndex + 24] = new OracleParameter("p_reference_date_2", OracleDbType.TimeStampTZ);

                if (objDataRow["reference_date_2"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 24].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 24].Value = ConvertToOracleDate(objDataRow["reference_date_2"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return false;
                }

                objOracleParameter[intStartIndex + 25] = new OracleParameter("p_reference_date_3", OracleDbType.TimeStampTZ);

                if (objDataRow["reference_date_3"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 25].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 25].Value = ConvertToOracleDate(objDataRow["reference_date_3"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return false;
                }

                objOracleParameter[intStartIndex + 26] = new OracleParameter("p_reference_date_4", OracleDbType.TimeStampTZ);

                if (objDataRow["reference_date_4"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 26].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 26].Value = ConvertToOracleDate(objDataRow["reference_date_4"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return false;
                }

                objOracleParameter[intStartIndex + 27] = new OracleParameter("p_reference_date_5", OracleDbType.TimeStampTZ);

                if (objDataRow["reference_date_5"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 27].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 27].Value = ConvertToOracleDate(objDataRow["reference_date_5"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return false;
                }

                objOracleParameter[intStartIndex + 28] = new OracleParameter("p_reference_date_6", OracleDbType.TimeStampTZ);

                if (objDataRow["reference_date_6"].ToString().Trim().Length == 0)
                    objOracleParameter[intStartIndex + 28].Value = System.DBNull.Value;
                else
                {
                    objOracleParameter[intStartIndex + 28].Value = ConvertToOracleDate(objDataRow["reference_date_6"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return false;
                }

                // As in the 15-slot form, success returns a null result array.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return true;
            }
            catch (Exception objException)
            {
                // Slots written before the failure keep their new parameters, and the caller
                // receives false with the status from Exception.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return false;
            }
        }

        /// <summary>
        /// Null form of the 29-slot layout. Strings and dates are sent as null, and the six
        /// reference numbers are sent as 0.
        /// </summary>
        public bool ReferenceFieldInfoNULL29(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // The row argument is ignored here too, and the slot names and offsets match
            // ReferenceFieldInfo29 one for one.
            try
            {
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

                // There are six zero-valued numbers at offsets 17 to 22, mirroring the six
                // reference_no slots of the row-based 29-slot form.
                objOracleParameter[intStartIndex + 17] = new OracleParameter("p_reference_no_1", OracleDbType.Int64);
                objOracleParameter[intStartIndex + 17].Value = 0;

                objOracleParameter[intStartIndex + 18] = new OracleParameter("p_reference_no_2", OracleDbType.Int64);
                objOracleParameter[intStartIndex + 18].Value = 0;

                objOracleParameter[intStartIndex + 19] = new OracleParameter("p_reference_no_3", OracleDbType.Int64);
                objOracleParameter[intStartIndex + 19].Value = 0;

                objOracleParameter[intStartIndex + 20] = new OracleParameter("p_reference_no_4", OracleDbType.Int64);
                objOracleParameter[intStartIndex + 20].Value = 0;

                objOracleParameter[intStartIndex + 21] = new OracleParameter("p_reference_no_5", OracleDbType.Int64);
                objOracleParameter[intStartIndex + 21].Value = 0;

                objOracleParameter[intStartIndex + 22] = new OracleParameter("p_reference_no_6", OracleDbType.Int64);
                objOracleParameter[intStartIndex + 22].Value = 0;

                objOracleParameter[intStartIndex + 23] = new OracleParameter("p_reference_date_1", OracleDbType.TimeStampTZ);
                objOracleParameter[intStartIndex + 23].Value = null;

                objOracleParameter[intStartIndex + 24] = new OracleParameter("p_reference_date_2", OracleDbType.TimeStampTZ);
                objOracleParameter[intStartIndex + 24].Value = null;

                objOracleParameter[intStartIndex + 25] = new OracleParameter("p_reference_date_3", OracleDbType.TimeStampTZ);
                objOracleParameter[intStartIndex + 25].Value = null;

                objOracleParameter[intStartIndex + 26] = new OracleParameter("p_reference_date_4", OracleDbType.TimeStampTZ);
                objOracleParameter[intStartIndex + 26].Value = null;

                objOracleParameter[intStartIndex + 27] = new OracleParameter("p_reference_date_5", OracleDbType.TimeStampTZ);
                objOracleParameter[intStartIndex + 27].Value = null;

                objOracleParameter[intStartIndex + 28] = new OracleParameter("p_reference_date_6", OracleDbType.TimeStampTZ);
                objOracleParameter[intStartIndex + 28].Value = null;

                // Only a null or too-short array makes this method fail.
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
        /// Fills six audit slots with the g_ prefix, in this order: created_at, created_by,
        /// created_on, modified_at, modified_by, modified_on. stringInfo must have at least four
        /// entries, because index 3 is used for the "at" values and index 2 for the "by" values.
        /// </summary>
        public bool AuditTrialInfo(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // Worked layout: with intStartIndex 40, g_created_at goes to slot 40 and g_modified_on
            // to slot 45. The row must have a dml_indicator column, and non-insert rows also need
            // created_at and created_by.
            try
            {
                objOracleParameter[intStartIndex] = new OracleParameter("g_created_at", OracleDbType.Varchar2);

                // Only a row marked "I" takes its creator fields from stringInfo. Every other row
                // keeps its stored created_at and created_by, so edits do not overwrite who
                // created the row.
                if (objDataRow["dml_indicator"].ToString() == "I")
                    objOracleParameter[intStartIndex].Value = stringInfo[3];
                else
                    objOracleParameter[intStartIndex].Value = objDataRow["created_at"].ToString();

                objOracleParameter[intStartIndex + 1] = new OracleParameter("g_created_by", OracleDbType.Varchar2);

                if (objDataRow["dml_indicator"].ToString() == "I")
                    objOracleParameter[intStartIndex + 1].Value = stringInfo[2];
                else
                    objOracleParameter[intStartIndex + 1].Value = objDataRow["created_by"].ToString();

                // The creation time is set only for inserts, from the server clock at the moment
                // this runs, not from the row.
                objOracleParameter[intStartIndex + 2] = new OracleParameter("g_created_on", OracleDbType.TimeStampTZ);

                // Only the exact text "I" counts as an insert. "U", "D", an empty marker or any
                // other value takes the else branch.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    objOracleParameter[intStartIndex + 2].Value = ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return false;
                }
                else
                {
                    // For non-insert rows, created_on is sent as null. The stored creation time is
                    // not resent.
                    objOracleParameter[intStartIndex + 2].Value = null;
                }

                // The modified fields are set from stringInfo and the clock for every row, inserts
                // included. An insert's created_on and modified_on come from two separate clock
                // reads and can differ by a second.
                objOracleParameter[intStartIndex + 3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 3].Value = stringInfo[3];

                objOracleParameter[intStartIndex + 4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 4].Value = stringInfo[2];

                objOracleParameter[intStartIndex + 5] = new OracleParameter("g_modified_on", OracleDbType.TimeStampTZ);
                // The modified time is the local server clock, taken as text and parsed back
                // through ConvertToOracleDate. It always holds whole seconds.
                objOracleParameter[intStartIndex + 5].Value = ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                // A clock value that fails to convert returns false with the conversion's own
                // status.
                if (stringStatus != "SUCCESS")
                    return false;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return true;
            }
            catch (Exception objException)
            {
                // A missing dml_indicator column, or a stringInfo with fewer than four entries,
                // throws into this catch. Slots already written keep their new parameters.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
        }
        /// <summary>
        /// Same as AuditTrialInfo, but the parameters use the p_ prefix for procedures that name
        /// them that way.
        /// </summary>
        public bool AuditTrialInfoP(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // The slot order, branching and values are the same as AuditTrialInfo's. Only the
            // parameter names differ.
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

                // As in the g_ form, p_created_on gets the clock only for "I" rows and null
                // otherwise.
                objOracleParameter[intStartIndex + 2] = new OracleParameter("p_created_on", OracleDbType.TimeStampTZ);

                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    objOracleParameter[intStartIndex + 2].Value = ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return false;
                }
                else
                {
                    objOracleParameter[intStartIndex + 2].Value = null;
                }

                objOracleParameter[intStartIndex + 3] = new OracleParameter("p_modified_at", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 3].Value = stringInfo[3];

                objOracleParameter[intStartIndex + 4] = new OracleParameter("p_modified_by", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 4].Value = stringInfo[2];

                objOracleParameter[intStartIndex + 5] = new OracleParameter("p_modified_on", OracleDbType.TimeStampTZ);
                // The clock is read again here, separately from p_created_on.
                objOracleParameter[intStartIndex + 5].Value = ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return false;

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
        /// Audit slots for new records with no row. Created and modified are both set from
        /// stringInfo and the current time, with the g_ prefix.
        /// </summary>
        public bool AuditTrialInfo2(int intStartIndex, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            // There is no row and no dml_indicator check, so every call is filled as an insert:
            // creator and modifier are both taken from stringInfo.
            try
            {
                objOracleParameter[intStartIndex] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                // stringInfo needs at least four entries. Index 3 feeds both "at" slots and index
                // 2 both "by" slots.
                objOracleParameter[intStartIndex].Value = stringInfo[3];

                objOracleParameter[intStartIndex + 1] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 1].Value = stringInfo[2];

                objOracleParameter[intStartIndex + 2] = new OracleParameter("g_created_on", OracleDbType.TimeStampTZ);
                // The status of this first conversion is overwritten by the modified_on conversion
                // before it is checked. Only the second result decides the return value.
                objOracleParameter[intStartIndex + 2].Value = ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                objOracleParameter[intStartIndex + 3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 3].Value = stringInfo[3];

                objOracleParameter[intStartIndex + 4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 4].Value = stringInfo[2];

                objOracleParameter[intStartIndex + 5] = new OracleParameter("g_modified_on", OracleDbType.TimeStampTZ);
                objOracleParameter[intStartIndex + 5].Value = ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                // Only the modified_on conversion is checked before success is reported.
                if (stringStatus != "SUCCESS")
                    return false;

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
        /// Calls PKSE0102A0.gen_sequence on the class's own manager and returns its text result, or
        /// null on failure. stringInfo[1] is sent as p_be_id.
        /// </summary>
        public string GenerateSequences(string stringID, string stringTransType, string stringCommitState, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ReteriveData takes no procedure name, so the name and command type must be set on
            // the manager before it runs.
            try
            {
                objODBManager._stringCommand = "PKSE0102A0.gen_sequence";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                // Slot 0 holds the function's return value, and slots 1..4 hold the inputs in the
                // procedure's order.
                OracleParameter[] objOracleParameter = new OracleParameter[5];

                // Slots 1 to 4 are filled before slot 0. The array order, not the order of these
                // assignments, is what ReteriveData receives.
                objOracleParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringID;

                objOracleParameter[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringTransType;

                objOracleParameter[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = stringCommitState;

                objOracleParameter[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                // stringInfo must have at least two entries, or this index throws and the catch
                // reports "FAILED".
                objOracleParameter[4].Value = stringInfo[1];

                // The return value is bound as Varchar2 with size 255, so a longer result does not
                // fit.
                objOracleParameter[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                // ReturnValue makes slot 0 receive the function's result instead of sending a
                // value.
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // The text returned by ReteriveData is passed back unchanged on success.
                string stringReturnValue = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A failed call returns null but keeps the manager's own status and output.
                // "FAILED" appears only when an exception is caught.
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter = null;

                return stringReturnValue;
            }
            catch (Exception objException)
            {
                // Exception fills stringOutputResult. That output is kept even though the status
                // is then overwritten.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // Exception sets a status, but it is replaced with "FAILED" so callers see one
                // failure value.
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                // The class's own connection is disposed after every call, even on failure.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Same call, run through the manager passed in by the caller, for example one that is
        /// inside the caller's transaction. The connection disposed in finally is this class's own,
        /// not the caller's.
        /// </summary>
        public string GenerateSequences(string stringID, string stringTransType, string stringCommitState, string[] stringInfo, clsOracleDataBaseManager objDataBaseManager, out string stringStatus, out string[] stringOutputResult)
        {
            // No command fields are set on any manager here. The procedure name goes to
            // ReteriveSequence as an argument.
            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[5];

                objOracleParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringID;

                objOracleParameter[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringTransType;

                objOracleParameter[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = stringCommitState;

                objOracleParameter[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                objOracleParameter[4].Value = stringInfo[1];

                objOracleParameter[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Running on objDataBaseManager lets the sequence call use whatever connection or
                // transaction that manager holds.
                string stringReturnValue = objDataBaseManager.ReteriveSequence(objOracleParameter, "PKSE0102A0.gen_sequence", stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter = null;

                return stringReturnValue;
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
                // This method does not dispose the caller's manager.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Adds p_trans_date in slot 5, so numbering can depend on the transaction date. A date
        /// that cannot be converted returns null before the database is called.
        /// </summary>
        public string GenerateSequences(string stringID, string stringTransType, string stringCommitState, string[] stringInfo, string stringTransDate, out string stringStatus, out string[] stringOutputResult)
        {
            // This overload sets the command fields on this class's own manager, as the plain form
            // does.
            try
            {
                objODBManager._stringCommand = "PKSE0102A0.gen_sequence";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                // Six slots: the five of the plain form plus p_trans_date at index 5.
                OracleParameter[] objOracleParameter = new OracleParameter[6];

                objOracleParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringID;

                objOracleParameter[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringTransType;

                objOracleParameter[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = stringCommitState;

                objOracleParameter[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                objOracleParameter[4].Value = stringInfo[1];

                objOracleParameter[5] = new OracleParameter("p_trans_date", OracleDbType.TimeStampTZ);
                objOracleParameter[5].Direction = ParameterDirection.Input;
                // The date text is read under the current culture. For example, "05/03/2024" means
                // 5 March under a day-first culture and 3 May under a month-first one.
                objOracleParameter[5].Value = ConvertToOracleDate(stringTransDate, stringInfo, out stringStatus, out stringOutputResult);

                // This early return keeps the status from ConvertToOracleDate instead of "FAILED".
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // ReteriveData runs the command set at the top of this overload, with the six-slot
                // array.
                string stringReturnValue = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter = null;

                return stringReturnValue;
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
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Transaction-date form that runs on the caller's manager.
        /// </summary>
        public string GenerateSequences(string stringID, string stringTransType, string stringCommitState, string[] stringInfo, string stringTransDate, clsOracleDataBaseManager objDataBaseManager, out string stringStatus, out string[] stringOutputResult)
        {
            // This overload has the same six-slot layout as the transaction-date form above, but
            // it runs through ReteriveSequence on the caller's manager.
            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[6];

                objOracleParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringID;

                objOracleParameter[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringTransType;

                objOracleParameter[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = stringCommitState;

                objOracleParameter[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                objOracleParameter[4].Value = stringInfo[1];

                objOracleParameter[5] = new OracleParameter("p_trans_date", OracleDbType.TimeStampTZ);
                objOracleParameter[5].Direction = ParameterDirection.Input;
                // A bad date stops this overload before slot 0 is filled or the caller's manager
                // is used.
                objOracleParameter[5].Value = ConvertToOracleDate(stringTransDate, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // The procedure name is passed by argument, so the caller's manager needs no
                // command setup.
                string stringReturnValue = objDataBaseManager.ReteriveSequence(objOracleParameter, "PKSE0102A0.gen_sequence", stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter = null;

                return stringReturnValue;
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
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PKSE0102A1.gen_sequence with the country and country-location ids in slots 6 and
        /// 7, on the caller's manager.
        /// </summary>
        public string GenerateSequences(string stringID, string stringTransType, string stringCommitState, string[] stringInfo, string stringTransDate, string stringCountry, string stringCountryLoc, clsOracleDataBaseManager objDataBaseManager, out string stringStatus, out string[] stringOutputResult)
        {
            // Eight slots: the five base inputs, p_trans_date at 5, and the two country ids at 6
            // and 7.
            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[8];

                objOracleParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringID;

                objOracleParameter[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringTransType;

                objOracleParameter[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = stringCommitState;

                objOracleParameter[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                objOracleParameter[4].Value = stringInfo[1];

                objOracleParameter[5] = new OracleParameter("p_trans_date", OracleDbType.TimeStampTZ);
                objOracleParameter[5].Direction = ParameterDirection.Input;
                // The date is converted before the country slots are filled, so a bad date returns
                // early and leaves slots 6 and 7 empty.
                objOracleParameter[5].Value = ConvertToOracleDate(stringTransDate, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[6] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[6].Direction = ParameterDirection.Input;
                // The country ids are passed as given, with no blank or null check.
                objOracleParameter[6].Value = stringCountry;

                objOracleParameter[7] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameter[7].Direction = ParameterDirection.Input;
                objOracleParameter[7].Value = stringCountryLoc;

                objOracleParameter[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // This form calls PKSE0102A1 rather than A0. Its slots 6 and 7 must match that
                // function's extra inputs.
                string stringReturnValue = objDataBaseManager.ReteriveSequence(objOracleParameter, "PKSE0102A1.gen_sequence", stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter = null;

                return stringReturnValue;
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
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PKSE0102A4.gen_sequence with p_qtng_type in slot 5, on the caller's manager.
        /// </summary>
        public string GenerateSequences1(string stringID, string stringTransType, string stringCommitState, string[] stringInfo, string stringQtnGroupType, clsOracleDataBaseManager objDataBaseManager, out string stringStatus, out string[] stringOutputResult)
        {
            // The five base slots are the same as in the plain form, with p_qtng_type at index 5
            // and no transaction date.
            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[6];

                objOracleParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringID;

                objOracleParameter[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringTransType;

                objOracleParameter[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = stringCommitState;

                objOracleParameter[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                objOracleParameter[4].Value = stringInfo[1];

                objOracleParameter[5] = new OracleParameter("p_qtng_type", OracleDbType.Varchar2);
                objOracleParameter[5].Direction = ParameterDirection.Input;
                // The group type is passed as given, with no conversion or check.
                objOracleParameter[5].Value = stringQtnGroupType;

                objOracleParameter[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // This form calls PKSE0102A4 on the caller's manager.
                string stringReturnValue = objDataBaseManager.ReteriveSequence(objOracleParameter, "PKSE0102A4.gen_sequence", stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter = null;

                return stringReturnValue;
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
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PKSE0102A3.gen_sequence with the transaction date and p_bedc_id in slot 6, on the
        /// caller's manager.
        /// </summary>
        public string GenerateSequences(string stringID, string stringTransType, string stringCommitState, string[] stringInfo, string stringTransDate, clsOracleDataBaseManager objDataBaseManager, string stringWarehouse, out string stringStatus, out string[] stringOutputResult)
        {
            // Seven slots: the five base inputs, p_trans_date at 5 and p_bedc_id at 6.
            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[7];

                objOracleParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringID;

                objOracleParameter[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringTransType;

                objOracleParameter[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = stringCommitState;

                objOracleParameter[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                objOracleParameter[4].Value = stringInfo[1];

                objOracleParameter[5] = new OracleParameter("p_trans_date", OracleDbType.TimeStampTZ);
                objOracleParameter[5].Direction = ParameterDirection.Input;
                objOracleParameter[5].Value = ConvertToOracleDate(stringTransDate, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // The warehouse argument follows the manager in the signature, but its parameter
                // sits last in the array, at index 6.
                objOracleParameter[6] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameter[6].Direction = ParameterDirection.Input;
                objOracleParameter[6].Value = stringWarehouse;

                objOracleParameter[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // This form calls PKSE0102A3 on the caller's manager.
                string stringReturnValue = objDataBaseManager.ReteriveSequence(objOracleParameter, "PKSE0102A3.gen_sequence", stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter = null;

                return stringReturnValue;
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
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Turns text into a double, with results and failures reported through the usual out
        /// parameters.
        /// </summary>
        public double ConvertToDouble(string stringInput, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Status starts as SUCCESS and the output as three empty slots. A successful parse
            // returns them as set here.
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];

            try
            {
                if (!(stringInput == null && stringInput == ""))
                {
                    // Parsing uses the current culture. "1,5" gives 1.5 under a comma-decimal
                    // culture and 15 under one that treats the comma as a thousands separator.
                    Double returnval = Convert.ToDouble(stringInput);
                    return returnval;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = stringInput;
                    return (Double)0;
                }
            }
            catch (Exception objException)
            {
                // Text such as "abc" lands here. Exception fills the outputs, then the status is
                // forced to "FAILED" and 0 is returned, so a failed parse and a real 0 differ only
                // in stringStatus.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                stringStatus = "FAILED";
                return 0;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns an OracleDate with only the date part of the parsed text. Unlike
        /// ConvertToOracleDate, it has its own empty-input branch.
        /// </summary>
        public OracleDate ConvertToOracleDateWithoutTime(string stringDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringStatus = "SUCCESS";
            stringOutputResult = null;

            try
            {
                // A null or empty input returns a default OracleDate with status SUCCESS, not
                // OracleDate.Null. Callers cannot tell it apart from a real date by the status
                // alone.
                if (stringDate != null && stringDate.Length > 0)
                {

                    // GetClientInfo reads the client settings, and SetThreadInfo applies the
                    // changed copy to the current thread only, so other threads keep their own
                    // format.
                    OracleGlobalization objOracleGlobalization = OracleGlobalization.GetClientInfo();
                    // The format is switched to match the dd-MM-yyyy text that is built next, so
                    // the OracleDate constructor parses it as day-month-year. The time part of the
                    // input is dropped by that text.
                    objOracleGlobalization.DateFormat = "DD-MM-YYYY";
                    OracleGlobalization.SetThreadInfo(objOracleGlobalization);

                    // Example: if the input parses to 5 March 2024 14:30, the text built next is
                    // "05-03-2024", and the 14:30 is lost.
                    DateTime dt = Convert.ToDateTime(stringDate);
                    string stringConvertedDate = dt.ToString("dd-MM-yyyy");
                    OracleDate OD = new OracleDate(stringConvertedDate);

                    // Restores a DD-MON format on the thread. If the conversion throws before this
                    // line, the thread keeps DD-MM-YYYY.
                    objOracleGlobalization.DateFormat = "DD-MON-YYYY";
                    OracleGlobalization.SetThreadInfo(objOracleGlobalization);
                    stringConvertedDate = null;
                    objOracleGlobalization = null;

                    // On this path the status stays as set at the top, SUCCESS with a null result
                    // array.
                    return OD;
                }
                else
                    return new OracleDate();
            }
            catch (Exception objException)
            {
                // A parse failure returns OracleDate.Null, which differs from the default value
                // given for empty input.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return OracleDate.Null;
            }
        }

        /// <summary>
        /// Returns the parsed text as an OracleTimeStamp kept to the second. All date slots and
        /// audit times filled in this class pass through it.
        /// </summary>
        public OracleTimeStamp ConvertToOracleDate(string stringDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The caller's string is parsed with Convert.ToDateTime, so it is read under the
            // current culture. A null string gives DateTime.MinValue, not an error. Text that
            // cannot be parsed returns OracleTimeStamp.Null with the status set by Exception.
            try
            {
                // The client settings are read afresh on each call, then applied to the current
                // thread by SetThreadInfo.
                OracleGlobalization objOracleGlobalization = OracleGlobalization.GetClientInfo();
                // The thread's Oracle date format is changed for this thread only, and only while
                // the text is parsed. It is set back afterwards. If the conversion throws, the
                // catch does not restore it, so the thread keeps this format.
                objOracleGlobalization.DateFormat = "DD-MM-YYYY HH:MI:SS AM";
                OracleGlobalization.SetThreadInfo(objOracleGlobalization);

                // Text made by DateTime.ToString() under the same culture, as the audit fillers
                // produce, parses back to the same value to the second.
                DateTime dt = Convert.ToDateTime(stringDate);
                // The text is built in the same layout as the Oracle format set above. Any change
                // to one of these two formats must keep the parse of the OracleDate working. For
                // example, noon on 5 March 2024 becomes "05-03-2024 12:00:00 PM".
                string stringConvertedDate = dt.ToString("dd-MM-yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
                // The value goes through OracleDate, which holds no fractional seconds, before it
                // becomes a timestamp. Sub-second precision is therefore always dropped.
                OracleDate OD = new OracleDate(stringConvertedDate);
                // After the parse the thread format is set to the DD-MON form. Later OracleDate or
                // OracleTimeStamp text conversions on this thread use that form.
                objOracleGlobalization.DateFormat = "DD-MON-YYYY HH:MI:SS.FF AM";
                OracleGlobalization.SetThreadInfo(objOracleGlobalization);
                stringConvertedDate = null;
                objOracleGlobalization = null;

                // Status and output are assigned only on success here. The catch assigns them on
                // the failure path.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                // The resulting timestamp has zero fractional seconds, because it is built from an
                // OracleDate.
                return OD.ToOracleTimeStamp();
            }
            catch (Exception objException)
            {
                // On failure the thread can be left with the parse format set earlier, as the
                // comment above notes, and callers receive OracleTimeStamp.Null.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return OracleTimeStamp.Null;
            }
        }

        //Exception
        public void Exception(string[] stringInfo, Exception objException, out string stringStatus, out string[] stringOutputResult)
        {
            // A new settings object is made on each call, and the stored field is replaced. Status
            // and result text come wholly from clsResourceSettings.Exceptions.
            objResourceSettings = new clsResourceSettings();
            // Status strings that callers compare with "SUCCESS" come from here for every
            // exception caught in this class. The only exceptions are the sequence methods and
            // ConvertToDouble, which then replace the status with "FAILED".
            objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
        }
    }
}
