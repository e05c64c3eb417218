using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsCategory9
    {
        /// <summary>
        /// Shared database helper for every call on this instance; the read methods store their
        /// procedure name and command type on it before each call, and the save method runs its
        /// loop against its connection and transaction.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Helper that formats caught exceptions into the status and output pair, and that fills
        /// the reference and audit slots of the save parameter array.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        private string stringPrimaryID;
        /// <summary>
        /// These three values seed the InputOutput error parameters; nothing in this class assigns
        /// them, so each call sends whatever they already hold.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
 
        #region Constructors

        /// <summary>
        /// Each instance creates its own manager and helper, so the command settings stored on the
        /// manager by one call remain until the next call overwrites them.
        /// </summary>
        public clsCategory9()
        {
            #region Constructors Code Code

            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
            #endregion Constructors Code
 
        }

        ~clsCategory9()
        {
        }

        #endregion Constructors
        /// <summary>
        /// Returns "SUCCESS" when every marked row has been saved and committed, the failing status
        /// string from an earlier step, or null when an exception is caught. Only the first table
        /// of the DataSet is read.
        /// </summary>
        public string PCL0928_Category9ManipulationR1V1(DataSet objDataSet,
                                                string[] stringInfo,
                                                out string stringStatus,
                                                out string[] stringOutputResult)
        {
            #region PCL0928_Category9Manipulation_Code
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringProcedureName = string.Empty;
            string stringResult = string.Empty;
            bool boolDTLFlag = true;
            #endregion PCL0928_Category9Manipulation_Code
            try
            {
                #region PCL0928_Category9Manipulation_Code

                // An open failure returns at once; the finally block still runs and disposes the
                // connection, as it does on every path out of the try.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The transaction is begun on the manager's connection only after the open has
                // reported SUCCESS, so the loop below saves its rows inside it.
                objOraclTransaction =  objODBManager.objOraclConnection.BeginTransaction();
              
                #region Form Level
                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];
                    // Rows whose dml_indicator is empty are skipped. For example, three rows
                    // marked "I", "" and "U" produce two procedure calls. boolDTLFlag starts true
                    // and nothing here changes it, so only the indicator decides.
                    if (objDataRow["dml_indicator"].ToString()!="" && boolDTLFlag==true)
                    {
                        // The parameter array is placed on the manager before SaveData runs, and
                        // the procedure name comes back through stringProcedureName, so both are
                        // in place before the save call.
                        objODBManager.OraclParameters = PCL0928A0_Category9R1V1(objDataRow, stringInfo, out stringProcedureName, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        // A non-SUCCESS status from any row ends the method before Commit. The
                        // rows saved before it are never committed by this method.
                        stringResult = objODBManager.SaveData(stringProcedureName, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }

              

                }

                #endregion

                // Commit is reached only after every marked row has returned SUCCESS. The save
                // parameters also send p_commit as "N", so committing is left to this single call
                // after the loop.
                objOraclTransaction.Commit();

                #endregion PCL0928_Category9Manipulation_Code

            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // Both catch blocks do the same thing. The helper sets the status and output, and
                // the method returns null rather than the status string.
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
                // Disposing here closes the connection after a commit, after an early return and
                // after an exception alike. The null assignments below only clear local
                // references.
                objODBManager.DisposeConnection(stringInfo);
                  objOraclTransaction = null;
                    objDataRow = null;
                    objDataSet = null;
            }
            // At this point stringStatus is "SUCCESS": every other value returned earlier. With no
            // rows in the table, it is still the SUCCESS status from OpenConnection.
            return stringStatus;
           
        }

        /// <summary>
        /// Builds the parameter array for one row's save and reports the procedure name. It returns
        /// null, with the status set, if a helper fails or an exception is caught.
        /// </summary>
        public OracleParameter[] PCL0928A0_Category9R1V1(DataRow objDataRow,
            string[] stringInfo,
            out string stringCommandText,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            #region PCL0928A0Category9R1V1_Code
            // The command text is assigned before the try, so this out value is set even when the
            // catch path returns null.
            stringCommandText = "PCL0928A0.Category_9";
            #endregion PCL0928A0Category9R1V1_Code
            try
            {
                #region PCL0928A0Category9R1V1_Code
                OracleParameter[] objOracleParameter;
                // The array has 36 slots. Slot 0 holds the function's return value and is filled
                // at the end. Slots 4 to 18 and 22 to 27 are not set directly by this method.
                objOracleParameter = new OracleParameter[36];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The second element of stringInfo supplies p_be_id here and in every read method
                // below, so that array must hold at least two items.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // The id is trimmed before it is sent, so " 42 " is passed as "42". The
                // description is passed untrimmed.
                objOracleParameter[2].Value = objDataRow["id"].ToString().Trim();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

               
                // The helper is handed the array and start index 4. If it fails, the method
                // returns null with the helper's status.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
        
                objOracleParameter[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[19].Value = objDataRow["delmark"].ToString();

                objOracleParameter[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // The gateway status and the data source are fixed values for each row, not taken
                // from the DataRow.
                objOracleParameter[20].Value = "UNSEND";

                objOracleParameter[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "APPLICATION";
 
                // The audit helper starts at index 22. A failure here returns null in the same way
                // as the reference step.
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[28].Value = "COLLOBORATION";

                objOracleParameter[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[29].Value = "Y";

                objOracleParameter[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The rowid column of the DataRow is passed as p_rowid.
                objOracleParameter[30].Value = objDataRow["rowid"].ToString();

                objOracleParameter[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "N";

                // The error code, message and details parameters are InputOutput with sizes 100,
                // 4000 and 4000, so the procedure can return text of up to those lengths.
                objOracleParameter[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[32].Direction = ParameterDirection.InputOutput;
                objOracleParameter[32].Value = stringErrorCode;

                objOracleParameter[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[33].Direction = ParameterDirection.InputOutput;
                objOracleParameter[33].Value = stringErrorMsg;

                objOracleParameter[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorDetails;

                // The one-character indicator is the same value the caller's loop checked for
                // being non-empty.
                objOracleParameter[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[35].Value = objDataRow["dml_indicator"].ToString(); 

                // The return value slot is declared last but sits at index 0 of the array.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

              
    
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                #endregion PCL0928A0Category9R1V1_Code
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
        /// Procedure For Getting Category9 List With Paging
        ///   StoreProcedure :-- PCL0928A1.get_Category_9_lists
        ///   An expression of the form "condition---orderby" is passed on to PCL0928A1_GetCategory9Lists1R1V1.
        /// </summary>
        public DataSet PCL0928A1_GetCategory9ListsR1V1
            (string stringExpression,
            string[] stringInfo,
            int intRecordFrom,
            int intRecordTo,
            out int intTotal,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            #region PCL0928A1_GetCategory9ListsR1V1_Code
            // intTotal is set to 0 before anything can fail, so a caller on an error path reads 0.
            OracleParameter[] objOracleParameter;
            intTotal = 0;
            DataSet objDataSet = new DataSet();
            string[] stringExpressArray = null;

            // The procedure name and command type are stored on the shared manager rather than
            // passed to GetDataAdapter, so they must be set before that call.
            objODBManager._stringCommand = "PCL0928A1.get_Category_9_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            #endregion PCL0928A1_GetCategory9ListsR1V1_Code
            try
            {
                #region PCL0928A1_GetCategory9ListsR1V1_Code

                objDataSet = new DataSet();


                // An expression containing "---" is split into a condition and an order-by. For
                // example, "status='A'---id desc" gives the condition "status='A'" and the order
                // "id desc". Empty parts are kept, so "---id desc" gives an empty condition with
                // the order "id desc", and plain "---" gives an empty condition and an empty
                // order.
                if (stringExpression != null && stringExpression.Contains("---"))
                {
                    
                    stringExpressArray = stringExpression.Split(new string[] { "---" }, StringSplitOptions.None);
                    // Only the first two parts are used. For example, "a---b---c" sends condition
                    // "a" and order "b", and "c" is dropped. The paging values and out parameters
                    // pass straight through.
                    objDataSet = PCL0928A1_GetCategory9Lists1R1V1(stringExpressArray[0],
                        stringExpressArray[1], stringInfo,
                        intRecordFrom,
                        intRecordTo,
                        out intTotal,
                        out stringStatus,
                        out stringOutputResult);
                    // The finally block sets only the local variable to null, so the DataSet
                    // already chosen for return still reaches the caller.
                    return objDataSet;
                }

                // Without the separator, a seven-parameter call is made with no p_order_by, and
                // the whole expression, null included, goes in as p_condition.
                objOracleParameter = new OracleParameter[7];

                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record range is sent as given. For example, 1 and 20 ask the procedure for
                // records 1 through 20, and p_count reports the total separately.
                objOracleParameter[1].Value = intRecordFrom;

                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordTo;

                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;

                objOracleParameter[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[4].Direction = ParameterDirection.Output;
                // p_count is an output parameter, so the 0 put in it is not what comes back. The
                // count is read after the call.
                objOracleParameter[4].Value = intTotal;

                // The ref cursor output is what the data adapter turns into the returned DataSet.
                objOracleParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[5].Direction = ParameterDirection.Output;

                objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorMsg;

                // A non-SUCCESS status returns null and leaves intTotal at 0.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // If the count value cannot be parsed as an integer, TryParse sets intTotal to 0
                // instead of throwing.
                int.TryParse(objOracleParameter[4].Value.ToString(), out intTotal);
                #endregion PCL0928A1_GetCategory9ListsR1V1_Code
                objOracleParameter = null;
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

                // This clears only the local reference. A DataSet already returned by the try
                // block is unaffected.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Procedure For Getting Category9 Based On Id
        ///   StoreProcedure :-- PCL0928A1.get_Category_9_all
        /// </summary>
        public DataSet PCL0928A1_GetCategory9LastRecordR1V1(string stringID,
                                                                string[] stringInfo,
                                                                out string stringStatus,
                                                                out string[] stringOutputResult)
        {
            #region PCL0928A1_GetCategory9LastRecordR1V1_Code

            OracleParameter[] objOracleParameter;
            DataSet objDataSet = new DataSet();
            // This read uses a different procedure from the list methods, and it also overwrites
            // the shared command settings on the manager.
            objODBManager._stringCommand = "PCL0928A1.get_Category_9_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            #endregion PCL0928A1_GetCategory9LastRecordR1V1_Code
            try
            {
                #region PCL0928A1_GetCategory9LastRecordR1V1_Code
                // The array has eight slots, with the return value at index 0, as in the save
                // parameters.
                objOracleParameter = new OracleParameter[8];

                // Each parameter here is declared with size 950, unlike the list methods.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringID;

                // The cursor is declared InputOutput here, while the list methods declare theirs
                // as Output.
                objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;

                objOracleParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                // The module name is the same fixed string that the save parameters send.
                objOracleParameter[4].Value = "COLLOBORATION";

                objOracleParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorCode;

                objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorMsg;

                objOracleParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // The status from GetDataAdapter is checked only after the call, and a failure
                // returns null instead of the DataSet.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;
                #endregion PCL0928A1_GetCategory9LastRecordR1V1_Code
                objOracleParameter = null;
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

        /// <summary>
        /// Procedure For Getting Category9 List With Paging, Condition And Order By
        ///   StoreProcedure :-- PCL0928A1.get_Category_9_lists
        /// </summary>
        public DataSet PCL0928A1_GetCategory9Lists1R1V1
            (string stringExpression,
            string stringOrderby,
            string[] stringInfo,
            int intRecordFrom,
            int intRecordTo,
            out int intTotal,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            #region PCL0928A1_GetCategory9Lists1R1V1_Code

            OracleParameter[] objOracleParameter;
            intTotal = 0;
            DataSet objDataSet = new DataSet();

            objODBManager._stringCommand = "PCL0928A1.get_Category_9_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            #endregion PCL0928A1_GetCategory9Lists1R1V1_Code
            try
            {
                #region  PCL0928A1_GetCategory9Lists1R1V1_Code
                // The array has eight slots. Compared with the seven-slot list call, p_order_by is
                // added at index 4, which moves the count, cursor and error message up by one.
                objOracleParameter = new OracleParameter[8];

                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[1].Value = intRecordFrom;

                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordTo;

                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;

                objOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                // The order text goes to the procedure unchanged. An empty string comes from an
                // expression such as "status='A'---".
                objOracleParameter[4].Value = stringOrderby;

                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[5].Value = intTotal;

                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[6].Direction = ParameterDirection.Output;

                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The count is read from index 5 here, not index 4, because of the extra order-by
                // parameter. If it cannot be parsed, intTotal is 0.
                int.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);
                #endregion   PCL0928A1_GetCategory9Lists1R1V1_Code
                objOracleParameter = null;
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
