/*
 * Reads and writes allocation-history records in an Oracle database by building ODP.NET parameter
 * arrays and handing them to a single clsOracleDataBaseManager that this object owns. The save
 * path opens a connection and begins a transaction. It turns each flagged DataRow into a 54-slot
 * parameter set through POP0501B0_AllocationHistoryR1V1, passes that set to SaveData, and commits
 * only once every row has gone through. The read, delete and picking-list methods write a stored
 * procedure name onto the manager's shared _stringCommand field and then call GetDataAdapter or
 * SaveData, so the command must be set on the same instance before the call. Failures come back as
 * a status string other than "SUCCESS" plus an error array, and a caught exception makes the
 * method return null.
 */
#region NameSpaces

using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;

#endregion

namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// <summary>
    /// Handle the data access operations for Allocation
    /// </summary>
    public class clsAllocationHistory
    {
        /// <summary>
        /// global variable declaration
        /// </summary>
        #region VariableDeclaration
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Gets its value from SaveData's out parameter during the save loop. POP0501B0 also puts
        /// its current value on the Output parameter p_id, so the id from the previous row is what
        /// sits there when the next row's parameters are built.
        /// </summary>
        private string stringPrimaryID;
        /// <summary>
        /// This field and the two below it are not assigned anywhere in this class, so they keep
        /// their default null. Their only use is as the starting Value of the InputOutput error
        /// parameters that each procedure call carries.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        /// <summary>
        /// Shared helper for sequence generation, date conversion, the reference and audit
        /// parameter blocks, and turning exceptions into a status and an error array.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        #region Constructor
            /// <summary>
            /// Method to intitialize the object
            /// </summary>
        public clsAllocationHistory()
        {
            // Every method of this instance goes through this one manager. State written to it,
            // such as _stringCommand, _objCommandType and OraclParameters, therefore stays until
            // the next method overwrites it.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        #endregion

        /// <summary>
        /// Delete objects
        /// </summary>
        #region Destructors
        ~clsAllocationHistory()
        {
            
        }
        #endregion

        #region Methods

            #region Manipulation
                #region PLO0501_AllocationHistoryManipulationR1V1
                /// <summary>
                /// Method to save (dml statements) the record
                /// </summary>
                /// <param name="objDataset">Represents a cashe of data</param>
                /// <param name="stringInfo">Represents the user the object info</param>
                /// <param name="stringStatus">Returns the status of the operation(SUCCESS/FAILURE)</param>
                /// <param name="stringOutputResult">Returns the out params for reporting(Error_code,Error_msg,Error_details)</param>
                /// <returns>Returns the status of the operation</returns>
            public string PLO0501_AllocationHistoryManipulationR1V1(DataSet objDataset,string[] stringInfo,out string stringStatus,out string[] stringOutputResult)
            {
                // Saves every row of the first table inside one transaction. For each row whose
                // dml_indicator is not empty, it builds the parameters and calls SaveData; it
                // commits after the last row. If the connection fails to open, a parameter build
                // fails, or a save fails, it returns that status at once and does not reach the
                // commit.
                string stringCommandText, stringReturnPrimaryID = string.Empty;
                stringOutputResult = new string[3];
            
                DataSet objDataSet = new DataSet();
            
            
                // Date and user log parameters
                try
                {
                    // Open connection
                    objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
            
                    // If the open fails, the method returns early, and the finally block below
                    // still disposes the connection.
                    if (stringStatus != "SUCCESS")
                        return stringStatus;
            
                    // Begins the transaction
                     OracleTransaction otr = objODBManager.objOraclConnection.BeginTransaction();
            
                    // If the dataset has any data
                    if((objDataset!= null) && (objDataset.Tables.Count > 0) && (objDataset.Tables[0].Rows.Count > 0)) 
            
                        for (int i1 = 0; i1<objDataset.Tables[0].Rows.Count; i1++)
                        {
                            // Rows are handled in table order. Example: indicators "I", "" and "U"
                            // make row 0 a new record with a generated id, skip row 1, and make
                            // row 2 reuse its own sesaloc_id.
                            DataRow objSingleDataRow = objDataset.Tables[0].Rows[i1];
            
                            // Check if the dml_indicator is empty
                            if(objSingleDataRow["dml_indicator"].ToString()!="")
                            {
                                // The parameter array goes onto the manager's OraclParameters
                                // property, and SaveData on the next line is given only the
                                // command text. The assignment must therefore come before that
                                // call for the row's values to be the ones in place.
                                objODBManager.OraclParameters = POP0501B0_AllocationHistoryR1V1(objSingleDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
            
                                // If the build fails, for example through a failed sequence or
                                // date conversion, the rows after this one are not processed and
                                // the commit is never reached.
                                if (stringStatus != "SUCCESS") 
                                    return stringStatus;
            
                                // stringPrimaryID is refreshed here on every saved row. The status
                                // from this call becomes the one the method reports if all rows
                                // succeed.
                                stringReturnPrimaryID = objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
            
                                // Stops at the first failed save and returns that status. Rows
                                // saved before it are not committed by this method.
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;
                            }
                        }
            
                     // The commit is reached only when every non-empty row was built and saved
                     // with "SUCCESS". It also runs when the dataset is null or has no rows,
                     // because the loop is simply skipped in that case.
                     otr.Commit();
                    // With no rows, this is the status that OpenConnection set. Otherwise it is
                    // the status from the last SaveData call.
                    return stringStatus;
                }
                catch (InvalidOperationException e)
                {
                    // The helper fills the status and the error array from the exception. The
                    // method then returns null instead of a status string, so a caller that checks
                    // only the return value sees null here.
                    objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                    e = null;
                    return null;
                }
                catch (Exception e)
                {
                    objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                    e = null;
                    return null;
                }
                finally
                {
                    // finally runs on every path, including the early returns above. The
                    // connection is therefore disposed after success, after a failed step and
                    // after an exception.
                    objDataset = null;
                    objDataSet = null;
                    objODBManager.DisposeConnection(stringInfo);
                }
            }
                #endregion

                #region POP0501B0_AllocationHistoryR1V1
                /// <summary>
                /// Function returns a set of oracle parameters to ManipulationR1V1 function
                /// </summary>
                /// <param name="objDataRow">Represents a row in a cashe of data</param>
                /// <param name="stringInfo">Represents the user the object info</param>
                /// <param name="stringCommandText">Returns the command text  to the called function</param>
                /// <param name="stringStatus">Returns the status of the operation(SUCCESS/FAILURE)</param>
                /// <param name="stringOutputResult">Returns the out params for reporting(Error_code,Error_msg,Error_details)</param>
                /// <returns>Returns a set of oracle parameters</returns>
                public OracleParameter[] POP0501B0_AllocationHistoryR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
                {
                    // Maps one DataRow onto the positional parameters of
                    // PLO0501A8.ses_allocation_detail. The row must contain every column named
                    // below, because a missing column throws, the catch handles it, and the method
                    // returns null. Column values go through ToString(), so a DBNull field becomes
                    // "".
                    stringOutputResult = new string[3];
                    // The caller receives this procedure name through the out parameter and passes
                    // it to SaveData.
                    stringCommandText = "PLO0501A8.ses_allocation_detail";
            
                    try
                    {
                        // Slots 0 to 53 are all filled by the end: slot 0 is the return value, set
                        // last; slots 1 to 18 and 34 to 53 are set here; and the two helper calls
                        // fill the gaps starting at 19 and 38.
                        OracleParameter[] objOracleParameter = new OracleParameter[54];
            
                        objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); 
                        // stringInfo[1] carries the business entity id, which every procedure call
                        // in this class uses the same way.
                        objOracleParameter[1].Value = stringInfo[1];
                        
                        // Parameter ses_alloc_id && primary id

                        objOracleParameter[2] = new OracleParameter("p_sesaloc_id", OracleDbType.Varchar2);

                        // A new record gets a generated id, otherwise the existing id is passed
                        if (objDataRow["dml_indicator"].ToString() == "I")
                        {
                            // if generate sequences is successful, pass the value or return null
                            objOracleParameter[2].Value = objCommonFunction.GenerateSequences("SESALOC", "SESALOC", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                            // If GenerateSequences fails for an insert row, the whole parameter
                            // build returns null with the helper's status, and the caller stops
                            // its save loop.
                            if (stringStatus != "SUCCESS") return null;
                        }
                        else
                            objOracleParameter[2].Value = objDataRow["sesaloc_id"].ToString();
            
                        
                        //Order id
                        objOracleParameter[3] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                        // ToString() turns a DBNull id into "", so an absent value is sent as an
                        // empty string, not as a database null.
                        objOracleParameter[3].Value = objDataRow["ord_id"].ToString();

                        //Order item id 
                        objOracleParameter[4] = new OracleParameter("p_ordi_id", OracleDbType.Varchar2);
                        objOracleParameter[4].Value = objDataRow["ordi_id"].ToString();

                        //Allocation id
                        objOracleParameter[5] = new OracleParameter("p_aloc_id", OracleDbType.Varchar2);
                        objOracleParameter[5].Value = objDataRow["aloc_id"].ToString();

                        //Allocation item id
                        objOracleParameter[6] = new OracleParameter("p_aloci_id", OracleDbType.Varchar2);
                        objOracleParameter[6].Value = objDataRow["aloci_id"].ToString();

                        //Bin id
                        objOracleParameter[7] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                        objOracleParameter[7].Value = objDataRow["bei_id"].ToString();

                        //Customer id
                        objOracleParameter[8] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                        objOracleParameter[8].Value = objDataRow["becus_id"].ToString();

                        //Transfer date
                        objOracleParameter[9] = new OracleParameter("p_trans_date", OracleDbType.Date);

                        // An empty or DBNull trans_date gives a null Value and skips conversion.
                        // Any other text is converted by ConvertToOracleDate, and a failed
                        // conversion ends the build with that status.
                        if (objDataRow["trans_date"].ToString() != "")
                        {
                            // if convert to Oracle data from common function is success, pass on the value or return null
                            objOracleParameter[9].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return null;
                        }
                        else
                            objOracleParameter[9].Value = null;

                        //Confirm date
                        objOracleParameter[10] = new OracleParameter("p_cpd_date", OracleDbType.Date);

                        // Follows the same empty-to-null rule as trans_date, applied to the
                        // confirm date column.
                        if (objDataRow["cpd_date"].ToString() != "")
                        {
                            // if convert to Oracle data from common function is success, pass on the value or return null
                            objOracleParameter[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cpd_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return null;
                        }
                        else
                            objOracleParameter[10].Value = null;

                        //Crd date
                        objOracleParameter[11] = new OracleParameter("p_crd_date", OracleDbType.Date);

                        // Follows the same empty-to-null rule as the other two dates, applied to
                        // crd_date.
                        if (objDataRow["crd_date"].ToString() != "")
                        {
                            // if convert to Oracle data from common function is success, pass on the value or return null
                            objOracleParameter[11].Value = objCommonFunction.ConvertToOracleDate(objDataRow["crd_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return null;
                        }
                        else
                            objOracleParameter[11].Value = null;

                        //Qty
                        objOracleParameter[12] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
                        // double.Parse has no empty case. An empty or DBNull quantity ("" after
                        // ToString) throws FormatException, which the catch below handles. Parsing
                        // follows the current culture, so "12.5" gives 12.5 where the decimal mark
                        // is a dot.
                        objOracleParameter[12].Value = double.Parse(objDataRow["qty_inv_allocated"].ToString());

                        //Qty ordered
                        objOracleParameter[13] = new OracleParameter("p_qty_ordered", OracleDbType.Double);
                        objOracleParameter[13].Value = double.Parse(objDataRow["qty_ordered"].ToString());

                        //Qty picked
                        objOracleParameter[14] = new OracleParameter("p_qty_picked", OracleDbType.Double);
                        objOracleParameter[14].Value = double.Parse(objDataRow["qty_picked"].ToString());

                        //Qty balance
                        objOracleParameter[15] = new OracleParameter("p_balance_qty", OracleDbType.Double);
                        // The row column is qty_balance, while the procedure parameter is
                        // p_balance_qty.
                        objOracleParameter[15].Value = double.Parse(objDataRow["qty_balance"].ToString());

                        //Credit term
                        objOracleParameter[16] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                        // Like the id fields, text fields are passed through ToString(), so DBNull
                        // is sent as "".
                        objOracleParameter[16].Value = objDataRow["credit_terms"].ToString();

                        //Remarks
                        objOracleParameter[17] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                        objOracleParameter[17].Value = objDataRow["remarks"].ToString();

                        // Allocation flag
                        objOracleParameter[18] = new OracleParameter("p_aloc_flag", OracleDbType.Varchar2);
                        objOracleParameter[18].Value = objDataRow["aloc_flag"].ToString();

                        // Reference Information
                        objCommonFunction.ReferenceFieldInfo(19, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                        // ReferenceFieldInfo, called just above, receives the array and starting
                        // slot 19. The next slot this method sets itself is 34, so the helper's
                        // block occupies 19 to 33. A failed helper status ends the build.
                        if (stringStatus != "SUCCESS") return null;

                        // delmark of the allocation
                        objOracleParameter[34] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                        // Marks the row's delete state for the procedure. Like other text columns,
                        // DBNull goes through as "".
                        objOracleParameter[34].Value = objDataRow["delmark"].ToString();

                        // Document Attached
                        objOracleParameter[35] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                        objOracleParameter[35].Value = objDataRow["document_attached"].ToString();

                        // gw status
                        objOracleParameter[36] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                        objOracleParameter[36].Value = objDataRow["gw_status"].ToString();

                        // audit trial info
                        objOracleParameter[37] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                        // Gives the audit block its data_source value in slot 37, right before the
                        // helper block that starts at 38.
                        objOracleParameter[37].Value = objDataRow["data_source"].ToString();

                        // AuditTrialInfo fills the slots from 38 onward. The next slot set here is
                        // 44, so its block spans 38 to 43.
                        objCommonFunction.AuditTrialInfo(38, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
            
                        // Selection flag
                        objOracleParameter[44] = new OracleParameter("p_selection_flag", OracleDbType.Varchar2);
                        // Passed through unchanged from the row's selection_flag column.
                        objOracleParameter[44].Value = objDataRow["selection_flag"].ToString();
            
                        // Module name
                        objOracleParameter[45] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                        // This save sends "OPERATION" as the module name, while the read, delete
                        // and picking methods in this class send "SALES".
                        objOracleParameter[45].Value = "OPERATION";
            
                        // Update indicator
                        objOracleParameter[46] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                        // A constant "Y" is sent with every row, whatever its dml_indicator.
                        objOracleParameter[46].Value = "Y";
            
                        // To identify the appropriate row
                        objOracleParameter[47] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                        // The row's rowid column is passed as text. A row built for an insert may
                        // have it empty.
                        objOracleParameter[47].Value = objDataRow["rowid"].ToString();
            
                        // Commit the transaction
                        objOracleParameter[48] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                        // "N" is passed for p_commit. In the save path the commit is made by
                        // otr.Commit() once all rows have been saved.
                        objOracleParameter[48].Value = "N";
            
                        //Parameter error code
                        objOracleParameter[49] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                        // The three error parameters are InputOutput with sizes 100, 4000 and
                        // 4000, so the procedure's text must fit within those lengths.
                        objOracleParameter[49].Direction = ParameterDirection.InputOutput;
                        objOracleParameter[49].Value = stringErrorCode;
            
                        //Parameter error msg
                        objOracleParameter[50] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                        objOracleParameter[50].Direction = ParameterDirection.InputOutput;
                        objOracleParameter[50].Value = stringErrorMsg;
            
                        //Parameter error details
                        objOracleParameter[51] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                        objOracleParameter[51].Direction = ParameterDirection.InputOutput;
                        objOracleParameter[51].Value = stringErrorDetails;
            
                        //Parameter dml indicator
                        objOracleParameter[52] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                        // The size of 1 fits single-letter indicators such as "I"; only "I" is
                        // tested in this class.
                        objOracleParameter[52].Value = objDataRow["dml_indicator"].ToString();
            
                        //Paramater id
                        objOracleParameter[53] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                        // Output parameter of size 50 that carries the record id back from the
                        // procedure.
                        objOracleParameter[53].Direction = ParameterDirection.Output;
                        objOracleParameter[53].Value = stringPrimaryID;
            
                        //Return parameter
                        objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                        // Slot 0 holds the function's return value and is created after all other
                        // slots, though it sits first in the array.
                        objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
            
                        // On success the error array is set to null, not left as a three-slot
                        // array, so callers should test stringStatus before reading it.
                        stringStatus = "SUCCESS";
                        stringOutputResult = null;
                        return objOracleParameter;
                    }
                    catch (Exception e)
                    {
                        // Any exception, such as a missing column or a bad number, ends up here.
                        // The helper sets the status, and the method returns null.
                        objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                        e = null;
                        return null;
                    }
                    finally
                    {
                    }
                }
                #endregion
            #endregion 

            #region GetRecords
                #region PLO0501A9_AllocationHistoryLastRecordR1V1
                /// <summary>
                /// Method to get the data
                /// </summary>
                /// <param name="stringID">Represents a string which is used in the spooled query</param>
                /// <param name="stringInfo">Represents the user the object info</param>
                /// <param name="stringStatus">Returns the status of the operation(SUCCESS/FAILURE)</param>
                /// <param name="stringOutputResult">Returns the out params for reporting(Error_code,Error_msg,Error_details)</param>
                /// <returns>Returns a  results for the query as read-only(record types)</returns>
                public DataSet PLO0501A9_AllocationHistoryLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
                {
                    // Fetches allocation details for one sesaloc id through
                    // PLO0501A9.get_ses_allocation_details_all, returning the cursor rows as a
                    // DataSet. The name speaks of a last record, but the id that selects the rows
                    // is the stringID passed in.
                    OracleParameter[] objOracleParameter;
                    DataSet ObjDataSet = new DataSet();
                    stringOutputResult = new string[3];
                    try
                    {
                        // The procedure name and type are written to the shared manager, which
                        // GetDataAdapter below runs with the array built here.
                        objODBManager._stringCommand = "PLO0501A9.get_ses_allocation_details_all";
                        objODBManager._objCommandType = CommandType.StoredProcedure;
            
                        // Eight slots: 0 is the return value, 1 and 2 are inputs, 3 is the cursor,
                        // 4 is the module name, and 5 to 7 are the error parameters.
                        objOracleParameter = new OracleParameter[8];
            
                        // Business entity id
                        objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                        objOracleParameter[1].Value = stringInfo[1];
            
                        // Allocation id
                        objOracleParameter[2] = new OracleParameter("p_sesaloc_id", OracleDbType.Varchar2, 950);
                        // stringID is passed as given, so an empty or null id is handed to the
                        // procedure without checks.
                        objOracleParameter[2].Value = stringID;
            
                        // Cursor output
                        objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                        // The cursor is declared InputOutput here, while the list methods declare
                        // theirs as Output.
                        objOracleParameter[3].Direction = ParameterDirection.InputOutput;
            
                        // Module name
                        objOracleParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                        objOracleParameter[4].Value = "SALES";
            
                        // Error code
                        objOracleParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                        objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                        objOracleParameter[5].Value = stringErrorCode;
            
                        // Error msg
                        objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                        objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                        objOracleParameter[6].Value = stringErrorMsg;
            
                        // Error details
                        objOracleParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                        objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                        objOracleParameter[7].Value = stringErrorDetails;

                        //Return parameter
                        objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                        objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
            
                        // GetDataAdapter receives only the array and the user info; the command
                        // comes from the manager fields set above.
                        ObjDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
            
                        // On a failed status the DataSet is discarded, and null is returned with
                        // the manager's status and error array.
                        if (stringStatus != "SUCCESS") return null;

                        return ObjDataSet;
            
                    }
                    catch (NullReferenceException nre)
                    {
                        // NullReferenceException and every other exception are handled the same
                        // way: the helper sets the status, and the method returns null.
                        objCommonFunction.Exception(stringInfo, nre, out stringStatus, out stringOutputResult);
                        nre = null;
                        return null;
                    }
                    catch (Exception e)
                    {
                        objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                        e = null;
                        return null;
                    }
                    finally
                    {
                    }
                }
                #endregion
                #region PLO0501A9_ListAllocationHistoryR1V1
                /// <summary>
                /// Method to list the requested records
                /// </summary>
                /// <param name="stringExpression">Represents the logical expression</param>
                /// <param name="stringOrderBy">Represents a list of columns to be order</param>
                /// <param name="stringInfo">Represents the user the object info</param>
                /// <param name="intRecordFrom">Represents start range of records</param>
                /// <param name="intRecordTo">Represents end range of records</param>
                /// <param name="intTotal">Represents the total number of records returned</param>
                /// <param name="stringStatus">Returns the status of the operation(SUCCESS/FAILURE)</param>
                /// <param name="stringOutputResult">Returns the out params for reporting(Error_code,Error_msg,Error_details)</param>
                /// <returns>Returns a  results for the query as read-only(record types)</returns>
                public DataSet PLO0501A9_ListAllocationHistoryR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
                {
                    // Returns one page of allocation-detail rows that match a condition and sort
                    // order, and writes the total match count to intTotal. intTotal starts at 0,
                    // so it stays 0 on any failure.
                    DataSet ObjDataSet = new DataSet();
                    stringOutputResult = new string[3];
                    intTotal = 0;
                    try
                    {
                        // Uses the same procedure as PLO0501A9_ListAllocationHistoryR2V1, with an
                        // extra p_order_by parameter placed after the condition.
                        objODBManager._stringCommand = "PLO0501A9.get_ses_aloc_details_lists";
                        objODBManager._objCommandType = CommandType.StoredProcedure;
            
                        // There is no return-value slot here: slot 0 is the business entity id,
                        // and the array has eight positional parameters.
                        OracleParameter[] objOracleParameter = new OracleParameter[8];

                        // Business entity
                        objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                        objOracleParameter[0].Value = stringInfo[1];
            
                        // Start range of records
                        objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                        // Together with p_to_rec_no this gives the page bounds, for example 1 and
                        // 50 for the first fifty records. How the ends are counted is decided by
                        // the procedure.
                        objOracleParameter[1].Value = intRecordFrom;
            
                        // End range of records
                        objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                        objOracleParameter[2].Value = intRecordTo;
            
                        // Logical expression
                        objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                        // The condition and order-by text are passed as plain values, so building
                        // them is left to the caller.
                        objOracleParameter[3].Value = stringExpression;

                        // List of columns to be ordered
                        objOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                        objOracleParameter[4].Value = stringOrderBy;

                        // Total number of records returned
                        objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                        // Output parameter that returns the total number of matches. It is read
                        // after the fetch below.
                        objOracleParameter[5].Direction = ParameterDirection.Output;
                        objOracleParameter[5].Value = intTotal;
            
                        // Cursor output
                        objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                        // The result cursor is Output with size 500. GetDataAdapter fills the
                        // DataSet from it.
                        objOracleParameter[6].Direction = ParameterDirection.Output;
            
                        // Error msg
                        objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                        objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                        objOracleParameter[7].Value = stringErrorMsg;
            
                        // Get Adapter
                        ObjDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
            
                        // After success, the count is read from p_count with int.TryParse. A value
                        // of "125" gives intTotal 125, and text that cannot be parsed gives 0.
                        if (stringStatus != "SUCCESS") return null;
            
                        // Assign total records
                        int.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);

                        return ObjDataSet;
                    }
                    catch (NullReferenceException nre)
                    {
                        // Same handling as the general catch: the helper sets the status, and the
                        // method returns null with intTotal left at 0.
                        objCommonFunction.Exception(stringInfo, nre, out stringStatus, out stringOutputResult);
                        nre = null;
                        return null;
                    }
                    catch (Exception e)
                    {
                        objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                        e = null;
                        return null;
                    }
                    finally
                    {
                    }
                }
                #endregion
            #endregion

            #region DeleteRecords
                #region PLO0501A8_DeleteAllocationHistroyR1V1
                /// <summary>
                /// Method to delete the record
                /// </summary>
                /// <param name="stringInfo">Represents the user the object info</param>
                /// <param name="stringStatus">Returns the status of the operation(SUCCESS/FAILURE)</param>
                /// <param name="stringOutputResult">Returns the out params for reporting(Error_code,Error_msg,Error_details)</param>
                /// <returns>Returns the value returned by the delete operation</returns>
                public string PLO0501A8_DeleteAllocationHistroyR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
                {
                    // Calls PLO0501A8.delete_ses_aloc_detail_all through SaveData and returns that
                    // call's return value. The only key sent is the business entity id from
                    // stringInfo[1]; no record id is passed.
                    try
                    {
                        // Only the command text is set in this method before SaveData runs.
                        objODBManager._stringCommand = "PLO0501A8.delete_ses_aloc_detail_all";
            
                        // Seven slots, with slot 0 as the return value and slots 1 to 6 as inputs
                        // and error parameters.
                        OracleParameter[] objOracleParameter = new OracleParameter[7];
            
                        // Business entity id
                        objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                        objOracleParameter[1].Value = stringInfo[1];
            
                        // Module name
                        objOracleParameter[2] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                        objOracleParameter[2].Value = "SALES";

                        // Commit the transaction
                        objOracleParameter[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                        // "N" is passed for p_commit, and this method issues no commit of its own.
                        objOracleParameter[3].Value = "N";
            
                        //Parameter error code
                        objOracleParameter[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                        objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                        objOracleParameter[4].Value = stringErrorCode;
            
                        //Parameter error msg
                        objOracleParameter[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                        objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                        objOracleParameter[5].Value = stringErrorMsg;
            
                        //Parameter error details
                        objOracleParameter[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                        objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                        objOracleParameter[6].Value = stringErrorDetails;
            
                        //Return parameter
                        objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                        objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
            
            
                        // Unlike the save loop, this call passes the parameter array straight to
                        // SaveData.
                        string stringReturnValue = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
            
                        // A failed status gives null, so a null return can mean either a failed
                        // call or a caught exception.
                        if (stringStatus != "SUCCESS") return null;
            
                        // Whatever the procedure returned through slot 0, as passed back by
                        // SaveData.
                        return stringReturnValue;
                    }
                    catch (NullReferenceException nre)
                    {
                        objCommonFunction.Exception(stringInfo, nre, out stringStatus, out stringOutputResult);
                        nre = null;
                        return null;
                    }
                    catch (Exception e)
                    {
                        objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                        e = null;
                        return null;
                    }
                    finally
                    {
                    }
                }
                #endregion
        
                #region PLO0501A9_ListGeneratedPickingR1V1
                /// <summary>
                /// Method to list the requested records
                /// </summary>
                /// <param name="stringExpression">Represents the logical expression</param>
                /// <param name="stringInfo">Represents the user the object info</param>
                /// <param name="intRecordFrom">Represents start range of records</param>
                /// <param name="intRecordTo">Represents end range of records</param>
                /// <param name="intTotal">Represents the total number of records returned</param>
                /// <param name="stringStatus">Returns the status of the operation(SUCCESS/FAILURE)</param>
                /// <param name="stringOutputResult">Returns the out params for reporting(Error_code,Error_msg,Error_details)</param>
                /// <returns>Returns a  results for the query as read-only(record types)</returns>
                public DataSet PLO0501A9_ListGeneratedPickingR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
                {
                    // Returns one page of generated picking-list rows from
                    // PLO0501A7.get_picking_list_genration_1, and writes the match count to
                    // intTotal. It follows the same shape as the allocation list, but without an
                    // order-by parameter.
                    DataSet ObjDataSet = new DataSet();
                    stringOutputResult = new string[3];
                    intTotal = 0;
                    try
                    {
                        // The procedure belongs to a different package from the one in the other
                        // list methods, and its name is written to the shared manager.
                        objODBManager._stringCommand = "PLO0501A7.get_picking_list_genration_1";
                        objODBManager._objCommandType = CommandType.StoredProcedure;

                        OracleParameter[] objOracleParameter = new OracleParameter[7];

                        // Business entity
                        objOracleParameter[0] = new OracleParameter("p_aloc_be_id", OracleDbType.Varchar2);
                        // The business entity is sent under the name p_aloc_be_id, not p_be_id.
                        objOracleParameter[0].Value = stringInfo[1];

                        // Start range of records
                        objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                        objOracleParameter[1].Value = intRecordFrom;

                        // End range of records
                        objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                        objOracleParameter[2].Value = intRecordTo;

                        // Logical expression
                        objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                        objOracleParameter[3].Value = stringExpression;

                        // Total number of records returned
                        objOracleParameter[4] = new OracleParameter("p_count", OracleDbType.Int32);
                        objOracleParameter[4].Direction = ParameterDirection.Output;
                        // Output count parameter that is read after a successful fetch, as in the
                        // allocation list.
                        objOracleParameter[4].Value = intTotal;

                        // Cursor output
                        objOracleParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                        objOracleParameter[5].Direction = ParameterDirection.Output;

                        // Error msg
                        objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                        objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                        objOracleParameter[6].Value = stringErrorMsg;

                        // Get Adapter
                        ObjDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                        // After success, p_count is parsed into intTotal with int.TryParse. A
                        // value that cannot be parsed leaves intTotal at 0.
                        if (stringStatus != "SUCCESS") return null;

                        // Assign total records
                        int.TryParse(objOracleParameter[4].Value.ToString(), out intTotal);

                        return ObjDataSet;
                    }
                    catch (NullReferenceException nre)
                    {
                        objCommonFunction.Exception(stringInfo, nre, out stringStatus, out stringOutputResult);
                        nre = null;
                        return null;
                    }
                    catch (Exception e)
                    {
                        objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                        e = null;
                        return null;
                    }
                    finally
                    {
                    }
                }
                #endregion
        
                #region PKWM0908A0_ListGeneratePickingR1V1
                /// <summary>
                /// Method to generate the picking list
                /// </summary>
                /// <param name="stringType">Represents the type of the picking list</param>
                /// <param name="stringConfirmDate">Represents the confirm date</param>
                /// <param name="stringInfo">Represents the user the object info</param>
                /// <param name="stringStatus">Returns the status of the operation(SUCCESS/FAILURE)</param>
                /// <param name="stringOutputResult">Returns the out params for reporting(Error_code,Error_msg,Error_details)</param>
                /// <returns>Returns the value returned by the save operation</returns>
                public string PKWM0908A0_ListGeneratePickingR1V1(string stringType, string stringConfirmDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
                {
                    // Runs PKWM0908A0.generate_picking_list for the business entity, picking-list
                    // type and confirm date, stamping the audit fields with the current user,
                    // location and time. It returns SaveData's result, or null on any failure.
                    stringOutputResult = new string[3];
 
                    try
                    {
                        // The procedure name and type are set on the shared manager before
                        // SaveData is called with the array built below.
                        objODBManager._stringCommand = "PKWM0908A0.generate_picking_list";
                        objODBManager._objCommandType = CommandType.StoredProcedure;

                        OracleParameter[] objOracleParameter = new OracleParameter[13];

                        // Business entity
                        objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                        objOracleParameter[0].Value = stringInfo[1];

                        // Type
                        objOracleParameter[1] = new OracleParameter("p_type", OracleDbType.Varchar2);
                        objOracleParameter[1].Value = stringType;

                        // Confirm Date
                        objOracleParameter[2] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                        // A null or empty confirm date falls back to the current time. Example:
                        // passing "" converts DateTime.Now.ToString(), so the date sent is the
                        // moment of the call.
                        if (stringConfirmDate != "" && stringConfirmDate != null)
                        {
                            // if convert to Oracle data from common function is success, pass on the value or return null
                            objOracleParameter[2].Value = objCommonFunction.ConvertToOracleDate(stringConfirmDate, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return null;
                        }
                        else
                        {
                            // if convert to Oracle data from common function is success, pass on the value or return null
                            objOracleParameter[2].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            // Both branches stop with null if ConvertToOracleDate reports anything
                            // other than "SUCCESS".
                            if (stringStatus != "SUCCESS") return null;
                        }

                        // gw status
                        objOracleParameter[3] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                        // Every generated list is sent with gw status "UNSEND".
                        objOracleParameter[3].Value = "UNSEND";

                        // Audit Trial
                        objOracleParameter[4] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                        // Audit data source is fixed as "APPLICATION", and the module name below
                        // is fixed as "SALES".
                        objOracleParameter[4].Value = "APPLICATION";

                        objOracleParameter[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                        objOracleParameter[5].Value = "SALES";  

                        objOracleParameter[6] = new OracleParameter("g_modified_at",OracleDbType.Varchar2);
                        // stringInfo[3] is used as the modified-at value.
                        objOracleParameter[6].Value = stringInfo[3];

                        objOracleParameter[7] = new OracleParameter("g_modified_by",OracleDbType.Varchar2);
                        // stringInfo[2] is used as the modified-by value.
                        objOracleParameter[7].Value = stringInfo[2];

                        objOracleParameter[8] = new OracleParameter("g_modified_on",OracleDbType.Date);                        
                        // The modified-on time is taken again here, separate from the fallback
                        // confirm date above, so the two values can differ slightly.
                        objOracleParameter[8].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                        
                        // Commit the transaction
                        objOracleParameter[9] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                        // "N" is passed for p_commit, and this method issues no commit itself.
                        objOracleParameter[9].Value = "N";
  
                        //Parameter error code
                        objOracleParameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                        objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                        objOracleParameter[10].Value = stringErrorCode;
  
                        //Parameter error msg
                        objOracleParameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                        objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                        objOracleParameter[11].Value = stringErrorMsg;
  
                        //Parameter error details
                        objOracleParameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                        objOracleParameter[12].Direction = ParameterDirection.InputOutput;
                        objOracleParameter[12].Value = stringErrorDetails;

                            // Save Data
                            string stringStatusReturn = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                            // SaveData runs the procedure set above with the array built here. A
                            // failed status returns null.
                            if (stringStatus != "SUCCESS") return null;

                        // This is the value SaveData returned, passed back unchanged.
                        return stringStatusReturn;
                    }
                    catch (NullReferenceException nre)
                    {
                        objCommonFunction.Exception(stringInfo, nre, out stringStatus, out stringOutputResult);
                        nre = null;
                        return null;
                    }
                    catch (Exception e)
                    {
                        objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                        e = null;
                        return null;
                    }
                    finally
                    {
                    }
                }
                #endregion
            #endregion
        
            #region Override Method
                #region PLO0501A9_ListAllocationHistoryR2V1
                /// <summary>
                /// Method to list the requested records
                /// </summary>
                /// <param name="stringExpression">Represents the logical expression</param>
                /// <param name="stringInfo">Represents the user the object info</param>
                /// <param name="intRecordFrom">Represents start range of records</param>
                /// <param name="intRecordTo">Represents end range of records</param>
                /// <param name="intTotal">Represents the total number of records returned</param>
                /// <param name="stringStatus">Returns the status of the operation(SUCCESS/FAILURE)</param>
                /// <param name="stringOutputResult">Returns the out params for reporting(Error_code,Error_msg,Error_details)</param>
                /// <returns>Returns a set of oracle parameters</returns>
                public OracleParameter[] PLO0501A9_ListAllocationHistoryR2V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
                {
                    // Builds the same seven-parameter set the list procedure expects, without
                    // running it, and sets the procedure name and type on the shared manager. A
                    // caller must run it on this same instance before another method changes
                    // _stringCommand.
                    stringOutputResult = new string[3];
                    intTotal = 0;
                    try
                    {
                        // Same procedure as the R1V1 list. Here only the command is staged, and no
                        // fetch is done.
                        objODBManager._stringCommand = "PLO0501A9.get_ses_aloc_details_lists";
                        objODBManager._objCommandType = CommandType.StoredProcedure;
            
                        // Seven slots, with no return-value slot and no order-by parameter. Slot 4
                        // is the count output, and slot 5 is the cursor.
                        OracleParameter[] objOracleParameter = new OracleParameter[7];
            
                        // Business entity
                        objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                        objOracleParameter[0].Value = stringInfo[1];
            
                        // Start range of records
                        objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                        objOracleParameter[1].Value = intRecordFrom;
            
                        // End range of records
                        objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                        objOracleParameter[2].Value = intRecordTo;
            
                        // Logical expression
                        objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                        objOracleParameter[3].Value = stringExpression;

                        // Total number of records returned
                        objOracleParameter[4] = new OracleParameter("p_count", OracleDbType.Int32);
                        objOracleParameter[4].Direction = ParameterDirection.Output;
                        objOracleParameter[4].Value = intTotal;
            
                        // Cursor output
                        objOracleParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                        objOracleParameter[5].Direction = ParameterDirection.Output;
            
                        // Error msg
                        objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                        objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                        objOracleParameter[6].Value = stringErrorMsg;

                        //Return value
                        stringStatus = "SUCCESS";
                        // Success is reported without a database call. intTotal stays 0, and the
                        // error array is the empty three-slot array created at the start.
                        return objOracleParameter;
                    }
                    catch (NullReferenceException nre)
                    {
                        // Exceptions, including a null stringInfo, are handled by the helper, and
                        // the method returns null.
                        objCommonFunction.Exception(stringInfo, nre, out stringStatus, out stringOutputResult);
                        nre = null;
                        return null;
                    }
                    catch (Exception e)
                    {
                        objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                        e = null;
                        return null;
                    }
                    finally
                    {
                    }
                }
                #endregion
            #endregion

        #endregion
    }
}
