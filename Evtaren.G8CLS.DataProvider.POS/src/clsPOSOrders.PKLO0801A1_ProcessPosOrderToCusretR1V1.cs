/*
 * Calls the Oracle procedure PKLO0801A1.process_pos_order_to_cusret with a POS order ID, item ID,
 * item detail ID and a cusret ID. It also sends fixed values for gateway status, data source,
 * module and commit flag, and audit fields from stringInfo. The command name is set on the shared
 * objODBManager before an 18-slot parameter array is handed to SaveData, whose string is returned.
 * Each date conversion and the save must report "SUCCESS", otherwise the method returns null with
 * the helper's status. The connection is disposed in finally on every path.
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
        /// The three POS IDs map to p_id, p_id1 and p_id2 in that order, and stringCusretID to
        /// p_cusret_id. Swapping the first three arguments would silently send them to the wrong
        /// procedure arguments.
        /// </summary>
        public String PKLO0801A1_ProcessPosOrderToCusretR1V1(String stringPOSID, String stringPOSItemID, String stringPOSItemDetailID, String stringCusretID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            String stringReturnValue;
            try
            {

                objODBManager._stringCommand = "PKLO0801A1.process_pos_order_to_cusret";
                // Slots 0 to 17 are all procedure arguments; there is no return-value parameter,
                // so the result is whatever SaveData itself returns.
                OracleParameter[] objParameter = new OracleParameter[18];
                // Index 1 of stringInfo supplies p_be_id, and indices 2 and 3 are read further
                // down, so the array needs at least four entries.
                objParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[0].Value = stringInfo[1];

                objParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringPOSID;

                objParameter[2] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameter[2].Value = stringPOSItemID;

                objParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameter[3].Value = stringPOSItemDetailID;

                objParameter[4] = new OracleParameter("p_cusret_id", OracleDbType.Varchar2);
                objParameter[4].Value = stringCusretID;

                // Fixed gateway status "UNSEND" is sent on every call; callers cannot choose
                // another value through this method.
                objParameter[5] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameter[5].Value = "UNSEND";

                objParameter[6] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameter[6].Value = "APPLICATION";

                objParameter[7] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objParameter[7].Value = stringInfo[3];

                objParameter[8] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objParameter[8].Value = stringInfo[2];

                objParameter[9] = new OracleParameter("g_created_on", OracleDbType.Date);
                // Each timestamp is converted from its own DateTime.Now call, and a failed
                // conversion returns null before SaveData runs.
                objParameter[9].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameter[10] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objParameter[10].Value = stringInfo[3];

                objParameter[11] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objParameter[11].Value = stringInfo[2];

                objParameter[12] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objParameter[12].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                objParameter[13] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[13].Value = "POS";

                objParameter[14] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameter[14].Value = "N";

                // These three InputOutput parameters are seeded from class fields and sized for
                // the procedure to write into. Their returned contents are not copied to any
                // output of this method.
                objParameter[15] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[15].Direction = ParameterDirection.InputOutput;
                objParameter[15].Value = stringErrorCode;

                objParameter[16] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[16].Direction = ParameterDirection.InputOutput;
                objParameter[16].Value = stringErrorMsg;

                objParameter[17] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[17].Direction = ParameterDirection.InputOutput;
                objParameter[17].Value = stringErrorDetails;

                // SaveData's status decides the outcome; a non-"SUCCESS" value discards its return
                // string.
                stringReturnValue = objODBManager.SaveData(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                return stringReturnValue;
            }
            catch (Exception exc)
            {
                // Exceptions are turned into stringStatus and stringOutputResult by the common
                // handler, and the method returns null.
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                // Releases the connection on success, failure and exception alike.
                objODBManager.DisposeConnection(stringInfo);
            }

        }
    }
}
