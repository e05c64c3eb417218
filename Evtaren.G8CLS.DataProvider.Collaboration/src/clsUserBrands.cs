/*
 * Saves and reads user-brand rows through Oracle stored procedures, using one database manager and
 * one common-function helper that the object keeps for its whole life. The save path opens a
 * connection and begins a transaction. For each row of table "t2" that has a non-empty
 * dml_indicator, it builds a positional parameter array with PCL1112A0_UserBrandsR1V1 and hands it
 * to SaveData, then commits once the loop finishes. The read methods first set the manager's
 * command name and command type, then build parameter arrays with a ref cursor output and get a
 * DataSet back from GetDataAdapter. Each public method reports through a stringStatus out value
 * that callers compare with "SUCCESS".
 */
using System;
using Evtaren.G8.DbManager;
using System.Data;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsUserBrands
    {
        
        /// <summary>
        /// Shared by every method. The read methods set its _stringCommand and _objCommandType
        /// before calling GetDataAdapter, and the save path sets its OraclParameters before
        /// SaveData, so each call relies on that state being set right before use.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Fills in reference-field and audit parameter slots, and turns caught exceptions into
        /// stringStatus and stringOutputResult.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        private string stringPrimaryID;
        /// <summary>
        /// These three fields supply the starting values of the InputOutput error parameters in the
        /// save and single-record methods.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        public clsUserBrands()
        {
        
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsUserBrands()
        {
        }

        /// <summary>
        /// Applies every changed row of table "t2" inside one transaction. It returns the status
        /// text, or null when an exception was caught, so callers should read stringStatus rather
        /// than rely on the return value.
        /// </summary>
        public string PCL1112_UserBrandsManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText;
            string stringReturnValue = string.Empty;

            bool boolInsertFlag = true;
            try
            {
                // Fills stringStatus. Nothing else runs unless the connection opened with
                // "SUCCESS".
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The transaction is begun on the manager's own connection, so SaveData calls made
                // before Commit fall inside it.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // A DataSet without a table named "t2" throws here, and the general catch below
                // handles it.
                for (int i = 0; i < objDataSet.Tables["t2"].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables["t2"].Rows[i];
                    // Rows whose dml_indicator is empty are skipped. A DBNull value also gives ""
                    // from ToString, so null indicators are skipped too.
                    if (objDataRow["dml_indicator"].ToString() != "" && boolInsertFlag == true)
                    {
                        // The parameter array goes onto the manager, and stringCommandText comes
                        // back as the procedure name that SaveData runs with it.
                        objODBManager.OraclParameters = PCL1112A0_UserBrandsR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        // A failing row returns here before Commit. The finally block still
                        // disposes the connection.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }

                }

                // Reached only after every qualifying row returned "SUCCESS".
                objOraclTransaction.Commit();
                // Holds the status of the last call. If no row qualified, it is still the
                // "SUCCESS" from OpenConnection.
                return stringStatus;
            }
            catch (System.InvalidOperationException invalidoperationException)
            {
                // Returns null rather than the status. The helper sets the out values the caller
                // inspects.
                objCommonFunction.Exception(stringInfo, invalidoperationException, out stringStatus, out stringOutputResult);
                invalidoperationException = null;
                return null;
            }
            catch (System.Exception Exception)
            {
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early status returns and both catch blocks.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                objDataSet = null;
            }

        }

        /// <summary>
        /// PCL1112A0_UserBrandsR1V1 - Insert,Update,Delete - UserBrands - R1V1
        /// </summary>
        /// <param name="objDataRow"> Datarow contains the DB column & Server Column mapping details</param>
        /// <param name="stringInfo"> Array contains the login information</param>
        /// <param name="stringCommandText"> out parameter Stored procedure name</param>
        /// <param name="stringStatus"> out parameter Reurn the status of the execution</param>
        /// <param name="stringOutputResult"> out parameter Return the output as string array</param>
        /// <returns>Returns OracleParameter of the command</returns>
        public OracleParameter[] PCL1112A0_UserBrandsR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so that this out value is set on every path, including the
            // exception path.
            stringCommandText = "PCL1115A0.user_brands";
            try
            {
                // Slot 0 is kept for the return-value parameter, which is filled last. Slots 1 to
                // 38 are filled in the procedure's argument order.
                const int intParameterCount = 39;
                OracleParameter[] objOraclePara = new OracleParameter[intParameterCount];

                // Reads element 1 of stringInfo. An array shorter than two elements throws, and
                // the catch below handles it.
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_usr_id", OracleDbType.Varchar2);
                // Each column is read by name. A DataRow without, for example, "usr_id" throws,
                // and the catch returns null.
                objOraclePara[2].Value = objDataRow["usr_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["id"].ToString();
                objOraclePara[4] = new OracleParameter("p_manufacturer", OracleDbType.Varchar2);
                objOraclePara[4].Value = objDataRow["manufacturer"].ToString();
                objOraclePara[5] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["becty_id"].ToString();
                objOraclePara[6] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclePara[6].Value = objDataRow["remarks"].ToString();

                // The explicit assignments resume at slot 22, so slots 7 to 21 are left to this
                // call, which is given start index 7.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraclePara[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[22].Value = objDataRow["delmark"].ToString();

                objOraclePara[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Fixed values, not taken from the row: every saved row is sent as "UNSEND" with
                // data source "APPLICATION".
                objOraclePara[23].Value = "UNSEND";

                objOraclePara[24] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclePara[24].Value = "APPLICATION";
               
                // The explicit assignments resume at 31, so slots 25 to 30 are left to this audit
                // call, which starts at 25.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;



                objOraclePara[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[31].Value = "COLLABORATION";
                objOraclePara[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[32].Value = "Y";

                objOraclePara[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[33].Value = objDataRow["rowid"].ToString();
                // "N" is passed for p_commit. In this class the only commit is the transaction
                // Commit in PCL1112_UserBrandsManipulationR1V1.
                objOraclePara[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[34].Value = "N";
                // The error parameters are InputOutput with sizes 100, 4000 and 4000, so the
                // procedure can write text of up to those lengths back.
                objOraclePara[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[35].Direction = ParameterDirection.InputOutput;
                objOraclePara[35].Value = stringErrorCode;

                objOraclePara[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[36].Direction = ParameterDirection.InputOutput;
                objOraclePara[36].Value = stringErrorMsg;

                objOraclePara[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[37].Direction = ParameterDirection.InputOutput;
                objOraclePara[37].Value = stringErrorDetails;

                // Size 1 holds the single-character indicator that also decided whether the row
                // was sent at all.
                objOraclePara[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[38].Value = objDataRow["dml_indicator"].ToString();

                // Filled last, but it sits at index 0 so that the return value comes first in the
                // array.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // Success is set only after all explicit slots and both helper calls have gone
                // through.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclePara;
            }
            catch (System.Exception Exception)
            {
                // Any exception while building the array gives a null array, and stringStatus says
                // why.
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// PCL1112A1_GetUserBrandsListsR1V1 - Get Lists - UserBrands - R1V1
        /// </summary>
        /// <param name="stringExpression">Optional Oracle Expression used in stored procedure</param>
        /// <param name="stringInfo"> Array contains the login information</param>
        /// <param name="intRecordFrom">Record number from</param>
        /// <param name="intRecordTo">Record number to</param>
        /// <param name="intRecordCount">out parameter Record count</param>
        /// <param name="stringStatus">out parameter Reurn the status of the execution</param>
        /// <param name="stringOutputResult">out parameter  Return the output as string array</param>
        /// <returns>Returns Datarowcollection in Datatable[0] any or null</returns>
        public DataSet PCL1112A1_GetUserBrandsListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {

            OracleParameter[] objOraclePara;
            DataSet dstResult = new DataSet();

            intRecordCount = 0;
            // Set on the shared manager before the try. GetDataAdapter runs whatever command was
            // last stored here.
            objODBManager._stringCommand = "PCL1112A1.get_user_brands_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                const int intParameterCount = 6 + 1;
                // Seven slots with no return-value slot, in this order: business-entity id, from
                // and to record numbers, condition, count, cursor and error message.
                objOraclePara = new OracleParameter[7];

                objOraclePara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[0].Value = stringInfo[1];

                objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePara[1].Value = intRecordFrom;
                objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara[2].Value = intRecordTo;
                objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // stringExpression is passed through unchanged as the procedure's p_condition.
                objOraclePara[3].Value = stringExpression;

                // An output that carries the total matching count, which is read back after the
                // call.
                objOraclePara[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara[4].Direction = ParameterDirection.Output;
                objOraclePara[4].Value = intRecordCount;

                // The ref cursor is the result set that GetDataAdapter turns into the returned
                // DataSet.
                objOraclePara[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara[5].Direction = ParameterDirection.Output;

                objOraclePara[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[6].Direction = ParameterDirection.InputOutput;
                objOraclePara[6].Value = stringErrorMsg;

                dstResult = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // Reads the count the procedure wrote. If its text is not an integer, TryParse
                // leaves intRecordCount at 0; a value of "57" gives 57. A null Value throws on
                // ToString, and the catch handles it.
                int.TryParse(objOraclePara[4].Value.ToString(), out intRecordCount);
                objOraclePara = null;

                return dstResult;
            }
            catch (System.Exception Exception)
            {
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            finally
            {
                // The return value is already evaluated before this runs, so the caller still gets
                // the DataSet.
                dstResult = null;
            }
        }

        /// <summary>
        /// PCL1112A1_GetUserBrandsLastRecordR1V1 - Get Record - UserBrands - R1V1
        /// </summary>
        /// <param name="stringID"> User ID as Primary key type required string</param>
        /// <param name="stringInfo"> Array contains the login information</param>
        /// <param name="stringStatus"> out parameter Reurn the status of the execution</param>
        /// <param name="stringOutputResult"> out parameter StringOutputResult out parameter  Return the output as string array</param>
        /// <returns>Returns Datarowcollection in Datatable[0] any or null </returns>
        public DataSet PCL1112A1_GetUserBrandsLastRecordR1V1(string stringID,string stringUserID, string[] stringInfo,out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara;
            DataSet dstResult = new DataSet();

            // This uses a different package from the list method and fetches by id and user id
            // together.
            objODBManager._stringCommand = "PCL1115A1.get_user_brands_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Nine slots. Slot 0 holds the return value and is set last; slots 1 to 8 follow
                // the procedure's argument order.
                objOraclePara = new OracleParameter[9];

                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclePara[1].Direction = ParameterDirection.Input;
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraclePara[2].Direction = ParameterDirection.Input;
                objOraclePara[2].Value = stringID;
                objOraclePara[3] = new OracleParameter("p_usr_id", OracleDbType.Varchar2, 950);
                objOraclePara[3].Direction = ParameterDirection.Input;
                objOraclePara[3].Value = stringUserID;

                // The cursor is InputOutput here, while the list methods use Output.
                objOraclePara[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclePara[4].Direction = ParameterDirection.InputOutput;

                objOraclePara[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclePara[5].Direction = ParameterDirection.Input;
                objOraclePara[5].Value = "COLLOBORATION";
                objOraclePara[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[6].Direction = ParameterDirection.InputOutput;
                objOraclePara[6].Value = stringErrorCode;

                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorMsg;

                objOraclePara[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[8].Direction = ParameterDirection.InputOutput;
                objOraclePara[8].Value = stringErrorDetails;

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // No record count is read back here. The DataSet holds whatever rows the cursor
                // returned.
                dstResult = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                return dstResult;
            }
            catch (System.Exception Exception)
            {
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            finally
            {
                dstResult = null;
            }
        }



        /// <summary>
        /// PCL1112A1_GetUserBrandsLists1R1V1 - Get Lists - UserBrands - R1V1
        /// </summary>
        /// <param name="stringExpression">Optional Oracle Expression used in stored procedure</param>
        /// <param name="stringInfo"> Array contains the login information</param>
        /// <param name="intRecordFrom">Record number from</param>
        /// <param name="intRecordTo">Record number to</param>
        /// <param name="intRecordCount">out parameter Record count</param>
        /// <param name="stringStatus">out parameter Reurn the status of the execution</param>
        /// <param name="stringOutputResult">out parameter  Return the output as string array</param>
        /// <returns>Returns Datarowcollection in Datatable[0] any or null</returns>
        public DataSet PCL1112A1_GetUserBrandsLists1R1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {

            OracleParameter[] objOraclePara;
            DataSet dstResult = new DataSet();

            intRecordCount = 0;
            // This uses the PCL1115A1 package, where the first list method uses PCL1112A1.
            objODBManager._stringCommand = "PCL1115A1.get_user_brands_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                const int intParameterCount = 7 + 1;
                // Eight slots. Adding p_order_by at index 4 moves count, cursor and error message
                // to 5, 6 and 7.
                objOraclePara = new OracleParameter[8];

                objOraclePara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[0].Value = stringInfo[1];

                objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePara[1].Value = intRecordFrom;
                objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara[2].Value = intRecordTo;
                objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclePara[3].Value = stringExpression;

                objOraclePara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                // stringOrderby is passed through unchanged, next to the condition.
                objOraclePara[4].Value = stringOrderby;

                objOraclePara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara[5].Direction = ParameterDirection.Output;
                objOraclePara[5].Value = intRecordCount;

                objOraclePara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara[6].Direction = ParameterDirection.Output;

                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorMsg;

                dstResult = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // The count is read from slot 5 here, not slot 4. The index must follow p_count if
                // the slots are reordered.
                int.TryParse(objOraclePara[5].Value.ToString(), out intRecordCount);
                objOraclePara = null;

                return dstResult;
            }
            catch (System.Exception Exception)
            {
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            finally
            {
                // The caller keeps the returned DataSet; this only clears the local reference.
                dstResult = null;
            }
        }  
    }

}
