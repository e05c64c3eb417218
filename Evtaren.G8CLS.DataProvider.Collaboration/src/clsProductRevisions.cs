/*
 * Product revision records are saved and read through Oracle stored procedures by way of a shared
 * clsOracleDataBaseManager. The save path walks the rows of table "t2", builds one parameter array
 * per changed row, and hands each array to the manager's SaveData inside a transaction opened on
 * the manager's connection. The three read methods set the manager's command name and type, build
 * a parameter array and call GetDataAdapter, which returns a DataSet. Every method reports through
 * an out status where "SUCCESS" means continue, and exceptions are passed to
 * clsCommonFunction.Exception with a null return.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsProductRevisions
    {
        /// <summary>
        /// Each instance creates its own manager and helper, and every method reuses them, so
        /// command settings written by one call stay on the manager for the next call on the same
        /// instance.
        /// </summary>
        public clsProductRevisions()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsProductRevisions()
        {

        }

        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// Nothing in this class assigns these three strings, so the InputOutput error parameters
        /// built from them start with a null value.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        /// <summary>
        /// Returns stringStatus when every qualifying row is saved, the failing status from the
        /// first step that did not report "SUCCESS", or null when an exception is caught.
        /// </summary>
        public string PCL0504_ProductRevisionsManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intCounter;
            try
            {
                // The connection must be open before BeginTransaction, because the transaction
                // comes from the manager's objOraclConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Commit is reached only after every row in "t2" has been processed; an early
                // return skips it, and the finally block still disposes the connection.
                for (intCounter = 0; intCounter < objDataSet.Tables["t2"].Rows.Count; intCounter++)
                {
                    objDataRow = objDataSet.Tables["t2"].Rows[intCounter];
                    // Rows with an empty dml_indicator are skipped; with three rows whose
                    // indicators are non-empty, empty and non-empty, exactly two SaveData calls
                    // run.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The parameter array is stored on the manager's OraclParameters property
                        // rather than passed to SaveData, so it must be assigned again before each
                        // SaveData call.
                        objODBManager.OraclParameters = PCL0504A2_product_revisions(
                            objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                objTransaction.Commit();

                // With no qualifying rows this still returns "SUCCESS", the value OpenConnection
                // left in stringStatus.
                return stringStatus;
            }
            catch (Exception error)
            {

                // The helper fills the status and output from the exception; callers see null
                // rather than a status string.
                objCommonFunction.Exception(stringInfo, error, out stringStatus, out stringOutputResult);
                return null;

            }
            finally
            {
                // Runs on every exit path, including the early returns inside the loop, so the
                // connection is disposed once per call.
                objODBManager.DisposeConnection(stringInfo);
                objTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCounter = 0;
            }

        }

        /// <summary>
        /// Maps one row to the PCL0504A2.product_revision parameters: slot 0 is the return value,
        /// slots 1 to 8 and 24 to 40 are set here, ReferenceFieldInfo receives start index 9 with
        /// 24 as the next explicit slot, and AuditTrialInfo receives start index 27 with 33 as the
        /// next explicit slot. It returns null on any failed step.
        /// </summary>
        public OracleParameter[] PCL0504A2_product_revisions(
            DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameter;

            // Assigned before the try, so the out value is set even when an exception is caught.
            stringCommandText = "PCL0504A2.product_revision";

            try
            {
                // Forty-one entries cover slots 0 through 40.
                objParameter = new OracleParameter[41];

                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objParameter[2].Value = objDataRow["bei_id"].ToString();

                objParameter[3] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objParameter[3].Value = objDataRow["berev_id"].ToString();

                objParameter[4] = new OracleParameter("p_archive_date", OracleDbType.Date);
                // An empty archive_date sends a null date; otherwise the helper converts the text,
                // and a conversion that does not report "SUCCESS" ends the method with that
                // status.
                if (objDataRow["archive_date"].ToString() != "")
                {
                    objParameter[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out  stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objParameter[4].Value = null;

                objParameter[5] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                objParameter[5].Value = objDataRow["archive_status"].ToString();

                objParameter[6] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                objParameter[6].Value = objDataRow["archive_remarks"].ToString();

                objParameter[7] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                objParameter[7].Value = objDataRow["archive_method"].ToString();

                objParameter[8] = new OracleParameter("p_viconnect_status", OracleDbType.Varchar2);
                objParameter[8].Value = objDataRow["viconnect_status"].ToString();
                

                // The helper writes into the same array from index 9 and reports through the same
                // out status.
                objCommonFunction.ReferenceFieldInfo(9, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;


                objParameter[24] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameter[24].Value = objDataRow["delmark"].ToString();

                // Slots 25 and 26 are fixed values, not read from the row.
                objParameter[25] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameter[25].Value = "UNSEND";

                objParameter[26] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameter[26].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(27, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameter[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[33].Value = "COLLABORATION";

                // Slots 34 and 36 are also fixed and do not depend on the row.
                objParameter[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameter[34].Value = "Y";

                objParameter[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameter[35].Value = objDataRow["rowid"].ToString();

                objParameter[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameter[36].Value = "N";

                // The error parameters are InputOutput with sizes 100 and 4000 so the procedure
                // can write text back into them.
                objParameter[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[37].Direction = ParameterDirection.InputOutput;
                objParameter[37].Value = stringErrorCode;

                objParameter[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[38].Direction = ParameterDirection.InputOutput;
                objParameter[38].Value = stringErrorMsg;

                objParameter[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[39].Direction = ParameterDirection.InputOutput;
                objParameter[39].Value = stringErrorDetails;

                objParameter[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameter[40].Value = objDataRow["dml_indicator"].ToString();

                // The return-value slot is filled last even though it sits at index 0.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // Success is set only after every slot is built, replacing the statuses left by
                // the helper calls.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objParameter;
            }
            catch (Exception error)
            {

                objCommonFunction.Exception(stringInfo, error, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Paged list query: the record range, filter text and order text go to the procedure
        /// unchanged, for example intRecordFrom 1 and intRecordTo 20 are sent as 1 and 20, and
        /// intTotal receives the procedure's count.
        /// </summary>
        public DataSet PCL0504A3_GetProductRevisionsListsR1V1(
            string stringExpression,
            string stringOrderBy, 
            string[] stringInfo,
            int intRecordFrom,
            int intRecordTo, 
            out int intTotal,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            OracleParameter[] objParameter;
            DataSet objDataSet = new DataSet();
            // Set first so the out parameter holds 0 on the exception and failure paths.
            intTotal = 0;

            try
            {

                // These two settings on the shared manager choose which procedure GetDataAdapter
                // runs.
                objODBManager._stringCommand = "PCL0504A3.get_product_revisions_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParameter = new OracleParameter[8];

                objParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[0].Value = stringInfo[1];

                objParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[1].Value = intRecordFrom;

                objParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordTo;

                objParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[3].Value = stringExpression;

                objParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[4].Value = stringOrderBy;

                // p_count is output-only, so the 0 assigned here is not what the method reads
                // back.
                objParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[5].Direction = ParameterDirection.Output;
                objParameter[5].Value = intTotal;

                objParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameter[6].Direction = ParameterDirection.Output;

                objParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                // A failed fetch returns null with intTotal still 0.
                if (stringStatus != "SUCCESS") return null;

                // A count of "57" yields 57; text that does not parse sets intTotal to 0.
                int.TryParse(objParameter[5].Value.ToString(), out intTotal);

                return objDataSet;
            }
            catch (Exception error)
            {

                objCommonFunction.Exception(stringInfo, error, out stringStatus, out stringOutputResult);
                return null;

            }
            finally
            {

                // The returned DataSet reference is taken before this block runs, so clearing the
                // local objDataSet does not affect what the caller receives.
                stringOrderBy = null;
                objParameter = null;
                objDataSet = null;
                objParameter = null;
            }

        }

        /// <summary>
        /// Looks up the revision identified by stringBEI_ID and stringBEREV_ID, with the key from
        /// stringInfo[1] sent as p_be_id, and asks for two ref cursors.
        /// </summary>
        public DataSet PCL0504A3_GetProductRevisionsLastRecordR1V1(
            string stringBEI_ID,
            string stringBEREV_ID,
            string[] stringInfo,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            OracleParameter[] objParameter;
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL0504A3.get_product_revisions_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Ten slots: the return value at 0 and the procedure arguments in 1 to 9.
                objParameter = new OracleParameter[10];

                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objParameter[1].Direction = ParameterDirection.Input;
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2, 950);
                objParameter[2].Direction = ParameterDirection.Input;
                objParameter[2].Value = stringBEI_ID;

                objParameter[3] = new OracleParameter("p_berev_id", OracleDbType.Varchar2, 950);
                objParameter[3].Direction = ParameterDirection.Input;
                objParameter[3].Value = stringBEREV_ID;

                objParameter[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[4].Direction = ParameterDirection.InputOutput;

                objParameter[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objParameter[5].Direction = ParameterDirection.InputOutput;

                objParameter[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParameter[6].Direction = ParameterDirection.Input;
                objParameter[6].Value = "COLLOBORATION";

                objParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorCode;

                objParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorMsg;

                objParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorDetails;

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // The status is not checked here, unlike the list method, so the caller must
                // inspect stringStatus alongside the returned DataSet.
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (Exception error)
            {

                objCommonFunction.Exception(stringInfo, error, out stringStatus, out stringOutputResult);
                return null;

            }
            finally
            {
                objParameter = null;
                objDataSet = null;
                objParameter = null;
            }
        }

        /// <summary>
        /// Takes no key values; stringInfo is passed only to GetDataAdapter, and the request asks
        /// for two ref cursors.
        /// </summary>
        public DataSet PCL0504A3_GetProductRevisionsEmptyR1V1(
            string[] stringInfo,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            OracleParameter[] objParameter;
            try
            {
                objODBManager._stringCommand = "PCL0504A3.get_product_revisions_empty";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Seven slots: the return value at 0 and arguments in 1 to 6.
                objParameter = new OracleParameter[7];

                objParameter[1] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[1].Direction = ParameterDirection.InputOutput;

                objParameter[2] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objParameter[2].Direction = ParameterDirection.InputOutput;

                objParameter[3] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParameter[3].Direction = ParameterDirection.Input;
                objParameter[3].Value = "COLLOBORATION";

                objParameter[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[4].Direction = ParameterDirection.InputOutput;
                objParameter[4].Value = stringErrorCode;

                objParameter[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[5].Direction = ParameterDirection.InputOutput;
                objParameter[5].Value = stringErrorMsg;

                objParameter[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[6].Direction = ParameterDirection.InputOutput;
                objParameter[6].Value = stringErrorDetails;

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // As in the lookup method, the manager's status is passed straight to the caller
                // without a check.
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;

            }
            catch (Exception error)
            {

                objCommonFunction.Exception(stringInfo, error, out stringStatus, out stringOutputResult);
                return null;

            }
            finally
            {
                // Clearing locals here does not change the DataSet already returned.
                objParameter = null;
                objDataSet = null;
                objParameter = null;
            }

        }

    }
}
