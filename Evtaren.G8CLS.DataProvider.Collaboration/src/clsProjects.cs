/*
 * Sends project rows to Oracle stored procedures and reads project lists and single records back.
 * PCL0950_ProjectsManipulationR1V1 opens one connection and transaction, builds a parameter array
 * for each changed row of the DataSet's first table through PCL0950A0_ProjectsR1V1, and passes it
 * to the manager's SaveData before committing once. The list and single-record readers put a
 * procedure name and command type on the same manager and fetch through GetDataAdapter. Results
 * are reported through stringStatus and stringOutputResult, where "SUCCESS" means the step worked.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using NameSpaceProject = Evtaren.G8CLS.DataProvider.Collaboration;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsProjects
    {
        /// <summary>
        /// All methods share this manager, and each call replaces its command and parameter fields,
        /// so those must be set just before the call that reads them.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;

        //// Error Validation 
        private string stringErrorCode;
        private string stringErrorMsg;
        /// <summary>
        /// These supply the starting values of the InputOutput error parameters passed to each
        /// procedure.
        /// </summary>
        private string stringErrorDetails;

        public clsProjects()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsProjects() { }

        /// <summary>
        /// Saves every row of the first table whose dml_indicator is not empty, one SaveData call
        /// per row, inside one transaction. Any status other than SUCCESS returns at once, before
        /// Commit, so this method does not commit rows it has already saved. If no row is marked,
        /// it returns the OpenConnection status after an empty commit.
        /// </summary>
        public string PCL0950_ProjectsManipulationR1V1(DataSet objDataSet, string[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;

            string strCommandText;

            string strAuditTrialIndicator;
            strAuditTrialIndicator = String.Empty;

            int intTabIndex;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }

                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables[0] is the first table of the DataSet, whatever its name.
                for (intTabIndex = 0; intTabIndex < objDataSet.Tables[0].Rows.Count; intTabIndex++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intTabIndex];

                    // A null indicator reads as an empty string through DBNull.ToString(), so such
                    // rows are skipped.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The array must be on the manager before SaveData runs strCommandText, so
                        // the two calls keep this order for each row.
                        objODBManager.OraclParameters = PCL0950A0_ProjectsR1V1(objDataRow, stringInfo, out strCommandText, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS") { return stringStatus; }

                        strAuditTrialIndicator = objODBManager.SaveData(strCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return stringStatus; }
                    }
                }
                objOracleTransaction.Commit();

                return stringStatus;
            }
            catch (System.InvalidOperationException objInvalidOperationException)
            {
                // An InvalidOperationException is handled the same way as any other exception: the
                // common function sets the status, and null is returned.
                objCommonFunction.Exception(stringInfo, objInvalidOperationException, out stringStatus, out stringOutputResult);
                objInvalidOperationException = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // This runs on every exit, including the early returns, so the connection is
                // released each time.
                objODBManager.DisposeConnection(stringInfo);

                // This clears only this method's copy of the reference, and the caller's DataSet
                // is untouched.
                objDataSet = null;
                objOracleTransaction = null;
                objDataRow = null;
                strCommandText = null;
                intTabIndex = 0;
            }
        }

        /// <summary>
        /// Fills a 37-slot array for PCL0950A0.projects. Slot 0 is the return value, slots 1 to 3
        /// and 19 to 21 and 28 to 36 are set here, slots 4 to 18 are left to ReferenceFieldInfo,
        /// and slots 22 to 27 are left to AuditTrialInfoP. If a helper fails, it returns null with
        /// that helper's status.
        /// </summary>
        public OracleParameter[] PCL0950A0_ProjectsR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            stringCommandText = "PCL0950A0.projects";

            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[37];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["price_book_id"].ToString();

                // Start index 4 follows the three fields set above, and the next slot set here is
                // 19, which leaves 15 positions (4 to 18).
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOracleParameter[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[19].Value = objDataRow["delmark"].ToString();

                objOracleParameter[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[20].Value = "UNSEND";

                objOracleParameter[21] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "APPLICATION";

                // Starts at 22, after the fixed slots 19 to 21, and the next slot set here is 28,
                // which leaves 6 positions (22 to 27).
                objCommonFunction.AuditTrialInfoP(22, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOracleParameter[28] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[28].Value = objDataRow["description"].ToString();

                objOracleParameter[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The single-record reader also sends SALES as g_module_name.
                objOracleParameter[29].Value = "SALES";

                objOracleParameter[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "Y";

                objOracleParameter[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[31].Value = objDataRow["rowid"].ToString();

                objOracleParameter[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // N is passed here because the caller commits the whole transaction after the
                // loop.
                objOracleParameter[32].Value = "N";

                objOracleParameter[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[33].Direction = ParameterDirection.InputOutput;
                objOracleParameter[33].Value = stringErrorCode;

                objOracleParameter[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorMsg;

                objOracleParameter[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorDetails;

                objOracleParameter[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[36].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // On success the caller gets a new three-element output array, not null.
                stringOutputResult = new string[3];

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
        /// Fetches one page of projects, using the from/to record numbers and the condition and
        /// order-by text. The procedure name is stored on the manager before the try, so it is set
        /// even if building a parameter fails. On failure it returns null, with intTotal left at 0.
        /// </summary>
        public DataSet PCL0950A1_GetProjectsListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out String stringStatus, out String[] stringOutputResult)
        {
            OracleParameter[] objParameters;
            DataSet objDataSet = new DataSet();
            intTotal = 0;

            objODBManager._stringCommand = "PCL0950A1.get_projects_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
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

                // This is an Output parameter, and its value is read back once the fetch is done.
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
                // For example, a returned "120" gives intTotal 120, while text that is not a whole
                // number leaves intTotal at 0.
                int.TryParse(objParameters[5].Value.ToString(), out intTotal);
                objParameters = null;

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
                // The return value was already taken, so clearing the local here still hands the
                // DataSet to the caller.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Reads the project record for one id through PCL0950A1.get_projects_all, which returns a
        /// single ref cursor. It returns null when GetDataAdapter reports a status other than
        /// SUCCESS.
        /// </summary>
        public DataSet PCL0950A1_GetProjectsLastRecordR1V1(string stringID, string[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleParameter[] objParameters;
            DataSet objDataSet = new DataSet();
            objODBManager._stringCommand = "PCL0950A1.get_projects_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objParameters = new OracleParameter[8];

                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objParameters[1].Direction = ParameterDirection.Input;
                objParameters[1].Value = stringInfo[1];

                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objParameters[2].Direction = ParameterDirection.Input;
                objParameters[2].Value = stringID;

                // The cursor is InputOutput here, while the list reader uses Output for its
                // cursor.
                objParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameters[3].Direction = ParameterDirection.InputOutput;

                objParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParameters[4].Direction = ParameterDirection.Input;
                objParameters[4].Value = "SALES";

                objParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[5].Direction = ParameterDirection.InputOutput;
                objParameters[5].Value = stringErrorCode;

                objParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[6].Direction = ParameterDirection.InputOutput;
                objParameters[6].Value = stringErrorMsg;

                objParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[7].Direction = ParameterDirection.InputOutput;
                objParameters[7].Value = stringErrorDetails;

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objParameters = null;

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
                objDataSet = null;
            }
        }
    }
}
