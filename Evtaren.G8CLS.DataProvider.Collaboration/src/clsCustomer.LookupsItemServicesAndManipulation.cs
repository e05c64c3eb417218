/*
 * Runs customer-related Oracle stored procedures through the shared objODBManager. The lookups
 * read a page of blocked customers, a customer ID or consumer data, and the save methods write
 * item-service or customer rows inside one transaction. Each lookup sets the procedure name and an
 * OracleParameter array on objODBManager before it calls GetDataAdapter or SaveData. The save
 * methods open the connection, begin a transaction, build parameters for each row that has a
 * non-empty dml_indicator, commit only after every row succeeded, and dispose the connection in
 * finally. Results are reported through stringStatus, where "SUCCESS" means the step worked; on an
 * exception objCommonFunction.Exception fills stringStatus and stringOutputResult and the method
 * returns null.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsCustomer
    {
        /// <summary>
        /// Fetches one page of blocked customers together with the total count. stringInfo[1] is
        /// sent as p_be_id, and intRecordFrom and intRecordTo go to the procedure unchanged.
        /// Returns null when GetDataAdapter reports anything other than SUCCESS, or when an
        /// exception occurs.
        /// </summary>
        public DataSet PCL0202A1_GetBlockedCustomerListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Local variables
            // Local objects
            OracleParameter[] objOraclePrmts;
            DataSet objDataSet = new DataSet();
            // intTotal is an out parameter, so it gets 0 first; the early return and the catch
            // path both leave it at that value.
            intTotal = 0;
            try
            {
                objODBManager._stringCommand = "PCL0202A1.get_blocked_customer_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOraclePrmts = new OracleParameter[8];
                objOraclePrmts[0] = new OracleParameter("p_be_id", OracleDbType.Char);
                objOraclePrmts[0].Value = stringInfo[1];
                objOraclePrmts[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePrmts[1].Value = intRecordFrom;
                objOraclePrmts[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePrmts[2].Value = intRecordTo;
                objOraclePrmts[3] = new OracleParameter("p_condition", OracleDbType.Char);
                objOraclePrmts[3].Value = stringExpression;
                objOraclePrmts[4] = new OracleParameter("p_order_by", OracleDbType.Char);
                objOraclePrmts[4].Value = stringOrderBy;
                // p_count is an output, and its Value is read back only after the call has
                // succeeded.
                objOraclePrmts[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePrmts[5].Direction = ParameterDirection.Output;
                objOraclePrmts[5].Value = intTotal;
                // p_cursor is the only RefCursor in this list.
                objOraclePrmts[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePrmts[6].Direction = ParameterDirection.Output;
                // p_error_msg is InputOutput and starts from the class field stringErrorMsg.
                objOraclePrmts[7] = new OracleParameter("p_error_msg", OracleDbType.Char, 4000);
                objOraclePrmts[7].Direction = ParameterDirection.InputOutput;
                objOraclePrmts[7].Value = stringErrorMsg;
                objDataSet = objODBManager.GetDataAdapter(objOraclePrmts, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // If the returned count text does not parse as an integer, TryParse sets intTotal
                // to 0, so a missing count gives 0 instead of an exception.
                Int32.TryParse(objOraclePrmts[5].Value.ToString(), out intTotal);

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
                // Local variables 
                stringOrderBy = null;
                objOraclePrmts = null;
                // Clearing locals here does not change the result, because the return statement
                // has already evaluated the DataSet reference before finally runs.
                objDataSet = null;
                // Local objects 
                objOraclePrmts = null;
            }
        }
        

        /// <summary>
        /// Looks up a customer ID by name and type through PCL0202A1.get_customer_id, runs it via
        /// SaveData, and returns SaveData's result string. stringCustomerID stays empty unless the
        /// call succeeds and p_cus_id comes back with a value.
        /// </summary>
        public string PCL0202A1_GetCustomerIDR1V1(string stringCustomerName, string stringCustomerType, string[] stringInfo, out string stringCustomerID, out string stringStatus, out string[] stringOutputResult)
        {
            // Local variables
            // Local objects
            OracleParameter[] objOraclePrmts;
            string stringResult;

            stringOutputResult = new string[3];
            stringCustomerID = string.Empty;
            try
            {
                // _objCommandType is not assigned here, so the call runs with whatever command
                // type objODBManager already holds from earlier use.
                objODBManager._stringCommand = "PCL0202A1.get_customer_id";
                objOraclePrmts = new OracleParameter[7];
                objOraclePrmts[0] = new OracleParameter("p_be_id", OracleDbType.Char);
                objOraclePrmts[0].Value = stringInfo[1];
                objOraclePrmts[1] = new OracleParameter("p_name", OracleDbType.Char);
                objOraclePrmts[1].Value = stringCustomerName;
                objOraclePrmts[2] = new OracleParameter("p_becust_id", OracleDbType.Char);
                objOraclePrmts[2].Value = stringCustomerType;
                // p_cus_id has no input Value; it is an InputOutput buffer of size 950 that
                // receives the ID.
                objOraclePrmts[3] = new OracleParameter("p_cus_id", OracleDbType.Char, 950);
                objOraclePrmts[3].Direction = ParameterDirection.InputOutput;
                
                objOraclePrmts[4] = new OracleParameter("p_error_code", OracleDbType.Char, 100);
                objOraclePrmts[4].Direction = ParameterDirection.InputOutput;
                objOraclePrmts[4].Value = stringErrorCode;
                objOraclePrmts[5] = new OracleParameter("p_error_msg", OracleDbType.Char, 4000);
                objOraclePrmts[5].Direction = ParameterDirection.InputOutput;
                objOraclePrmts[5].Value = stringErrorMsg;
                objOraclePrmts[6] = new OracleParameter("p_error_details", OracleDbType.Char, 4000);
                objOraclePrmts[6].Direction = ParameterDirection.InputOutput;
                objOraclePrmts[6].Value = stringErrorDetails;

                stringResult = objODBManager.SaveData(objOraclePrmts, stringInfo, out stringStatus, out stringOutputResult);
                // A null Value and the literal text "null" are both treated as a missing ID, so
                // stringCustomerID keeps its empty string in either case.
                if (stringStatus == "SUCCESS" && objOraclePrmts[3].Value != null && objOraclePrmts[3].Value.ToString() != "null")
                    stringCustomerID = objOraclePrmts[3].Value.ToString();

                return stringResult;
            }
            catch (NullReferenceException objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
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
            }
        }
        #region PCL0202A1_GetConsumerLastRecordR1V1
        /// <summary>
        /// Reads consumer data for stringID through PCL0202A1.get_consumer_all. The DataSet from
        /// GetDataAdapter is returned without checking stringStatus, so callers must inspect the
        /// status themselves; null comes back only after an exception.
        /// </summary>
        public DataSet PCL0202A1_GetConsumerLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Local variables
            // Local objects
            OracleParameter[] objOraclePrmts;
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL0202A1.get_consumer_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slots 1 to 7 are filled first and slot 0 last; only the index decides the
                // position, so the return-value parameter still ends up at index 0.
                objOraclePrmts = new OracleParameter[8];

                objOraclePrmts[1] = new OracleParameter("p_be_id", OracleDbType.Char, 950);
                objOraclePrmts[1].Direction = ParameterDirection.Input;
                objOraclePrmts[1].Value = stringInfo[1];

                objOraclePrmts[2] = new OracleParameter("p_id", OracleDbType.Char, 950);
                objOraclePrmts[2].Direction = ParameterDirection.Input;
                objOraclePrmts[2].Value = stringID;

                // Here p_cursor is InputOutput, unlike the Output cursor in
                // PCL0202A1_GetBlockedCustomerListsR1V1.
                objOraclePrmts[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclePrmts[3].Direction = ParameterDirection.InputOutput;

                // g_module_name is sent as this fixed text on every call.
                objOraclePrmts[4] = new OracleParameter("g_module_name", OracleDbType.Char, 950);
                objOraclePrmts[4].Direction = ParameterDirection.Input;
                objOraclePrmts[4].Value = "COLLOBORATION";

                objOraclePrmts[5] = new OracleParameter("p_error_code", OracleDbType.Char, 100);
                objOraclePrmts[5].Direction = ParameterDirection.InputOutput;
                objOraclePrmts[5].Value = stringErrorCode;

                objOraclePrmts[6] = new OracleParameter("p_error_msg", OracleDbType.Char, 4000);
                objOraclePrmts[6].Direction = ParameterDirection.InputOutput;
                objOraclePrmts[6].Value = stringErrorMsg;

                objOraclePrmts[7] = new OracleParameter("p_error_details", OracleDbType.Char, 4000);
                objOraclePrmts[7].Direction = ParameterDirection.InputOutput;
                objOraclePrmts[7].Value = stringErrorDetails;

                objOraclePrmts[0] = new OracleParameter("returnValue", OracleDbType.Char, 255);
                objOraclePrmts[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOraclePrmts, stringInfo, out stringStatus, out stringOutputResult);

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
                // Local variables 
                objOraclePrmts = null;
                objDataSet = null;
                // Local objects 
                objOraclePrmts = null;
            }
        }
        #endregion PCL0202A1_GetConsumerLastRecordR1V1

        /// <summary>
        /// Saves item-service rows for one customer and product in a single transaction. Rows with
        /// an empty dml_indicator are skipped. Every other row gets its parameters from
        /// PCL0205A2_InsertCustomerItemServiceR1V1 and is written by SaveData. Returns stringStatus
        /// when the loop finishes, and null after an exception.
        /// </summary>
        public string PCL0205_CustomerItemServiceManipulationR1V1(DataTable objDataTable, String stringCustomer, string stringProduct, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Local variables
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            // Local objects
            string stringCommandText;
            string stringResult = string.Empty;
            Int32 intRow;

            try
            {
                // Must succeed before BeginTransaction, which uses
                // objODBManager.objOraclConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // If the connection is not open successfully
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                // The transaction is started on the shared connection; the SaveData calls below
                // are not given the transaction object.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // With zero rows nothing is saved, the empty transaction is committed, and the
                // status from OpenConnection is returned.
                for (intRow = 0; intRow < objDataTable.Rows.Count; intRow++)
                {
                    objDataRow = objDataTable.Rows[intRow];
                    // The table must have a dml_indicator column; if it does not, an exception is
                    // thrown and handled in the catch block.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // SaveData below receives only the command text, so the parameters reach
                        // it through objODBManager.OraclParameters. This assignment has to come
                        // first for each row.
                        objODBManager.OraclParameters = PCL0205A2_InsertCustomerItemServiceR1V1(objDataRow, stringCustomer, stringProduct, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // If OraclParameters is not set successfully
                        if (stringStatus != "SUCCESS")
                        {
                            // Returning here skips Commit, so rows saved earlier in this call are
                            // left uncommitted when finally disposes the connection.
                            return stringStatus;
                        }
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // If SaveData is not successfull
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }
                }

                // Reached only after every indicated row has passed both status checks.
                objOraclTransaction.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every path, including the early returns, so the connection opened at the
                // top is always handed to DisposeConnection.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intRow = 0;
            }
        }

        /// <summary>
        /// Builds the 33-slot parameter array for PCL0205A2.insert_customer_item_service from one
        /// row plus the customer and product keys, and returns it with the command text in
        /// stringCommandText. Returns null with a non-SUCCESS status when a helper fails or an
        /// exception occurs.
        /// </summary>
        public OracleParameter[] PCL0205A2_InsertCustomerItemServiceR1V1(DataRow objDataRow, String stringCustomer, string stringProduct, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Local variables
            OracleParameter[] objOraclePrmts;

            // Assigned before try, so the out parameter is set even when the catch path returns.
            stringCommandText = "PCL0205A2.insert_customer_item_service";
            try
            {
                objOraclePrmts = new OracleParameter[33];
                objOraclePrmts[1] = new OracleParameter("p_be_id", OracleDbType.Char);
                objOraclePrmts[1].Value = stringInfo[1];
                 objOraclePrmts[2] = new OracleParameter("p_bei_id", OracleDbType.Char);
                objOraclePrmts[2].Value = stringProduct;
                objOraclePrmts[3] = new OracleParameter("p_becus_id ", OracleDbType.Char);
                objOraclePrmts[3].Value = stringCustomer;
                objOraclePrmts[4] = new OracleParameter("p_beser_id", OracleDbType.Char);
                objOraclePrmts[4].Value = objDataRow["beser_id"].ToString();                

                // Gets start index 5, and the next fixed slot is 20, so whatever this helper adds
                // must fit in slots 5 to 19.
                objCommonFunction.ReferenceFieldNullInfo(5, objDataRow, stringInfo, objOraclePrmts, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Every row is sent with p_delmark "N", p_gw_status "UNSEND" and g_data_source
                // "APPLICATION", whatever the row contains.
                objOraclePrmts[20] = new OracleParameter("p_delmark", OracleDbType.Char);
                objOraclePrmts[20].Value = "N";
                objOraclePrmts[21] = new OracleParameter("p_gw_status", OracleDbType.Char);
                objOraclePrmts[21].Value = "UNSEND";
                objOraclePrmts[22] = new OracleParameter("g_data_source", OracleDbType.Char);
                objOraclePrmts[22].Value = "APPLICATION";

                // Gets start index 23, and the next fixed slot is 29, so its entries must fit in
                // slots 23 to 28.
                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, objOraclePrmts, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraclePrmts[29] = new OracleParameter("p_error_code", OracleDbType.Char, 100);
                objOraclePrmts[29].Direction = ParameterDirection.InputOutput;
                objOraclePrmts[29].Value = stringErrorCode;
                objOraclePrmts[30] = new OracleParameter("p_error_msg", OracleDbType.Char, 4000);
                objOraclePrmts[30].Direction = ParameterDirection.InputOutput;
                objOraclePrmts[30].Value = stringErrorMsg;
                objOraclePrmts[31] = new OracleParameter("p_error_details", OracleDbType.Char, 4000);
                objOraclePrmts[31].Direction = ParameterDirection.InputOutput;
                objOraclePrmts[31].Value = stringErrorDetails;
                // Passes the row's own dml_indicator as a one-character value. When called from
                // PCL0205_CustomerItemServiceManipulationR1V1, that indicator is already known to
                // be non-empty.
                objOraclePrmts[32] = new OracleParameter("p_dml_indicator", OracleDbType.Char, 1);
                objOraclePrmts[32].Value = objDataRow["dml_indicator"].ToString();

                objOraclePrmts[0] = new OracleParameter("returnValue", OracleDbType.Char, 255);
                objOraclePrmts[0].Direction = ParameterDirection.ReturnValue;

                // Reached only after both helpers reported SUCCESS; stringOutputResult is cleared
                // to null on this path.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclePrmts;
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
        /// Saves the customer rows of objDataSet.Tables[0] once for each entry in
        /// stringBusinessUnits, all in one transaction. For example, two units and three rows with
        /// a dml_indicator give six SaveData calls, and the transaction is committed only if all
        /// six succeed.
        /// </summary>
        public string PCL0202_CustomerManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Local variables
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            // Local objects
            string stringCommandText;
            string stringResult = string.Empty;
            Boolean blShareData = true;
            Int32 intRow;
            string stringBKFromValue = "";
            try
            {
                // stringInfo is the caller's array and is changed below, so its original entry 1
                // is kept here and restored in finally.
                stringBKFromValue = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // If the connection is not open successfully
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                String stringBU;
                foreach (String shareBU in stringBusinessUnits)
                {
                    stringBU = shareBU;
                    // Switching entry 1 for each unit means every call below that reads
                    // stringInfo[1] sees the unit currently being processed.
                    stringInfo[1] = stringBU;
                    for (intRow = 0; intRow < objDataSet.Tables[0].Rows.Count; intRow++)
                    {
                        objDataRow = objDataSet.Tables[0].Rows[intRow];
                        // blShareData is never changed, so only dml_indicator decides whether a
                        // row is saved.
                        if (objDataRow["dml_indicator"].ToString() != "" && blShareData == true)
                        {
                            objODBManager.OraclParameters = PCL0202A0_Customer(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            // If OraclParameters is not set successfully
                            if (stringStatus != "SUCCESS")
                            {
                                // Returning here, or after a failed SaveData, skips Commit for
                                // every unit already processed.
                                return stringStatus;
                            }
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            // If SaveData is not successfull
                            if (stringStatus != "SUCCESS")
                            {
                                return stringStatus;
                            }
                        }
                    }
                }

                // An empty stringBusinessUnits, or a table with no indicated rows, commits nothing
                // and returns OpenConnection's status.
                objOraclTransaction.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The catch runs before finally, so the exception is reported while stringInfo[1]
                // still holds the unit being processed.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                // Restores the caller's entry 1 on every path, including the early returns.
                stringInfo[1] = stringBKFromValue;
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intRow = 0;
            }

        }

        /// <summary>
        /// Single-pass counterpart of PCL0202_CustomerManipulationR2V1. Rows of
        /// objDataSet.Tables[0] that have a dml_indicator are built by PCL0202A0_CustomerR1V9 and
        /// saved in one transaction, without changing stringInfo.
        /// </summary>
        public string PCL0202_CustomerManipulationR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Local variables
            OracleTransaction objOraclTransaction;            
            DataRow objDataRow;
            // Local objects
            string stringCommandText;
            string stringResult = string.Empty;
            Boolean blShareData = true;
            Int32 intRow;

            try
            {               
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // If the connection is not open successfully
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                
                    // Every indicated row must pass both status checks; the first failure returns
                    // before Commit.
                    for (intRow = 0; intRow < objDataSet.Tables[0].Rows.Count; intRow++)
                    {
                        objDataRow = objDataSet.Tables[0].Rows[intRow];
                       
                        if (objDataRow["dml_indicator"].ToString() != "" && blShareData == true)
                        {
                            objODBManager.OraclParameters = PCL0202A0_CustomerR1V9(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            // If OraclParameters is not set successfully
                            if (stringStatus != "SUCCESS")
                            {
                                return stringStatus;
                            }
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            // If SaveData is not successfull
                            if (stringStatus != "SUCCESS")
                            {
                                return stringStatus;
                            }
                        }
                    }
                
                // With no indicated rows, nothing is saved and the status from OpenConnection is
                // returned.
                objOraclTransaction.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Disposes the connection on every path, including the early returns that skip
                // Commit.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intRow = 0;
            }

        }
    }
}
