/*
 * Calls the Oracle procedure PKLO0701A1.process_purchase_order_1 for one ID and supplier ID.
 * Alongside these it sends fixed values (gateway status "UNSEND", data source "APPLICATION",
 * module "POS", commit flag "N") and audit fields from stringInfo. The command name is set on the
 * shared objODBManager and a 17-slot array is passed to SaveData, whose string is returned. The
 * command type is not set here, so the call runs with whatever value the manager already holds.
 * Failed date conversions, a non-"SUCCESS" save or an exception all yield null, and the connection
 * is disposed in finally.
 */
using System;
using Evtaren.G8.DbManager;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Evtaren.G8CLS.DataProvider.POS;
using System.Data.OleDb;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.POS
{
    public partial class clsPOSOrders
    {
        /// <summary>
        /// stringID is sent as p_id and stringSUPID as p_besup_id. stringInfo must hold indices 1
        /// to 3: 1 is p_be_id, 2 the by-user fields and 3 the at-location fields.
        /// </summary>
        public String PKLO0701A1_ProcessPurchaseOrderR1V1(String stringID, string stringSUPID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            String stringReturnValue;
            try
            {
               
                objODBManager._stringCommand = "PKLO0701A1.process_purchase_order_1";
                // All 17 slots, 0 through 16, are procedure arguments; unlike the invoice call,
                // there is no return-value parameter.
                OracleParameter[] objParameter = new OracleParameter[17];
                objParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[0].Value = stringInfo[1];

                objParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringID;

                objParameter[2] = new OracleParameter("p_po_id", OracleDbType.Varchar2);
                // No purchase-order id is supplied from this method; p_po_id always carries null.
                objParameter[2].Value = null; 

                objParameter[3] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objParameter[3].Value = stringSUPID;

                objParameter[4] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameter[4].Value = "UNSEND";

                objParameter[5] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameter[5].Value = "APPLICATION"; 

                objParameter[6] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objParameter[6].Value = stringInfo[3];

                objParameter[7] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objParameter[7].Value = stringInfo[2];

                // Created-on and modified-on come from separate DateTime.Now conversions, and
                // either failure stops the method before SaveData is called.
                objParameter[8] = new OracleParameter("g_created_on", OracleDbType.Date);
                objParameter[8].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameter[9] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objParameter[9].Value = stringInfo[3];

                objParameter[10] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objParameter[10].Value = stringInfo[2];

                objParameter[11] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objParameter[11].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameter[12] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[12].Value = "POS";

                objParameter[13] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameter[13].Value = "N";

                // The three error parameters are InputOutput, sized 100, 4000 and 4000 and seeded
                // from class fields. The values the procedure writes back are not read here;
                // failure is judged only by stringStatus.
                objParameter[14] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[14].Direction = ParameterDirection.InputOutput;
                objParameter[14].Value = stringErrorCode;

                objParameter[15] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[15].Direction = ParameterDirection.InputOutput;
                objParameter[15].Value = stringErrorMsg;

                objParameter[16] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[16].Direction = ParameterDirection.InputOutput;
                objParameter[16].Value = stringErrorDetails;

                // A non-"SUCCESS" status discards whatever SaveData returned and hands null to the
                // caller.
                stringReturnValue = objODBManager.SaveData(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                return stringReturnValue;
            }
            catch (Exception exc)
            {
                // The handler fills stringStatus and stringOutputResult from the exception, so the
                // caller sees the failure even though only null is returned.
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                // Runs after every return path, including the early ones, so the connection is
                // always released.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

       
    }
}
