/*
 * Calls the Oracle procedure PKWM0913A0.Cancel_pos_order for one order ID through the shared
 * objODBManager's SaveData. It returns SaveData's string, or null when the status is not "SUCCESS"
 * or an exception occurs.
 */
using System;
using Evtaren.G8.DbManager;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Evtaren.G8CLS.DataProvider.POS;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.POS
{
    public partial class clsPOSOrders
    {
        #region Cancel POS Order
        /// <summary>
        /// stringID is sent as p_pord_id, and stringInfo[1] as p_be_id, so stringInfo needs at
        /// least two entries.
        /// </summary>
        public String PKWM0913A0_CancelPOSOrderR1V1(String stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            String stringReturnValue;
            try
            {
                
                objODBManager._stringCommand = "PKWM0913A0.Cancel_pos_order";
                // Command name and type are set on the shared manager before SaveData, so this
                // call overrides whatever a previous call left there.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Five slots, all arguments: two inputs followed by three InputOutput error
                // fields; there is no return-value parameter.
                OracleParameter[] objParameter = new OracleParameter[5];
                objParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[0].Value = stringInfo[1];

                objParameter[1] = new OracleParameter("p_pord_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringID;

                // Error fields are seeded from class fields and sized 100, 4000 and 4000; this
                // method does not read them back after the call.
                objParameter[2] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[2].Direction = ParameterDirection.InputOutput;
                objParameter[2].Value = stringErrorCode;

                objParameter[3] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[3].Direction = ParameterDirection.InputOutput;
                objParameter[3].Value = stringErrorMsg;

                objParameter[4] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[4].Direction = ParameterDirection.InputOutput;
                objParameter[4].Value = stringErrorDetails;

                // Only stringStatus is checked; a non-"SUCCESS" status returns null instead of
                // SaveData's string.
                stringReturnValue = objODBManager.SaveData(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameter = null;
                return stringReturnValue;
            }
            catch (Exception exc)
            {
                // The common handler records the exception into stringStatus and
                // stringOutputResult for the caller.
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
               
            }
        }
        #endregion

       
    }
}
