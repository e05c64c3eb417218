#region NameSpace

using System;
using System.Data;
using Oracle.DataAccess.Client;

#endregion

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        #region "PBL0133D0_UpdateSOPrintStatusR1V1"

        /// <summary>
        /// Sets the print status of one sales order, as PBL0133C0.UPDATE_PRINT_STATUS does for a
        /// POS order: the POS windows mark the sales order of a corporate sale printed ("Y") once
        /// its receipt is printed.
        /// </summary>
        public string PBL0133D0_UpdateSOPrintStatusR1V1(string stringID, string stringPrintStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // SaveData or the exception handler always overwrites this array before the method
            // returns.
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PBL0133D0.UPDATE_PRINT_STATUS";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOracleParameter = new OracleParameter[4];

                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo must hold at least two entries. Index 1 is sent as p_be_id; a shorter
                // array ends in the catch block with a null result.
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringID;

                objOracleParameter[2] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringPrintStatus;

                objOracleParameter[3] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;
                // InputOutput parameter seeded from the stringErrorMsg field, so the procedure can
                // return up to 4000 characters.
                objOracleParameter[3].Value = stringErrorMsg;

                string stringReturn = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than "SUCCESS" returns null and leaves SaveData's status and
                // output for the caller.
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter = null;

                return stringReturn;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every path, including the early null return and the catch.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion
    }
}
