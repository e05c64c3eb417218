/*
 * Sends tax exchange rate rows from a DataSet to Oracle stored procedures, and reads them back as
 * a paged list or by id. Each save method opens the connection held by objODBManager, sorts rows
 * by DML_INDICATOR and begins a transaction. For each row with an indicator, it stores the paired
 * builder's positional parameter array in the manager, passes it to SaveData, and commits after
 * the loop. A status other than "SUCCESS" ends most batches; the CM_BU variant instead logs the
 * row in the caller's result table and goes on. The read methods set command text and type on the
 * same manager before GetDataAdapter.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using System.Configuration;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Description of TaxExchangeRates.
    /// </summary>
    public class clsTaxExchangeRates
    {
        /// <summary>
        /// Shared by the save and read methods. The save methods open and dispose its connection
        /// and hand it a parameter array through OraclParameters before SaveData. The reads set
        /// _stringCommand and _objCommandType on it before GetDataAdapter, so these settings stay
        /// on the instance until the next call replaces them.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Supplies date conversion and the reference and audit parameter ranges that the builders
        /// fill from fixed start indexes. It also supplies Exception, which every catch block here
        /// uses to turn an exception into stringStatus and stringOutputResult.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// Receives the id from the SaveData overload used by
        /// PCL1141_TaxExchangeRateManipulationCMR1V1, and is the starting value of the CM builder's
        /// p_id_1 output slot. As a field, it keeps the last saved row's id across calls on the
        /// same instance. A batch that saves no row therefore reports whatever the previous call
        /// left, or null on a new instance.
        /// </summary>
        private string stringPrimaryID;

        /// <summary>
        /// The three error fields supply the starting values of the InputOutput error parameters in
        /// the builders and in the read by id. Nothing in this class assigns them, so every call
        /// starts those parameters from the same field values.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        /// <summary>
        /// Each instance gets its own manager and helper. Two methods running on one instance at
        /// the same time would share the manager's connection, command and parameter settings.
        /// </summary>
        public clsTaxExchangeRates()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// Holds no cleanup. The save methods dispose the connection in their finally blocks, while
        /// the two read methods call no DisposeConnection.
        /// </summary>
        ~clsTaxExchangeRates()
        {

        }

        /// <summary>
        /// Description:Save / update / delete operation in the tax_exchange_rates table using CBS interface
        /// </summary>
        /// <param name="objDataSet">Dataset containing the record for dataset</param>
        /// <param name="stringStatus">outputs SUCCESS or error message</param>
        /// <param name="stringInfo">array containing logged in user info</param>
        /// <returns>returns a generic message stating the status.</returns>
        public string PCL1141_TaxExchangeRateManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Begun on the manager's connection only after OpenConnection reports success and the
            // rows are sorted. Commit is the last step of the try block, so an early return on a
            // failed status, or any exception, leaves the method without committing. The finally
            // block then disposes the connection.
            OracleTransaction objTransaction;
            DataRow objRow;
            // The five-slot array is replaced by the result of Select, so the loop bound is the
            // number of rows in table "t2", not five.
            DataRow[] objRowCollection = new DataRow[5];

            string stringCommandText;

            try
            {
                //open the connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                //sort the record so that delete [D] operation is performed first.
                objRowCollection = objDataSet.Tables["t2"].Select("", "DML_INDICATOR ASC");

                //open a new transaction
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                //search the record [row] for new [I], update [U] and delete [D] operation
                for (int intCounter = 0; intCounter < objRowCollection.Length; intCounter++)
                {
                    //assign the dataset record to the objDataSet variable 
                    objRow = objRowCollection[intCounter];

                    //look for the new [I], update [U] and delete [D] operation
                    if (objRow["dml_indicator"].ToString() != "")
                    {
                        // The builder returns the full parameter array for this row, which the
                        // manager holds as OraclParameters for the SaveData call below. If the
                        // builder fails, the array is null and the status check returns before
                        // SaveData can use it.
                        objODBManager.OraclParameters = PCL1141A0_TaxExchangeRates(objRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        //save the data in the table
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // A failed save returns its status straight away. Rows saved earlier in
                        // this loop are not committed here, because the Commit call below is never
                        // reached.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }//end of if for dml_indicator is either 'I' or 'U' or 'D'
                }//end of for loop for dataset row count

                //commit the transaction
                objTransaction.Commit();
                // Returns the status of the last SaveData. When no row carries an indicator, this
                // is still the successful status from OpenConnection, so an empty batch reports
                // success.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The helper fills stringStatus and stringOutputResult from the exception. The
                // method returns null instead of a status, so after a failure callers must read
                // stringStatus rather than the return value.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit path, early returns included, so the connection is disposed
                // whether or not the transaction was committed.
                objODBManager.DisposeConnection(stringInfo);
                objRowCollection = null;
                objTransaction = null;
                objRow = null;
                stringCommandText = null;
            }
        }

        /// <summary>
        /// Builds the positional parameter array for PCL1141A0.tax_exchange_rate from one row. Slot
        /// 0 is the return value; slots 1 to 6, 22 to 24 and 31 to 41 are set here. Slots from 7
        /// and from 25 are left to the reference-field and audit helpers, which start there; this
        /// method sets none of 8 to 21 or 26 to 30. Adding a parameter means choosing a free index
        /// or growing the array and shifting later ones.
        /// </summary>
        public OracleParameter[] PCL1141A0_TaxExchangeRates(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so the out value is set on every path, including failures.
            stringCommandText = "PCL1141A0.tax_exchange_rate";
            try
            {
                
                // Forty-two slots: index 0 for the return value and 1 to 41 for the procedure's
                // parameters.
                OracleParameter[] objOraclePara = new OracleParameter[42];
                objOraclePara[1] = new OracleParameter("p_cur_be_id", OracleDbType.Varchar2);
                // stringInfo[1] is sent as p_cur_be_id. The list query sends the same element as
                // p_be_id, and PCL1141_TaxExchangeRateManipulationR1V6 changes it per target
                // before calling its builder.
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_cur_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["cur_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_wef_date", OracleDbType.Date);
                // A non-empty wef_date goes through ConvertToOracleDate; if conversion fails, the
                // method returns null with the helper's status so the caller stops. An empty cell,
                // including DBNull whose text is empty, sends a null value.
                if (objDataRow["wef_date"].ToString().Length > 0)
                {
                    objOraclePara[3].Value = objCommonFunction.ConvertToOracleDate(objDataRow["wef_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOraclePara[3].Value = null;
                objOraclePara[4] = new OracleParameter("p_rate", OracleDbType.Double);
                if (objDataRow["rate"].ToString() != "")
                    objOraclePara[4].Value = Convert.ToDouble(objDataRow["rate"].ToString());
                else
                    objOraclePara[4].Value = null;
                // Buying and selling rates follow the same rule as rate: parsed text when present,
                // null when the cell is empty.
                objOraclePara[5] = new OracleParameter("p_buying_rate", OracleDbType.Double);
                if (objDataRow["buying_rate"].ToString() != "")
                    objOraclePara[5].Value = Convert.ToDouble(objDataRow["buying_rate"].ToString());
                else
                    objOraclePara[5].Value = null;
                objOraclePara[6] = new OracleParameter("p_selling_rate", OracleDbType.Double);
                if (objDataRow["selling_rate"].ToString() != "")
                    objOraclePara[6].Value = Convert.ToDouble(objDataRow["selling_rate"].ToString());
                else
                    objOraclePara[6].Value = null;
                // The helper writes the reference-field parameters from index 7, using the row and
                // stringInfo, and reports through the same status pair. A non-success status
                // returns null, so no save is attempted for this row.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // delmark is copied as text, so an empty or DBNull cell is sent as an empty
                // string, whereas the rate and date slots send null for an empty cell.
                objOraclePara[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[22].Value = objDataRow["delmark"].ToString();
                // gw_status and the data source are fixed literals on every row, whatever the row
                // holds.
                objOraclePara[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[23].Value = "UNSEND";
                objOraclePara[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[24].Value = "APPLICATION";
                // This builder uses AuditTrialInfo from index 25, whereas every other builder in
                // the class uses AuditTrialInfo1. A failed status returns null as above.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // becur_id_1, rate_apply_to, id and rowid are copied from the row as text. Each
                // column must exist in the row's table, or the indexer throws and the catch block
                // reports it.
                objOraclePara[31] = new OracleParameter("p_becur_id_1", OracleDbType.Varchar2);
                objOraclePara[31].Value = objDataRow["becur_id_1"].ToString();

                objOraclePara[32] = new OracleParameter("p_rate_apply_to", OracleDbType.Varchar2);
                objOraclePara[32].Value = objDataRow["rate_apply_to"].ToString();

                objOraclePara[33] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclePara[33].Value = objDataRow["id"].ToString();

                // Module name and update flag are fixed values for every row.
                objOraclePara[34] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[34].Value = "COLLABORATION";

                objOraclePara[35] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[35].Value = "Y";

                objOraclePara[36] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[36].Value = objDataRow["rowid"].ToString();

                objOraclePara[37] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[37].Value = "N"; //Value is assigned "Y" only for while save single record from entry back-end.

                // The error slots are InputOutput with sizes 100 and 4000, so the procedure can
                // write text back into them. After SaveData those values remain in the array the
                // manager holds, and no method in this class reads them.
                objOraclePara[38] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[38].Direction = ParameterDirection.InputOutput;
                objOraclePara[38].Value = stringErrorCode;
                            
                objOraclePara[39] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[39].Direction = ParameterDirection.InputOutput;
                objOraclePara[39].Value = stringErrorMsg;
                            
                objOraclePara[40] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[40].Direction = ParameterDirection.InputOutput;
                objOraclePara[40].Value = stringErrorDetails;

                // Carries the row's own DML_INDICATOR, one character wide. The R2V6 and CM_BU
                // builders send a fixed "I" here instead.
                objOraclePara[41] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[41].Value = objDataRow["dml_indicator"].ToString();

                #region Return

                // The return-value slot is created last but sits at index 0, the first position in
                // the array handed to the manager.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;
                // Success is reported only after every slot is set; each earlier return keeps the
                // helper's status. stringOutputResult is set to null here, and the callers then
                // overwrite it with SaveData's output.
                stringStatus = "SUCCESS";
                stringOutputResult = null; //not required for this function hence assigned to no value.
                return objOraclePara;

                #endregion
            }
            catch (Exception objException)
            {
                // Any exception, such as a missing column or a non-numeric rate, becomes the
                // helper's status and a null array. The caller's status check then decides whether
                // the row is saved.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Description:Returns total record count, fetched records based on given expression and sorting order
        /// </summary>
        /// <param name="stringStatus">outputs SUCCESS or error message</param>
        /// <param name="stringInfo">array containing logged in user info</param>
        /// <returns>returns dataset containing the record as per the parameters passed</returns>
        public DataSet PCL1141A1_GetTaxExchangeRateListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Paged read through PCL1141A1.get_tax_exchange_rates_lists. The page bounds, filter
            // and sort go in; the total count and a ref cursor come out.
            OracleParameter[] objOraclePara;
            DataSet objDataSet = new DataSet();
            // Set before the try so the out value exists on every path. It stays 0 when the read
            // fails or throws.
            intTotal = 0;
            try
            {
                // GetDataAdapter takes only the parameters, so the command it runs comes from
                // these two properties on the shared manager. They remain set after this method
                // returns.
                objODBManager._stringCommand = "PCL1141A1.get_tax_exchange_rates_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOraclePara = new OracleParameter[8];

                objOraclePara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[0].Value = stringInfo[1];

                // The record bounds are passed through unchanged, with no check here that the
                // start is not past the end.
                objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePara[1].Value = intRecordFrom;

                objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara[2].Value = intRecordTo;

                // The filter and order-by strings go to the procedure as given, as plain Varchar2
                // values.
                objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclePara[3].Value = stringExpression;

                objOraclePara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclePara[4].Value = stringOrderBy;

                // p_count is an Output slot. The procedure's count replaces this Value and is read
                // back after the call.
                objOraclePara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara[5].Direction = ParameterDirection.Output;
                objOraclePara[5].Value = intTotal;

                // The ref cursor output is the row source for the DataSet filled by
                // GetDataAdapter.
                objOraclePara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara[6].Direction = ParameterDirection.Output;

                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorMsg;

                // On a failed status the method returns null, with intTotal still 0.
                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // The count is read through its text form: a returned value whose text is "137"
                // gives 137. Text that is not a whole number leaves intTotal at 0, because
                // TryParse sets its out value to 0 on failure. A null Value throws and is handled
                // by the catch block.
                int.TryParse(objOraclePara[5].Value.ToString(), out intTotal);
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
                // The return value was evaluated before this block runs, so setting objDataSet to
                // null here does not change what the caller receives.
                stringOrderBy = null;
                objOraclePara = null;
                objDataSet = null;
                objOraclePara = null;
            }
        }

        /// <summary>
        /// Description:Gets data of tax exchange rates income class table on the basis of primary key
        /// </summary>
        /// <param name="stringStatus">outputs SUCCESS or error message</param>
        /// <param name="stringInfo">array containing logged in user info</param>
        /// <returns>returns dataset containing the record as per the parameters passed</returns>
        public DataSet PCL1141A1_GetTaxExchangeRateLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Reads the record for stringID through PCL1141A1.get_tax_exchange_rates_all, with two
            // ref cursors among its nine slots.
            OracleParameter[] objOraclePara;
            DataSet objDataSet = new DataSet();
            try
            {
                objODBManager._stringCommand = "PCL1141A1.get_tax_exchange_rates_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOraclePara = new OracleParameter[9];

                // The id inputs are sized 950; stringInfo[1] and stringID are sent as given.
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclePara[1].Direction = ParameterDirection.Input;
                objOraclePara[1].Value = stringInfo[1];

                objOraclePara[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraclePara[2].Direction = ParameterDirection.Input;
                objOraclePara[2].Value = stringID;

                // Both ref cursors are declared InputOutput without a starting value, ahead of the
                // module and error slots.
                objOraclePara[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclePara[3].Direction = ParameterDirection.InputOutput;

                objOraclePara[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOraclePara[4].Direction = ParameterDirection.InputOutput;


                // This module literal is spelled differently from the "COLLABORATION" that the
                // save builders send, so each must be changed on its own.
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



                // The return slot is set last but sits at index 0, as in the builders.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // Unlike the list read, the status is not checked here. The DataSet is returned
                // together with whatever status GetDataAdapter set, so callers must test
                // stringStatus themselves.
                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);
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
                objOraclePara = null;
                objDataSet = null;
                objOraclePara = null;
            }
        }


        /// <summary>
        /// Description:Save / update / delete operation in the tax_exchange_rates table using CBS interface
        /// </summary>
        /// <param name="objDataSet">Dataset containing the record for dataset</param>
        /// <param name="stringStatus">outputs SUCCESS or error message</param>
        /// <param name="stringInfo">array containing logged in user info</param>
        /// <returns>returns a generic message stating the status.</returns>
        public string PCL1141_TaxExchangeRateManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same transaction and loop as PCL1141_TaxExchangeRateManipulationR1V1, with one
            // change. Each row with an indicator is sent once under the caller's stringInfo[1]
            // value, then once more under each configured target id whose column in the row is
            // non-empty.
            OracleTransaction objTransaction;
            DataRow objRow;
            DataRow[] objRowCollection = new DataRow[5];
            // Keeps the caller's stringInfo[1], so that pass 0 of every row and the finally block
            // can restore it.
            string stringBE_ID = string.Empty;
            string stringTargetBE_ID = string.Empty;
            // Holds the row's value in the column named after the current target id. It decides
            // whether the row is sent to that target and how the row is altered first.
            string stringPopulateInfo = string.Empty;
            string stringModifyValue = string.Empty;
            // Copies of the row's indicator and delete mark, taken at the start of each pass so
            // the row can be put back after a send.
            string stringDML_INDICATOR = string.Empty;
            string stringDELMARK = string.Empty;
           
            string stringCommandText;
            int intCounter;
            int intCounter1;
            // The default of 5 targets is replaced from the NoOfBE setting before anything else. A
            // missing key makes AppSettings return null, and the ToString call throws into the
            // catch block.
            short sNoOfBE = 5;

            try
            {
                stringBE_ID = stringInfo[1];
                // Convert.ToInt16 requires the setting to be a whole number within Int16 range.
                // For "3", the inner loop makes four passes per row.
                sNoOfBE = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                //open the connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                //sort the record so that delete [D] operation is performed first.
                objRowCollection = objDataSet.Tables["t2"].Select("", "DML_INDICATOR ASC");

                //open a new transaction
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                //search the record [row] for new [I], update [U] and delete [D] operation
                for (intCounter = 0; intCounter < objRowCollection.Length; intCounter++)
                {
                    //assign the dataset record to the objDataSet variable 
                    objRow = objRowCollection[intCounter];
                    // Passes run from 0 to sNoOfBE inclusive. With NoOfBE set to 2, pass 0 uses
                    // the caller's id with the fixed marker "NORMAL", pass 1 reads setting BE_ID1
                    // and pass 2 reads BE_ID2. Each setting names a column in the row whose value
                    // steers that pass.
                    for (intCounter1 = 0; intCounter1 < sNoOfBE + 1; intCounter1++)
                    {
                        // Re-read on every pass. After a send both columns are restored from these
                        // copies, so the next pass starts from the values the row held before the
                        // send.
                        stringDML_INDICATOR = objRow["DML_INDICATOR"].ToString();
                        stringDELMARK = objRow["DELMARK"].ToString();
                        if (intCounter1 > 0)
                        {
                            // The setting's value doubles as a column name in table "t2". A
                            // missing setting or a missing column throws, and the catch block
                            // reports it for the whole batch.
                            stringTargetBE_ID = ConfigurationManager.AppSettings["BE_ID" + intCounter1.ToString()].ToString();
                            stringPopulateInfo = objRow[stringTargetBE_ID].ToString();
                        }
                        // Pass 0 puts the caller's id back and uses "NORMAL", which matches none
                        // of the rewrites below, so the row goes out as the caller gave it.
                        if (intCounter1 == 0)
                        {
                            stringInfo[1] = stringBE_ID;
                            stringPopulateInfo = "NORMAL";
                        }
                        else
                            stringInfo[1] = stringTargetBE_ID;

                        // An empty marker skips this target for this row. The indicator check
                        // below sits inside this block, so both tests must pass before anything is
                        // sent.
                        if (stringPopulateInfo.Length > 0)
                        {
                            if (stringPopulateInfo == "DELMARK")
                                objRow["DELMARK"] = "Y";
                            else if (stringPopulateInfo == "UNDELMARK")
                                objRow["DELMARK"] = "N";
                            else if (stringPopulateInfo == "I" && objRow["DML_INDICATOR"].ToString() == "U")
                                objRow["DML_INDICATOR"] = "I"; 


                        //look for the new [I], update [U] and delete [D] operation
                        if (objRow["dml_indicator"].ToString() != "")
                        {
                            // The R1V6 builder reads the possibly rewritten DELMARK and
                            // DML_INDICATOR, together with the current stringInfo[1].
                            objODBManager.OraclParameters = PCL1141A0_TaxExchangeRatesR1V6(objRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                            //save the data in the table
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;

                            objRow["DML_INDICATOR"] = stringDML_INDICATOR;
                            objRow["DELMARK"] = stringDELMARK;
                            // The copies are cleared, and the next pass reads them afresh at its
                            // start.
                            stringDELMARK = "";
                            stringDML_INDICATOR = "";

                        }//end of if for dml_indicator is either 'I' or 'U' or 'D'
                    }
                    }
                }//end of for loop for dataset row count

                //commit the transaction
                objTransaction.Commit();
                // As in the R1V1 loop, this is the last SaveData status or, when no row has an
                // indicator, the successful open status.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The helper runs before the finally block restores stringInfo[1], so it receives
                // the array as it stood in the failing pass, which may hold a target id.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Puts the caller's id back before DisposeConnection, so disposal and the caller
                // both see the original stringInfo[1] on every exit path.
                stringInfo[1] = stringBE_ID;
                objODBManager.DisposeConnection(stringInfo);
                objRowCollection = null;
                objTransaction = null;
                objRow = null;
                stringCommandText = null;
                intCounter = 0;
            }
        }

        /// <summary>
        /// Builds the same 42-slot layout for PCL1141A0.tax_exchange_rate as
        /// PCL1141A0_TaxExchangeRates. The only difference is the audit helper, which is
        /// AuditTrialInfo1 here.
        /// </summary>
        public OracleParameter[] PCL1141A0_TaxExchangeRatesR1V6(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL1141A0.tax_exchange_rate";
            try
            {

                OracleParameter[] objOraclePara = new OracleParameter[42];
                objOraclePara[1] = new OracleParameter("p_cur_be_id", OracleDbType.Varchar2);
                // stringInfo[1] may be a target id placed there by
                // PCL1141_TaxExchangeRateManipulationR1V6, rather than the caller's own value.
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_cur_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["cur_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_wef_date", OracleDbType.Date);
                if (objDataRow["wef_date"].ToString().Length > 0)
                {
                    objOraclePara[3].Value = objCommonFunction.ConvertToOracleDate(objDataRow["wef_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOraclePara[3].Value = null;
                objOraclePara[4] = new OracleParameter("p_rate", OracleDbType.Double);
                if (objDataRow["rate"].ToString() != "")
                    objOraclePara[4].Value = Convert.ToDouble(objDataRow["rate"].ToString());
                else
                    objOraclePara[4].Value = null;
                objOraclePara[5] = new OracleParameter("p_buying_rate", OracleDbType.Double);
                if (objDataRow["buying_rate"].ToString() != "")
                    objOraclePara[5].Value = Convert.ToDouble(objDataRow["buying_rate"].ToString());
                else
                    objOraclePara[5].Value = null;
                objOraclePara[6] = new OracleParameter("p_selling_rate", OracleDbType.Double);
                if (objDataRow["selling_rate"].ToString() != "")
                    objOraclePara[6].Value = Convert.ToDouble(objDataRow["selling_rate"].ToString());
                else
                    objOraclePara[6].Value = null;
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraclePara[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // delmark may already have been rewritten to Y or N by the R1V6 loop for the
                // current target.
                objOraclePara[22].Value = objDataRow["delmark"].ToString();
                objOraclePara[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[23].Value = "UNSEND";
                objOraclePara[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[24].Value = "APPLICATION";
                // AuditTrialInfo1 fills from index 25, as in the R2V6, CM and CM_BU builders.
                objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraclePara[31] = new OracleParameter("p_becur_id_1", OracleDbType.Varchar2);
                objOraclePara[31].Value = objDataRow["becur_id_1"].ToString();

                objOraclePara[32] = new OracleParameter("p_rate_apply_to", OracleDbType.Varchar2);
                objOraclePara[32].Value = objDataRow["rate_apply_to"].ToString();

                objOraclePara[33] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclePara[33].Value = objDataRow["id"].ToString();

                objOraclePara[34] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[34].Value = "COLLABORATION";

                objOraclePara[35] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[35].Value = "Y";

                objOraclePara[36] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[36].Value = objDataRow["rowid"].ToString();

                objOraclePara[37] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[37].Value = "N"; //Value is assigned "Y" only for while save single record from entry back-end.

                objOraclePara[38] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[38].Direction = ParameterDirection.InputOutput;
                objOraclePara[38].Value = stringErrorCode;

                objOraclePara[39] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[39].Direction = ParameterDirection.InputOutput;
                objOraclePara[39].Value = stringErrorMsg;

                objOraclePara[40] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[40].Direction = ParameterDirection.InputOutput;
                objOraclePara[40].Value = stringErrorDetails;

                objOraclePara[41] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[41].Value = objDataRow["dml_indicator"].ToString();

                #region Return

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null; //not required for this function hence assigned to no value.
                return objOraclePara;

                #endregion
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

        public string PCL1141_TaxExchangeRateManipulationR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objRow;
            DataRow[] objRowCollection = new DataRow[5];

            string stringCommandText;

            try
            {
                //open the connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // Rows come from Tables[0] here, so a DataSet with no tables throws and is handled
                // by the catch block.
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                //sort the record so that delete [D] operation is performed first.
                objRowCollection = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");

                //open a new transaction
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                //search the record [row] for new [I], update [U] and delete [D] operation
                for (int intCounter = 0; intCounter < objRowCollection.Length; intCounter++)
                {
                    //assign the dataset record to the objDataSet variable 
                    objRow = objRowCollection[intCounter];

                    //look for the new [I], update [U] and delete [D] operation
                    if (objRow["dml_indicator"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL1141A0_TaxExchangeRatesR2V6(objRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        //save the data in the table
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }//end of if for dml_indicator is either 'I' or 'U' or 'D'
                }//end of for loop for dataset row count

                //commit the transaction
                objTransaction.Commit();
                // Returns the last status, as in the other save loops.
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
                objODBManager.DisposeConnection(stringInfo);
                objRowCollection = null;
                objTransaction = null;
                objRow = null;
                stringCommandText = null;
            }
        }

        /// <summary>
        /// Same slot layout and helpers as the R1V6 builder, except that the command is
        /// PSC1141A0.tax_exchange_rate and the indicator slot is fixed to I.
        /// </summary>
        public OracleParameter[] PCL1141A0_TaxExchangeRatesR2V6(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This package name differs from the PCL1141A0 used by the R1V1, R1V6 and CM builders.
            stringCommandText = "PSC1141A0.tax_exchange_rate";
            try
            {

                OracleParameter[] objOraclePara = new OracleParameter[42];
                objOraclePara[1] = new OracleParameter("p_cur_be_id", OracleDbType.Varchar2);
                // stringInfo[1] is sent unchanged, since this caller never swaps it.
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_cur_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["cur_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_wef_date", OracleDbType.Date);
                if (objDataRow["wef_date"].ToString().Length > 0)
                {
                    objOraclePara[3].Value = objCommonFunction.ConvertToOracleDate(objDataRow["wef_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOraclePara[3].Value = null;
                objOraclePara[4] = new OracleParameter("p_rate", OracleDbType.Double);
                if (objDataRow["rate"].ToString() != "")
                    objOraclePara[4].Value = Convert.ToDouble(objDataRow["rate"].ToString());
                else
                    objOraclePara[4].Value = null;
                objOraclePara[5] = new OracleParameter("p_buying_rate", OracleDbType.Double);
                if (objDataRow["buying_rate"].ToString() != "")
                    objOraclePara[5].Value = Convert.ToDouble(objDataRow["buying_rate"].ToString());
                else
                    objOraclePara[5].Value = null;
                objOraclePara[6] = new OracleParameter("p_selling_rate", OracleDbType.Double);
                if (objDataRow["selling_rate"].ToString() != "")
                    objOraclePara[6].Value = Convert.ToDouble(objDataRow["selling_rate"].ToString());
                else
                    objOraclePara[6].Value = null;
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraclePara[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[22].Value = objDataRow["delmark"].ToString();
                objOraclePara[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[23].Value = "UNSEND";
                objOraclePara[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[24].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraclePara[31] = new OracleParameter("p_becur_id_1", OracleDbType.Varchar2);
                objOraclePara[31].Value = objDataRow["becur_id_1"].ToString();

                objOraclePara[32] = new OracleParameter("p_rate_apply_to", OracleDbType.Varchar2);
                objOraclePara[32].Value = objDataRow["rate_apply_to"].ToString();

                objOraclePara[33] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclePara[33].Value = objDataRow["id"].ToString();

                objOraclePara[34] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[34].Value = "COLLABORATION";

                objOraclePara[35] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[35].Value = "Y";

                objOraclePara[36] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[36].Value = objDataRow["rowid"].ToString();

                objOraclePara[37] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[37].Value = "N"; //Value is assigned "Y" only for while save single record from entry back-end.

                objOraclePara[38] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[38].Direction = ParameterDirection.InputOutput;
                objOraclePara[38].Value = stringErrorCode;

                objOraclePara[39] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[39].Direction = ParameterDirection.InputOutput;
                objOraclePara[39].Value = stringErrorMsg;

                objOraclePara[40] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[40].Direction = ParameterDirection.InputOutput;
                objOraclePara[40].Value = stringErrorDetails;

                objOraclePara[41] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Fixed I: a row marked U or D in the DataSet is still sent with indicator I.
                objOraclePara[41].Value = "I";

                #region Return

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null; //not required for this function hence assigned to no value.
                return objOraclePara;

                #endregion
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
        /// Same flow as PCL1141_TaxExchangeRateManipulationR1V1, but each save uses the SaveData
        /// overload that returns an id into stringPrimaryID. The id of the last saved row is
        /// returned in stringOutputResult after the commit.
        /// </summary>
        public string PCL1141_TaxExchangeRateManipulationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objRow;
            DataRow[] objRowCollection = new DataRow[5];

            string stringCommandText;

            try
            {
                //open the connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                //sort the record so that delete [D] operation is performed first.
                objRowCollection = objDataSet.Tables["t2"].Select("", "DML_INDICATOR ASC");

                //open a new transaction
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                //search the record [row] for new [I], update [U] and delete [D] operation
                for (int intCounter = 0; intCounter < objRowCollection.Length; intCounter++)
                {
                    //assign the dataset record to the objDataSet variable 
                    objRow = objRowCollection[intCounter];

                    //look for the new [I], update [U] and delete [D] operation
                    if (objRow["dml_indicator"].ToString() != "")
                    {
                        // The CM builder's array has 44 slots. The SaveData call below writes each
                        // saved row's id into the stringPrimaryID field, overwriting the previous
                        // row's.
                        objODBManager.OraclParameters = PCL1141A0_TaxExchangeRatesCMR1V1(objRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        //save the data in the table
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }//end of if for dml_indicator is either 'I' or 'U' or 'D'
                }//end of for loop for dataset row count

                //commit the transaction
                objTransaction.Commit();
                // The output is replaced only after Commit, as a three-slot array whose first slot
                // holds the last id; slots 1 and 2 stay null. With rows A, B and C saved in that
                // order, it carries C's id.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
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
                objODBManager.DisposeConnection(stringInfo);
                objRowCollection = null;
                objTransaction = null;
                objRow = null;
                stringCommandText = null;
            }
        }

        /// <summary>
        /// Like the other builders, with two additions: p_sync_status at index 34, which moves
        /// every later parameter one index up, and an output p_id_1 at index 43, making 44 slots.
        /// </summary>
        public OracleParameter[] PCL1141A0_TaxExchangeRatesCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL1141A0.tax_exchange_rate";
            try
            {

                OracleParameter[] objOraclePara = new OracleParameter[44];
                objOraclePara[1] = new OracleParameter("p_cur_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_cur_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["cur_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_wef_date", OracleDbType.Date);
                if (objDataRow["wef_date"].ToString().Length > 0)
                {
                    // A failed date conversion returns null with the helper's status, so the
                    // caller returns before SaveData.
                    objOraclePara[3].Value = objCommonFunction.ConvertToOracleDate(objDataRow["wef_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOraclePara[3].Value = null;
                objOraclePara[4] = new OracleParameter("p_rate", OracleDbType.Double);
                if (objDataRow["rate"].ToString() != "")
                    objOraclePara[4].Value = Convert.ToDouble(objDataRow["rate"].ToString());
                else
                    objOraclePara[4].Value = null;
                objOraclePara[5] = new OracleParameter("p_buying_rate", OracleDbType.Double);
                if (objDataRow["buying_rate"].ToString() != "")
                    objOraclePara[5].Value = Convert.ToDouble(objDataRow["buying_rate"].ToString());
                else
                    objOraclePara[5].Value = null;
                objOraclePara[6] = new OracleParameter("p_selling_rate", OracleDbType.Double);
                if (objDataRow["selling_rate"].ToString() != "")
                    objOraclePara[6].Value = Convert.ToDouble(objDataRow["selling_rate"].ToString());
                else
                    objOraclePara[6].Value = null;
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraclePara[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[22].Value = objDataRow["delmark"].ToString();
                objOraclePara[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[23].Value = "UNSEND";
                objOraclePara[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[24].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                
                objOraclePara[31] = new OracleParameter("p_becur_id_1", OracleDbType.Varchar2);
                objOraclePara[31].Value = objDataRow["becur_id_1"].ToString();

                objOraclePara[32] = new OracleParameter("p_rate_apply_to", OracleDbType.Varchar2);
                objOraclePara[32].Value = objDataRow["rate_apply_to"].ToString();

                objOraclePara[33] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclePara[33].Value = objDataRow["id"].ToString();
                
                // sync_status comes from the row as text. The row's table must carry this column,
                // which the other builders do not read.
                objOraclePara[34] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                objOraclePara[34].Value = objDataRow["sync_status"].ToString();
                
                objOraclePara[35] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[35].Value = "COLLABORATION";

                objOraclePara[36] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[36].Value = "Y";

                objOraclePara[37] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[37].Value = objDataRow["rowid"].ToString();

                objOraclePara[38] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[38].Value = "N"; //Value is assigned "Y" only for while save single record from entry back-end.

                objOraclePara[39] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[39].Direction = ParameterDirection.InputOutput;
                objOraclePara[39].Value = stringErrorCode;

                objOraclePara[40] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[40].Direction = ParameterDirection.InputOutput;
                objOraclePara[40].Value = stringErrorMsg;

                objOraclePara[41] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[41].Direction = ParameterDirection.InputOutput;
                objOraclePara[41].Value = stringErrorDetails;

                objOraclePara[42] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[42].Value = objDataRow["dml_indicator"].ToString();

                // p_id_1 is an Output slot of size 950 for the id the procedure hands back; the
                // stringPrimaryID field supplies its starting Value.
                objOraclePara[43] = new OracleParameter("p_id_1", OracleDbType.Varchar2,950);
                objOraclePara[43].Direction = ParameterDirection.Output;
                objOraclePara[43].Value = stringPrimaryID;
                
                #region Return

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null; //not required for this function hence assigned to no value.
                return objOraclePara;

                #endregion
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
        /// Bulk variant that keeps going after a failed row. Each row with an indicator adds to
        /// TOT_COUNT, and each failure adds a row with the counts so far to
        /// objDataSetResult.Tables[0]. The transaction is committed after the loop whatever the row
        /// results were. That result table must already have the columns written below, from BE_ID
        /// to ERR_COUNT.
        /// </summary>
        public string PSC1141_TaxExchangeRateManipulationCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction = null;
            DataRow objRow = null;
            DataRow[] objRowCollection = new DataRow[5];
            string stringCommandText;
            DataRow objResultRow = null;
            // Running counts: intTotalRecord for rows with an indicator, intCont for saved rows
            // and intError for failed rows. Each result row copies their values at the moment it
            // is added.
            int intTotalRecord = 0;
            int intCont = 0;
            int intError = 0;
            // stringCurID and stringDate hold the values reported in a failure row's PARENT_VALUE,
            // ID and CHILD_VALUE.
            string stringCurID = "";
            string stringFieldName = "";
            string stringDate = "";
            string stringDateFiledName = "";
            try
            {
                // objRow points at the first row so the outer catch has a row to report if
                // something fails before the loop starts. With an empty table it stays null, and
                // no row is reported.
                if (objDataSet.Tables["t2"].Rows.Count > 0)
                    objRow = objDataSet.Tables["t2"].Rows[0];
                //open the connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // When the connection cannot be opened, every row with an indicator gets a failure
                // row, in table order, with running counts. For example, three such rows give
                // TOT_COUNT and ERR_COUNT of 1, 2 and 3, with SUCC_COUNT 0. The method then
                // returns the open status.
                if (stringStatus != "SUCCESS")
                {
                    for (int intCounter = 0; intCounter < objDataSet.Tables["t2"].Rows.Count; intCounter++)
                    {
                        //assign the dataset record to the objDataSet variable 
                        objRow = objDataSet.Tables["t2"].Rows[intCounter];

                        //look for the new [I], update [U] and delete [D] operation
                        if (objRow["dml_indicator"].ToString() != "")
                        {
                            intTotalRecord = intTotalRecord + 1;
                            intError = intError + 1;
                            objResultRow = objDataSetResult.Tables[0].NewRow();
                            objResultRow["BE_ID"] = stringInfo[1];
                            // ID is WEF_DATE parsed with Convert.ToDateTime and written as
                            // dd/MM/yyyy. Text that does not parse throws here; the outer catch
                            // then reports one row and the remaining rows get no entry.
                            objResultRow["ID"] = Convert.ToDateTime(objRow["WEF_DATE"].ToString()).ToString("dd/MM/yyyy");
                            objResultRow["TABLE_NAME"] = "";
                            objResultRow["PARENT_COLUMN"] = "";
                            objResultRow["CHILD_COLUMN"] = "";
                            objResultRow["PARENT_VALUE"] = objRow["CUR_ID"].ToString();
                            objResultRow["CHILD_VALUE"] = "";
                            objResultRow["CMS_SEQ_ID"] = objRow["CMS_SEQ_ID"].ToString();
                            // The error text is taken from stringOutputResult[1] only when the
                            // array has at least three elements; otherwise the message is empty.
                            objResultRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                            objResultRow["TOT_COUNT"] = intTotalRecord;
                            objResultRow["SUCC_COUNT"] = intCont;
                            objResultRow["ERR_COUNT"] = intError;
                            objDataSetResult.Tables[0].Rows.Add(objResultRow);
                        }
                    }
                    // Returns the failed status rather than null, unlike the outer catch.
                    return stringStatus;
                }
                //sort the record so that delete [D] operation is performed first.
                objRowCollection = objDataSet.Tables["t2"].Select("", "DML_INDICATOR ASC");
                // A separate try around BeginTransaction lets a failure there be reported per row
                // instead of through the outer catch.
                try
                {
                    //open a new transaction
                    objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception ex)
                {
                    // The helper sets the status, then every row with an indicator is reported
                    // with the fixed message below. This time they come in sorted order, because
                    // objRowCollection is already filled.
                    objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    for (int intCounter = 0; intCounter < objRowCollection.Length; intCounter++)
                    {
                        //assign the dataset record to the objDataSet variable 
                        objRow = objRowCollection[intCounter];

                        //look for the new [I], update [U] and delete [D] operation
                        if (objRow["dml_indicator"].ToString() != "")
                        {
                            intTotalRecord = intTotalRecord + 1;
                            intError = intError + 1;
                            objResultRow = objDataSetResult.Tables[0].NewRow();
                            objResultRow["BE_ID"] = stringInfo[1];
                            objResultRow["ID"] = Convert.ToDateTime(objRow["WEF_DATE"].ToString()).ToString("dd/MM/yyyy");
                            objResultRow["TABLE_NAME"] = "";
                            objResultRow["PARENT_COLUMN"] = "";
                            objResultRow["CHILD_COLUMN"] = "";
                            objResultRow["PARENT_VALUE"] = objRow["CUR_ID"].ToString();
                            objResultRow["CHILD_VALUE"] = "";
                            objResultRow["CMS_SEQ_ID"] = objRow["CMS_SEQ_ID"].ToString();
                            objResultRow["ERROR_MSG"] = " DB Connection Not Configured.";
                            objResultRow["TOT_COUNT"] = intTotalRecord;
                            objResultRow["SUCC_COUNT"] = intCont;
                            objResultRow["ERR_COUNT"] = intError;
                            objDataSetResult.Tables[0].Rows.Add(objResultRow);
                        }
                    }
                    return stringStatus;
                }

                //search the record [row] for new [I], update [U] and delete [D] operation
                for (int intCounter = 0; intCounter < objRowCollection.Length; intCounter++)
                {
                    //assign the dataset record to the objDataSet variable 
                    objRow = objRowCollection[intCounter];

                    //look for the new [I], update [U] and delete [D] operation
                    if (objRow["dml_indicator"].ToString() != "")
                    {
                        // TOT_COUNT grows for every row with an indicator, saved or not.
                        intTotalRecord = intTotalRecord + 1;
                        stringFieldName = "CUR_ID";
                        stringDateFiledName = "WEF_DATE";
                        // When the builder fails, SaveData is skipped and the builder's status
                        // sends the row to the failure branch.
                        objODBManager.OraclParameters = PSC1141A0_TaxExchangeRatesCM_BUR1V1(objRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus == "SUCCESS")
                        {

                            //save the data in the table
                            try
                            {
                                // SaveData failures are caught per row, so an exception becomes
                                // this row's status and the loop continues with the next row.
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            }
                            catch (Exception ex)
                            {
                                // The helper turns the exception into this row's status and
                                // output, which the failure branch below reads.
                                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                            }
                        }
                        // A WEF_DATE that cannot be parsed, an empty one included, is reported as
                        // given, so only this record is affected and the batch goes on.
                        DateTime dateWefDate; stringDate = DateTime.TryParse(objRow[stringDateFiledName].ToString(), out dateWefDate) ? dateWefDate.ToString("dd/MM/yyyy") : objRow[stringDateFiledName].ToString(); 
                        // stringCurID comes from CUR_ID. The date text was formatted just above,
                        // either from the parse or from the raw cell.
                        stringCurID = objRow[stringFieldName].ToString();
                        // Failure rows name the table, the key columns and their values; ID and
                        // CHILD_VALUE both carry the formatted date.
                        if (stringStatus != "SUCCESS")
                        {
                            intError = intError + 1;
                            objResultRow = objDataSetResult.Tables[0].NewRow();
                            objResultRow["BE_ID"] = stringInfo[1];
                            objResultRow["ID"] = stringDate;
                            objResultRow["TABLE_NAME"] = objRow.Table.TableName;
                            objResultRow["PARENT_COLUMN"] = stringFieldName;
                            objResultRow["CHILD_COLUMN"] = stringDateFiledName;
                            objResultRow["PARENT_VALUE"] = stringCurID;
                            objResultRow["CHILD_VALUE"] = stringDate;
                            objResultRow["CMS_SEQ_ID"] = objRow["CMS_SEQ_ID"].ToString();
                            objResultRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                            objResultRow["TOT_COUNT"] = intTotalRecord;
                            objResultRow["SUCC_COUNT"] = intCont;
                            objResultRow["ERR_COUNT"] = intError;
                            objDataSetResult.Tables[0].Rows.Add(objResultRow);
                        }
                        else
                        {
                            // A saved row adds no result row. Instead it updates TOT_COUNT and
                            // SUCC_COUNT on any result rows that already carry the same
                            // CMS_SEQ_ID. Suppose row 1 with CMS_SEQ_ID 7 failed, and row 3, also
                            // 7, is the first success: that earlier result row gets TOT_COUNT 3
                            // and SUCC_COUNT 1.
                            intCont = intCont + 1;
                            // Guards the Select when the caller passed no result table or it is
                            // still empty.
                            if (objDataSetResult != null && objDataSetResult.Tables.Count > 0 && objDataSetResult.Tables[0].Rows.Count > 0)
                            {
                                // The filter compares CMS_SEQ_ID as quoted text.
                                DataRow[] DR = objDataSetResult.Tables[0].Select("CMS_SEQ_ID='" + objRow["CMS_SEQ_ID"].ToString() + "'");
                                if (DR != null && DR.Length > 0)
                                {
                                    foreach (DataRow R in DR)
                                    {
                                        R["TOT_COUNT"] = intTotalRecord;
                                        R["SUCC_COUNT"] = intCont;
                                    }
                                }
                            }
                        }

                    }//end of if for dml_indicator is either 'I' or 'U' or 'D'
                }//end of for loop for dataset row count

                //commit the transaction
                objTransaction.Commit();
                // Commit runs even when some rows failed. The returned status belongs to the last
                // processed row, so a batch whose final row failed returns that failure.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // An exception outside the per-row handlers ends the batch, such as an unparsable
                // WEF_DATE in the open-failure loop or a missing column. One result row is added
                // for objRow, which is the row in hand or the first row, with all counts set to 0,
                // and null is returned.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                // objRow is null only when table "t2" has no rows or could not be read, and then
                // nothing is added.
                if (objRow != null)
                {
                    DateTime dateWef;
                    objResultRow = objDataSetResult.Tables[0].NewRow();
                    objResultRow["BE_ID"] = stringInfo[1];
                    // Here WEF_DATE uses TryParse, so an unparsable value is reported as its raw
                    // text instead of throwing again inside the catch.
                    objResultRow["ID"] = DateTime.TryParse(objRow["WEF_DATE"].ToString(), out dateWef) ? dateWef.ToString("dd/MM/yyyy") : objRow["WEF_DATE"].ToString();
                    objResultRow["TABLE_NAME"] = "";
                    objResultRow["PARENT_COLUMN"] = "";
                    objResultRow["CHILD_COLUMN"] = "";
                    objResultRow["PARENT_VALUE"] = objRow["CUR_ID"].ToString();
                    objResultRow["CHILD_VALUE"] = "";
                    objResultRow["CMS_SEQ_ID"] = objRow["CMS_SEQ_ID"].ToString();
                    objResultRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                    objResultRow["TOT_COUNT"] = 0;
                    objResultRow["SUCC_COUNT"] = 0;
                    objResultRow["ERR_COUNT"] = 0;
                    objDataSetResult.Tables[0].Rows.Add(objResultRow);
                }
                objException = null;
                return null;
            }
            finally
            {
                // Disposes the connection on every path, including the early returns after a
                // failed open or a failed BeginTransaction.
                objODBManager.DisposeConnection(stringInfo);
                objRowCollection = null;
                objTransaction = null;
                objRow = null;
                stringCommandText = null;
            }
        }

        public OracleParameter[] PSC1141A0_TaxExchangeRatesCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC1141A0.tax_exchange_rate";
            try
            {
                OracleParameter[] objOraclePara = new OracleParameter[42];
                objOraclePara[1] = new OracleParameter("p_cur_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_cur_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["cur_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_wef_date", OracleDbType.Date);
                if (objDataRow["wef_date"].ToString().Length > 0)
                {
                    // A failed conversion returns null, and the caller skips SaveData and records
                    // this row as failed.
                    objOraclePara[3].Value = objCommonFunction.ConvertToOracleDate(objDataRow["wef_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOraclePara[3].Value = null;
                objOraclePara[4] = new OracleParameter("p_rate", OracleDbType.Double);
                if (objDataRow["rate"].ToString() != "")
                    objOraclePara[4].Value = Convert.ToDouble(objDataRow["rate"].ToString());
                else
                    objOraclePara[4].Value = null;
                objOraclePara[5] = new OracleParameter("p_buying_rate", OracleDbType.Double);
                if (objDataRow["buying_rate"].ToString() != "")
                    objOraclePara[5].Value = Convert.ToDouble(objDataRow["buying_rate"].ToString());
                else
                    objOraclePara[5].Value = null;
                objOraclePara[6] = new OracleParameter("p_selling_rate", OracleDbType.Double);
                if (objDataRow["selling_rate"].ToString() != "")
                    objOraclePara[6].Value = Convert.ToDouble(objDataRow["selling_rate"].ToString());
                else
                    objOraclePara[6].Value = null;
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraclePara[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[22].Value = objDataRow["delmark"].ToString();
                objOraclePara[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[23].Value = "UNSEND";
                objOraclePara[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[24].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraclePara[31] = new OracleParameter("p_becur_id_1", OracleDbType.Varchar2);
                objOraclePara[31].Value = objDataRow["becur_id_1"].ToString();

                objOraclePara[32] = new OracleParameter("p_rate_apply_to", OracleDbType.Varchar2);
                objOraclePara[32].Value = objDataRow["rate_apply_to"].ToString();

                objOraclePara[33] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclePara[33].Value = objDataRow["id"].ToString();

                objOraclePara[34] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[34].Value = "COLLABORATION";

                objOraclePara[35] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[35].Value = "Y";

                objOraclePara[36] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[36].Value = objDataRow["rowid"].ToString();

                objOraclePara[37] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[37].Value = "N"; //Value is assigned "Y" only for while save single record from entry back-end.

                objOraclePara[38] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[38].Direction = ParameterDirection.InputOutput;
                objOraclePara[38].Value = stringErrorCode;

                objOraclePara[39] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[39].Direction = ParameterDirection.InputOutput;
                objOraclePara[39].Value = stringErrorMsg;

                objOraclePara[40] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[40].Direction = ParameterDirection.InputOutput;
                objOraclePara[40].Value = stringErrorDetails;

                objOraclePara[41] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Fixed I. The caller uses the row's own indicator only to order and filter rows.
                objOraclePara[41].Value = "I";

                #region Return

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null; //not required for this function hence assigned to no value.
                return objOraclePara;

                #endregion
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
    }
}
