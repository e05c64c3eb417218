/*
 * Sends POS order work to Oracle stored routines: marking an order item as posted, reading account
 * control variables as a DataSet, un-posting the GL entries for an order payment, creating a
 * mobile order, looking up a barcode and completing an order. Each method stores the routine name
 * and command type on the shared objODBManager, builds an OracleParameter array, and passes it to
 * SaveData or GetDataAdapter. Caller context comes from stringInfo: [0] feeds g_data_source, [1]
 * p_be_id, [2] the *_by user and [3] the *_at value. Every method returns null when a step reports
 * a status other than "SUCCESS" or throws. Thrown exceptions go to objCommonFunction.Exception,
 * which fills the out parameters. The three mobile methods release the connection in finally.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.POS
{
    public partial class clsPOSOrders
    {
        //POS Orders Posting
        public string PKLO0625B0_UpdatePOSOrderPostingR1V1(string stringID, string stringItemID, string stringGRID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This array only makes sure the out parameter holds a value at the start;
            // ConvertToOracleDate and SaveData replace it through their own out parameters.
            stringOutputResult = new string[3];

            try
            {
                // The routine name and command type are stored on the shared objODBManager and
                // read by the SaveData call below, so both must be set before it; each method in
                // this class overwrites them with its own.
                objODBManager._stringCommand = "PKLO0625B0.update_pos_order_posting";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots: the counter is raised before each use, so the named parameters
                // fill slots 1 to 10, and slot 0 is kept for the function's return value, which is
                // set last.
                OracleParameter[] oraParameter = new OracleParameter[11];

                Int16 i1 = 0;

                i1++;
                oraParameter[i1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParameter[i1].Direction = ParameterDirection.Input;
                oraParameter[i1].Value = stringInfo[1];

                i1++;
                oraParameter[i1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                oraParameter[i1].Direction = ParameterDirection.Input;
                oraParameter[i1].Value = stringID;

                i1++;
                oraParameter[i1] = new OracleParameter("p_id_1", OracleDbType.Varchar2);
                oraParameter[i1].Direction = ParameterDirection.Input;
                oraParameter[i1].Value = stringItemID;

                i1++;
                oraParameter[i1] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                oraParameter[i1].Direction = ParameterDirection.Input;
                // The posted flag is fixed to "Y", so this method can only set it, never clear it.
                oraParameter[i1].Value = "Y";

                i1++;
                oraParameter[i1] = new OracleParameter("p_gr_id", OracleDbType.Varchar2);
                oraParameter[i1].Direction = ParameterDirection.Input;
                oraParameter[i1].Value = stringGRID;

                i1++;
                // The g_ parameters set no Direction, so they keep OracleParameter's default of
                // Input.
                oraParameter[i1] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                oraParameter[i1].Value = stringInfo[3];

                i1++;
                oraParameter[i1] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                oraParameter[i1].Value = stringInfo[2];

                i1++;
                oraParameter[i1] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The current time is formatted with DateTime.Now.ToString() and converted by
                // ConvertToOracleDate. That call overwrites stringStatus and stringOutputResult,
                // so a failed conversion returns null with its status before the database is
                // called.
                oraParameter[i1].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                i1++;
                oraParameter[i1] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // This call passes p_commit as "Y", while the mobile order and completion methods
                // pass "N".
                oraParameter[i1].Value = "Y";

                i1++;
                // Size 4000 leaves room for the value the routine writes back; the value sent in
                // comes from the class field stringErrorMsg.
                oraParameter[i1] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[i1].Direction = ParameterDirection.InputOutput;
                oraParameter[i1].Value = stringErrorMsg;

                i1++;
                // The return-value parameter goes into slot 0 by explicit index, not through the
                // counter.
                oraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParameter[0].Direction = ParameterDirection.ReturnValue;

                string stringReturnValue = "";

                // SaveData runs the call with the whole array and reports the outcome through
                // stringStatus and stringOutputResult; this method's result depends only on that
                // status.
                stringReturnValue = objODBManager.SaveData(oraParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                oraParameter = null;

                // Reaching this line means the status is "SUCCESS", so that string is what callers
                // get; any failure gives them null.
                return stringStatus;
            }
            catch (Exception Ex)
            {
                // Exception fills stringStatus and stringOutputResult from the caught exception,
                // so the out parameters are also set on this path.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads the account control variables for stringID under module "ADMIN" and returns them
        /// as a DataSet, or null on failure.
        /// </summary>
        public DataSet PAS04001A1_GetAccountsCtrlVariablesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oraParameter;

            DataSet dsAccountsCtrlVariables = new DataSet();

            objODBManager._stringCommand = "PAS04001A1.get_acc_control_variables_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Eight slots: the counter fills slots 1 to 7, and slot 0 holds the return value.
                oraParameter = new OracleParameter[8];

                Int16 i2 = 0;

                i2++;
                oraParameter[i2] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParameter[i2].Value = stringInfo[1];

                i2++;
                oraParameter[i2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                oraParameter[i2].Value = stringID;

                i2++;
                // The only Output parameter that is a RefCursor; its rows come back through
                // GetDataAdapter rather than through a scalar output.
                oraParameter[i2] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                oraParameter[i2].Direction = ParameterDirection.Output;

                i2++;
                oraParameter[i2] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module name is fixed to "ADMIN" here, while the completion method passes
                // "POS".
                oraParameter[i2].Value = "ADMIN";

                i2++;
                // The three InputOutput error parameters are seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails; their returned values
                // are not read here, and success is judged only by stringStatus.
                oraParameter[i2] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParameter[i2].Direction = ParameterDirection.InputOutput;
                oraParameter[i2].Value = stringErrorCode;

                i2++;
                oraParameter[i2] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[i2].Direction = ParameterDirection.InputOutput;
                oraParameter[i2].Value = stringErrorMsg;

                i2++;
                oraParameter[i2] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParameter[i2].Direction = ParameterDirection.InputOutput;
                oraParameter[i2].Value = stringErrorDetails;

                i2++;
                oraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParameter[0].Direction = ParameterDirection.ReturnValue;

                // This replaces the empty DataSet created above with the one GetDataAdapter
                // builds.
                dsAccountsCtrlVariables = objODBManager.GetDataAdapter(oraParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A failure returns null, not an empty DataSet, so callers must check for null.
                if (stringStatus != "SUCCESS") return null;

                oraParameter = null;

                return dsAccountsCtrlVariables;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Un-posts through PKAC0901B11.Batch_UnPost_GL for an order ID and an order payment detail
        /// ID, and returns "SUCCESS" or null.
        /// </summary>
        public string PKAC0901B11_POSOrderUnPostingR1V1(string stringPOSID, string stringPOSOrdPaymentID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objODBManager._stringCommand = "PKAC0901B11.Batch_UnPost_GL";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Seven slots, filled 0 to 6. There is no returnValue parameter, so the routine is
                // called without a result value.
                OracleParameter[] oraParameter = new OracleParameter[7];

                Int16 i1 = 0;

                // Starting at -1 makes the first increment land on slot 0, so every slot holds a
                // named parameter.
                i1 = -1;

                i1++;
                oraParameter[i1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParameter[i1].Direction = ParameterDirection.Input;
                oraParameter[i1].Value = stringInfo[1];

                i1++;
                oraParameter[i1] = new OracleParameter("p_pord_id", OracleDbType.Varchar2);
                oraParameter[i1].Direction = ParameterDirection.Input;
                oraParameter[i1].Value = stringPOSID;

                i1++;
                oraParameter[i1] = new OracleParameter("p_pordpytdt_id", OracleDbType.Varchar2);
                oraParameter[i1].Direction = ParameterDirection.Input;
                oraParameter[i1].Value = stringPOSOrdPaymentID;

                i1++;
                oraParameter[i1] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                oraParameter[i1].Value = stringInfo[3];

                i1++;
                oraParameter[i1] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                oraParameter[i1].Value = stringInfo[2];

                i1++;
                oraParameter[i1] = new OracleParameter("g_modified_on", OracleDbType.Date);
                oraParameter[i1].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                i1++;
                // Slot 6 is the last one. No p_commit is passed here, unlike the posting call.
                oraParameter[i1] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[i1].Direction = ParameterDirection.InputOutput;
                oraParameter[i1].Value = stringErrorMsg;

                string stringReturnValue = "";

                // Success is judged only by stringStatus from SaveData.
                stringReturnValue = objODBManager.SaveData(oraParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                oraParameter = null;

                return stringStatus;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        //POS Orders Complete
        public string PKM0133A0_ProcessPOSOrdersMobileR1V1(string stringCustomer, string stringProduct, string stringWarehouse, double doubleQty, double doubleUnitPrice, string[] stringInfo, out string stringOrderID, out string stringStatus, out string[] stringOutputResult)
        {
            // The order ID starts as "" so that it is assigned on every early return; it stays ""
            // unless the call succeeds.
            stringOutputResult = new string[3];
            stringOrderID = "";

            try
            {
                objODBManager._stringCommand = "PKM0133A0.process_pos_orders";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Nineteen slots, filled 0 to 18. p_ret_id lands in slot 18, which is read by
                // index after the call, so adding or removing a parameter before it would shift
                // that index.
                OracleParameter[] oraParameter = new OracleParameter[19];

                Int16 i1 = -1;

                i1++;
                oraParameter[i1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParameter[i1].Direction = ParameterDirection.Input;
                oraParameter[i1].Value = stringInfo[1];

                i1++;
                oraParameter[i1] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                oraParameter[i1].Direction = ParameterDirection.Input;
                oraParameter[i1].Value = stringCustomer;

                i1++;
                oraParameter[i1] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                oraParameter[i1].Direction = ParameterDirection.Input;
                oraParameter[i1].Value = stringProduct;

                i1++;
                oraParameter[i1] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                oraParameter[i1].Direction = ParameterDirection.Input;
                oraParameter[i1].Value = stringWarehouse;

                i1++;
                oraParameter[i1] = new OracleParameter("p_qty", OracleDbType.Decimal);
                oraParameter[i1].Direction = ParameterDirection.Input;
                // Quantity and unit price go to Decimal-typed parameters exactly as given. There
                // is no range check here, so 0 or negative values reach the routine unchanged; for
                // example, 2.5 and 10.0 are sent as is.
                oraParameter[i1].Value = doubleQty;

                i1++;
                oraParameter[i1] = new OracleParameter("p_unit_price", OracleDbType.Decimal);
                oraParameter[i1].Direction = ParameterDirection.Input;
                oraParameter[i1].Value = doubleUnitPrice;

                i1++;
                oraParameter[i1] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // A new order is always sent with p_gw_status fixed to "UNSEND".
                oraParameter[i1].Value = "UNSEND";

                i1++;
                oraParameter[i1] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                oraParameter[i1].Value = stringInfo[0];

                i1++;
                oraParameter[i1] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                oraParameter[i1].Value = stringInfo[3];

                i1++;
                oraParameter[i1] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                oraParameter[i1].Value = stringInfo[2];

                i1++;
                oraParameter[i1] = new OracleParameter("g_created_on", OracleDbType.Date);
                // Each ConvertToOracleDate call reads DateTime.Now separately, so g_created_on and
                // g_modified_on can differ slightly; a failure in either call returns null.
                oraParameter[i1].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                i1++;
                oraParameter[i1] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                oraParameter[i1].Value = stringInfo[3];

                i1++;
                oraParameter[i1] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                oraParameter[i1].Value = stringInfo[2];

                i1++;
                oraParameter[i1] = new OracleParameter("g_modified_on", OracleDbType.Date);
                oraParameter[i1].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                i1++;
                oraParameter[i1] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // The routine is asked not to commit, and this method issues no commit of its own.
                oraParameter[i1].Value = "N";

                i1++;
                oraParameter[i1] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParameter[i1].Direction = ParameterDirection.InputOutput;
                oraParameter[i1].Value = stringErrorCode;

                i1++;
                oraParameter[i1] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[i1].Direction = ParameterDirection.InputOutput;
                oraParameter[i1].Value = stringErrorMsg;

                i1++;
                oraParameter[i1] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParameter[i1].Direction = ParameterDirection.InputOutput;
                oraParameter[i1].Value = stringErrorDetails;

                i1++;
                // p_ret_id is InputOutput, seeded with "" and sized 4000; the routine writes the
                // new order's ID into it.
                oraParameter[i1] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                oraParameter[i1].Direction = ParameterDirection.InputOutput;
                oraParameter[i1].Value = stringOrderID;

                string stringReturnValue = "";

                stringReturnValue = objODBManager.SaveData(oraParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // Slot 18 is p_ret_id; its value is turned into text and handed back through
                // stringOrderID.
                if (stringStatus == "SUCCESS") stringOrderID = Convert.ToString(oraParameter[18].Value);

                oraParameter = null;

                // The order ID travels back only through stringOrderID; the return value is the
                // status string.
                return stringStatus;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // DisposeConnection runs on every exit path, including the early null returns and
                // the catch.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Looks up stringBarcode with stringID and returns the product ID and name through out
        /// parameters; the method's own return value is the routine's result.
        /// </summary>
        public string PKM0133A0_ValidateBarcodePOSOrdersMobileR1V1(string stringBarcode, string stringID, string[] stringInfo, out string stringProductID, out string stringProductName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringProductID = "";
            stringProductName = "";

            try
            {
                objODBManager._stringCommand = "PKM0133A0.Validate_barcode";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                // Seven slots: the counter fills slots 1 to 6, and slot 0 holds the return value.
                // Product ID and name land in slots 4 and 5, which are read back by index after
                // the call.
                OracleParameter[] oraParameter = new OracleParameter[7];

                Int16 i1 = 0;

                i1++;
                oraParameter[i1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParameter[i1].Direction = ParameterDirection.Input;
                oraParameter[i1].Value = stringInfo[1];

                i1++;
                oraParameter[i1] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                oraParameter[i1].Direction = ParameterDirection.Input;
                oraParameter[i1].Value = stringBarcode;

                i1++;
                oraParameter[i1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                oraParameter[i1].Direction = ParameterDirection.Input;
                oraParameter[i1].Value = stringID;

                i1++;
                // The product ID output is capped at 100 characters, while the name gets 4000.
                oraParameter[i1] = new OracleParameter("p_product_id", OracleDbType.Varchar2, 100);
                oraParameter[i1].Direction = ParameterDirection.InputOutput;
                oraParameter[i1].Value = stringProductID;
                    
                i1++;
                oraParameter[i1] = new OracleParameter("p_product_name", OracleDbType.Varchar2, 4000);
                oraParameter[i1].Direction = ParameterDirection.InputOutput;
                oraParameter[i1].Value = stringProductName;
                    
                i1++;
                oraParameter[i1] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[i1].Direction = ParameterDirection.InputOutput;
                oraParameter[i1].Value = stringErrorMsg;

                i1++;
                oraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParameter[0].Direction = ParameterDirection.ReturnValue;

                string stringReturnValue = "";

                // SaveData also runs this lookup; its return value, the routine's returnValue, is
                // what this method passes back.
                stringReturnValue = objODBManager.SaveData(oraParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                if (stringStatus == "SUCCESS")
                {
                    // These indexes match the build order above; reordering the parameters would
                    // read the wrong values.
                    stringProductID = Convert.ToString(oraParameter[4].Value);
                    stringProductName = Convert.ToString(oraParameter[5].Value);
                }

                oraParameter = null;

                // Unlike the other methods, this one returns SaveData's value instead of
                // stringStatus; success is still judged by stringStatus.
                return stringReturnValue;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Completes order stringID under module "POS" with p_commit "N", and returns "SUCCESS" or
        /// null.
        /// </summary>
        public string PKM0133A0_CompletePOSOrdersMobileR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objODBManager._stringCommand = "PKM0133A0.complete_pos_orders";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots, filled 0 to 10, with no return-value slot.
                OracleParameter[] oraParameter = new OracleParameter[11];

                Int16 i1 = -1;

                i1++;
                oraParameter[i1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParameter[i1].Direction = ParameterDirection.Input;
                oraParameter[i1].Value = stringInfo[1];

                i1++;
                oraParameter[i1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                oraParameter[i1].Direction = ParameterDirection.Input;
                oraParameter[i1].Value = stringID;

                i1++;
                oraParameter[i1] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                // As in order creation, stringInfo[0] is sent as g_data_source.
                oraParameter[i1].Value = stringInfo[0];

                i1++;
                oraParameter[i1] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                oraParameter[i1].Value = stringInfo[3];

                i1++;
                oraParameter[i1] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                oraParameter[i1].Value = stringInfo[2];

                i1++;
                oraParameter[i1] = new OracleParameter("g_modified_on", OracleDbType.Date);
                oraParameter[i1].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                i1++;
                oraParameter[i1] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                oraParameter[i1].Value = "POS";

                i1++;
                oraParameter[i1] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // As with order creation, the routine is asked not to commit.
                oraParameter[i1].Value = "N";

                i1++;
                oraParameter[i1] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParameter[i1].Direction = ParameterDirection.InputOutput;
                oraParameter[i1].Value = stringErrorCode;

                i1++;
                oraParameter[i1] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[i1].Direction = ParameterDirection.InputOutput;
                oraParameter[i1].Value = stringErrorMsg;

                i1++;
                oraParameter[i1] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParameter[i1].Direction = ParameterDirection.InputOutput;
                oraParameter[i1].Value = stringErrorDetails;

                string stringReturnValue = "";

                // No output is read back here; stringStatus alone decides the result.
                stringReturnValue = objODBManager.SaveData(oraParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                oraParameter = null;

                return stringStatus;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // The connection is released on every exit, as in the other mobile methods.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
