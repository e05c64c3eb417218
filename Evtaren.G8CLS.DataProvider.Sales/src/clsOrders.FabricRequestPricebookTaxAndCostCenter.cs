/*
 * Wraps six Oracle stored-procedure calls for sales orders: a fabric request-order process
 * committed through a client-side transaction, lookups of a customer price book and a tax
 * percentage, a consignee update, an approval fetch returning several cursors, and a cost-center
 * generation. Every method writes the procedure name to the shared objODBManager, fills an
 * OracleParameter array whose slot 0 is the return value, and hands it to ConfirmData, SaveData or
 * GetDataAdapter. After that call it copies output parameters into out arguments. The literal
 * status "SUCCESS" gates each step, and any other status or a caught exception makes the method
 * return null. The error-code, message and details fields passed in as in/out parameters are
 * instance state shared by all six methods.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.XPath;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// <summary>
    /// This class contains all sales orders methods.
    /// </summary>
    public partial class clsOrders
    {
        /// <summary>
        /// Runs the fabric request-order procedure for stringID and stringType and commits through
        /// a transaction opened here. On success it returns "SUCCESS" and fills stringReturnID and
        /// stringMessage from output parameters; otherwise it returns null, and stringStatus and
        /// stringOutputResult describe the failure. stringInfo must hold at least four entries:
        /// index 1 feeds p_be_id, index 2 the created/modified-by values and index 3 the
        /// created/modified-at values.
        /// </summary>
        public string PKLO0903A0_ProcessRequestOrderFabricR2V1(string stringID, string stringType, string[] stringInfo, out string stringReturnID, out string stringMessage, out string stringStatus, out string[] stringOutputResult)
        {
            // Out arguments must be assigned before any return; these defaults are what a caller
            // sees on an early null return, although OpenConnection overwrites stringOutputResult
            // and sets stringStatus.
            stringOutputResult = new string[3];
            stringReturnID = string.Empty;
            stringMessage = string.Empty;
            OracleTransaction objOracleTransaction;
            OracleParameter[] objProcedureParameter;
            DataSet dataSetOrderDetails = new DataSet();            
            try
            {
                // The connection is opened explicitly because BeginTransaction below needs a live
                // connection; if opening fails, the method returns null before any transaction
                // exists, and the finally block still disposes the connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                // The transaction is taken from the manager's connection; the procedure receives
                // "N" for p_commit and the commit is issued below only after ConfirmData reports
                // SUCCESS, so every early return leaves it uncommitted.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                objODBManager._stringCommand = "PKLO0903A0.process_request_order_fabric";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Slot 0 is the function return value, slots 1 to 15 are inputs and slots 16 to 20
                // are output or input-output values read back after the call.
                objProcedureParameter = new OracleParameter[21];
                objProcedureParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objProcedureParameter[1].Value = stringInfo[1];                
                objProcedureParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objProcedureParameter[2].Value = stringID;
                objProcedureParameter[3] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objProcedureParameter[3].Value = stringType;
                objProcedureParameter[4] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objProcedureParameter[4].Value = "UNSEND";
                objProcedureParameter[5] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objProcedureParameter[5].Value = "APPLICATION";
                objProcedureParameter[6] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objProcedureParameter[6].Value = stringInfo[3];
                objProcedureParameter[7] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objProcedureParameter[7].Value = stringInfo[2];
                objProcedureParameter[8] = new OracleParameter("g_created_on", OracleDbType.Date);
                // The current local time is formatted with the current culture and passed through
                // ConvertToOracleDate; a failed conversion sets a non-SUCCESS status, which the
                // next line turns into a null return.
                objProcedureParameter[8].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objProcedureParameter[9] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objProcedureParameter[9].Value = stringInfo[3];
                objProcedureParameter[10] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objProcedureParameter[10].Value = stringInfo[2];
                objProcedureParameter[11] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // DateTime.Now is read a second time, so g_modified_on can differ from
                // g_created_on by the time that elapsed between the two conversions.
                objProcedureParameter[11].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objProcedureParameter[12] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objProcedureParameter[12].Value = "SALES";                
                objProcedureParameter[13] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objProcedureParameter[13].Value = "Y";
                objProcedureParameter[14] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objProcedureParameter[14].Value = null;
                objProcedureParameter[15] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objProcedureParameter[15].Value = "N";
                // Size 950 is the maximum length the provider accepts back for this output string;
                // because the direction is Output, the empty starting value is not sent.
                objProcedureParameter[16] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 950);
                objProcedureParameter[16].Direction = ParameterDirection.Output;
                objProcedureParameter[16].Value = stringReturnID;

                objProcedureParameter[17] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objProcedureParameter[17].Direction = ParameterDirection.InputOutput;
                // These three error parameters are input-output and start from the class fields,
                // but only stringStatus from ConfirmData decides success, and their returned
                // values are not read in this method.
                objProcedureParameter[17].Value = stringErrorCode;
                objProcedureParameter[18] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objProcedureParameter[18].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[18].Value = stringErrorMsg;
                objProcedureParameter[19] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objProcedureParameter[19].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[19].Value = stringErrorDetails;
                objProcedureParameter[20] = new OracleParameter("p_status", OracleDbType.Varchar2, 950);
                objProcedureParameter[20].Direction = ParameterDirection.Output;
                objProcedureParameter[20].Value = stringMessage;
                // The return-value parameter is built last but stored at index 0, because the
                // array position, not the order of assignment, is what goes to the manager.
                objProcedureParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objProcedureParameter[0].Direction = ParameterDirection.ReturnValue;

                // ConfirmData executes the procedure with the array; on a non-SUCCESS status the
                // method returns before Commit.
                objODBManager.ConfirmData(objProcedureParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOracleTransaction.Commit();

                // Outputs are copied only when the value is neither a null reference nor the text
                // "null", which is how an Oracle NULL output prints; if the procedure leaves
                // p_ret_id NULL, stringReturnID keeps its empty default.
                if (stringStatus == "SUCCESS" && objProcedureParameter[16].Value != null && objProcedureParameter[16].Value.ToString() != "null") { stringReturnID = objProcedureParameter[16].Value.ToString(); }
                if (stringStatus == "SUCCESS" && objProcedureParameter[20].Value != null && objProcedureParameter[20].Value.ToString() != "null") { stringMessage = objProcedureParameter[20].Value.ToString(); }
                // This path can only be reached with stringStatus equal to "SUCCESS", so that is
                // the text returned.
                return stringStatus;
            }
            catch (NullReferenceException objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null; return null;
            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null; return null;
            }
            finally
            {
                // The finally block runs on every path, including the early null returns, and
                // always disposes the manager's connection.
                objOracleTransaction = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Looks up the price book for a customer and warehouse, with stringWarehouse bound to
        /// p_id. It returns "SUCCESS" and sets stringPricebookID from the output parameter, or
        /// returns null with the failure in stringStatus and stringOutputResult.
        /// </summary>
        public string PLO0901A4_GetCustomerPricebookR1V1(string stringCustomer, string stringWarehouse, string[] stringInfo, out string stringPricebookID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringPricebookID = string.Empty;
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_customer_price_book";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objProcedureParameter = new OracleParameter[8];
                objProcedureParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objProcedureParameter[1].Value = stringInfo[1];
                objProcedureParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objProcedureParameter[2].Value = stringCustomer;
                objProcedureParameter[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objProcedureParameter[3].Value = stringWarehouse;
                // This parameter is input-output but has no value set, so NULL goes in and the
                // procedure's price book id comes back in the same slot.
                objProcedureParameter[4] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2, 950);
                objProcedureParameter[4].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objProcedureParameter[5].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[5].Value = stringErrorCode;
                objProcedureParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objProcedureParameter[6].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[6].Value = stringErrorMsg;
                objProcedureParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objProcedureParameter[7].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[7].Value = stringErrorDetails;
                objProcedureParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objProcedureParameter[0].Direction = ParameterDirection.ReturnValue;

                // The string SaveData returns is not used here; the result is read from slot 4 of
                // the parameter array after the call.
                string _stringResult = objODBManager.SaveData(objProcedureParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                if (stringStatus == "SUCCESS")
                {
                    // The same guard applies: a NULL price book comes back as the text "null", and
                    // stringPricebookID stays empty.
                    if (objProcedureParameter[4].Value != null && objProcedureParameter[4].Value.ToString() != "null") { stringPricebookID = objProcedureParameter[4].Value.ToString(); }
                }
                // Setting the array to null only drops this local reference; the out value has
                // already been copied.
                objProcedureParameter = null;
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null; return null;
            }
            finally
            {
                // The connection is disposed on every path, including a failed SaveData or a
                // caught exception.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Sets the consignee on order stringOrderID and returns the string produced by SaveData
        /// rather than the status text, or null on a non-SUCCESS status. The command name and type
        /// are assigned before the try block, so those two assignments are outside the exception
        /// handlers.
        /// </summary>
        public string PKLO0503A0_UpdateConsigneeDetailR1V1(string stringOrderID, string stringConsignee, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objODBManager._stringCommand = "PKLO0503A0.update_consignee_details";
            objODBManager._objCommandType = CommandType.StoredProcedure;            
            try
            {
                OracleParameter[] objProcedureParameter = new OracleParameter[10];
                objProcedureParameter[1] = new OracleParameter("p_be_Id", OracleDbType.Varchar2);
                objProcedureParameter[1].Value = stringInfo[1];
                objProcedureParameter[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                objProcedureParameter[2].Value = stringOrderID;                
                objProcedureParameter[3] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objProcedureParameter[3].Value = stringConsignee;
                objProcedureParameter[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objProcedureParameter[4].Value = stringInfo[3];
                objProcedureParameter[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objProcedureParameter[5].Value = stringInfo[2];
                objProcedureParameter[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // ConvertToOracleDate is the first call to assign stringStatus and
                // stringOutputResult in this method, which satisfies the definite-assignment rule
                // for every return that follows.
                objProcedureParameter[6].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objProcedureParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objProcedureParameter[7].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[7].Value = stringErrorCode;
                objProcedureParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objProcedureParameter[8].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[8].Value = stringErrorMsg;
                objProcedureParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objProcedureParameter[9].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[9].Value = stringErrorDetails;
                objProcedureParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objProcedureParameter[0].Direction = ParameterDirection.ReturnValue;
                
                String _stringResult = objODBManager.SaveData(objProcedureParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objProcedureParameter = null;
                // On success the caller receives whatever text SaveData returned, so callers of
                // this method should not compare it with "SUCCESS".
                return _stringResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null; return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        
        /// <summary>
        /// Fetches approval data for order stringID and transaction value stringBetrnt_id through
        /// four RefCursor outputs, which GetDataAdapter reads into the returned DataSet. It returns
        /// null on a non-SUCCESS status or a caught exception.
        /// </summary>
        public DataSet PBL0133A1_OrdersApprovalLastRecordR1V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetApproval = new DataSet();
            try
            {
                objODBManager._stringCommand = "PBL0133D1.get_so_approval_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objProcedureParameter = new OracleParameter[12];
                objProcedureParameter[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                objProcedureParameter[1].Value = stringInfo[1];
                objProcedureParameter[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                objProcedureParameter[2].Value = stringID;
                objProcedureParameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objProcedureParameter[3].Value = stringBetrnt_id;
                // Slots 4 to 7 are the four output cursors; the parameters are passed in that
                // order, so the cursors reach GetDataAdapter in that order too.
                objProcedureParameter[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objProcedureParameter[4].Direction = ParameterDirection.Output;
                objProcedureParameter[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objProcedureParameter[5].Direction = ParameterDirection.Output;
                objProcedureParameter[6] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
                objProcedureParameter[6].Direction = ParameterDirection.Output;
                objProcedureParameter[7] = new OracleParameter("p_cursor_3", OracleDbType.RefCursor, 950);
                objProcedureParameter[7].Direction = ParameterDirection.Output;
                // The module name is the fixed input "SALES", the same value the request-order
                // method sends.
                objProcedureParameter[8] = new OracleParameter ("g_module_name", OracleDbType.Varchar2);
                objProcedureParameter[8].Value = "SALES";
                objProcedureParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objProcedureParameter[9].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[9].Value = stringErrorCode;
                objProcedureParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objProcedureParameter[10].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[10].Value = stringErrorMsg;
                objProcedureParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objProcedureParameter[11].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[11].Value = stringErrorDetails;
                objProcedureParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objProcedureParameter[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter's result replaces the empty DataSet created at the top, so a
                // failure never returns that empty set: the next line returns null instead.
                dataSetApproval = objODBManager.GetDataAdapter(objProcedureParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objProcedureParameter = null;
                return dataSetApproval;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null; return null;
            }
            finally
            {
                // The return expression has already been evaluated when finally runs, so nulling
                // the local does not affect the DataSet the caller receives.
                dataSetApproval = null;
            }
        }

        /// <summary>
        /// Gets the percentage and the allowed flag for tax id stringID on the date objDateTime. It
        /// returns "SUCCESS" with doubleTaxPercentage and stringTaxAllowed set, or null on failure,
        /// leaving the percentage at 0 and the flag empty.
        /// </summary>
        public string PKBL0360A0_GetTaxPercentageR1V1(string stringID, DateTime objDateTime, string[] stringInfo, out double doubleTaxPercentage, out string stringTaxAllowed, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            doubleTaxPercentage = 0;
            stringTaxAllowed = string.Empty;
            try
            {
                objODBManager._stringCommand = "PKBL0360A0.get_tax_percentage";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objProcedureParameter = new OracleParameter[9];                
                objProcedureParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objProcedureParameter[1].Value = stringInfo[1];
                objProcedureParameter[2] = new OracleParameter("p_tax_id", OracleDbType.Varchar2);
                objProcedureParameter[2].Value = stringID;
                objProcedureParameter[3] = new OracleParameter("p_date", OracleDbType.Date);
                // The DateTime is bound directly to the Date parameter, unlike the audit dates
                // elsewhere in this class, which pass through ConvertToOracleDate first.
                objProcedureParameter[3].Value = objDateTime;
                // This is a Double input-output parameter with no value set, so NULL goes in and
                // the procedure's percentage comes back in this slot.
                objProcedureParameter[4] = new OracleParameter("p_tax_pct", OracleDbType.Double,950);
                objProcedureParameter[4].Direction = ParameterDirection.InputOutput;     
                objProcedureParameter[5] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2, 950);
                objProcedureParameter[5].Direction = ParameterDirection.InputOutput; 
                objProcedureParameter[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objProcedureParameter[6].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[6].Value = stringErrorCode;
                objProcedureParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objProcedureParameter[7].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[7].Value = stringErrorMsg;
                objProcedureParameter[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objProcedureParameter[8].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[8].Value = stringErrorDetails;
                objProcedureParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objProcedureParameter[0].Direction = ParameterDirection.ReturnValue;

                string _stringResult = objODBManager.SaveData(objProcedureParameter, stringInfo,out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                if (stringStatus == "SUCCESS")
                {
                    // The TryParse result is ignored, so text that does not parse leaves
                    // doubleTaxPercentage at 0. For example, "18" gives 18.0, while an Oracle NULL
                    // printed as "null" gives 0. Parsing uses the current culture. Unlike slot 5,
                    // this value is not null-checked, so a null Value would throw and the catch
                    // below would return null.
                    double.TryParse(objProcedureParameter[4].Value.ToString(), out doubleTaxPercentage);
                    // The allowed flag is copied only when it is neither a null reference nor the
                    // text "null"; otherwise it stays empty.
                    if (objProcedureParameter[5].Value != null && objProcedureParameter[5].Value.ToString() != "null") { stringTaxAllowed = objProcedureParameter[5].Value.ToString(); }
                }
                objProcedureParameter = null;
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null; return null;
            }
            finally
            {
                // The connection is disposed after both the success path and the handler path.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Runs the cost-center generation procedure for stringID and returns the string from
        /// SaveData, or null on a non-SUCCESS status or a caught exception. It uses the same
        /// stringInfo indexes 1 to 3 as the request-order method.
        /// </summary>
        public string PKWM0908A0_GenerateCostCenterR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKWM0908A0.generate_cost_center";
                // Slot 0 is the return value, slots 1 to 8 are the id and the audit inputs, and
                // slots 9 to 11 are the shared error fields passed as input-output.
                OracleParameter[] objProcedureParameter = new OracleParameter[12];
                objProcedureParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objProcedureParameter[1].Value = stringInfo[1];
                objProcedureParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objProcedureParameter[2].Value = stringID;                
                objProcedureParameter[3] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objProcedureParameter[3].Value = stringInfo[3];
                objProcedureParameter[4] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objProcedureParameter[4].Value = stringInfo[2];
                objProcedureParameter[5] = new OracleParameter("g_created_on", OracleDbType.Date);
                // Each audit date is converted separately and checked right away, so a failed
                // conversion returns null before SaveData runs.
                objProcedureParameter[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objProcedureParameter[6] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objProcedureParameter[6].Value = stringInfo[3];
                objProcedureParameter[7] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objProcedureParameter[7].Value = stringInfo[2];
                objProcedureParameter[8] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objProcedureParameter[8].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objProcedureParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objProcedureParameter[9].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[9].Value = stringErrorCode;
                objProcedureParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objProcedureParameter[10].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[10].Value = stringErrorMsg;
                objProcedureParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objProcedureParameter[11].Direction = ParameterDirection.InputOutput;
                objProcedureParameter[11].Value = stringErrorDetails;
                objProcedureParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objProcedureParameter[0].Direction = ParameterDirection.ReturnValue;

                // The SaveData result is returned unchanged on success, so the caller receives the
                // manager's text rather than "SUCCESS".
                String _stringResult = objODBManager.SaveData(objProcedureParameter, stringInfo,out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                return _stringResult;
            }
            catch (NullReferenceException objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null; return null;
            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null; return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
