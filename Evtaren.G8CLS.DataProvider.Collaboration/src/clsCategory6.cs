/*
 * Maps Category_6 data between ADO.NET rows and Oracle stored procedures. Two save routines walk
 * the first table of a DataSet inside one transaction. Each flagged row becomes a parameter array
 * for PCL0925A0.Category_6, which is sent through the shared database manager. The list and fetch
 * routines fill DataSets from PCL0925A1 cursor procedures. Every method reports through an out
 * status string that is "SUCCESS" on the good path, and each step checks it and stops at the first
 * other value; caught exceptions go to the common function helper, which sets the status and
 * output array, and the method returns null.
 */
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using System;
using System.Data;



namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsCategory6
    {
        #region Declarations

        /// <summary>
        /// Both helpers are created once per object and reused by every call. Read methods set the
        /// command name and type on this manager before querying; save methods place the parameter
        /// array on it before SaveData.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        string stringPrimaryID;
        /// <summary>
        /// Nothing in this class assigns these fields, so the error parameters are always sent in
        /// with their default null value.
        /// </summary>
        string stringErrorCode, stringErrorMsg, stringErrorDetails;

        #endregion

        #region Constructor/Destructor

        public clsCategory6()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsCategory6()
        {

        }

        #endregion

        # region Method Category_6 MAINTENANCE R1V1

        /// <summary> 
        /// Program Name : PCL0925_Category6ManipulationR1V1 
        /// Description  : Manipulation Category_6
        /// </summary>    
        /// <return type="string"> 
        /// </return> 

        public string PCL0925_Category6ManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Saves each row of the first table whose dml_indicator is not empty, in table order,
            // within one transaction. For each row it builds the parameters with
            // PCL0925A0_Category6R1V1, puts them on the manager, and calls SaveData with the
            // procedure name. Returns the status string on success or on a failed step, and null
            // when an exception is caught.
            OracleTransaction objOraTransaction;
            DataRow objDataRow;
            string stringCommandText;
            string stringReturnValue = string.Empty;
            bool blnCommit = true;

            try
            {
                // The connection must be open before the next step, which starts the transaction
                // on the manager's connection object.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Only Tables[0] is read. A DataSet that is null or has no tables throws, and the
                // general catch below handles it.
                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];

                    // A DBNull flag converts to an empty string, so rows with a null or empty
                    // dml_indicator are skipped without a call.
                    if (objDataRow["dml_indicator"].ToString() != "" && blnCommit)
                    {
                        objODBManager.OraclParameters = PCL0925A0_Category6R1V1(objDataRow, stringInfo,
                            out stringCommandText, out stringStatus, out stringOutputResult); 

                        // A failing row returns before Commit, so the rows already sent in this
                        // call are never committed here. The finally block still disposes the
                        // connection.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo,
                         out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // Commit is reached only after every flagged row succeeded. With zero rows or no
                // flagged rows, an empty transaction is committed and the status left by
                // OpenConnection, "SUCCESS", is returned.
                objOraTransaction.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException objInvalidOperationEX)
            {
                // InvalidOperationException is handled exactly like any other exception: the
                // helper sets the outputs and the method returns null.
                objCommonFunction.Exception(stringInfo, objInvalidOperationEX,
                    out stringStatus, out stringOutputResult);
                return null;
            }

            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException,
                    out stringStatus, out stringOutputResult);
                return null;
            }

            finally
            {
                // Runs on every exit, including the early returns. Setting objDataSet to null
                // clears only the local parameter, not the caller's reference.
                objODBManager.DisposeConnection(stringInfo);
                objOraTransaction = null;
                objDataRow = null;
                objDataSet = null;
            }
        }

        /// <summary> 
        /// Program Name : PCL0925A0_Category6R1V1 
        /// Description  : PCL0925A0.Category_6 for ManipulationR1V1
        /// </summary>    
        /// <return type="OracleParameter[]"/> 


        public OracleParameter[] PCL0925A0_Category6R1V1(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //stored procedure name
            stringCommandText = "PCL0925A0.Category_6";

            try
            {
                // There are 36 slots. Slot 0 is the return value, 1–3 are key fields and 19–35 are
                // set below. Slots 4–18 and 22–27 are not set here; ReferenceFieldInfo and
                // AuditTrialInfo receive the array with start indexes 4 and 22.
                OracleParameter[] objOracleParameter = new OracleParameter[36];

                // stringInfo[1] is sent as p_be_id. A shorter array throws, which the catch turns
                // into a null return.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // The row must have id, description, delmark, rowid and dml_indicator columns. A
                // missing column throws from the DataRow indexer, and the catch returns null.
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                // The helper reports through the same out parameters. Any status other than
                // "SUCCESS" ends the build with null, and the caller then stops on that status.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[19].Value = objDataRow["delmark"].ToString();


                // Parameter added for generation

                objOracleParameter[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Fixed values are sent with every row, whatever is in the DataRow.
                objOracleParameter[20].Value = "UNSEND";

                // Parameter added for data source 
                objOracleParameter[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(22, objDataRow,
                    stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                //Module name
                objOracleParameter[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[28].Value = "COLLOBORATION";

                // Manipulation record
                objOracleParameter[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // Every row goes with p_update_id "Y" and p_commit "N". The only commit in this
                // class is the one the calling method makes after all rows.
                objOracleParameter[29].Value = "Y";

                objOracleParameter[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[30].Value = objDataRow["rowid"].ToString();

                objOracleParameter[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "N";

                //Out parameter
                objOracleParameter[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // Error parameters are InputOutput with sizes 100 and 4000, which bound how much
                // text can be returned in them.
                objOracleParameter[32].Direction = ParameterDirection.InputOutput;
                objOracleParameter[32].Value = stringErrorCode;

                objOracleParameter[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[33].Direction = ParameterDirection.InputOutput;
                objOracleParameter[33].Value = stringErrorMsg;

                objOracleParameter[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorDetails;

                // Size 1 holds a single-character indicator, the same value the caller tested for
                // emptiness.
                objOracleParameter[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[35].Value = objDataRow["dml_indicator"].ToString();

                // It is filled last but stored in slot 0, so it heads the array the manager
                // receives.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // "SUCCESS" is set only once every slot assigned here is built. stringOutputResult
                // is null on this path.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOracleParameter;

            }
            catch (Exception objException)
            {
                // Any exception while building returns null with the outputs set by the helper.
                objCommonFunction.Exception(stringInfo, objException,
                    out stringStatus, out stringOutputResult);
                return null;

            }
            finally
            {
                // Do nothing
            }
        }

        # endregion

        #region Method Category_6 List

        /// <summary> 
        /// Program Name : PCL0925A1_GetCategory6ListsR1V1 
        /// Description  : Gets Category_6 Records List
        /// </summary>    
        /// <return type="DataSet"/> 

        public DataSet PCL0925A1_GetCategory6ListsR1V1(string stringExpression, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Returns the page of Category_6 rows numbered intRecordFrom to intRecordTo and sets
            // intTotal to the count reported by the procedure. An expression containing "---" is
            // split into a condition and an order-by and passed to
            // PCL0925A1_GetCategory6Lists1R1V1. Any other expression, including null, is sent
            // whole as the condition to a call with no order-by.
            OracleParameter[] objOracleParameter;
            DataSet objResultSet = new DataSet();
            // These are set on the shared manager before the try block. The split path sets the
            // same values again inside the delegate.
            objODBManager._stringCommand = "PCL0925A1.get_Category_6_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            intTotal = 0;
            string[] strarrLables = null;

            try
            {
                objResultSet = new DataSet();

                // The null test comes first so that Contains is never called on null. A null
                // expression takes the plain branch with a null condition.
                if (stringExpression != null && stringExpression.Contains("---"))
                {
                    // Empty pieces are kept, so "---description" gives an empty condition and the
                    // order-by "description". Pieces after the second are ignored.
                    strarrLables = stringExpression.Split(new string[] { "---" },
                    StringSplitOptions.None);

                    // Contains found the separator, so the split yields at least two pieces and
                    // index 1 exists. Example: "status='A'---description" gives the condition
                    // status='A' and the order-by description.
                    if (strarrLables[0].Length > 0 || strarrLables[1].Length > 0)
                    {
                        objResultSet = PCL0925A1_GetCategory6Lists1R1V1(strarrLables[0],
                            strarrLables[1], stringInfo, intRecordFrom, intRecordTo, out intTotal,
                           out stringStatus, out stringOutputResult);
                    }

                    else
                    {
                        // Only an expression whose first two pieces are both empty ends here.
                        // The method then returns an empty DataSet, not null, with status FAILED.
                        stringStatus = "FAILED";
                        stringOutputResult = new string[3];
                        stringOutputResult[1] = "Error in Expression Split Fn.";
                    }


                    // Returns whatever the delegate produced, including null on its failure, with
                    // intTotal, status and output already set by it.
                    return objResultSet;
                }

                else
                {
                    // There are 7 slots with no order-by, so p_count sits at 4, the cursor at 5
                    // and p_error_msg at 6.
                    objOracleParameter = new OracleParameter[7];

                    objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                    objOracleParameter[0].Value = stringInfo[1];

                    objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                    objOracleParameter[1].Value = intRecordFrom;

                    objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                    objOracleParameter[2].Value = intRecordTo;

                    objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                    objOracleParameter[3].Value = stringExpression;

                    objOracleParameter[4] = new OracleParameter("p_count", OracleDbType.Int32);
                    objOracleParameter[4].Direction = ParameterDirection.Output;
                    // The value 0 put in here is only a starting value. As an Output parameter it
                    // is replaced by the count the procedure returns.
                    objOracleParameter[4].Value = intTotal;

                    // The page's rows come back through this cursor.
                    objOracleParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                    objOracleParameter[5].Direction = ParameterDirection.Output;

                    objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                    objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                    objOracleParameter[6].Value = stringErrorMsg;


                    objResultSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                    //Checking for the Status 
                    if (stringStatus != "SUCCESS")
                        return null;

                    // A count that does not parse as an int leaves intTotal at 0. For example,
                    // "42" gives 42.
                    int.TryParse(objOracleParameter[4].Value.ToString(), out intTotal);

                    objOracleParameter = null;
                    return objResultSet;
                }
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException,
                    out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The return value was already taken, so clearing the local here does not affect
                // the DataSet the caller receives.
                objResultSet = null;
            }
        }

        /// <summary> 
        /// Program Name : PCL0925A1_GetCategory_6LastRecordR1V1 
        /// Description  : Gets the last record of Category_6
        /// </summary>    
        /// <return type="DataSet"/> 

        public DataSet PCL0925A1_GetCategory6LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Fetches Category_6 data for one id through get_Category_6_all, passing
            // stringInfo[1], the id and the module name. Returns the filled DataSet, or null when
            // the status is not "SUCCESS" or an exception is caught. No count is read.
            OracleParameter[] objOracleParameter;

            DataSet objResultSet = new DataSet();

            objODBManager._stringCommand = "PCL0925A1.get_Category_6_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // There are 8 slots. Slot 0 holds the return value, and slots 1–7 follow the order
                // the parameters are built in below.
                objOracleParameter = new OracleParameter[8];

                // Every non-cursor text parameter here declares size 950 or larger, unlike the
                // list methods, which give no size to their inputs.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringID;

                // Here the cursor is InputOutput, while both list methods declare it Output.
                objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;

                objOracleParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameter[4].Direction = ParameterDirection.Input;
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


                // On a status other than "SUCCESS" the method returns null, even if a DataSet was
                // partly produced.
                objResultSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                //Checking for the Status 
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter = null;

                return objResultSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException,
                    out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objResultSet = null;
            }
        }

        /// <summary> 
        /// Program Name : PCL0925A1_GetCategory_6Lists1R1V1 
        /// Description  : Method with order by for Gets Category_6 Records List 
        /// </summary>    
        /// <return type="DataSet"/> 

        public DataSet PCL0925A1_GetCategory6Lists1R1V1(string stringExpression, string stringOrderby, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus,
            out string[] stringOutputResult)
        {
            // The same paging call as the plain branch of the list method, but p_order_by is
            // inserted at slot 4. This moves p_count to 5, the cursor to 6 and p_error_msg to 7.
            // An empty condition or order-by string is passed as it is.
            OracleParameter[] objOracleParameter;

            DataSet objResultSet = new DataSet();

            objODBManager._stringCommand = "PCL0925A1.get_Category_6_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            // intTotal is 0 on every failing path, because it is set only by the TryParse after a
            // successful call.
            intTotal = 0;
            try
            {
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
                objOracleParameter[4].Value = stringOrderby;

                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[5].Value = intTotal;

                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[6].Direction = ParameterDirection.Output;

                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;

                // On failure this returns null, and the list method passes that null straight to
                // its caller.
                objResultSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                //Checking for the Status 
                if (stringStatus != "SUCCESS")
                    return null;

                // The count is read from slot 5 here, not slot 4, because of the extra order-by
                // parameter.
                int.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);

                objOracleParameter = null;
                return objResultSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException,
                    out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing the local after the return value is taken does not alter what is
                // returned.
                objResultSet = null;
            }
        }

        # endregion


        #region Method Category_6 MAINTENANCE R1V20

        /// <summary> 
        /// Program Name : PCL0925_Category6ManipulationR1V20 
        /// Description  : Manipulation Category_6
        /// </summary>    
        /// <return type="string"> 
        /// </return> 

        public string PCL0925_Category6ManipulationR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Follows the same transaction and row loop as PCL0925_Category6ManipulationR1V1. The
            // difference is that each row's parameters come from PCL0925A0_Category6R1V20, so the
            // rows also need bepdtt_id and category_5 columns.
            OracleTransaction objOraTransaction;
            DataRow objDataRow;
            string stringCommandText;
            string stringReturnValue = string.Empty;
            bool blnCommit = true;

            try
            {
                // As in R1V1, a failed open returns its status before any transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];

                    // Empty or DBNull indicators are skipped, so those rows are neither validated
                    // nor sent.
                    if (objDataRow["dml_indicator"].ToString() != "" && blnCommit)
                    {
                        objODBManager.OraclParameters = PCL0925A0_Category6R1V20(objDataRow, stringInfo,
                            out stringCommandText, out stringStatus, out stringOutputResult); 

                        // A failing row returns before Commit, and earlier rows in this call are
                        // left uncommitted. The finally block still closes the connection.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo,
                         out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // Commit is reached only when every flagged row saved successfully. An empty table
                // commits nothing and returns "SUCCESS".
                objOraTransaction.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException objInvalidOperationEX)
            {
                objCommonFunction.Exception(stringInfo, objInvalidOperationEX,
                    out stringStatus, out stringOutputResult);
                return null;
            }

            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException,
                    out stringStatus, out stringOutputResult);
                return null;
            }

            finally
            {
                // Runs on every exit path, so the connection is disposed even after an exception
                // or early return.
                objODBManager.DisposeConnection(stringInfo);
                objOraTransaction = null;
                objDataRow = null;
                objDataSet = null;
            }
        }

        /// <summary> 
        /// Program Name : PCL0925A0_Category6R1V20 
        /// Description  : PCL0925A0.Category_6 for ManipulationR1V20
        /// </summary>    
        /// <return type="OracleParameter[]"/> 


        public OracleParameter[] PCL0925A0_Category6R1V20(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //stored procedure name
            stringCommandText = "PCL0925A0.Category_6";

            try
            {
                // There are 38 slots. The extra row fields at 28 and 29 move the module name to
                // 30, p_rowid to 32, the error parameters to 34–36 and p_dml_indicator to 37.
                // Slots 4–18 and 22–27 go to the two helper calls, as in R1V1.
                OracleParameter[] objOracleParameter = new OracleParameter[38];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                // A status other than "SUCCESS" from this helper ends the build with null before
                // any later slot is filled.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[19].Value = objDataRow["delmark"].ToString();


                // Parameter added for generation

                objOracleParameter[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[20].Value = "UNSEND";

                // Parameter added for data source 
                objOracleParameter[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "APPLICATION";

                // AuditTrialInfo receives start index 22. The next slot set here is 28, so 22–27
                // are not assigned in this method.
                objCommonFunction.AuditTrialInfo(22, objDataRow,
                    stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // These two columns are read only by this version. A row without them throws, and
                // the catch returns null.
                objOracleParameter[28] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objOracleParameter[28].Value = objDataRow["bepdtt_id"].ToString();

                objOracleParameter[29] = new OracleParameter("p_category_5", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["category_5"].ToString();

                //Module name
                objOracleParameter[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "COLLOBORATION";

                // Manipulation record
                objOracleParameter[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "Y";

                // rowid is sent as text. A DBNull rowid becomes an empty string.
                objOracleParameter[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["rowid"].ToString();

                objOracleParameter[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[33].Value = "N";

                //Out parameter
                objOracleParameter[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // Same sizes as R1V1: 100 for the code and 4000 for the message and details.
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorCode;

                objOracleParameter[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorMsg;

                objOracleParameter[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorDetails;

                // Slot 37 is the last one, matching the 38-slot array.
                objOracleParameter[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[37].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Reached only after all assignments succeed. stringOutputResult is null on this
                // path.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOracleParameter;

            }
            catch (Exception objException)
            {
                // Exceptions while building, such as a missing column or a short stringInfo,
                // return null with the outputs set by the helper.
                objCommonFunction.Exception(stringInfo, objException,
                    out stringStatus, out stringOutputResult);
                return null;

            }
            finally
            {
                // Do nothing
            }
        }

        # endregion

    }
}
