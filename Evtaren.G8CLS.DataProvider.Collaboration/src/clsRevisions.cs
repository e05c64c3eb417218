/*
 * Saves and reads revision records through Oracle stored procedures.
 * PCL0502_RevisionManipulationR1V1 takes every row of the DataSet's first table, sorted by
 * DML_INDICATOR. For each row with a non-empty indicator, it builds parameters through
 * PCL0502A0_Revision, runs them with SaveData, and commits once after the loop. The list method
 * returns one page plus a total count, and the last-record method returns the record for one ID.
 * All four methods share the instance's database manager, report through stringStatus, and pass
 * exceptions to clsCommonFunction.Exception.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{

    public class clsRevisions
    {
        /// <summary>
        /// Every method of the instance uses this manager. Read methods set the command name and
        /// type on it, and the save method sets OraclParameters on it, each just before the call
        /// that reads it.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;

        /// <summary>
        /// These values are sent as the starting values of the InputOutput error parameters. No
        /// method here assigns them, so they go out as null.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        public clsRevisions()
        {

            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsRevisions()
        {

        }

        #region "PCL0502_RevisionManipulationR1V1"

        /// <summary>
        /// Saves the rows of the first table of objDataset in one transaction and returns the last
        /// status, or null if an exception is caught. A non-SUCCESS status from the builder or
        /// SaveData returns at once, before Commit. The finally block still disposes the
        /// connection.
        /// </summary>
        public string PCL0502_RevisionManipulationR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            // This array is replaced by the result of Select below before it is read.
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                objDataRows = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");

                // The transaction can start only after OpenConnection succeeded, because it is
                // opened on the manager's connection.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int i = 0; i < objDataRows.Length; i++)
                {

                    objDataRow = objDataRows[i];

                    // A DBNull indicator converts to "" and is skipped like an empty one.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {

                        objODBManager.OraclParameters = PCL0502A0_Revision(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS") return stringStatus;

                        // Only the status of SaveData is checked; its return value is not kept.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS") return stringStatus;
                    }

                }
                // Reached only when every saved row returned SUCCESS. The whole batch is committed
                // together.
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                // clsCommonFunction.Exception fills stringStatus and stringOutputResult, and the
                // method returns null instead of a status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;

                return null;
            }
            finally
            {
                // Runs on every exit, including the early status returns, so the connection is
                // always released.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
            }
        }
        #endregion

        #region "PCL0502A0.R1V1"

        /// <summary>
        /// Builds the 37-slot parameter array for PCL0502A0.revision from one row. Slot 0 holds the
        /// return value. This method does not set slots 5 to 19; ReferenceFieldInfo gets start
        /// index 5 for them. Slots 23 to 28 are left to AuditTrialInfo with start index 23. Returns
        /// null with a non-SUCCESS status if a helper fails or an exception is caught.
        /// </summary>
        public OracleParameter[] PCL0502A0_Revision(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0502A0.revision";

            try
            {
                OracleParameter[] objODBParameters = new OracleParameter[37];

                // The row must have columns id, description, remarks, delmark, rowid and
                // dml_indicator. A missing column throws and is reported through the catch block.
                objODBParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objODBParameters[1].Value = stringInfo[1];

                objODBParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objODBParameters[2].Value = objDataRow["id"].ToString();

                objODBParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objODBParameters[3].Value = objDataRow["description"].ToString();

                objODBParameters[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objODBParameters[4].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objODBParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objODBParameters[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objODBParameters[20].Value = objDataRow["delmark"].ToString();

                objODBParameters[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objODBParameters[21].Value = "UNSEND";

                objODBParameters[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objODBParameters[22].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, objODBParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Every revision row is sent with module name COLLABORATION, whatever the row
                // holds.
                objODBParameters[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objODBParameters[29].Value = "COLLABORATION";

                objODBParameters[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objODBParameters[30].Value = "Y";

                objODBParameters[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objODBParameters[31].Value = objDataRow["rowid"].ToString();

                // p_commit is N. The single commit is made by the caller's transaction after the
                // loop.
                objODBParameters[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objODBParameters[32].Value = "N";

                // The sizes 100, 4000 and 4000 set how much error text the procedure can return in
                // these slots.
                objODBParameters[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objODBParameters[33].Direction = ParameterDirection.InputOutput;
                objODBParameters[33].Value = stringErrorCode;

                objODBParameters[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objODBParameters[34].Direction = ParameterDirection.InputOutput;
                objODBParameters[34].Value = stringErrorMsg;

                objODBParameters[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objODBParameters[35].Direction = ParameterDirection.InputOutput;
                objODBParameters[35].Value = stringErrorDetails;

                objODBParameters[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objODBParameters[36].Value = objDataRow["dml_indicator"].ToString();

                objODBParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objODBParameters[0].Direction = ParameterDirection.ReturnValue;

                // On success stringOutputResult is null, so callers must not index it.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objODBParameters;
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


        #endregion

        #region "PCL0502A1_GetRevisionListsR1V1()"

        /// <summary>
        /// Returns one page of revisions, from record intRecordFrom to intRecordTo, filtered by
        /// stringExpression and sorted by stringOrderBy, with the total in intTotal. Returns null,
        /// with intTotal left at 0, when GetDataAdapter reports failure or an exception is caught.
        /// </summary>
        public DataSet PCL0502A1_GetRevisionListsR1V1(String stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {

            OracleParameter[] objODBParameters;
            DataSet objDataSet = new DataSet();
            intTotal = 0;

            try
            {

                // GetDataAdapter reads the command name and type from the shared manager, so they
                // must be set there first.
                objODBManager._stringCommand = "PCL0502A1.get_revisions_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objODBParameters = new OracleParameter[8];

                objODBParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objODBParameters[0].Value = stringInfo[1];

                objODBParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objODBParameters[1].Value = intRecordFrom;

                objODBParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objODBParameters[2].Value = intRecordTo;

                objODBParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objODBParameters[3].Value = stringExpression;

                objODBParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objODBParameters[4].Value = stringOrderBy;

                // Output direction, so the 0 assigned here is not the value that comes back.
                objODBParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objODBParameters[5].Direction = ParameterDirection.Output;
                objODBParameters[5].Value = intTotal;

                objODBParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objODBParameters[6].Direction = ParameterDirection.Output;

                objODBParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objODBParameters[7].Direction = ParameterDirection.InputOutput;
                objODBParameters[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objODBParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // If the returned count's text is 40, intTotal becomes 40. Unparsable text makes
                // TryParse set intTotal to 0.
                int.TryParse(objODBParameters[5].Value.ToString(), out intTotal);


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
                // Clearing these locals does not change the DataSet already handed back by the
                // return statement.
                stringOrderBy = null;
                objODBParameters = null;
                objDataSet = null;
            }
        }

        #endregion

        #region "PCL0502A1_GetRevisionLastRecordR1V1()"

        /// <summary>
        /// Fetches the revision record for stringID through PCL0502A1.get_revisions_all, reading
        /// one InputOutput ref cursor. The status from GetDataAdapter is passed straight to the
        /// caller, who must check stringStatus as well as the returned DataSet.
        /// </summary>
        public DataSet PCL0502A1_GetRevisionLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL0502A1.get_revisions_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objODBParameters = new OracleParameter[8];

                // The two Input parameters are declared with size 950 and an explicit Input
                // direction.
                objODBParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objODBParameters[1].Direction = ParameterDirection.Input;
                objODBParameters[1].Value = stringInfo[1];

                objODBParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objODBParameters[2].Direction = ParameterDirection.Input;
                objODBParameters[2].Value = stringID;

                objODBParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objODBParameters[3].Direction = ParameterDirection.InputOutput;

                objODBParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objODBParameters[4].Direction = ParameterDirection.Input;
                objODBParameters[4].Value = "COLLOBORATION";

                objODBParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objODBParameters[5].Direction = ParameterDirection.InputOutput;
                objODBParameters[5].Value = stringErrorCode;

                objODBParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objODBParameters[6].Direction = ParameterDirection.InputOutput;
                objODBParameters[6].Value = stringErrorMsg;

                objODBParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objODBParameters[7].Direction = ParameterDirection.InputOutput;
                objODBParameters[7].Value = stringErrorDetails;

                // Slot 0 receives the function's return value. It is created last but kept first
                // in the array.
                objODBParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objODBParameters[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objODBParameters, stringInfo, out stringStatus, out stringOutputResult);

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
        #endregion
    }
}
