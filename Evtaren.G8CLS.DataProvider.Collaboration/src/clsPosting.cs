/*
 * Writes posting-log rows to Oracle through stored procedures and reads them back for a posting
 * log screen. The write path opens a connection and begins a transaction. It then builds a
 * parameter array for each flagged DataSet row, saves it through the shared database manager, and
 * commits only after every row succeeds. The two read methods put a procedure name, command type
 * and parameter array on that same manager and load the returned cursor into a DataSet. Every
 * method reports errors through the stringStatus and stringOutputResult out values instead of
 * throwing; a null return signals failure.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsPosting
    {
        /// <summary>
        /// Shared database manager. Each method sets its command, command type or parameters here
        /// before calling it, so calls on one instance must not overlap.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        #region Variables
        /// <summary>
        /// Seed values for the InputOutput error parameters. Nothing in this class assigns them, so
        /// they start as null.
        /// </summary>
        string stringErrorCode, stringErrorMsg, stringErrorDetails;
        #endregion
        public clsPosting()
        {
            // Each instance owns its own manager and helper objects, so connection state is not
            // shared between clsPosting instances.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsPosting()
        {
        }
        #region Posting Logger
        /// <summary>
        /// Saves every row of the first table that has a non-empty dml_indicator as a
        /// posting-status record inside one transaction. It returns the final status string on
        /// success and null if an exception is caught.
        /// </summary>
        public String PST0101_PostingManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText = string.Empty;
            bool blnAllOpr = true;
            int intTotalRecords;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failed open returns at once; the finally block still calls DisposeConnection.
                if (stringStatus != clsErrorMetaData.SUCCESS) return stringStatus;

                // The transaction is started on the manager's connection before the loop, so all
                // row saves share it until the single Commit below.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intTotalRecords = 0; intTotalRecords < objDataSet.Tables[0].Rows.Count; intTotalRecords++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intTotalRecords];
                    // Rows with an empty dml_indicator are skipped, so a DataSet of unchanged rows
                    // commits an empty transaction.
                    if ((objDataRow["dml_indicator"].ToString() != "") && blnAllOpr)
                    {
                        //1.Posting Log
                        objODBManager.OraclParameters = PST0101A0_PostingStatus(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // The parameter array is stored on the manager before SaveData, and
                        // SaveData receives only the command text. That order matters because the
                        // next row's array replaces this one.
                        if (stringStatus != clsErrorMetaData.SUCCESS) return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // An early return here skips Commit. Rows saved earlier in the loop are
                        // not committed by this method, and the connection is disposed in finally.
                        if (stringStatus != clsErrorMetaData.SUCCESS) return stringStatus;
                    }
                }
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (Exception ex)            
            {
                // Exception fills stringStatus and stringOutputResult from the caught exception,
                // so the caller reads the failure from those values rather than from the null
                // return.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intTotalRecords = 0;
            }
        }

        /// <summary>
        /// Builds the 41-slot parameter array for the posting_status procedure from one row. Slot 0
        /// is the return value, and slots 9–23 and 27–32 are not set in this method;
        /// ReferenceFieldInfo and AuditTrialInfo receive 9 and 27 as starting positions. On any
        /// failure it returns null with the status set.
        /// </summary>
        public OracleParameter[] PST0101A0_PostingStatus(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so the out value exists even when a null array is returned.
            stringCommandText = "PST0101A0.posting_status";
            try
            {
                OracleParameter[] objOraclParameters = new OracleParameter[41];
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] is used as the business entity id here and in both read methods.
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new OracleParameter("p_ms_name ", OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["ms_name"].ToString();

                objOraclParameters[4] = new OracleParameter("p_ds_name", OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["ds_name"].ToString();

                objOraclParameters[5] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["table_name"].ToString();

                objOraclParameters[6] = new OracleParameter("p_status ", OracleDbType.Varchar2);
                objOraclParameters[6].Value = objDataRow["status"].ToString();

                objOraclParameters[7] = new OracleParameter("p_posting_date", OracleDbType.Date);
                // An empty posting_date is sent as null. Otherwise the text is converted, and a
                // failed conversion stops the build with that conversion's status.
                if (objDataRow["posting_date"].ToString() != "")
                {
                    objOraclParameters[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["posting_date"].ToString() , stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != clsErrorMetaData.SUCCESS) return null;
                }
                else objOraclParameters[7].Value = null;

                objOraclParameters[8] = new OracleParameter("p_no_of_retry", OracleDbType.Double);
                // The retry count is passed as text to a Double parameter, or null when the column
                // is empty.
                objOraclParameters[8].Value = objDataRow["no_of_retry"].ToString() != "" ? objDataRow["no_of_retry"].ToString() : null;

                // The helper receives the array and start index 9; the next slot this method fills
                // itself is 24.
                objCommonFunction.ReferenceFieldInfo(9, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != clsErrorMetaData.SUCCESS) return null;

                objOraclParameters[24] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[24].Value = objDataRow["delmark"].ToString();

                objOraclParameters[25] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Every record built here is written with gateway status UNSEND and data source
                // APPLICATION.
                objOraclParameters[25].Value = "UNSEND";

                objOraclParameters[26] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[26].Value = "APPLICATION";

                // The helper receives start index 27; the next slot this method fills itself is
                // 33.
                objCommonFunction.AuditTrialInfo(27, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != clsErrorMetaData.SUCCESS) return null;

                objOraclParameters[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[33].Value = "COLLABORATION";


                objOraclParameters[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[34].Value = "Y";

                objOraclParameters[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[35].Value = objDataRow["rowid"].ToString();

                objOraclParameters[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is N because the caller commits the whole batch itself after all rows
                // succeed.
                objOraclParameters[36].Value = "N";

                objOraclParameters[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so the
                // procedure can write error text back into them.
                objOraclParameters[37].Direction = ParameterDirection.InputOutput;
                objOraclParameters[37].Value = stringErrorCode;

                objOraclParameters[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[38].Direction = ParameterDirection.InputOutput;
                objOraclParameters[38].Value = stringErrorMsg;

                objOraclParameters[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[39].Direction = ParameterDirection.InputOutput;
                objOraclParameters[39].Value = stringErrorDetails;

                objOraclParameters[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[40].Value = objDataRow["dml_indicator"].ToString();

                // The return-value parameter is placed in slot 0, and the array is returned with
                // SUCCESS only after every slot above has been filled.
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;


                stringStatus = clsErrorMetaData.SUCCESS;
                stringOutputResult = null;
                return objOraclParameters;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #region Posting Log Screen
        /// <summary>
        /// Fetches one page of posting-status rows matching a condition and order-by text, and
        /// returns the total match count in intTotal. For example, intRecordFrom 1 and intRecordTo
        /// 20 are passed unchanged as p_from_rec_no and p_to_rec_no.
        /// </summary>
        public DataSet PST0101A1_GetPostingListsR1V1(String stringExpression, String stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameters;
            DataSet objDataSet = new DataSet();
            // intTotal is set first so it has a value on every return path, including failures.
            intTotal = 0;
            try
            {
                objODBManager._stringCommand = "PST0101A1.get_posting_status_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Here slot 0 is an ordinary input rather than a return value; there is no
                // returnValue parameter in this array.
                objOraclParameters = new OracleParameter[8];
                objOraclParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[0].Value = stringInfo[1];

                objOraclParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclParameters[1].Value = intRecordFrom;

                objOraclParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclParameters[2].Value = intRecordTo;

                objOraclParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclParameters[3].Value = stringExpression;

                objOraclParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclParameters[4].Value = stringOrderBy;

                objOraclParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclParameters[5].Direction = ParameterDirection.Output;
                objOraclParameters[5].Value = intTotal;

                objOraclParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameters[6].Direction = ParameterDirection.Output;

                objOraclParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                // On failure null is returned and intTotal stays 0.
                if (stringStatus != clsErrorMetaData.SUCCESS) return null;

                // The count is read from the output parameter only after the call. If its text
                // does not parse, TryParse leaves intTotal as 0.
                Int32.TryParse(objOraclParameters[5].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Clearing locals in finally does not affect the result, because the return value
                // was already taken before finally runs.
                stringOrderBy = null;
                objOraclParameters = null;
                objDataSet = null;
                objOraclParameters = null;
            }
        }

        /// <summary>
        /// Fetches posting-status records for one id through the cursor parameter in slot 3, with
        /// slot 0 as the return value.
        /// </summary>
        public DataSet PST0101A1_GetPostingStatusLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameters;
            DataSet objDataSet = new DataSet();
            try
            {
                objODBManager._stringCommand = "PST0101A1.get_posting_status_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOraclParameters = new OracleParameter[8];

                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclParameters[1].Direction = ParameterDirection.Input;
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraclParameters[2].Direction = ParameterDirection.Input;
                objOraclParameters[2].Value = stringID;

                objOraclParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // Unlike the list method, the cursor parameter here is InputOutput, not Output.
                objOraclParameters[3].Direction = ParameterDirection.InputOutput;

                objOraclParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclParameters[4].Direction = ParameterDirection.Input;
                // This module-name text is passed as written and differs from the value used in
                // PST0101A0_PostingStatus.
                objOraclParameters[4].Value = "COLLOBORATION";

                objOraclParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[5].Direction = ParameterDirection.InputOutput;
                objOraclParameters[5].Value = stringErrorCode;

                objOraclParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[6].Direction = ParameterDirection.InputOutput;
                objOraclParameters[6].Value = stringErrorMsg;

                objOraclParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorDetails;

                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // The status is not checked here. The DataSet from GetDataAdapter is returned
                // together with whatever status it reported, so the caller must check
                // stringStatus.
                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objOraclParameters = null;
                objDataSet = null;
                objOraclParameters = null;
            }

        }
        #endregion
    }

}
