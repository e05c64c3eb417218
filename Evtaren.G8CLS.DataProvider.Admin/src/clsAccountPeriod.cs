/*
 * Writes, lists and updates account-period records through Oracle stored procedures.
 * AccountPeriodManipulationR1V1 merges defaults into the incoming rows, opens a connection and a
 * transaction, and saves each row that has a dml_indicator. It gets each row's 47-slot parameter
 * array from PAS0201A0_AccountPeriod. The two list methods page through periods by record range
 * and return a count, and the first hands off to the second when the expression carries an
 * order-by after "---". Every method reports through stringStatus, treats only "SUCCESS" as
 * success, and sends stringInfo[1] as p_be_id.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Web;
using Evtaren.G8.DbManager;

using Evtaren.G8.ServerEngine;
using Evtaren.G8CLS.DataProvider;
using Oracle.DataAccess.Client;


namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// One instance owns a single database manager, so its methods share that manager's command
    /// text, command type and parameter slots, and each method sets them again before calling it.
    /// </summary>
    public class clsAccountPeriod
    {
        #region Declarations

        /// <summary>
        /// Shared by every method here; the list and update methods write _stringCommand and
        /// _objCommandType on it just before GetDataAdapter or SaveData, so those settings hold
        /// only for the call that follows.
        /// </summary>
        clsOracleDataBaseManager objODBManager = new clsOracleDataBaseManager();
        
        /// <summary>
        /// These three are only read in this class, as the starting values of the InputOutput error
        /// parameters, so each call sends their default null.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        /// <summary>
        /// Supplies the date conversion, the reference-field and audit-trail fillers, and the
        /// Exception handler whose out parameters set stringStatus and stringOutputResult in every
        /// catch block here.
        /// </summary>
        clsCommonFunction objCommonFunction = new clsCommonFunction();

        #endregion Declarations

        #region Class Constructor

        public clsAccountPeriod()
        {
        }
        
        ~clsAccountPeriod()
        {

        }

        #endregion Class Constructor


        /// <summary>
        /// Saves every flagged row of the first table in one transaction and returns the final
        /// status string, or null when an exception is caught. Tables[0] must hold every column
        /// PAS0201A0_AccountPeriod reads, including dml_indicator. For example, with indicators
        /// "I", "" and "U", only the first and third rows are built and saved; if the third row's
        /// parameters cannot be built, Rollback also undoes the first.
        /// </summary>
        public string AccountPeriodManipulationR1V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus,out string[] stringOutputResult)
        {
            
            NameValueCollection nvColl = new NameValueCollection();
            string stringCommandText;
            string stringResult = string.Empty;

            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            
            try
            {
                // The defaults are merged before the loop with preserveChanges false, so merged
                // rows are walked too, and where rows match by primary key the default set's
                // values win.
                objDataSet.Merge(objDatasetDefault, false);

                // The connection must be open before BeginTransaction is called on
                // objOraclConnection; on any other status the method returns it at once, and the
                // finally block still calls DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;
                else
                {
                    // One transaction spans all rows, so a failure that reaches Rollback also
                    // undoes rows already saved in this call.
                    objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                    for (int intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                    {
                        objDataRow = objDataSet.Tables[0].Rows[intCount];

                        // Rows with an empty dml_indicator are passed over. Once any row's result
                        // is not SUCCESS, the transaction is rolled back and the method returns
                        // without processing later rows.
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            // The builder returns null when a date conversion, a helper filler or
                            // an exception fails, and in those cases it has already set
                            // stringStatus and stringOutputResult.
                            objODBManager.OraclParameters = PAS0201A0_AccountPeriod(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            // A null or empty parameter array skips SaveData and sets stringResult
                            // to "FAILED", which sends the row into the rollback branch below.
                            if (objODBManager.OraclParameters != null && objODBManager.OraclParameters.Length > 0)
                            {
                                // The procedure name comes from the builder through
                                // stringCommandText; SaveData's return value, not only
                                // stringStatus, decides whether the row counts as saved.
                                stringResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus,out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;
                            }
                            else
                                stringResult = "FAILED";

                            // Reached both when SaveData returns something other than "SUCCESS"
                            // and when the parameters could not be built.
                            if (stringResult != "SUCCESS")
                            {
                                objOracleTransaction.Rollback();
                                // When stringStatus still reads "SUCCESS" although the row failed,
                                // it is changed to "FAILED" so the caller never sees "SUCCESS"
                                // after a rollback. Example: SaveData sets stringStatus to
                                // "SUCCESS" but returns "0"; the method returns "FAILED".
                                if (stringStatus == "SUCCESS")
                                    stringStatus = "FAILED";
                                return stringStatus;
                            } //if (stringResult != "SUCCESS")
                        } // if (objDataRow["dml_indicator"].ToString() != "")
                    } //for

                    // Only runs in which every processed row succeeded reach this Commit. An early
                    // return inside the loop leaves before Commit, and the finally block still
                    // disposes the connection.
                    objOracleTransaction.Commit();
                    
                    // Holds the status of the last saved row, or the status from OpenConnection
                    // when no row had a dml_indicator.
                    return stringStatus;
                } // objODBManager.OpenConnection(stringInfo) successful
            }
            catch (InvalidOperationException iOPex)
            {
                 // Both catch blocks return null and take stringStatus and stringOutputResult from
                 // objCommonFunction.Exception, so a caller must treat a null return as failure
                 // and read the reason from the out parameters; Commit is not reached on this
                 // path.
                 objCommonFunction.Exception(stringInfo, iOPex, out stringStatus,out stringOutputResult);
                return null; // Return Fail
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus,out stringOutputResult);
                return null; // Return Fail
            }
            finally
            {
                 // Runs after every return, early ones included, so the connection is released
                 // whatever the outcome; nulling the locals afterwards does not change the value
                 // already chosen for return.
                 objODBManager.DisposeConnection(stringInfo);
                objDataRow = null;
                stringCommandText = null;
                stringResult = null;
                objDataSet = null;
            }
        }

        /// <summary>
        /// Builds the positional parameter array for PWM0201A0.account_period from one row,
        /// reporting the procedure name through stringCommandText. The two helper calls fill fixed
        /// ranges from a starting index, so a new parameter must go into a free slot and the array
        /// size of 47 must grow with it. Any failure returns null with stringStatus set.
        /// </summary>
        public OracleParameter[] PAS0201A0_AccountPeriod(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus,out string[] stringOutputResult)
        {            
            // Set before the try, so this out parameter has its value even when the method returns
            // null.
            stringCommandText = "PWM0201A0.account_period";

            try
            {
                // Sized for slots 0 to 46; a slot left unset would stay null in the array handed
                // to the database manager.
                OracleParameter[] objOraParameter = new OracleParameter[47];

                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringInfo[1];

                objOraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParameter[2].Value = objDataRow["id"].ToString();

                objOraParameter[3] = new OracleParameter("p_fiscal_year", OracleDbType.Varchar2);
                objOraParameter[3].Value = objDataRow["fiscal_year"].ToString();

                objOraParameter[4] = new OracleParameter("p_start_date", OracleDbType.Date);
                // An empty start_date is sent as a null value without conversion. A non-empty one
                // goes through ConvertToOracleDate, and any other status than "SUCCESS" ends the
                // method with null, which makes the caller roll back.
                if (objDataRow["start_date"].ToString() == "")
                    objOraParameter[4].Value = null;
                else
                {
                    objOraParameter[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["start_date"].ToString(), stringInfo, out stringStatus,out stringOutputResult); // Date
                    if (stringStatus != "SUCCESS")
                        return null;
                // Date
                }
                objOraParameter[5] = new OracleParameter("p_end_date", OracleDbType.Date);
                // Same rule as start_date: empty becomes null, otherwise the text is converted,
                // and a failed conversion returns null.
                if (objDataRow["end_date"].ToString() == "")
                    objOraParameter[5].Value = null;
                else
                {
                    objOraParameter[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["end_date"].ToString(), stringInfo, out stringStatus,out stringOutputResult); // Date
                    if (stringStatus != "SUCCESS")
                        return null;
                } // Date
                
                objOraParameter[6] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objOraParameter[6].Value = objDataRow["status"].ToString();

                objOraParameter[7] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParameter[7].Value = objDataRow["remarks"].ToString();
                              
                //Reference field information starts at index 8 and ends at index 22

                objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, objOraParameter, out stringStatus,out stringOutputResult);
                // ReferenceFieldInfo writes into this same array from index 8 and sets
                // stringStatus; any other result than "SUCCESS" abandons the row with null.
                if (stringStatus != "SUCCESS")
                    return null;

                objOraParameter[23] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParameter[23].Value = objDataRow["delmark"].ToString();
                objOraParameter[24] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status is always "UNSEND" and g_data_source always "APPLICATION", whatever
                // the row holds.
                objOraParameter[24].Value = "UNSEND"; 

               //data source parameter
                objOraParameter[25] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParameter[25].Value = "APPLICATION";

                //Audit Trial Starts at index 26 and ends at index 31
                objCommonFunction.AuditTrialInfo(26, objDataRow, stringInfo, objOraParameter, out stringStatus,out stringOutputResult);
                // AuditTrialInfo writes into the array from index 26 and sets stringStatus; any
                // other result than "SUCCESS" returns null.
                if (stringStatus != "SUCCESS")
                    return null;

                //Set Values to Other Parameters
                objOraParameter[32] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objOraParameter[32].Value = objDataRow["dep_id"].ToString();

                objOraParameter[33] = new OracleParameter("p_ar_status", OracleDbType.Varchar2);
                objOraParameter[33].Value = objDataRow["ar_status"].ToString();

                objOraParameter[34] = new OracleParameter("p_ap_status", OracleDbType.Varchar2);
                objOraParameter[34].Value = objDataRow["ap_status"].ToString();

                objOraParameter[35] = new OracleParameter("p_gl_status", OracleDbType.Varchar2);
                objOraParameter[35].Value = objDataRow["gl_status"].ToString();

                objOraParameter[36] = new OracleParameter("p_incoming_status", OracleDbType.Varchar2);
                objOraParameter[36].Value = objDataRow["incoming_status"].ToString();

                objOraParameter[37] = new OracleParameter("p_outgoing_status", OracleDbType.Varchar2);
                objOraParameter[37].Value = objDataRow["outgoing_status"].ToString();

                objOraParameter[38] = new OracleParameter("p_warehousing_status", OracleDbType.Varchar2);
                objOraParameter[38].Value = objDataRow["warehousing_status"].ToString();

                //Global Variable Declared
                objOraParameter[39] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // g_module_name is fixed to "AccountsSetup", the same value
                // PAS0201A1_GetAccountPeriodLastRecordR1V1 sends.
                objOraParameter[39].Value = "AccountsSetup";  

                objOraParameter[40] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always "Y". The rowid column must exist in the row: a DBNull
                // value becomes an empty string through ToString, but a missing column throws, and
                // the catch turns that into a null return.
                objOraParameter[40].Value = "Y"; 

                objOraParameter[41] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParameter[41].Value = objDataRow["rowid"].ToString(); 

                objOraParameter[42] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is sent as "N"; in AccountPeriodManipulationR1V1 the rows are committed
                // by the transaction's Commit after the loop.
                objOraParameter[42].Value = "N"; 


                //Error Log Parameters Start at Index 43 and ends at index 45

                objOraParameter[43] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so the
                // procedure can write back a code, message and details up to those lengths.
                objOraParameter[43].Direction = ParameterDirection.InputOutput;
                objOraParameter[43].Value = stringErrorCode;

                objOraParameter[44] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[44].Direction = ParameterDirection.InputOutput;
                objOraParameter[44].Value = stringErrorMsg;

                objOraParameter[45] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[45].Direction = ParameterDirection.InputOutput;
                objOraParameter[45].Value = stringErrorDetails;


                // Size 1 fits a single-character indicator; the manipulation loop only calls this
                // method when the indicator is not empty.
                objOraParameter[46] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParameter[46].Value = (objDataRow["dml_indicator"].ToString());
                

                //Return Parameter (Must be the first parameter but must add at last)
                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = ParameterDirection.ReturnValue;
                // The success values are set only after every slot is filled, and
                // stringOutputResult becomes a fresh three-element array.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                return objOraParameter;
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing column in the row, goes to
                // objCommonFunction.Exception, which sets the out parameters, and the null return
                // sends the caller to its rollback branch.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus,out stringOutputResult);
                return null;// if fail then null is returned
            }
            finally
            {

            }
        }
       

        /// <summary>
        /// Returns one page of account periods, intRecordFrom to intRecordTo, with p_count read
        /// back into intTotal. An expression containing "---" is split and handed to
        /// PAS0201A1_GetAccountPeriodLists1R1V1 so an order-by can be sent; otherwise the whole
        /// expression, null included, goes as p_condition with no order-by parameter.
        /// </summary>
        public DataSet PAS0201A1_GetAccountPeriodListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus,out string[] stringOutputResult)
        {
            intTotal = 0;
            DataSet objDataSet;
            OracleParameter[] objParameter;
            string[] stringExpressionSplit=null;

            try
            {
               
                objDataSet=new DataSet();
                
                if(stringExpression!=null && stringExpression.Contains("---"))
                {  
                    // Text before "---" becomes the condition and text after it becomes the
                    // order-by. For example, "A---B" splits to ["A","B"]. Empty pieces are
                    // dropped, but for "---B" an empty condition is put back in front, so B is
                    // sent as the order-by.
                    stringExpressionSplit=stringExpression.Split(new string[] {"---"}, StringSplitOptions.RemoveEmptyEntries);
                    if(stringExpression.StartsWith("---") && stringExpressionSplit.Length>0)
                        stringExpressionSplit=new string[] {"", stringExpressionSplit[0]};

                    // For "A---" only ["A"] remains, so A is the condition and a null order-by is
                    // passed.
                    if(stringExpressionSplit.Length>0)
                        objDataSet=PAS0201A1_GetAccountPeriodLists1R1V1(stringExpressionSplit[0],(stringExpressionSplit.Length>1)?stringExpressionSplit[1]:null,stringInfo,intRecordFrom,intRecordTo,out intTotal,out stringStatus,out stringOutputResult);
                    else
                    {
                        // Reached only when the expression is made of "---" alone or repeats of
                        // it, such as "------", which leave no pieces; the method then returns the
                        // new empty data set, not null, with stringStatus "FAILED" and the message
                        // in stringOutputResult[1].
                        stringStatus="FAILED";
                        stringOutputResult=new string[3];
                        stringOutputResult[1]="Error in Expression Split Fn.";
                    }

                    return objDataSet;
                }
                
                // The seven-slot form has no p_order_by, so p_count sits at index 4 here.
                objParameter = new OracleParameter[7];

                objODBManager._stringCommand = "PWM0201A1.get_account_period_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[0].Value = stringInfo[1];

                objParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[1].Value = intRecordFrom;

                objParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordTo;

                objParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[3].Value = stringExpression;

                objParameter[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[4].Direction = System.Data.ParameterDirection.Output;
                objParameter[4].Value = intTotal;

                objParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor,950);
                objParameter[5].Direction = System.Data.ParameterDirection.Output;

                objParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000);
                objParameter[6].Direction= System.Data.ParameterDirection.InputOutput;
                objParameter[6].Value=stringErrorMsg;

                // Runs the command name and type just set on the shared manager; any other status
                // than "SUCCESS" returns null rather than the empty data set.
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus,out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // p_count is read back only after the call; if its text does not parse as an
                // integer, TryParse leaves intTotal at 0.
                int.TryParse(objParameter[4].Value.ToString(), out intTotal);                
                objParameter = null;
                return objDataSet;               
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus,out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing the local in finally does not affect the data set already being
                // returned.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Fetches account-period data for one stringID through PWM0201A1.get_account_period_all
        /// and returns the data set, or null on a failed status or an exception.
        /// </summary>
        public DataSet PAS0201A1_GetAccountPeriodLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PWM0201A1.get_account_period_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slot 0 holds the return value and is filled last, as in PAS0201A0_AccountPeriod;
                // the cursor at slot 3 is InputOutput here, while the list methods declare theirs
                // as Output.
                OracleParameter[] objParameter = new OracleParameter[8];

                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objParameter[1].Direction = ParameterDirection.Input;
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objParameter[2].Direction = ParameterDirection.Input;
                objParameter[2].Value = stringID;
                
                objParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[3].Direction = ParameterDirection.InputOutput;

                //global variable
                objParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParameter[4].Direction = ParameterDirection.Input;
                objParameter[4].Value = "AccountsSetup";


                //Error Log Parameters Start at Index 5 and ends at index 7

                objParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[5].Direction = ParameterDirection.InputOutput;
                objParameter[5].Value = stringErrorCode;

                objParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[6].Direction = ParameterDirection.InputOutput;
                objParameter[6].Value = stringErrorMsg;

                objParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorDetails;

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus,out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameter = null;

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus,out stringOutputResult);
                return null; // Return Fail
            }
            finally
            {
                objDataSet = null;
            }
        }

        /// <summary>
        /// Sends one status change for period stringID to PKAC0101A0.update_acc_period_status and
        /// returns SaveData's result, or null on failure. stringType and stringProcessStatus pass
        /// through unchanged as p_type and p_status, and stringInfo supplies p_modified_by from
        /// index 2 and p_modified_at from index 3.
        /// </summary>
        public string PKAC0101A0_UpdateAccountsPeriodR1V1(string stringID, string stringType, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            // Set outside the try, on the shared manager, before the parameter array is built.
            objODBManager._stringCommand = "PKAC0101A0.update_acc_period_status";   // Stored Procedure
            objODBManager._objCommandType = CommandType.StoredProcedure;
            

            try
            {
                OracleParameter[] objParameter = new OracleParameter[9];

                objParameter[1] = new OracleParameter("p_be_Id", OracleDbType.Varchar2, 950);
                objParameter[1].Direction = ParameterDirection.Input;
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objParameter[2].Direction = ParameterDirection.Input;
                objParameter[2].Value = stringID;

                objParameter[3] = new OracleParameter("p_type", OracleDbType.Varchar2, 950);
                objParameter[3].Direction = ParameterDirection.Input;
                objParameter[3].Value = stringType;

                objParameter[4] = new OracleParameter("p_status", OracleDbType.Varchar2, 950);
                objParameter[4].Direction = ParameterDirection.Input;
                objParameter[4].Value = stringProcessStatus;


                objParameter[5] = new OracleParameter("p_modified_at", OracleDbType.Varchar2);
                objParameter[5].Value = stringInfo[3];

                objParameter[6] = new OracleParameter("p_modified_by", OracleDbType.Varchar2);
                objParameter[6].Value = stringInfo[2];

                objParameter[7] = new OracleParameter("p_modified_on", OracleDbType.Date);
                // The modification time is the current local time of this process, converted the
                // same way as row dates; a failed conversion returns null before anything is
                // saved.
                objParameter[7].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus,out stringOutputResult); // Date
                if (stringStatus != "SUCCESS")
                    return null;

                // p_commit is "N", and unlike AccountPeriodManipulationR1V1 this method begins no
                // transaction of its own.
                objParameter[8] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameter[8].Value = "N";

               
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                
                // This SaveData call takes the parameter array directly, whereas the manipulation
                // loop sets OraclParameters and passes the procedure name.
                string result = objODBManager.SaveData(objParameter, stringInfo, out stringStatus,out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameter = null;

                return result;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus,out stringOutputResult);
                return null; // Return Fail
            }
            finally
            {

            }        
        }


                     /// <summary>
                     /// Same paging call as PAS0201A1_GetAccountPeriodListsR1V1 with p_order_by
                     /// added at index 4, so every later slot shifts by one: p_count is read from
                     /// index 5 here, not 4. stringOrderby may be null, as it is when the split
                     /// expression had no text after "---".
                     /// </summary>
                     public DataSet PAS0201A1_GetAccountPeriodLists1R1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            intTotal = 0;
            DataSet objDataSet;

            try
            {
                objDataSet = new DataSet();
                OracleParameter[] objParameter = new OracleParameter[8];

                objODBManager._stringCommand = "PWM0201A1.get_account_period_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[0].Value = stringInfo[1];

                objParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[1].Value = intRecordFrom;

                objParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordTo;

                objParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[3].Value = stringExpression;

                objParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[4].Value = stringOrderby;

                objParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[5].Direction = System.Data.ParameterDirection.Output;
                objParameter[5].Value = intTotal;

                objParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[6].Direction = System.Data.ParameterDirection.Output;

                objParameter[7] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
                objParameter[7].Direction = System.Data.ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objParameter,stringInfo, out stringStatus,out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // An unparsable count leaves intTotal at 0, as in the seven-slot form.
                int.TryParse(objParameter[5].Value.ToString(), out intTotal);
                objParameter = null;
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus,out stringOutputResult);
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }


    }
}
