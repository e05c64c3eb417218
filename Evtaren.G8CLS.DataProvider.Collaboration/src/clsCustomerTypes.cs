/*
 * Reads and writes customer type records through Oracle stored procedures, using a database
 * manager and a helper object that each instance creates for itself. The two manipulation methods
 * open a connection and sort the first table's rows by DML indicator. They start a transaction
 * and, for each row with a non-empty indicator, build a parameter array with the matching builder
 * and hand it to SaveData, committing once after every row succeeds and disposing the connection
 * in finally. The builders fill fixed array slots and leave two ranges to the helper's
 * ReferenceFieldInfo and AuditTrialInfo; the R1V21 pair adds a loyalty id, which moves the later
 * slots up by one. The read methods set the manager's command text and type fields before calling
 * GetDataAdapter, and every method reports through out strings checked against "SUCCESS".
 */
using System;
using Oracle.DataAccess.Client;
using System.Data;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Every public method reports its outcome through the stringStatus out parameter; a caught
    /// exception is passed to objCommonFunction.Exception and the method returns null, so callers
    /// must check the status rather than the return value.
    /// </summary>
    public class clsCustomerTypes
    {

        #region "ClassLevelDeclarations"

        /// <summary>
        /// Holds the connection plus the _stringCommand, _objCommandType and OraclParameters
        /// fields; each call here overwrites whatever the previous call on this instance set.
        /// </summary>
        clsOracleDataBaseManager objODBManager;   // DBManager
        clsCommonFunction objCommonFunction;      // Common function object
        /// <summary>
        /// Its value is passed in as the starting value of the InputOutput p_error_code parameters;
        /// nothing in this class assigns it.
        /// </summary>
        string stringErrorCode;                   // Error Code
        string stringErrorMsg;                    // Error Message
        string stringErrorDetails;                // Error Details

        #endregion

        #region "Constructor"

        /// <summary>
        /// Each instance gets its own manager and helper, so connection and command state are not
        /// shared across instances.
        /// </summary>
        public clsCustomerTypes()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        #endregion

        #region "Destructor"

        ~clsCustomerTypes()
        {
        }

        #endregion


        #region "PCL0201_Se"

        #region "PCL0201_CustomerTypesManipulationR1V1"

        /*===============================================================
         Created Date           : 20140124
         Stored Procedure       : customer_type
         Purpose                : AddData
         Module                 : Collaboration
        ================================================================*/
        /// <summary>
        /// This method manipulates Add, Update and Delete
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PCL0201_CustomerTypesManipulationR1V1(System.Data.DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction;   // Transaction object
            DataRow objDataRow;                      // Data row
            // The five-element allocation is replaced by the Select result, so its size does not
            // limit how many rows are processed.
            DataRow[] arrDataRow = new DataRow[5];   // Data row array
            string stringCommandText;                // Command text
            int i;

            try
            {
                // The connection must be open before BeginTransaction reads objOraclConnection; on
                // failure the status is returned at once and finally still calls
                // DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // An empty filter selects every current row, and sorting by DML_INDICATOR
                // ascending processes rows with the same indicator together, in string order of
                // that value.
                arrDataRow = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");

                // The transaction is begun after sorting and is committed once, after the loop, so
                // the batch ends with a single Commit.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (i = 0; i < arrDataRow.Length; i++)
                {

                    objDataRow = arrDataRow[i];
                    // A null or DBNull indicator converts to "", so such rows are skipped and
                    // never sent to the database.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {

                        // The builder returns both the parameter array and the command text; the
                        // array is stored on the manager before SaveData is called with that text.
                        objODBManager.OraclParameters = PCL0201A0_CustomerTypesR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        // Any failed row returns before Commit is reached, so no later row is
                        // processed and the commit never runs.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // Reached only when every non-empty row passed both checks; an empty table still
                // begins and commits a transaction with no work in it.
                objOraclTransaction.Commit();
                // This is the status of the last SaveData call, or of OpenConnection when no row
                // had an indicator.
                return stringStatus;
            }
            catch (Exception er)
            {
                objCommonFunction.Exception(stringInfo, er, out stringStatus, out stringOutputResult);
                er = null;
                // Returns null rather than the status; the status set by the Exception helper is
                // in the out parameter.
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns inside the loop, so the
                // connection is always handed back to DisposeConnection.
                objODBManager.DisposeConnection(stringInfo);
                arrDataRow = null;
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                i = 0;
            }
        }


        public OracleParameter[] PCL0201A0_CustomerTypesR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara;
            // Assigned before the try so the out parameter is set even when an exception is
            // caught.
            stringCommandText = "PCL0201A0.customer_type";

            try
            {
                // Slots 4 to 18 and 22 to 27 are not set here; they are left to the two helper
                // calls, which receive the start index and the array.
                objOraclePara = new OracleParameter[40];

                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];

                objOraclePara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Indexing a column the row does not have throws ArgumentException, which the
                // catch below turns into a null result and an error status.
                objOraclePara[2].Value = objDataRow["id"].ToString();

                objOraclePara[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["description"].ToString();

                // The helper is given start index 4 and this array to write into; a non-SUCCESS
                // status from it aborts the build with null.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objOraclePara[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[19].Value = objDataRow["delmark"].ToString();

                objOraclePara[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Fixed values: every saved row goes out marked UNSEND and with an APPLICATION
                // data source.
                objOraclePara[20].Value = "UNSEND";

                objOraclePara[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[21].Value = "APPLICATION";

                // Writes from slot 22 onward; slot 28 is the next one this method sets itself.
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePara[28] = new OracleParameter("p_debit_gl_code", OracleDbType.Varchar2);
                objOraclePara[28].Value = objDataRow["debit_gl_code"].ToString();

                objOraclePara[29] = new OracleParameter("p_credit_gl_code", OracleDbType.Varchar2);
                objOraclePara[29].Value = objDataRow["credit_gl_code"].ToString();

                objOraclePara[30] = new OracleParameter("p_tax_id", OracleDbType.Varchar2);
                objOraclePara[30].Value = objDataRow["tax_id"].ToString();

                objOraclePara[31] = new OracleParameter("p_gl_code", OracleDbType.Varchar2);
                objOraclePara[31].Value = objDataRow["gl_code"].ToString();

                objOraclePara[32] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[32].Value = "COLLABORATION";

                objOraclePara[33] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[33].Value = "Y";

                objOraclePara[34] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[34].Value = objDataRow["rowid"].ToString();

                // p_commit is always N; the commit is made by the caller's transaction after all
                // rows.
                objOraclePara[35] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[35].Value = "N";

                // The sizes 100 and 4000 set the buffer for the text the procedure can hand back
                // in these InputOutput error parameters.
                objOraclePara[36] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[36].Direction = ParameterDirection.InputOutput;
                objOraclePara[36].Value = stringErrorCode;

                objOraclePara[37] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[37].Direction = ParameterDirection.InputOutput;
                objOraclePara[37].Value = stringErrorMsg;

                objOraclePara[38] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[38].Direction = ParameterDirection.InputOutput;
                objOraclePara[38].Value = stringErrorDetails;

                // Size 1 limits the indicator to one character.
                objOraclePara[39] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[39].Value = objDataRow["dml_indicator"].ToString();

                // The function's return value goes in slot 0 although it is created last, so it
                // comes first in the array.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS is set only after every slot has been filled without an exception or
                // helper failure.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclePara;
            }
            catch (Exception er)
            {
                objCommonFunction.Exception(stringInfo, er, out stringStatus, out stringOutputResult);
                er = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// This method selects all the records and returns as a dataset. Also Get the total records count.
        /// </summary>
        /// <param name="stringExpression"></param>     
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PCL0201A1_GetCustomerTypesListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Command text and type are written to the shared manager fields, which GetDataAdapter
            // uses for this call.
            DataSet objDataSet = new DataSet();
            // intTotal starts at 0 so it has a value on every return path, including failures.
            intTotal = 0;
            objODBManager._stringCommand = "PCL0201A1.get_customer_types_lists";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

            OracleParameter[] objOraclePara;

            try
            {
                // Eight slots, with business entity, record range, condition, ordering, count,
                // cursor and error text in that order.
                objOraclePara = new OracleParameter[8];

                objOraclePara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[0].Value = stringInfo[1];

                objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePara[1].Value = intRecordFrom;

                objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara[2].Value = intRecordTo;

                objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // stringExpression is passed through unchanged as the procedure's condition text.
                objOraclePara[3].Value = stringExpression;

                objOraclePara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclePara[4].Value = stringOrderBy;

                // Output parameter carrying the total record count; its starting value of 0 is
                // only a placeholder.
                objOraclePara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara[5].Direction = System.Data.ParameterDirection.Output;
                objOraclePara[5].Value = intTotal;

                // The ref cursor holds the selected rows that GetDataAdapter fills into the
                // DataSet.
                objOraclePara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara[6].Direction = System.Data.ParameterDirection.Output;

                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = System.Data.ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);
                // On failure null is returned and intTotal stays 0.
                if (stringStatus != "SUCCESS") return null;
                // The count is read back as text; a returned 125 gives intTotal 125, while text
                // that does not parse leaves 0.
                int.TryParse(objOraclePara[5].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (Exception er)
            {
                objCommonFunction.Exception(stringInfo, er, out stringStatus, out stringOutputResult);
                er = null;
                return null;
            }
            finally
            {
                // Clearing locals in finally does not affect the result, because the return value
                // was already taken before finally runs.
                stringOrderBy = null;
                objOraclePara = null;
                objDataSet = null;
                objOraclePara = null;
            }
        }

        /*===============================================================
         Created Date           : 20140124
         Stored Procedure       : get_customer_types_all
         Purpose                : FindData
         Module                 : Collaboration
        ================================================================*/

        /// <summary>
        /// This method selects the record with the given id and returns it as a dataset.
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PCL0201A1_GetCustomerTypesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            DataSet objDataSet = new DataSet();

            // Uses the same shared manager fields as the list query, overwriting any command set
            // there.
            objODBManager._stringCommand = "PCL0201A1.get_customer_types_all";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

            OracleParameter[] objOraclePara;

            try
            {
                // Slot 0 is the return value, set last; slots 1 to 7 carry the business entity,
                // the id, the cursor, module name and three error parameters.
                objOraclePara = new OracleParameter[8];

                // The business entity comes from stringInfo[1], the same element the other methods
                // use.
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclePara[1].Direction = System.Data.ParameterDirection.Input;
                objOraclePara[1].Value = stringInfo[1];

                objOraclePara[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraclePara[2].Direction = System.Data.ParameterDirection.Input;
                objOraclePara[2].Value = stringID;

                objOraclePara[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclePara[3].Direction = System.Data.ParameterDirection.InputOutput;

                objOraclePara[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclePara[4].Direction = System.Data.ParameterDirection.Input;
                objOraclePara[4].Value = "COLLOBORATION";

                objOraclePara[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[5].Direction = System.Data.ParameterDirection.InputOutput;
                objOraclePara[5].Value = stringErrorCode;

                objOraclePara[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[6].Direction = System.Data.ParameterDirection.InputOutput;
                objOraclePara[6].Value = stringErrorMsg;

                objOraclePara[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = System.Data.ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorDetails;

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // The status is not checked here; the DataSet is returned as received, so callers
                // must check stringStatus.
                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);


                return objDataSet;
            }
            catch (Exception er)
            {
                objCommonFunction.Exception(stringInfo, er, out stringStatus, out stringOutputResult);
                er = null;
                return null;
            }
            finally
            {
                objOraclePara = null;
                objDataSet = null;
                objOraclePara = null;
            }
        }

        #endregion

        #region "R1V22"

        /// <summary>
        /// Same flow as PCL0201_CustomerTypesManipulationR1V1, but each row is built with
        /// PCL0201A0_CustomerTypesR1V21.
        /// </summary>
        public string PCL0201_CustomerTypesManipulationR1V21(System.Data.DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction;   // Transaction object
            DataRow objDataRow;                      // Data row
            DataRow[] arrDataRow = new DataRow[5];   // Data row array
            string stringCommandText;                // Command text
            int i;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // Rows are sorted by DML_INDICATOR in ascending order, so rows with the same
                // indicator are processed together.
                arrDataRow = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");

                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (i = 0; i < arrDataRow.Length; i++)
                {

                    objDataRow = arrDataRow[i];
                    // Rows whose indicator converts to "" are skipped.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {

                        // The parameters are stored on the manager before SaveData runs with the
                        // returned command text.
                        objODBManager.OraclParameters = PCL0201A0_CustomerTypesR1V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // Commit is reached only when every processed row returned SUCCESS.
                objOraclTransaction.Commit();
                return stringStatus;
            }
            catch (Exception er)
            {
                objCommonFunction.Exception(stringInfo, er, out stringStatus, out stringOutputResult);
                er = null;
                return null;
            }
            finally
            {
                // Runs on the early returns as well, so DisposeConnection is always called.
                objODBManager.DisposeConnection(stringInfo);
                arrDataRow = null;
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                i = 0;
            }
        }

        /// <summary>
        /// Same layout as PCL0201A0_CustomerTypesR1V1 but with 41 slots: the loyalty id is inserted
        /// at 32, moving module name through dml_indicator up by one, for example p_rowid from 34
        /// to 35.
        /// </summary>
        public OracleParameter[] PCL0201A0_CustomerTypesR1V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara;
            stringCommandText = "PCL0201A0.customer_type";

            try
            {
                // Slots 4 to 18 and 22 to 27 are again left to the helper calls.
                objOraclePara = new OracleParameter[41];

                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];

                objOraclePara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["id"].ToString();

                objOraclePara[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["description"].ToString();

                // The helper is given start index 4; if it fails, the build stops and returns
                // null.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objOraclePara[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[19].Value = objDataRow["delmark"].ToString();

                objOraclePara[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[20].Value = "UNSEND";

                objOraclePara[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[21].Value = "APPLICATION";

                // The audit fields are written starting at slot 22.
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePara[28] = new OracleParameter("p_debit_gl_code", OracleDbType.Varchar2);
                objOraclePara[28].Value = objDataRow["debit_gl_code"].ToString();

                objOraclePara[29] = new OracleParameter("p_credit_gl_code", OracleDbType.Varchar2);
                objOraclePara[29].Value = objDataRow["credit_gl_code"].ToString();

                objOraclePara[30] = new OracleParameter("p_tax_id", OracleDbType.Varchar2);
                objOraclePara[30].Value = objDataRow["tax_id"].ToString();

                objOraclePara[31] = new OracleParameter("p_gl_code", OracleDbType.Varchar2);
                objOraclePara[31].Value = objDataRow["gl_code"].ToString();

                objOraclePara[32] = new OracleParameter("p_loyalty_id", OracleDbType.Varchar2);
                // The row must have a loyalty_id column; without one, indexing throws and the
                // catch returns null with an error status.
                objOraclePara[32].Value = objDataRow["loyalty_id"].ToString();

                objOraclePara[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[33].Value = "COLLABORATION";

                objOraclePara[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[34].Value = "Y";

                objOraclePara[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[35].Value = objDataRow["rowid"].ToString();

                objOraclePara[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit stays N; the caller commits the batch after the loop.
                objOraclePara[36].Value = "N";

                objOraclePara[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[37].Direction = ParameterDirection.InputOutput;
                objOraclePara[37].Value = stringErrorCode;

                objOraclePara[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[38].Direction = ParameterDirection.InputOutput;
                objOraclePara[38].Value = stringErrorMsg;

                objOraclePara[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[39].Direction = ParameterDirection.InputOutput;
                objOraclePara[39].Value = stringErrorDetails;

                // One-character indicator, now in the last slot, 40.
                objOraclePara[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[40].Value = objDataRow["dml_indicator"].ToString();

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return value is created last but placed first, in slot 0.
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS is reported only once every slot has been filled.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclePara;
            }
            catch (Exception er)
            {
                objCommonFunction.Exception(stringInfo, er, out stringStatus, out stringOutputResult);
                er = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion

        #endregion

    }

}
