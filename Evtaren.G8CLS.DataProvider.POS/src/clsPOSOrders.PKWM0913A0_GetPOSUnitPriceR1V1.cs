/*
 * Looks up a unit price for a product, price book and quantity through the Oracle procedure
 * PKWM0913A0.get_pos_unit_price. The price and a message come back through out parameters. The
 * command is set on the shared objODBManager and nine parameters are passed to SaveData, whose own
 * return string is ignored; the results are read afterwards from the p_unit_price and p_msg
 * parameter objects. On success the method returns stringStatus; on any failure it returns null
 * and the price stays 0.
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
        #region Get POS UnitPrice 
        /// <summary>
        /// stringProduct is sent as p_bei_id and stringPriceBookID as p_price_book_id. Only
        /// stringInfo[1] is read, as p_be_id.
        /// </summary>
        public String PKWM0913A0_GetPOSUnitPriceR1V1(String stringProduct, String stringPriceBookID,
            String stringQty, string[] stringInfo, out double doubleUnitPrice, out string stringMessage, out string stringStatus,out string[] stringOutputResult)
        {
            // Preset so the price and message hold defined values on every null-return path.
            doubleUnitPrice = 0;
            stringMessage = string.Empty;
            stringOutputResult = new string[3];
            
            try
            {
                objODBManager._stringCommand = "PKWM0913A0.get_pos_unit_price";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameter = new OracleParameter[9];
                

                objParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[0].Value = stringInfo[1];

                objParameter[1] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringPriceBookID;

                objParameter[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringProduct;

                objParameter[3] = new OracleParameter("p_qty", OracleDbType.Decimal);
                if (stringQty != "" && stringQty.Length > 0)
                    objParameter[3].Value = Convert.ToDouble(stringQty);
                else
                    objParameter[3].Value = 0;

                // Output-only decimal; its value is read back only after SaveData reports success.
                objParameter[4] = new OracleParameter("p_unit_price", OracleDbType.Decimal,950);
                objParameter[4].Direction = ParameterDirection.Output;

                objParameter[5] = new OracleParameter("p_msg", OracleDbType.Varchar2,950);
                objParameter[5].Direction = ParameterDirection.Output;

                objParameter[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[6].Direction = ParameterDirection.InputOutput;
                objParameter[6].Value = stringErrorCode;

                objParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorMsg;

                objParameter[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorDetails;

                // SaveData's return string is discarded; only the status and the output parameters
                // matter here.
                objODBManager.SaveData(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringStatus == "SUCCESS")
                {
                    // Double.TryParse sets doubleUnitPrice to 0 if the returned text is not
                    // numeric. For example, a returned value of 12.5 gives 12.5.
                    Double.TryParse(objParameter[4].Value.ToString(), out doubleUnitPrice);
                    // The message is copied only when its text is not the literal "null";
                    // otherwise stringMessage keeps the empty string set at the start.
                    if (objParameter[5] != null && objParameter[5].Value.ToString() != "null")
                        stringMessage = objParameter[5].Value.ToString();
                }
                // This line is reached only after a "SUCCESS" status, so the returned value is
                // that status text.
                return stringStatus;
            }
            catch (NullReferenceException nullExc)
            {
                // The common handler sets stringStatus and stringOutputResult, and the caller gets
                // null with the price still 0.
                objCommonFunction.Exception(stringInfo, nullExc, out stringStatus, out stringOutputResult);
                nullExc = null;
                return null;
            }
            catch (Exception exc)
            {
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
