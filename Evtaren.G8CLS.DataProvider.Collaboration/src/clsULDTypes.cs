/*
 * Reads and writes ULD type records through Oracle stored procedures. It shares one
 * clsOracleDataBaseManager for connections and calls, and one clsCommonFunction for date
 * conversion, shared parameter blocks and exception handling. Saving goes row by row:
 * PCL0913_ULDTypesManipulationR1V1 opens the connection and starts a transaction. For each row
 * that carries a DML indicator, PCL0913A0_ULDTypes builds a 41-slot parameter array, which is
 * passed to SaveData, and one commit follows the loop. The two read methods set the procedure name
 * and command type on the shared manager, then fetch cursor rows through GetDataAdapter. Each
 * public method reports through a status out value compared with "SUCCESS", and its catch blocks
 * turn exceptions into that status.
 */
#region Namespaces/Imports

using System;
using System.Data;
using Oracle.DataAccess.Client;

 
using Evtaren.G8.DbManager;
using Evtaren.G8CLS.DataProvider.Collaboration;

#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Handles the ULD types.
    /// </summary>
    public class clsULDTypes
    {
        #region Property Declaration

        /// <summary>
        /// Shared by every method of one instance; the read methods leave their procedure name and
        /// command type on it, and the save method opens and disposes its connection.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// Sent as the starting values of the InputOutput error code, message and details
        /// parameters in the save and last-record calls.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// Manages the memory
        /// </summary>
        public clsULDTypes()
        {
            // Both helpers are created once per instance and reused by every call on it.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// Destructor
        /// Manages the memory
        /// </summary>
        ~clsULDTypes()
        {
        }

        #endregion


        #region PCL0913_ULDTypesManipulationR1V1

        /// <summary>
        /// Transaction manipulation
        /// </summary>
        /// <param name="objDataSet">Has the list of the ULD types to manipulate</param>
        /// <param name="stringInfo">Has the application information</param>
        /// <param name="stringStatus">Has the status.</param>
        /// <param name="stringOutputResult">Has the error details</param>
        /// <returns>Returns the status</returns>
        public string PCL0913_ULDTypesManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringCommandText = string.Empty;
            string stringSaveDataResult = string.Empty;

            bool blnFirstSave = true;
            bool blnDMLListFailed = false;

            OracleTransaction objTransaction = null;
            DataRow objDataRow = null;

            try
            {
                // On failure the status and details from OpenConnection go straight back and no
                // transaction is started, though the finally block still calls DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // All row saves run on this one connection and transaction, so they are committed
                // together at the end.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Only the first table is read; an empty table makes no save calls, still commits,
                // and returns the SUCCESS left by OpenConnection.
                for (int intArrayList = 0; intArrayList < objDataSet.Tables[0].Rows.Count; intArrayList++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intArrayList];

                    // Rows whose dml_indicator is empty are skipped. A data set without that
                    // column throws here and ends in the general catch.
                    if (objDataRow["dml_indicator"].ToString() != "" && blnFirstSave == true)
                    {
                        // The builder returns the parameters and, through stringCommandText, the
                        // procedure name PCL0913A0.uld_type; the parameters are placed on the
                        // manager before SaveData runs the command.
                        objODBManager.OraclParameters = PCL0913A0_ULDTypes(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // Success is judged by stringStatus alone; a failing row returns at once,
                        // before Commit, so rows already sent in this transaction are not
                        // committed here.
                        stringSaveDataResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                // Reached only when every row with a non-empty indicator was saved with SUCCESS.
                objTransaction.Commit();

                return stringStatus;
            }
            catch (InvalidOperationException objInvalidCast)
            {
                // The more specific catch runs first but handles the error the same way:
                // clsCommonFunction.Exception fills the status and details, and the method returns
                // null rather than a status, so callers must read stringStatus.
                objCommonFunction.Exception(stringInfo, objInvalidCast, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit path, including the early returns and both catches, so the
                // connection is released whether or not Commit was reached.
                objODBManager.DisposeConnection(stringInfo);

                objTransaction = null;
                objDataRow = null;
                stringCommandText = null;
            }
        }

        /// <summary>
        /// Contain a list of parameter to save from the ULD type structure.
        /// </summary>
        /// <param name="objDataRow">Has the ULD type to manipulate.</param>
        /// <param name="stringInfo">Has the application information</param>
        /// <param name="stringCommandText">Has the procedure to execute.</param>
        /// <param name="stringStatus">Has the status of the execution.</param>
        /// <param name="stringOutputResult">Has the error details.</param>
        /// <returns>Returns the types.</returns>
        public OracleParameter[] PCL0913A0_ULDTypes(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the out value is assigned on every path, including the catch,
            // which does not touch it.
            stringCommandText = "PCL0913A0.uld_type";

            try
            {
                OracleParameter[] objOraclePara;

                // 41 slots: 0 for the function return value, 1 to 40 for the procedure arguments;
                // this method sets nothing in slots 8 to 22 and 26 to 31, which the shared helpers
                // below are pointed at.
                objOraclePara = new OracleParameter[41];

                //Business Entity ID [be_id]
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] carries the business entity id in every call in this class; an
                // array with fewer than two entries throws and is caught.
                objOraclePara[1].Value = stringInfo[1];

                //identifier  [id]
                objOraclePara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["id"].ToString();

                //name  [name]
                objOraclePara[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["name"].ToString();

                //Transaction date [trans_date]
                objOraclePara[4] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // An empty trans_date goes as null; any other text goes through
                // ConvertToOracleDate, and a failed conversion returns null with that call's
                // status and details.
                if (objDataRow["trans_date"].ToString() == "")
                    objOraclePara[4].Value = null;
                else
                {
                    objOraclePara[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //Transaction type  [trans_type]
                objOraclePara[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["trans_type"].ToString();

                //Transaction  status  [trans_status]
                objOraclePara[6] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOraclePara[6].Value = objDataRow["trans_status"].ToString();

                //user remarks  [remarks]
                objOraclePara[7] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclePara[7].Value = objDataRow["remarks"].ToString();

                // Given start index 8, the helper writes the reference-field parameters into this
                // same array; the next slot set here is 23.
                objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                //Deletion mark  [delmark]
                objOraclePara[23] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[23].Value = objDataRow["delmark"].ToString();

                //gateway status
                objOraclePara[24] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Fixed values rather than row data: gateway status UNSEND and data source
                // APPLICATION here, then module SALES, update flag Y and commit flag N further
                // down.
                objOraclePara[24].Value = "UNSEND";

                //data source
                objOraclePara[25] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[25].Value = "APPLICATION";

                // Same pattern as ReferenceFieldInfo, starting at slot 26; the next slot set here
                // is 32.
                objCommonFunction.AuditTrialInfo(26, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                //module ID
                objOraclePara[32] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[32].Value = "SALES";

                //update status
                objOraclePara[33] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[33].Value = "Y";

                //Row id  [rowid]
                objOraclePara[34] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[34].Value = objDataRow["rowid"].ToString();

                //Commit  [commit]
                objOraclePara[35] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // The commit shown is the single one in PCL0913_ULDTypesManipulationR1V1, made
                // after every row has been saved.
                objOraclePara[35].Value = "N";

                //Error code  [error_code]
                objOraclePara[36] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // InputOutput strings need a declared size to hold what the procedure writes back:
                // 100 characters for the code, 4000 each for the message and details.
                objOraclePara[36].Direction = ParameterDirection.InputOutput;
                objOraclePara[36].Value = stringErrorCode;

                //Error message  [error_msg]
                objOraclePara[37] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[37].Direction = ParameterDirection.InputOutput;
                objOraclePara[37].Value = stringErrorMsg;

                //Error details  [error_details]
                objOraclePara[38] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[38].Direction = ParameterDirection.InputOutput;
                objOraclePara[38].Value = stringErrorDetails;

                //DML indicator
                objOraclePara[39] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The same dml_indicator that decided whether this row is saved at all, declared
                // with size 1.
                objOraclePara[39].Value = objDataRow["dml_indicator"].ToString();

                // Output only, size 950, with no value sent.
                objOraclePara[40] = new OracleParameter("p_id1", OracleDbType.Varchar2, 950);
                objOraclePara[40].Direction = ParameterDirection.Output;

                // The return value sits in slot 0 although it is built last; its position in the
                // array, not the order of these statements, is what is passed on.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // Reached only after both helpers reported SUCCESS; the status is set again and
                // the details replaced by a new three-entry array of nulls.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];

                return objOraclePara;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }

        #endregion

        #region PCL0913A1_GetULDTypesListsR1V1

        /// <summary>
        /// Get the list of records
        /// </summary>
        /// <param name="stringExpression">Has the condition/s</param>
        /// <param name="stringOrderBy">Has the columns to be order (ex. code,description)</param>
        /// <param name="stringInfo">Has the application information.</param>
        /// <param name="intRecordFrom">The starting index.</param>
        /// <param name="intRecordTo">The ending index.</param>
        /// <param name="intTotal">Has the result total number of records</param>
        /// <param name="stringStatus">Has the status of the execution.</param>
        /// <param name="stringOutputResult">Has the error details.</param>
        /// <returns>Returns the list of records</returns>
        public DataSet PCL0913A1_GetULDTypesListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Set first so the out value stays 0 on every early return or exception.
            intTotal = 0;
            DataSet objDataSet;

            try
            {
                objDataSet = new DataSet();
                // Eight slots, all procedure arguments; unlike the other two calls, no
                // return-value slot is used.
                OracleParameter[] objOraclePara = new OracleParameter[8];

                // GetDataAdapter receives only the parameters and info, so the procedure name and
                // command type are set on the shared manager first.
                objODBManager._stringCommand = "PCL0913A1.get_uld_types_lists";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                //Business Entity ID [be_id]
                objOraclePara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[0].Value = stringInfo[1];

                //Record from [starting index]
                objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // Both ends of the record window go through unchanged; nothing here checks that
                // intRecordFrom is not above intRecordTo.
                objOraclePara[1].Value = intRecordFrom;

                // Record to [ending index]
                objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara[2].Value = intRecordTo;

                // Expression [condition/criteria]
                objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and the order-by list are passed to the procedure as raw text.
                objOraclePara[3].Value = stringExpression;

                // Order by [list of columns to be order]
                objOraclePara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclePara[4].Value = stringOrderBy;

                //Total number of records [result total]
                objOraclePara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara[5].Direction = ParameterDirection.Output;
                // The starting value of this Output parameter is not used; the count is read back
                // from Value after the call.
                objOraclePara[5].Value = intTotal;

                // Cursor
                objOraclePara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // The procedure returns its rows through this cursor, which GetDataAdapter turns
                // into the returned data set.
                objOraclePara[6].Direction = ParameterDirection.Output;

                // Error message
                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorMsg;


                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // Value is read as text; for example a count of 57 gives intTotal 57, and text
                // that does not parse makes TryParse set intTotal to 0.
                Int32.TryParse(objOraclePara[5].Value.ToString(), out intTotal);

                objOraclePara = null;

                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing the local does not affect the result: the data set being returned is
                // already taken before finally runs.
                objDataSet = null;
            }
        }


        #endregion

        #region PCL0913A1_GetULDTypesLastRecordR1V1

        /// <summary>
        /// Get the details of last record
        /// </summary>
        /// <param name="stringID">Has the user/the id.</param>
        /// <param name="stringInfo">Has the application information.</param>
        /// <param name="stringStatus">Has the status of the execution.</param>
        /// <param name="stringOutputResult">Has the error details.</param>
        /// <returns>Returns the list created/added by the last login user</returns>
        public DataSet PCL0913A1_GetULDTypesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty data set is replaced by the one GetDataAdapter returns.
            DataSet objDataSet = new DataSet();

            try
            {
                // As in the list method, the procedure name and command type reach GetDataAdapter
                // through the shared manager.
                objODBManager._stringCommand = "PCL0913A1.get_uld_types_all";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                OracleParameter[] objOraclePara = new OracleParameter[8];

                //Business Entity ID [be_id]
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclePara[1].Direction = ParameterDirection.Input;
                objOraclePara[1].Value = stringInfo[1];

                // Identifier (ID)
                objOraclePara[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraclePara[2].Direction = ParameterDirection.Input;
                objOraclePara[2].Value = stringID;

                // Cursor
                objOraclePara[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // InputOutput here, where the list method declares its cursor as Output.
                objOraclePara[3].Direction = ParameterDirection.InputOutput;

                // Module name
                objOraclePara[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclePara[4].Direction = ParameterDirection.Input;
                // The module name sent here is COLLABORATION, while saves send SALES.
                objOraclePara[4].Value = "COLLABORATION";

                //Error code [error_code]
                objOraclePara[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[5].Direction = ParameterDirection.InputOutput;
                objOraclePara[5].Value = stringErrorCode;

                //Error message [error_msg]
                objOraclePara[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[6].Direction = ParameterDirection.InputOutput;
                objOraclePara[6].Value = stringErrorMsg;

                //Error details [error_details]
                objOraclePara[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorDetails;

                // Slot 0 again holds the function return value, so arguments start at slot 1.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objOraclePara = null;

                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // As in the list method, clearing the local leaves the already chosen return value
                // intact.
                objDataSet = null;
            }
        }

        #endregion

    }
}
