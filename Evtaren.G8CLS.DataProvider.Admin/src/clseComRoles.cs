/*
 * Saves and reads eCom role rows, identified by a single ID, through the PEC0104A0 and PEC0104A1
 * stored procedures. When the first edited row is not an insert, the manipulation method fetches
 * the current database copy. It then merges the edited and default DataSets and, in one
 * transaction on a connection it opens, builds a parameter array for each row with a DML indicator
 * and saves it. Results come back through out status and result arguments checked against the
 * literal SUCCESS, with exceptions turned into a status by the common helper. One
 * clsOracleDataBaseManager is shared by every method and replaced when the list query finishes.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// PEC0104A0, PEC0104A1 - eCom Roles Table Maintenance Default Procedure
    /// </summary>
    public class clseComRoles
    {
        #region "DataMember"
        //Declare Value Types Here
        clsOracleDataBaseManager objODBManager;
        private string stringPrimaryID;
        /// <summary>
        /// Seed values for the InputOutput error parameters; this class never assigns them, so each
        /// call starts those parameters from null.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        //Declare Reference Types Here
        clsCommonFunction objCommonFunction;
        #endregion

        #region "Constructor & Destructor"
        ///<summary>
        ///clseComRoles Class Constructor
        ///</summary>
        public clseComRoles()
        {
            // The manager created here is shared by every method and holds the command text, type,
            // parameters and connection between calls.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ///<summary>
        ///clseComRoles Class Destructor
        ///</summary>
        ~clseComRoles()
        {
        }
        #endregion

        #region "Default"
        ///<summary>
        ///Transaction 
        ///Algorithm : eCom_Roles_Manipulation
        ///</summary>
        public string PEC0104_eComRolesManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The reference is not cleared after Commit, so the finally block disposes the
            // transaction on every path where one was started, committed or not; no explicit
            // Rollback is called.
            OracleTransaction objTransaction = null;
            DataRow objDataRow;
            string stringCommandText;
            string stringTemp = string.Empty;
            // Stays null when the first row is an insert, and is passed in that state to
            // UpdatedRow for any later U row.
            DataSet objDataSetLastRecord = null;
            try
            {
                //Check Optimisitic Concurrency
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Only the first row's indicator and ID decide the fetch; an empty t1 throws
                    // here and ends in the catch block with a null return.
                    objDataSetLastRecord = PEC0104A1_GeteComRolesLastRecordR1V1(
                        objDataSet.Tables["t1"].Rows[0]["ID"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS")
                    {
                        // The fetched table is renamed t1 so Merge pairs it with the default set's
                        // t1, adding columns the fetched copy lacks.
                        objDataSetLastRecord.Tables[0].TableName = "t1";
                        objDataSetLastRecord.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        // A fresh three-slot array replaces whatever the fetch put in the out
                        // result.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                //Get Deleted Rows
                objDataSetDefault.Merge(objDataSet, false);
                // The connection opens only after both merges; a failed open returns before any
                // transaction begins.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // A single transaction spans every row, so one failed row leaves the whole batch
                // uncommitted.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                //Operation based on operation type
                for (Int32 intCount = 0; intCount < objDataSetDefault.Tables["t1"].Rows.Count; intCount++)
                {
                    // Rows come from the merged default set rather than objDataSet, so what is
                    // saved is the result of both merges.
                    objDataRow = objDataSetDefault.Tables["t1"].Rows[intCount];

                    // Rows with an empty indicator are skipped; any other value is sent through A0
                    // as p_dml_indicator.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        //Check Optimisitic Concurrency
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            // Update rows are checked against the fetched copy using the ID column
                            // alone; objDataRow is passed by ref, so later steps use whatever row
                            // the helper leaves there.
                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLastRecord, ref objDataRow, "t1", "ID", stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                        }

                        //eCom_Roles
                        objODBManager.OraclParameters = PEC0104A0_eComRoles(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // SaveData receives only the command text, which is why the parameter
                        // array is assigned to the manager just before it.
                        stringTemp = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                objTransaction.Commit();
                // The status returned comes from the last SaveData, or from OpenConnection when no
                // row carried an indicator.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Exceptions become a status through the common helper, and in that case the
                // method returns null rather than the status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objDataSet = null;
                objDataSetLastRecord = null;
                if (objTransaction != null)
                    objTransaction.Dispose();
                // The connection is closed whenever the manager holds one, including after early
                // returns inside the loop.
                if (objODBManager.objOraclConnection != null)
                    objODBManager.objOraclConnection.Close();
            }
        }
        ///<summary>
        ///Transaction 
        ///Process : eCom_Roles
        ///Sequence : A0
        ///</summary>
        public OracleParameter[] PEC0104A0_eComRoles(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //Set Command Text
            stringCommandText = "PEC0104A0.ecom_roles";
            // Slot 0, the return value, is filled last. Slots 4 to 18 and 22 to 27 have no
            // explicit assignment here and are left to ReferenceFieldInfo and AuditTrialInfo,
            // started at 4 and 22; a new parameter needs a larger 36-slot array and blocks that do
            // not overlap.
            try
            {
                //Variable Declaration
                OracleParameter[] objOraclParameters = new OracleParameter[36];
                //Mandatory Fields
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id comes from stringInfo[1], so stringInfo needs at least two entries or
                // the catch block takes over.
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // ToString turns a DBNull column into an empty string; a missing column throws
                // into the catch block.
                objOraclParameters[2].Value = objDataRow["id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["description"].ToString();
                //Reference Fields
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                // A failed helper makes the method return null with the helper's status.
                if (stringStatus != "SUCCESS")
                    return null;
                //Common Fields
                objOraclParameters[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // The delete mark is always sent as N, whatever the row holds, together with fixed
                // gateway status and data source values.
                objOraclParameters[19].Value = "N";
                objOraclParameters[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[20].Value = "UNSEND";
                objOraclParameters[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[21].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                //Mandatory Field
                objOraclParameters[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[28].Value = "ADMIN";
                objOraclParameters[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[29].Value = "Y";
                objOraclParameters[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[30].Value = objDataRow["rowid"].ToString();
                objOraclParameters[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is N, and committing is left to the caller's transaction after all rows
                // succeed.
                objOraclParameters[31].Value = "N";
                objOraclParameters[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[32].Direction = ParameterDirection.InputOutput;
                // These InputOutput error parameters have sizes 100, 4000 and 4000, capping the
                // text the procedure can write back.
                objOraclParameters[32].Value = stringErrorCode;
                objOraclParameters[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[33].Direction = ParameterDirection.InputOutput;
                objOraclParameters[33].Value = stringErrorMsg;
                objOraclParameters[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[34].Direction = ParameterDirection.InputOutput;
                objOraclParameters[34].Value = stringErrorDetails;
                objOraclParameters[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[35].Value = objDataRow["dml_indicator"].ToString();
                //Default Parameters
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS is set only after the whole array is built, so a partial array is never
                // reported as successful.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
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
        /// Scalar Query
        /// Process : Gets_eCom_Roles_Lists
        /// Sequence : A1
        /// </summary>
        public DataSet PEC0104A1_GeteComRolesListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            //Variable Declaration
            DataSet objDataSet = new DataSet();
            // Unlike the last-record query, this array has no return-value slot, so p_be_id sits
            // at index 0.
            OracleParameter[] objOraclParameters = null;
            intTotal = 0;
            try
            {
                //Command Text
                objODBManager._stringCommand = "PEC0104A1.get_ecom_roles_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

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
                // p_count is Output, so the starting 0 is not sent; the procedure's count is read
                // back from this slot.
                objOraclParameters[5].Value = intTotal;
                objOraclParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameters[6].Direction = ParameterDirection.Output;
                objOraclParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                // A failed query returns null and leaves intTotal at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // TryParse sets intTotal to 0 when the returned count's text is not an integer; a
                // count of 15 gives 15.
                Int32.TryParse(objOraclParameters[5].Value.ToString(), out intTotal);
                objOraclParameters = null;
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
                // Clearing the locals leaves the returned DataSet intact, since the return value
                // was taken before finally ran.
                objDataSet = null;
                objOraclParameters = null;
                // A fresh manager is set up so later calls on this instance can reach the database.
                objODBManager = new clsOracleDataBaseManager();
            }
        }
        /// <summary>
        /// Get Single Records
        /// Process : Get_eCom_Roles_Last_Record
        /// Sequence : A1
        /// </summary>
        public DataSet PEC0104A1_GeteComRolesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Variable Declaration
            DataSet objDataSet = new DataSet();
            // Eight slots: return value at 0, p_be_id at 1, p_id at 2, the cursor at 3, then
            // module name and the three error parameters.
            OracleParameter[] objOraclParameters = null;
            try
            {
                //Command Text
                objODBManager._stringCommand = "PEC0104A1.GET_ECOM_ROLES_ALL";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOraclParameters = new OracleParameter[8];
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = stringID;
                objOraclParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameters[3].Direction = ParameterDirection.Output;
                objOraclParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[4].Value = "ADMIN";
                objOraclParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[5].Direction = ParameterDirection.InputOutput;
                objOraclParameters[5].Value = stringErrorCode;
                objOraclParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[6].Direction = ParameterDirection.InputOutput;
                objOraclParameters[6].Value = stringErrorMsg;
                objOraclParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorDetails;
                //Default Parameters
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // The status is not checked; the DataSet goes back as GetDataAdapter returned it
                // and the caller decides from stringStatus.
                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                objOraclParameters = null;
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
            }
        }
        #endregion
    }
}
