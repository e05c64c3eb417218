/*
 * Calls the Oracle procedure PKBL0340A7.Generate_posting_Invoice_pos with an ID, customer,
 * supplier, cutoff date, billing option, warehouse and machine number, together with audit values
 * taken from stringInfo. The command name and type are set on the shared objODBManager, then a
 * 17-slot parameter array is filled and passed to SaveData, and SaveData's string becomes the
 * result. Each date conversion and the save report through stringStatus. Any status other than
 * "SUCCESS" makes the method return null at once, leaving the helper's stringStatus and
 * stringOutputResult for the caller. The connection is disposed in finally on every path.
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
        /// Returns the procedure's function result as text, or null on any failure, so callers must
        /// test stringStatus rather than the string alone. stringInfo needs at least four entries,
        /// because indices 1, 2 and 3 are read: 1 becomes p_be_id, 2 the created/modified-by values
        /// and 3 the created/modified-at values.
        /// </summary>
        public String PKBL0340A7_POSGenerateInvoiceR1V1(String stringID, String stringCustomer, String stringSupplier, String stringCutOffDate, String stringBillingOption, String stringWarehouse, String stringMachineNo, string[] stringInfo,out string stringStatus, out string[] stringOutputResult)
        {
            // Gives the out array a three-slot value up front; each helper call below assigns its
            // own array through the same out parameter.
            stringOutputResult = new string[3];
            String stringReturnValue;
            try
            {
                
                // These two settings live on the shared manager object, so they must be set before
                // SaveData runs, and any other call on that instance overwrites them.
                objODBManager._stringCommand = "PKBL0340A7.Generate_posting_Invoice_pos";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slot 0 is filled last with the return-value parameter; slots 1 to 16 carry the
                // procedure's named arguments.
                OracleParameter[] objParameter = new OracleParameter[17];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Direction = ParameterDirection.Input;
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameter[2].Direction = ParameterDirection.Input;
                objParameter[2].Value = stringID;

                objParameter[3] = new OracleParameter("p_becus_Id", OracleDbType.Varchar2);
                objParameter[3].Direction = ParameterDirection.Input;
                objParameter[3].Value = stringCustomer;

                objParameter[4] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objParameter[4].Direction = ParameterDirection.Input;
                objParameter[4].Value = stringSupplier;

                objParameter[5] = new OracleParameter("p_cutoff_date", OracleDbType.Date);
                // Both an empty string and null fall through to the current time. For example,
                // passing "" sends today's date as p_cutoff_date instead of failing.
                if (stringCutOffDate != "" && stringCutOffDate != null)
                {
                    // On a failed conversion the method returns before any later parameter is
                    // built, and the converter's status and output are what the caller sees.
                    objParameter[5].Value = objCommonFunction.ConvertToOracleDate(stringCutOffDate, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    // DateTime.Now.ToString() formats with the current culture, so the converter
                    // has to accept that format.
                    objParameter[5].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objParameter[6] = new OracleParameter("p_billing_option", OracleDbType.Varchar2);
                objParameter[6].Direction = ParameterDirection.Input;
                objParameter[6].Value = stringBillingOption;

                objParameter[7] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objParameter[7].Direction = ParameterDirection.Input;
                objParameter[7].Value = stringWarehouse;

                objParameter[8] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameter[8].Value = "APPLICATION"; 

                objParameter[9] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objParameter[9].Value = stringInfo[3];

                objParameter[10] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objParameter[10].Value = stringInfo[2];

                objParameter[11] = new OracleParameter("g_created_on", OracleDbType.Date);
                // Created-on and modified-on are each converted from their own DateTime.Now call,
                // so the two values can differ by the time that passes between the calls.
                objParameter[11].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameter[12] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objParameter[12].Value = stringInfo[3];

                objParameter[13] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objParameter[13].Value = stringInfo[2];

                objParameter[14] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objParameter[14].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameter[15] = new OracleParameter("p_machine_no", OracleDbType.Varchar2);
                objParameter[15].Value = stringMachineNo;

                // Sized to 4000 characters so the procedure can write a message back. It is seeded
                // from the class field stringErrorMsg, and this method never reads what comes
                // back.
                objParameter[16] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[16].Direction = ParameterDirection.InputOutput;
                objParameter[16].Value = stringErrorMsg;

                // The return-value slot is added only after all the arguments, so the array is
                // complete when it is passed to SaveData.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                stringReturnValue = objODBManager.SaveData(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                
                // Clearing the local reference only drops this method's handle; the
                // already-captured stringReturnValue is unaffected.
                objParameter = null;
                return stringReturnValue;
            }
            catch (Exception exc)
            {
                // Any exception goes to the common handler, which sets stringStatus and
                // stringOutputResult, and the caller then receives null.
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early null returns after a failed date
                // conversion, so the connection is released even when SaveData never ran.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

       
    }
}
