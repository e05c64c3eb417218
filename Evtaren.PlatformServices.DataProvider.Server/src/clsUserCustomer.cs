/*
 * Fetches a user's customer statuses from an Oracle stored function and returns them as a DataSet.
 * The call sets the command on a shared database manager, binds user and caller-info values, and
 * runs it through GetDataAdapter, which reports its status and results through out values that are
 * passed back to the caller. Any exception is handed to the common exception helper, and null is
 * returned.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class clsUserCustomer
    {

        #region "Variable Declaration"
        /// <summary>
        /// Shared for the instance's lifetime, and its command text and type are overwritten on
        /// each call, so they must be set before GetDataAdapter reads them.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        private string stringDataProviderStatus = String.Empty;
        /// <summary>
        /// Replaced by the array GetDataAdapter returns, so its starting three slots are only a
        /// default.
        /// </summary>
        private string[] stringDataProviderOutputResult = new string[3];
        #endregion
        #region "Constructor - Destructor"
        public clsUserCustomer()
        {
            //Create object of connection manager
            objODBManager = new clsOracleDataBaseManager();

            //Create object of common function
            objCommonFunction = new clsCommonFunction();

        }
        ~clsUserCustomer()
        { }
        #endregion

        public DataSet ListUserCustomer(string stringUserID,string stringCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsDataset = new DataSet ();
            try
            {
                objODBManager._stringCommand = "PKSE1001B2.get_user_customers_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParam =
                        {
                            new OracleParameter("v_status", OracleDbType.Varchar2,255, null,ParameterDirection.ReturnValue),
                            new OracleParameter("p_becus_be_id", OracleDbType.Varchar2, null,ParameterDirection.Input),
                            new OracleParameter("p_usr_id", OracleDbType.Varchar2, DBNull.Value, ParameterDirection.Input),
                            new OracleParameter("g_module_name", OracleDbType.Varchar2, DBNull.Value, ParameterDirection.Input),
                            new OracleParameter("p_error_code", OracleDbType.Varchar2, 50, stringErrorCode, ParameterDirection.InputOutput),
                            new OracleParameter("p_error_msg", OracleDbType.Varchar2, 950, stringErrorMsg, ParameterDirection.InputOutput),
                            new OracleParameter("p_error_details", OracleDbType.Varchar2, 950, stringErrorDetails, ParameterDirection.InputOutput),
                            new OracleParameter("p_cursor", OracleDbType.RefCursor,500, null, ParameterDirection.Output),
                            
                        };

                // stringInfo needs at least two elements; a shorter array throws here and ends in
                // the catch block, returning null.
                objParam[1].Value = stringInfo[1];
                objParam[2].Value = stringUserID;
                // The module name sent to the procedure is always the fixed value SERVER, whatever
                // the caller passes.
                objParam[3].Value = "SERVER";

                
                // The command set above and these parameters are executed together, and the status
                // and result array come back as out values.
                dsDataset = objODBManager.GetDataAdapter(objParam, stringInfo, out stringDataProviderStatus, out stringDataProviderOutputResult);
                objParam = null;

                #region "Function output value"
                stringStatus = stringDataProviderStatus;
                stringOutputResult = new string[3];
                stringOutputResult = stringDataProviderOutputResult;
                return dsDataset;

                #endregion

            }
            catch (Exception ex)
            {

                // The helper fills both out values, so callers should check the status rather than
                // assume the DataSet is non-null.
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Clearing the local does not affect the DataSet already chosen as the return
                // value.
                dsDataset = null;
            }
            
        }

    }
}
