/*
 * Sends product-zone rows to Oracle stored procedures and reads product-zone lists and single
 * records back. PCL0603_ProductZoneManipulationR1V1 opens one connection and transaction, asks
 * PCL0603A0_product_zone for a parameter array for each changed row of table "t2", and passes each
 * array to the database manager's SaveData before committing once. The two read methods put a
 * procedure name and command type on the same manager, build their own parameter arrays and fetch
 * a DataSet through GetDataAdapter. Every method reports through the stringStatus and
 * stringOutputResult out parameters, where "SUCCESS" means the step worked.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using NameSpaceProject = Evtaren.G8CLS.DataProvider.Collaboration;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsProductZone
    {
        /// <summary>
        /// All methods share this one manager, and each call overwrites its command name, command
        /// type or parameter fields, so those must be set just before the call that reads them.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;

        //// Error Validation 
        private string stringErrorCode;
        /// <summary>
        /// These, with stringErrorCode, supply the starting values of the InputOutput error
        /// parameters that each procedure call is built with.
        /// </summary>
        private string stringErrorMsg;
        private string stringErrorDetails;

        public clsProductZone()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsProductZone() { }

        /// <summary>
        /// Saves each row of "t2" whose dml_indicator is not empty through its own SaveData call,
        /// all on one connection and transaction. Any status other than SUCCESS from opening,
        /// building or saving returns at once, before Commit, so this method does not commit rows
        /// it has already saved. If no row has an indicator, the status from OpenConnection is
        /// returned after an empty commit.
        /// </summary>
        public string PCL0603_ProductZoneManipulationR1V1(DataSet objDataSet, string[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] drArray = new DataRow[5];
            string strCommandText;
            int intTabIndex;

            try
            {
                // Index 1 of stringInfo becomes p_be_id in every procedure, so the array needs at
                // least two entries; otherwise the indexer throws and the catch returns null.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }
                drArray = objDataSet.Tables["t2"].Select("", "DML_INDICATOR ASC");
                // The commit comes only after the loop, so the rows go in as one unit when every
                // step succeeds.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intTabIndex = 0; intTabIndex < objDataSet.Tables["t2"].Rows.Count; intTabIndex++)
                {
                    objDataRow = objDataSet.Tables["t2"].Rows[intTabIndex];

                    // DBNull.ToString() gives an empty string, so rows with a null indicator are
                    // skipped just like blank ones; if the table has no such column, the indexer
                    // throws and the catch handles it.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // SaveData on the next step runs strCommandText with the array placed on
                        // the manager here, so for each row these two calls must stay in this
                        // order.
                        objODBManager.OraclParameters = PCL0603A0_product_zone(objDataRow, stringInfo, out strCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return stringStatus; }

                        objODBManager.SaveData(strCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return stringStatus; }
                    }
                }
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The common function turns the exception into a status and output result, and
                // null is returned instead of a status, so callers should read stringStatus.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // This runs on every exit, including the early returns, so the connection is
                // released each time.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
                drArray = null;
                strCommandText = null;
                intTabIndex = 0;
            }
        }

        /// <summary>
        /// Fills a 39-slot array for PCL0603A0.product_zone from one row and sets the shared
        /// manager's command type to stored procedure. Slot 0 holds the return value. Slots 7 to 21
        /// are left to ReferenceFieldInfo and slots 25 to 30 to AuditTrialInfo, and this method
        /// sets all the others. If a helper fails, it returns null with that helper's status.
        /// </summary>
        public OracleParameter[] PCL0603A0_product_zone(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            stringCommandText = "PCL0603A0.product_zone";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[39];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["bei_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["bezon_id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["bezont_id"].ToString();

                objOracleParameter[5] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["trans_status"].ToString();

                objOracleParameter[6] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["remarks"].ToString();

                // Start index 7 comes right after the six row fields, and the next slot set here
                // is 22, which leaves 15 positions (7 to 21) for the helper.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOracleParameter[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[22].Value = objDataRow["delmark"].ToString();

                objOracleParameter[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[23].Value = "UNSEND";

                objOracleParameter[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[24].Value = "APPLICATION";

                // Starts at 25, after the fixed slots 22 to 24, and the next slot set here is 31,
                // which leaves 6 positions (25 to 30).
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOracleParameter[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "APPLICATION";

                objOracleParameter[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[32].Value = "Y";

                objOracleParameter[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["rowid"].ToString();

                objOracleParameter[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // N is passed here because the caller commits its own transaction after all rows
                // are saved.
                objOracleParameter[34].Value = "N";

                // The sizes 100, 4000 and 4000 limit how much text the procedure can write back
                // into each error parameter.
                objOracleParameter[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorCode;

                objOracleParameter[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorMsg;

                objOracleParameter[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[37].Direction = ParameterDirection.InputOutput;
                objOracleParameter[37].Value = stringErrorDetails;

                // Size 1 fits a one-character indicator, and it is the same field the caller
                // checked for being non-empty.
                objOracleParameter[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[38].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // On success stringOutputResult is left null.
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fetches one page of product zones. intRecordFrom and intRecordTo set the record-number
        /// range, and stringExpression and stringOrderBy go as text to p_condition and p_order_by.
        /// On a failed status or an exception it returns null, with intTotal still at 0.
        /// </summary>
        public DataSet PCL0603A1_GetProductZoneListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out String[] stringOutputResult)
        {
            OracleParameter[] objParameters;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            try
            {
                objODBManager._stringCommand = "PCL0603A1.get_product_zone_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objParameters = new OracleParameter[8];

                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];

                objParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameters[1].Value = intRecordFrom;

                objParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameters[2].Value = intRecordTo;

                objParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameters[3].Value = stringExpression;

                objParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameters[4].Value = stringOrderBy;

                // p_count is an Output parameter, and its value is read back after the fetch.
                objParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameters[5].Direction = ParameterDirection.Output;
                objParameters[5].Value = intTotal; 

                objParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameters[6].Direction = ParameterDirection.Output;

                objParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[7].Direction = ParameterDirection.InputOutput;
                objParameters[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                // For example, "57" gives intTotal 57, while text that is not a whole number
                // leaves intTotal at 0 without throwing.
                int.TryParse(objParameters[5].Value.ToString(), out intTotal);

                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing the locals does not change the result, because the return value was
                // already taken, so the caller still gets the DataSet.
                stringOrderBy = null;
                objParameters = null;
                objDataSet = null;
                objParameters = null;
            }
        }

        /// <summary>
        /// Reads the product-zone record for one bei_id and bezon_id pair, using two ref-cursor
        /// parameters, p_cursor and p_cursor_1. The DataSet is returned whatever status
        /// GetDataAdapter gives, so callers must test stringStatus before using it.
        /// </summary>
        public DataSet PCL0603A1_GetProductZoneLastRecordR1V1(string stringBeI_ID, string stringBezon_ID,string[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleParameter[] objParameters;
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL0603A1.get_product_zone_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objParameters = new OracleParameter[10];

                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objParameters[1].Value = stringInfo[1];

                objParameters[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2, 950);
                objParameters[2].Value = stringBeI_ID;

                objParameters[3] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2, 950);
                objParameters[3].Value = stringBezon_ID;

                objParameters[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameters[4].Direction = ParameterDirection.InputOutput;

                objParameters[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objParameters[5].Direction = ParameterDirection.InputOutput;

                objParameters[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParameters[6].Value = "COLLOBORATION";

                objParameters[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[7].Direction = ParameterDirection.InputOutput;
                objParameters[7].Value = stringErrorCode;

                objParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[8].Direction = ParameterDirection.InputOutput;
                objParameters[8].Value = stringErrorMsg;

                objParameters[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[9].Direction = ParameterDirection.InputOutput;
                objParameters[9].Value = stringErrorDetails;

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objParameters = null;
                objDataSet = null;
                objParameters = null;
            }
        }
    }
}
