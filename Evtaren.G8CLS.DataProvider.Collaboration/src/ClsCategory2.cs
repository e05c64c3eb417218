/*
 * Reads and writes "Category 2" records through Oracle stored procedures in the PCL0921A0 and
 * PCL0921A1 packages, using a database manager and a shared helper that each instance creates for
 * itself. The save path opens a connection and a transaction, builds one parameter array per
 * changed DataRow, saves the rows one by one and commits once at the end. The read paths set the
 * command name and type on the shared manager, then fetch a DataSet and, for lists, a total count.
 * Every public method reports through an out status and output array rather than by throwing, and
 * returns null when it fails.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsCategory2
    {
        /// <summary>
        /// Shared by every method: list and lookup methods set its command name and type before
        /// calling GetDataAdapter, so calls on one instance must not overlap.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;

        /// <summary>
        /// Nothing in this class assigns these, so they only seed the InputOutput error parameters
        /// that the procedures can write back into.
        /// </summary>
        private string stringPrimaryID,stringErrorCode, stringErrorMsg, stringErrorDetails;

        #region Constructor and Destructor
        public clsCategory2()
        {
            // Each instance gets its own manager, so its connection and command settings are not
            // shared with other clsCategory2 objects.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsCategory2()
        {
            
        }
        #endregion
        /// <summary>
        /// Saves every row of the first table whose dml_indicator is not empty, all inside one
        /// transaction. It returns the status string, or null when an exception is caught.
        /// </summary>
        public string PCL0921_Category2ManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            OracleTransaction objTransaction;
            DataRow objDataRow;
            string stringCommandText;
            string stringRowID = string.Empty;
            bool IsCommit = true;

            try
            {
                // Both the connection and the transaction must exist before any row is processed,
                // because SaveData runs on this connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != CommonVariables.C_STR_SUCCESS)
                    return stringStatus;

                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int currRow = 0; currRow < objDataSet.Tables[0].Rows.Count; currRow++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[currRow];


                    // Rows with an empty dml_indicator are skipped, so unchanged rows cause no
                    // database call.
                    if (objDataRow["dml_indicator"].ToString() != "" && IsCommit )
                    {
                        // The builder's return value goes straight into the manager's
                        // OraclParameters, which SaveData then uses together with the command text
                        // set by the builder.
                        objODBManager.OraclParameters = PCL0921A0_Category2R1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        // Returning here skips Commit, so rows already saved in this loop stay
                        // uncommitted, and the finally block disposes the connection.
                        if (stringStatus != CommonVariables.C_STR_SUCCESS)
                            return stringStatus;

                        stringRowID = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != CommonVariables.C_STR_SUCCESS)
                            return stringStatus;
                    }
                }

                // Commit runs once, after all rows. Each row's call passes the N commit flag, so
                // no row is committed separately.
                objTransaction.Commit();

                return stringStatus;
            }
            catch (InvalidOperationException objIOEx)
            {
                // The helper fills stringStatus and stringOutputResult from the exception, so the
                // caller still gets a status even though the return value is null.
                objCommonFunction.Exception(stringInfo, objIOEx, out stringStatus, out stringOutputResult);
                objIOEx = null;
                return null;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including early returns and caught exceptions, so the
                // connection is always released by this method.
                objODBManager.DisposeConnection(stringInfo);
                objTransaction = null;
                objDataRow = null;
                objDataSet = null;
            }

        }

        /// <summary>
        /// Builds the 36 parameters for the PCL0921A0.Category_2 call for one row. It returns null
        /// with a failure status if a helper step fails or an exception is caught.
        /// </summary>
        public OracleParameter[] PCL0921A0_Category2R1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is set before the try, so the caller gets it even when parameter
            // building fails.
            stringCommandText = "PCL0921A0.Category_2";

            try
            {
                // Slots are filled by index, not in order. The explicit assignments skip 4 to 18
                // and 22 to 27, which are left to the two helper calls that start at those
                // indexes.
                OracleParameter[] oracleParameters = new OracleParameter[36];

                oracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleParameters[1].Value = stringInfo[1];

                oracleParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Only the id is trimmed; description and the other row values are passed exactly
                // as read.
                oracleParameters[2].Value = objDataRow["id"].ToString().Trim();

                oracleParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                oracleParameters[3].Value = objDataRow["description"].ToString();

                // ReferenceFieldInfo writes its parameters into the same array starting at index 4
                // and reports through the same out status.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, oracleParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != CommonVariables.C_STR_SUCCESS)
                    return null;



                oracleParameters[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                oracleParameters[19].Value = objDataRow["delmark"].ToString();

                oracleParameters[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Each saved row is sent with the unsent gateway-status constant, whatever status
                // the row had before.
                oracleParameters[20].Value = CommonVariables.C_STR_UNSEND;

                oracleParameters[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                oracleParameters[21].Value = CommonVariables.C_STR_APPLICATION;

                // AuditTrialInfo fills the array from index 22, stopping before the module name
                // set at 28.
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, oracleParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != CommonVariables.C_STR_SUCCESS)
                    return null;

                oracleParameters[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                oracleParameters[28].Value = CommonVariables.C_STR_COLLOBORATION;

                oracleParameters[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                oracleParameters[29].Value = CommonVariables.C_STR_Y;

                oracleParameters[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                oracleParameters[30].Value = objDataRow["rowid"].ToString();


                oracleParameters[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                oracleParameters[31].Value = CommonVariables.C_STR_N;


                // These error parameters are InputOutput with explicit sizes of 100 and 4000, so
                // the procedure has room to write error text back.
                oracleParameters[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParameters[32].Direction = ParameterDirection.InputOutput;
                oracleParameters[32].Value = stringErrorCode;

                oracleParameters[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameters[33].Direction = ParameterDirection.InputOutput;
                oracleParameters[33].Value = stringErrorMsg;

                oracleParameters[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParameters[34].Direction = ParameterDirection.InputOutput;
                oracleParameters[34].Value = stringErrorDetails;

                // Size 1 limits the indicator to a single character.
                oracleParameters[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1);
                oracleParameters[35].Value = objDataRow["dml_indicator"].ToString();

                // The return-value parameter is created last but sits at index 0, so it comes
                // first in the array handed to the manager.
                oracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = CommonVariables.C_STR_SUCCESS;
                stringOutputResult = null;
                return oracleParameters;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns one page of the list, between intRecordFrom and intRecordTo, and sets intTotal
        /// from the procedure's count output.
        /// </summary>
        public DataSet PCL0921A1_GetCategory2ListsR1V1(string stringExpression,
                                                             string[] stringInfo,
                                                                int intRecordFrom,
                                                                    int intRecordTo,
                                                             out int intTotal,
                                                             out string stringStatus,
                                                             out string[] stringOutputResult)
        {            
           

            OracleParameter[] oracleParameters;
            DataSet objDataSet = new DataSet(); 
            intTotal = 0;

            // Command name and type are stored on the shared manager before the try, and
            // GetDataAdapter reads them from there.
            objODBManager._stringCommand = "PCL0921A1.get_Category_2_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            string[] expressions=null;
            try
            {
                objDataSet = new DataSet();


                // A "---" in the expression switches to the overload that also sends an order
                // clause. Only the first two pieces are used, so "a---b---c" sends condition "a",
                // order "b", and drops "c".
                if (stringExpression != null && stringExpression.Contains("---"))
                {
                    // Empty pieces are kept, so "---description" gives an empty condition and
                    // the order "description". "abc---" sends "abc" with an empty order.
                    expressions = stringExpression.Split(new[] { "---" }, StringSplitOptions.None); 

                    objDataSet = PCL0921A1_GetCategory2Lists1R1V1(expressions[0], expressions[1], stringInfo, intRecordFrom,
                                                       intRecordTo, out intTotal, out stringStatus, out stringOutputResult);

                    return objDataSet;
                }

                // Without "---" the whole expression goes to p_condition, and no order parameter
                // is sent.
                oracleParameters = new OracleParameter[7];

                oracleParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleParameters[0].Value = stringInfo[1];

                oracleParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleParameters[1].Value = intRecordFrom;

                oracleParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleParameters[2].Value = intRecordTo;

                oracleParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleParameters[3].Value = stringExpression;

                oracleParameters[4] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleParameters[4].Direction = ParameterDirection.Output;
                // p_count is Output only, so the zero assigned here is not sent. The real total is
                // read back after the fetch.
                oracleParameters[4].Value = intTotal;

                // The ref cursor output is what GetDataAdapter turns into the returned DataSet.
                oracleParameters[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                oracleParameters[5].Direction = ParameterDirection.Output;

                oracleParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameters[6].Direction = ParameterDirection.InputOutput;
                oracleParameters[6].Value = stringErrorMsg;


                objDataSet = objODBManager.GetDataAdapter(oracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != CommonVariables.C_STR_SUCCESS)
                    return null;

                // TryParse leaves intTotal at 0 if the count cannot be parsed, for example when
                // the output comes back empty. "42" gives 42.
                int.TryParse(oracleParameters[4].Value.ToString(), out intTotal); 
                oracleParameters = null;
                return objDataSet;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                // Clearing the local here does not affect the DataSet the try block has already
                // returned.
                objDataSet = null;
            }

        }

        /// <summary>
        /// Calls PCL0921A1.get_Category_2_all for one id and returns the rows it yields, or null on
        /// failure.
        /// </summary>
        public DataSet PCL0921A1_GetCategory2LastRecordR1V1(string stringID,
                                                            string[] stringInfo,
                                                            out string stringStatus,
                                                            out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameters;
            DataSet objDataSet = new DataSet();

            objODBManager._stringCommand = "PCL0921A1.get_Category_2_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Eight slots: index 0 is the return value, set last, and 1 to 7 are the inputs,
                // the cursor and the error fields.
                objOracleParameters = new OracleParameter[8];


                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOracleParameters[1].Direction = ParameterDirection.Input;
                objOracleParameters[1].Value = stringInfo[1];

                objOracleParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOracleParameters[2].Direction = ParameterDirection.Input;
                objOracleParameters[2].Value = stringID;

                // Unlike the list calls, the cursor here is InputOutput and is sized 950 like the
                // other inputs.
                objOracleParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[3].Direction = ParameterDirection.InputOutput;

                // The module-name constant is passed so the procedure gets the same module value
                // that the save path sends.
                objOracleParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameters[4].Direction = ParameterDirection.Input;
                objOracleParameters[4].Value = CommonVariables.C_STR_COLLOBORATION;

                objOracleParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[5].Direction = ParameterDirection.InputOutput;
                objOracleParameters[5].Value = stringErrorCode;

                objOracleParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[6].Direction = ParameterDirection.InputOutput;
                objOracleParameters[6].Value = stringErrorMsg;

                objOracleParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[7].Direction = ParameterDirection.InputOutput;
                objOracleParameters[7].Value = stringErrorDetails;

                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;


                // On failure the caller gets null, and the manager's status and output are passed
                // through unchanged.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != CommonVariables.C_STR_SUCCESS)
                    return null;

                objOracleParameters = null;
                return objDataSet;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }


        /// <summary>
        /// Same list call as PCL0921A1_GetCategory2ListsR1V1, with an extra p_order_by. It is
        /// reached from there when the expression contains "---", but it can also be called
        /// directly.
        /// </summary>
        public DataSet PCL0921A1_GetCategory2Lists1R1V1(string stringExpression, string stringOrderby,
                                                             string[] stringInfo,
                                                                int intRecordFrom,
                                                                    int intRecordTo,
                                                             out int intTotal,
                                                             out string stringStatus,
                                                             out string[] stringOutputResult)
        {
            OracleParameter[] oracleParameters;
            DataSet objDataSet = new DataSet();
            intTotal = 0;

            objODBManager._stringCommand = "PCL0921A1.get_Category_2_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // One more slot than the plain list call. p_order_by takes index 4, which moves
                // p_count, p_cursor and p_error_msg up by one.
                oracleParameters = new OracleParameter[8];

                oracleParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleParameters[0].Value = stringInfo[1];

                oracleParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleParameters[1].Value = intRecordFrom;

                oracleParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleParameters[2].Value = intRecordTo;

                oracleParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleParameters[3].Value = stringExpression;
                
                oracleParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                // An empty order string, for example from "abc---", is still sent as p_order_by.
                oracleParameters[4].Value = stringOrderby;

                oracleParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleParameters[5].Direction = ParameterDirection.Output;
                oracleParameters[5].Value = intTotal;

                oracleParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                oracleParameters[6].Direction = ParameterDirection.Output;

                oracleParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameters[7].Direction = ParameterDirection.InputOutput;
                oracleParameters[7].Value = stringErrorMsg;


                objDataSet = objODBManager.GetDataAdapter(oracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != CommonVariables.C_STR_SUCCESS)
                    return null;

                // The count is read from index 5 here, not 4, because of the added order
                // parameter.
                int.TryParse(oracleParameters[5].Value.ToString(), out intTotal);
                oracleParameters = null;
                return objDataSet;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }

        }

    }
}
