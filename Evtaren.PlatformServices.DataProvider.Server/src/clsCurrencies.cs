/*
 * Saves changed currency rows from a DataTable through an Oracle stored procedure in one
 * transaction, and reads a currency record count for a business entity. CurrencyManipulationR1V1
 * opens the connection and walks the rows. For each row with a non-empty update_id, it asks
 * PSE0801A6_Currency for a parameter array and passes that array to SaveData, and the first
 * failure ends the loop before the commit. Status passes between the calls through the shared
 * fields stringDataProviderStatus and stringDataProviderOutputResult. ValidateCurrencyRecord sets
 * the command on the same shared manager before it calls SaveData. Exceptions in each method go to
 * clsCommonFunction.Exceptions, and the method then returns null.
 */
using System;
using System.Linq;

using Oracle.DataAccess.Client;
using System.Data;
using Evtaren.G8.DbManager;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class clsCurrencies
    {

        #region Data Members


        /// <summary>
        /// Shared by all three methods. It holds the connection, the bound parameters and the
        /// command settings, and CurrencyManipulationR1V1 disposes its connection in its finally
        /// block.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;

        /// <summary>
        /// Seed values for the three InputOutput error parameters. Nothing in this class assigns
        /// them, so they go to the procedure holding whatever they start with.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        /// <summary>
        /// Status and output of the most recent provider call. Each binding or save overwrites
        /// them, and the finally block of CurrencyManipulationR1V1 sets them to null.
        /// </summary>
        string stringDataProviderStatus = string.Empty;
        string[] stringDataProviderOutputResult = new string[7];


        #endregion

        public clsCurrencies()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsCurrencies()
        {

        }

        /// <summary>
        /// Returns the final status string, or null when an exception is caught. stringInfo[1]
        /// supplies the business entity id for p_be_id.
        /// </summary>
        public string  CurrencyManipulationR1V1(DataTable objDataTable ,string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            
            System.Collections.Specialized.NameValueCollection objzipFiles = new System.Collections.Specialized.NameValueCollection();
            string stringCommandText;
            string stringReturnStatus = string.Empty;
            stringOutputResult = new string[3];
            bool booleanTransaction = true;

            try
            {
                // If opening the connection fails, the status and output from OpenConnection are
                // returned as they are, and no row is read.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus == "SUCCESS")
                {
                    // The transaction runs on the manager's own connection. Each procedure call
                    // gets p_commit "N", so this is the only place changes are committed.
                    OracleTransaction objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                    stringDataProviderStatus = stringStatus;
                    stringDataProviderOutputResult = stringOutputResult;

                    DataRow objDataRow;
                    for (int index = 0; index < objDataTable.Rows.Count; index++)
                    {
                        objDataRow = objDataTable.Rows[index];
                        // Rows with no update_id are skipped; a DBNull value also converts to "".
                        // With three rows where only the last two carry an update_id, the
                        // procedure runs twice.
                        if (objDataRow["update_id"].ToString() != "")
                        {
                            objODBManager.OraclParameters = PSE0801A6_Currency(objDataRow, stringInfo, out stringCommandText, out stringDataProviderStatus, out stringDataProviderOutputResult);   // Bind the variable object for Store Procedure
                           
                            // SaveData runs only when binding succeeded. Otherwise
                            // stringReturnStatus takes the binding status, so the check below
                            // stops the loop.
                            if (stringDataProviderStatus == "SUCCESS") stringReturnStatus = objODBManager.SaveData(stringCommandText, stringInfo, out stringDataProviderStatus, out stringDataProviderOutputResult);
                            else stringReturnStatus = stringDataProviderStatus;
                            if (stringReturnStatus != "SUCCESS")
                            {
                                booleanTransaction = false;
                                break;
                            }
                        }
                    }
                    // The commit happens only if every row that was sent succeeded. After a break,
                    // this method commits nothing.
                    if (booleanTransaction == true) objTransaction.Commit();
                    // Status and output are those of the last binding or save call. With no
                    // changed rows no call is made, and this reports the SUCCESS of the open.
                    stringStatus = stringDataProviderStatus;            // Status from DataProvider
                    stringOutputResult = stringDataProviderOutputResult;
                }
                return stringStatus;
            }
            catch (System.InvalidOperationException exInvalidOperationException)
            {
                // Both catch blocks let Exceptions fill in the status and output, then return null
                // instead of a status.
                objCommonFunction.Exceptions(stringInfo, exInvalidOperationException, out stringStatus, out stringOutputResult);
                exInvalidOperationException = null;
                return null;
            }
            catch (Exception exException)
            {
                objCommonFunction.Exceptions(stringInfo, exException, out stringStatus, out stringOutputResult);
                exException = null;
                return null;
            }
            finally
            {
                // This runs on every exit path, including the early return after a failed open. It
                // clears the shared status fields and disposes the connection, so each call opens
                // a fresh one.
                stringCommandText = null;
                stringReturnStatus = null;
                stringDataProviderOutputResult = null;
                stringDataProviderStatus = null;
                objzipFiles = null;
                objDataTable = null;      
                objODBManager.DisposeConnection(stringInfo);
                
            }
        }

        /// <summary>
        /// Builds the 38 parameters for PSE0801A6.currency. Slot 0 is the return value and slots 1
        /// to 37 are the arguments in call order. The explicit assignments leave slots 6 to 20 and
        /// 24 to 29 to the ReferenceFieldInfo and AuditTrialInfo calls, which receive their start
        /// index and this array.
        /// </summary>
        public OracleParameter[] PSE0801A6_Currency(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringCommandText = "PSE0801A6.currency";

            try
            {
                OracleParameter[] paramArray = new OracleParameter[38];

                paramArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                paramArray[1].Value = stringInfo[1];

                paramArray[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                paramArray[2].Value = objDataRow["id"].ToString();

                paramArray[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                paramArray[3].Value = objDataRow["curName"].ToString();

                paramArray[4] = new OracleParameter("p_default_exrate", OracleDbType.Varchar2);
                paramArray[4].Value = "1";

                paramArray[5] = new OracleParameter("p_symbol", OracleDbType.Varchar2);
                paramArray[5].Value = objDataRow["symbol"].ToString();

                // On a helper failure the method returns null with that helper's status. The
                // caller sees a status other than SUCCESS and ends its loop without calling
                // SaveData.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, paramArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;     

                paramArray[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                paramArray[21].Value = objDataRow["delmark"].ToString();

                paramArray[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                paramArray[22].Value = "UNSEND";

                paramArray[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                paramArray[23].Value = "APPLICATION";

              objCommonFunction.AuditTrialInfo(24, objDataRow, stringInfo, paramArray, out stringStatus, out stringOutputResult);
              if (stringStatus != "SUCCESS") return null;
               
                paramArray[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                paramArray[30].Value = "SERVER";

                paramArray[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                paramArray[31].Value = "Y";           
               
                paramArray[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                paramArray[32].Value = null;

                paramArray[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                paramArray[33].Value = "N";

                // These are InputOutput parameters with fixed sizes (50, 950, 950), so the
                // procedure can write error text back into them.
                paramArray[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 50);
                paramArray[34].Direction = ParameterDirection.InputOutput;
                paramArray[34].Value = stringErrorCode;

                paramArray[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 950);
                paramArray[35].Direction = ParameterDirection.InputOutput;
                paramArray[35].Value = stringErrorMsg;

                paramArray[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 950);
                paramArray[36].Direction = ParameterDirection.InputOutput;
                paramArray[36].Value = stringErrorDetails;

                paramArray[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The same update_id that selected the row is passed as a one-character DML
                // indicator.
                paramArray[37].Value = objDataRow["update_id"].ToString();

                // Assigned last but stored at index 0, so the function result comes before the
                // arguments.
                paramArray[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                paramArray[0].Direction = ParameterDirection.ReturnValue;

               // SUCCESS is set only after every slot is built and both helpers have returned
               // SUCCESS.
               stringStatus = "SUCCESS";

                return paramArray;
            }
            catch (Exception exException)
            {
                objCommonFunction.Exceptions(stringInfo, exException, out stringStatus, out stringOutputResult);
                exException = null;
                return null;
            }
            finally
            {
                // Forces a generation-1 collection on every call, including failed ones.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }


        /// <summary>
        /// Does not open or dispose a connection itself. It sets command text and type on the
        /// shared manager, then passes the parameter array to SaveData. On success it returns the
        /// function's v_status value as a string; otherwise it returns what SaveData returned.
        /// </summary>
        public string ValidateCurrencyRecord(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {            
                objODBManager._stringCommand = "PSE1801A0.get_currencies_record";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                string recordCount;

                OracleParameter[] paramArray = new OracleParameter[2];

                paramArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                paramArray[1].Direction = ParameterDirection.Input;
                paramArray[1].Value = stringInfo[1];

                paramArray[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                paramArray[0].Direction = ParameterDirection.ReturnValue;

                recordCount = objODBManager.SaveData(paramArray, stringInfo, out stringDataProviderStatus, out stringDataProviderOutputResult);
                stringStatus = stringDataProviderStatus;          // Status from DataProvider
                // The new array is replaced at once by the provider's output array.
                stringOutputResult = new string[3];
                stringOutputResult = stringDataProviderOutputResult;

                // The return parameter is read only after a successful call. On failure it may
                // hold no value, and ToString on it would throw.
                if (stringDataProviderStatus == "SUCCESS") 
                    recordCount = paramArray[0].Value.ToString();

                return recordCount;
            }
            catch (Exception exException)
            {
                objCommonFunction.Exceptions(stringInfo, exException, out stringStatus, out stringOutputResult);
                exException = null;
                return null;
            }
            finally
            {
                GC.Collect(1, GCCollectionMode.Forced);
            }

        }
        
    }      
}
