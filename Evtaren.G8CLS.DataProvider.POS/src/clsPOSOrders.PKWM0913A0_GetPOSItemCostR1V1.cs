/*
 * Reads one page of POS item cost rows for a POS ID from the Oracle procedure
 * PKWM0913A0.get_pos_item_cost and returns them as a DataSet. The total row count comes back
 * through intTotal. It sets the command on the shared objODBManager, builds twelve parameters
 * (record range, filter text, order text, count, ref cursor and error fields), then calls
 * GetDataAdapter. After a successful call it reads p_count back from the same parameter object.
 * Any failure returns null and leaves intTotal at 0.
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
        #region Get POS Item Cost 
        /// <summary>
        /// intRecordFrom and intRecordTo are passed unchanged as p_from_rec_no and p_to_rec_no, and
        /// stringExpression and stringOrderby as plain text in p_condition and p_order_by, so the
        /// paging and filtering rules are the procedure's.
        /// </summary>
        public DataSet PKWM0913A0_GetPOSItemCostR1V1(String stringPOSID, String stringExpression, String stringOrderby,
            string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            
            // Declared outside try so finally can clear it. Slot 0 is filled last with the
            // return-value parameter.
            OracleParameter[] objParameter = new OracleParameter[12];
            // Set before try so every exit, including the null ones, leaves intTotal defined; it
            // changes only when the count parses.
            intTotal = 0;
            try
            {
               
                objODBManager._stringCommand = "PKWM0913A0.get_pos_item_cost";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                

                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_pos_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringPOSID;

                // Record bounds are sent as Int32 values with no range check, so a From larger
                // than To reaches the procedure as given.
                objParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordFrom;

                objParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[4].Value = intRecordTo;
                
                objParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[5].Value = stringExpression;

                objParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[6].Value = stringOrderby;

                // Output only; the 0 assigned as Value is the seed, and the procedure's count
                // replaces it after execution.
                objParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[7].Direction = ParameterDirection.Output; 
                objParameter[7].Value = intTotal;

                // This is the only cursor argument, so it is the source of any rows the returned
                // DataSet holds.
                objParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor,500);
                
                objParameter[8].Direction = ParameterDirection.Output;

                objParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorCode;
                
                objParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorMsg;

                objParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[11].Direction = ParameterDirection.InputOutput;
                objParameter[11].Value = stringErrorDetails;

                // The return-value slot is added after all arguments so the array is complete
                // before GetDataAdapter receives it.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                // A non-"SUCCESS" status returns null and skips the count read, so intTotal stays
                // 0.
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // TryParse leaves intTotal at 0 when the text is not a number instead of throwing.
                // For example, a returned count of 125 gives intTotal 125.
                if (stringStatus == "SUCCESS")
                    int.TryParse(objParameter[7].Value.ToString(), out intTotal);

                return objDataSet;
            }
            catch (NullReferenceException nullExc)
            {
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
                // Nulling the locals in finally does not affect the caller, because the DataSet
                // reference is already captured as the return value before finally runs.
                objParameter = null;
                objDataSet = null;
            }
        }
        #endregion

       
    }
}
