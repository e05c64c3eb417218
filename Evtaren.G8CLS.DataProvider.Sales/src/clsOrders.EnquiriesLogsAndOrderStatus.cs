/*
 * Calls Oracle stored procedures and functions for sales orders through the shared objODBManager.
 * The calls list user brands, inventory error enquiries, sales order item costs and allocation
 * enquiries page by page, validate a sales download log, delete POS logs, fetch a date for a
 * warehouse and product, and update an order's status inside a transaction. Most methods follow
 * one pattern: set objODBManager._stringCommand and usually _objCommandType, fill an
 * OracleParameter array, pass it to GetDataAdapter, SaveData or GetConfirmDataAdapter, then
 * compare stringStatus with "SUCCESS". Failures come back through the stringStatus and
 * stringOutputResult out parameters, and caught exceptions go to objCommonFunction.Exception,
 * which fills the same pair. Every parameter set takes p_be_id from stringInfo[1], and the fields
 * stringErrorCode, stringErrorMsg and stringErrorDetails seed the in-out error parameters.
 */
#region Using Directives
using System;
using System.Data;

using Evtaren.G8.ServerEngine;

using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;


#endregion Using Directives

namespace Evtaren.G8CLS.DataProvider.Sales
{

    public partial class clsOrders
    {
        #region public  PLO0901A4_GetUserBrands
        /// <summary>
        /// PLO0901A4_GetUserBrands - To Get User Brands
        /// </summary> 
        /// <param name="stringExpression">Filter  Expression</param> 
        /// <param name="stringInfo">User Information</param> 
        /// <param name="intRecordFrom">Start Position for Records</param> 
        /// <param name="intRecordTo">End Position for Records</param> 
        /// <param name="intRecordCount">No.of Records Count</param> 
        /// <param name="stringStatus">Packges Execution status</param> 
        /// <param name="stringOutputResult">return error msg if it is failure</param> 
        public System.Data.DataSet PLO0901A4_GetUserBrandsR1V1(string stringExpression, string[] stringInfo,
                                                                      int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus,
                                                                       out string[] stringOutputResult)
        {
            // Replaced by the DataSet that GetDataAdapter returns; callers get this reference only
            // on the success path.
            System.Data.DataSet dstTmp = new System.Data.DataSet();
            // The count is set before the try so that it is already 0 when an exception or a
            // failed status returns early, because an out parameter must be assigned on every
            // path.
            intRecordCount = 0;
            try
            {
                // The command name and type sit on the shared objODBManager, so they must be set
                // before GetDataAdapter runs, or the call would use whatever an earlier method
                // left there.
                objODBManager._stringCommand = "PLO0901A4.get_user_brands";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Slot 0 is kept for the function's return value and is filled last, after slots 1
                // to 9. The array order, not the order of assignment, is what GetDataAdapter
                // receives.
                OracleParameter[] paramm = new OracleParameter[10];

                // Parameters without an explicit Direction use the provider default, which is
                // input.
                paramm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                paramm[1].Value = stringInfo[1];

                paramm[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                paramm[2].Value = intRecordFrom;

                paramm[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                paramm[3].Value = intRecordTo;

                paramm[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                paramm[4].Value = stringExpression;

                // p_count is an output parameter. The value 0 assigned here is only a starting
                // value, and the procedure's total is read back after the call.
                paramm[5] = new OracleParameter("p_count", OracleDbType.Int32);
                paramm[5].Direction = ParameterDirection.Output;
                paramm[5].Value = intRecordCount;

                // The ref cursor carries the page of rows that GetDataAdapter turns into the
                // returned DataSet.
                paramm[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                paramm[6].Direction = ParameterDirection.Output;

                // The size on each Varchar2 in-out parameter bounds how much text the procedure
                // can write back into it.
                paramm[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                paramm[7].Direction = ParameterDirection.InputOutput;
                paramm[7].Value = stringErrorCode;

                paramm[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                paramm[8].Direction = ParameterDirection.InputOutput;
                paramm[8].Value = stringErrorMsg;

                paramm[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                paramm[9].Direction = ParameterDirection.InputOutput;
                paramm[9].Value = stringErrorDetails;

                // A ReturnValue parameter means the command is called as a function whose result
                // comes back in this slot.
                paramm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                paramm[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter sets stringStatus and stringOutputResult itself, so a
                // database-side failure reaches the caller without an exception.
                dstTmp = objODBManager.GetDataAdapter(paramm, stringInfo, out stringStatus, out stringOutputResult);
                // On any status other than "SUCCESS" the method returns null and intRecordCount
                // stays 0.
                if (stringStatus != "SUCCESS") return null;
                // The output count is read through ToString and TryParse. If the text is not an
                // integer, TryParse sets intRecordCount to 0 instead of throwing; for example
                // "125" gives 125.
                int.TryParse(paramm[5].Value.ToString(), out intRecordCount);
                return dstTmp;
            }
            catch (NullReferenceException ex)
            {
                // Both catch blocks do the same thing: objCommonFunction.Exception turns the
                // exception into stringStatus and stringOutputResult, and the method returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // The connection is released on every path, success or failure, because this runs
                // in finally.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion public  PLO0901A4_GetUserBrands

        #region public  PKLO0504B5_GetOrdersInventoryErrorEnquiryLists
        /// <summary>
        /// PKLO0504B5_GetOrdersInventoryErrorEnquiryLists - To Get Inventory Error Lists
        /// </summary> 
        /// <param name="stringExpression">Filter  Expression</param> 
        /// <param name="stringinfo">User Information</param> 
        /// <param name="intRecordFrom">Start Position for Records</param> 
        /// <param name="intRecordTo">End Position for Records</param> 
        /// <param name="intTotal">Total no of records</param> 
        /// <param name="stringStatus">Packges Execution status</param> 
        /// <param name="stringOutputResult">return error msg if it is failure</param> 
        public DataSet PKLO0504B5_GetOrdersInventoryErrorEnquiryListsR1V1(string stringExpression, string[] stringInfo,
                                                          int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus,
                                                          out string[] stringOutputResult)
        {
            // intTotal is set to 0 here so that failed or exceptional returns still give the
            // caller a defined count.
            OracleParameter[] paramm = null;
            DataSet dstTemp = new DataSet(); intTotal = 0;

            // The command is set before the try block, so the array built inside it is bound to
            // this command when GetDataAdapter runs.
            objODBManager._stringCommand = "PKLO0504B5.get_orders_inv_error_enq";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // This procedure takes seven parameters with no return-value slot, so p_be_id
                // starts at index 0.
                paramm = new OracleParameter[7];
                paramm[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                paramm[0].Value = stringInfo[1];

                paramm[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // intRecordFrom and intRecordTo are nullable here, and the nullable value is
                // passed to the parameter unchanged.
                paramm[1].Value = intRecordFrom;

                paramm[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                paramm[2].Value = intRecordTo;

                paramm[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                paramm[3].Value = stringExpression;

                // The procedure fills p_count with the total number of matching rows. The starting
                // value 0 is overwritten after the call.
                paramm[4] = new OracleParameter("p_count", OracleDbType.Int32);
                paramm[4].Direction = ParameterDirection.Output;
                paramm[4].Value = intTotal;

                paramm[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                paramm[5].Direction = ParameterDirection.Output;

                paramm[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                paramm[6].Direction = ParameterDirection.InputOutput;
                paramm[6].Value = stringErrorMsg;

                // Only stringErrorMsg is bound for errors here, so details come back through that
                // single in-out parameter and through stringOutputResult.
                dstTemp = objODBManager.GetDataAdapter(paramm, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // TryParse reads the total from slot 4. Unparsable text leaves intTotal at 0.
                int.TryParse(paramm[4].Value.ToString(), out intTotal);
                return dstTemp;
            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException, for example from stringInfo being null, is handled the
                // same way as any other exception: the status is filled and the method returns
                // null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion public  PKLO0504B5_GetOrdersInventoryErrorEnquiryLists
        #region public  PKAC0504B7_ValidateSalesDownloadLog
        /// <summary>
        /// PKAC0504B7_ValidateSalesDownloadLog - To Validate Sales Download Log
        /// </summary> 
        /// <param name="stringFileName">Downloaded File Name</param> 
        /// <param name="stringLocation">Sales Location</param> 
        /// <param name="stringTransDate">Transaction Date</param> 
        /// <param name="stringMachineNo">Machine No</param> 
        /// <param name="stringinfo">User Information</param> 
        /// <param name="stringStatus">Packges Execution status</param> 
        /// <param name="stringOutputResult">return error msg if it is failure</param> 
        public string PKAC0504B7_ValidateSalesDownloadLogR1V1(string stringFileName, string stringLocation, string stringTransDate, string stringMachineNo,
                                                            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // stringOutputResult starts as an empty three-element array. Each later call that
            // reports a status replaces it.
            stringOutputResult = new string[3];
            try
            {
                // The command name is a function in a package whose prefix differs from the method
                // name. The call goes through SaveData because it returns a single value, not
                // rows.
                objODBManager._stringCommand = "PSE1601A2.validate_sales_download_log";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Index 0 is the function result, and indexes 1 to 6 are the inputs and the error
                // message.
                OracleParameter[] paramm = new OracleParameter[7];

                paramm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                paramm[1].Direction = ParameterDirection.Input;
                paramm[1].Value = stringInfo[1];

                paramm[2] = new OracleParameter("p_file_name", OracleDbType.Varchar2);
                paramm[2].Direction = ParameterDirection.Input;
                paramm[2].Value = stringFileName;

                paramm[3] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
                paramm[3].Direction = ParameterDirection.Input;
                paramm[3].Value = stringLocation;

                // p_trans_date is typed as an Oracle Date, so the text date must be converted
                // first.
                paramm[4] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // A null or empty date is not converted; the parameter value is simply left null.
                if (stringTransDate != null && stringTransDate != "")
                {
                    // ConvertToOracleDate reports its own status. If the text cannot be converted,
                    // the method returns null before any database call is made.
                    paramm[4].Value = objCommonFunction.ConvertToOracleDate(stringTransDate, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    paramm[4].Value = null;

                paramm[5] = new OracleParameter("p_machine_no", OracleDbType.Varchar2);
                paramm[5].Direction = ParameterDirection.Input;
                paramm[5].Value = stringMachineNo;

                // The in-out p_error_msg lets the function write back an error message up to 4000
                // characters long.
                paramm[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                paramm[6].Direction = ParameterDirection.InputOutput;
                paramm[6].Value = stringErrorMsg;

                // The Varchar2 return value is what SaveData hands back as stringResult.
                paramm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                paramm[0].Direction = ParameterDirection.ReturnValue;

                // SaveData runs the command on objODBManager and returns the function's result as
                // a string. On failure it reports through stringStatus and stringOutputResult.
                string stringResult = objODBManager.SaveData(paramm, stringInfo, out stringStatus, out stringOutputResult);
                // A failed status gives null, so a null return always means the status should be
                // checked.
                if (stringStatus != "SUCCESS") return null;

                paramm = null;
                return stringResult;
            }
            catch (Exception ex)
            {
                // This method has one catch block, so every exception, including a
                // NullReferenceException, goes through objCommonFunction.Exception and returns
                // null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every path, including the early return after a
                // failed date conversion.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion public  PKAC0504B7_ValidateSalesDownloadLog
        #region public  PKWM0914A0_GetSOItemCost
        /// <summary>
        /// PKWM0914A0_GetSOItemCost - To Get Sales Order Item Cost
        /// </summary> 
        /// <param name="stringORDID">Order ID</param> 
        /// <param name="stringExpression">Filter  Expression</param> 
        /// <param name="stringinfo">User Information</param> 
        /// <param name="intRecordFrom">Start Position for Records</param> 
        /// <param name="intRecordTo">End Position for Records</param> 
        /// <param name="intTotal">Total no of records</param> 
        /// <param name="stringStatus">Packges Execution status</param> 
        /// <param name="stringOutputResult">return error msg if it is failure</param> 
        public System.Data.DataSet PKWM0914A0_GetSOItemCostR1V1(string stringORDID, string stringExpression, string[] stringInfo,
                                                                          int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus,
                                                                          out string[] stringOutputResult)
        {
            // The initial DataSet is replaced by GetDataAdapter's result on the success path.
            System.Data.DataSet dstTmp = new System.Data.DataSet();
            // The eleven slots are slot 0 for the return value, inputs 1 to 5, p_count at 6, the
            // cursor at 7, and three error parameters at 8 to 10.
            OracleParameter[] paramm = new OracleParameter[11];

            // Both out values get defaults up front, so the catch blocks only need to set the
            // status pair.
            stringOutputResult = new string[3]; intTotal = 0;
            try
            {
                // Command name and type are set inside the try, before the parameters are built
                // and passed to GetDataAdapter.
                objODBManager._stringCommand = "PKWM0914A0.get_so_item_cost";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                paramm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                paramm[1].Value = stringInfo[1];

                // p_ord_id limits the cost rows to one sales order. The paging and p_condition
                // filter then apply within that order.
                paramm[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                paramm[2].Direction = ParameterDirection.Input;
                paramm[2].Value = stringORDID;

                paramm[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                paramm[3].Value = intRecordFrom;

                paramm[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                paramm[4].Value = intRecordTo;

                paramm[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                paramm[5].Value = stringExpression;

                // The total row count comes back in slot 6. The method reads it only when the
                // status is "SUCCESS".
                paramm[6] = new OracleParameter("p_count", OracleDbType.Int32);
                paramm[6].Direction = ParameterDirection.Output;
                paramm[6].Value = intTotal;

                paramm[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                paramm[7].Direction = ParameterDirection.Output;

                paramm[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                paramm[8].Direction = ParameterDirection.InputOutput;
                paramm[8].Value = stringErrorCode;

                paramm[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                paramm[9].Direction = ParameterDirection.InputOutput;
                paramm[9].Value = stringErrorMsg;

                paramm[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                paramm[10].Direction = ParameterDirection.InputOutput;
                paramm[10].Value = stringErrorDetails;

                paramm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                paramm[0].Direction = ParameterDirection.ReturnValue;

                // The ref cursor in slot 7 becomes the returned DataSet.
                dstTmp = objODBManager.GetDataAdapter(paramm, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The count is parsed from the output parameter's text. If parsing fails, intTotal
                // is 0 while the DataSet is still returned.
                int.TryParse(paramm[6].Value.ToString(), out intTotal);
                return dstTmp;
            }
            catch (NullReferenceException ex)
            {
                // The NullReferenceException and general catch blocks behave identically: they
                // fill the status pair and return null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Clearing the locals in finally does not change what the caller receives, because
                // the return value has already been evaluated when finally runs.
                paramm = null;
                dstTmp = null;
            }
        }
        #endregion public  PKWM0914A0_GetSOItemCost

        #region public  PSE1601A0_DeletePOSLogs
        /// <summary>
        /// PSE1601A0_DeletePOSLogs - To Delete POS Log Details
        /// </summary> 
        /// <param name="stringFileName">File name to import</param> 
        /// <param name="stringSalesLocation">Sales Location</param> 
        /// <param name="stringinfo">User Information</param> 
        /// <param name="stringStatus">Packges Execution status</param> 
        /// <param name="stringOutputResult">return error msg if it is failure</param> 
        public string PSE1601A0_DeletePOSLogsR1V1(string stringFileName, string stringSalesLocation, string[] stringInfo, out string stringStatus,
                                                          out string[] stringOutputResult)
        {
            // The output array is preset so it has a value before SaveData or the exception
            // handler replaces it.
            stringOutputResult = new string[3];
            try
            {
                // Only the command name is set here; the command type is whatever _objCommandType
                // currently holds on the shared objODBManager.
                objODBManager._stringCommand = "PSE1601A0.delete_pos_logs";

                // The five slots are the return value at 0, the business entity, file name and
                // sales location inputs, and the error message.
                OracleParameter[] paramm = new OracleParameter[5];
                paramm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                paramm[1].Value = stringInfo[1];

                paramm[2] = new OracleParameter("p_file_name", OracleDbType.Varchar2);
                paramm[2].Value = stringFileName;

                paramm[3] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
                paramm[3].Value = stringSalesLocation;

                // p_error_msg is in-out, seeded from the class field stringErrorMsg, so the
                // function can return its own message text.
                paramm[4] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                paramm[4].Direction = ParameterDirection.InputOutput;
                paramm[4].Value = stringErrorMsg;

                // The string return value from the function becomes the method's result on
                // success.
                paramm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                paramm[0].Direction = ParameterDirection.ReturnValue;

                // SaveData runs the delete through the function and returns its result text. The
                // status pair reports failure.
                string stringResults = objODBManager.SaveData(paramm, stringInfo, out stringStatus, out stringOutputResult);
                // On failure null is returned; otherwise the function's text result is passed
                // through unchanged.
                if (stringStatus != "SUCCESS") return null;
                return stringResults;
            }
            catch (NullReferenceException ex)
            {
                // Both catch paths convert the exception into the status pair and return null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // The connection is disposed whether the delete succeeded, failed or threw.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion public  PSE1601A0_DeletePOSLogs

        #region public  PKLO0504B6_GetSPDate

        /// <summary>
        /// PKLO0504B6_GetSPDate - To Get Best SP Date
        /// </summary>
        /// <param name="stringWarehouse">Warehouse ID</param>
        /// <param name="stringStockCode">Concept Code</param>
        /// <param name="stringProduct">Product</param>
        /// <param name="stringCRDDate">Customer Order Date</param>
        /// <param name="doubleCPDPercentage">CPD Percentage Value</param>
        /// <param name="stringOutputResult">return error msg if it is failure</param> 
        public System.DateTime? PKLO0504B6_GetSPDateR1V1(string stringWarehouse, string stringStockCode, string stringProduct, string stringCRDDate, double doubleCPDPercentage, string[] stringInfo,
                                                    out string stringStatus, out string[] stringOutputResult)
        {
            // The result stays null unless the function returns non-empty text that converts to a
            // date.
            System.DateTime? dateTemp = default(System.DateTime?);
            // stringOutputResult is preset so it has a value before the date conversion or
            // SaveData replaces it.
            stringOutputResult = new string[3];
            try
            {
                // The function returns a date, so the call goes through SaveData and its text
                // result is parsed back afterwards.
                objODBManager._stringCommand = "PKLO0504B6.get_sp_date";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The eight slots are the return value at 0, the six inputs at 1 to 6, and the
                // error message at 7.
                OracleParameter[] oraParValue = new OracleParameter[8];
                oraParValue[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParValue[1].Direction = ParameterDirection.Input;
                oraParValue[1].Value = stringInfo[1];

                // Warehouse, stock code and product are passed to p_bedc_id, p_beiqt_id and
                // p_bei_id respectively.
                oraParValue[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                oraParValue[2].Direction = ParameterDirection.Input;
                oraParValue[2].Value = stringWarehouse;

                oraParValue[3] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                oraParValue[3].Direction = ParameterDirection.Input;
                oraParValue[3].Value = stringStockCode;

                oraParValue[4] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                oraParValue[4].Direction = ParameterDirection.Input;
                oraParValue[4].Value = stringProduct;

                // The customer date arrives as text and must become an Oracle Date before binding.
                oraParValue[5] = new OracleParameter("p_crd_date", OracleDbType.Date);
                // A null or empty stringCRDDate skips conversion and leaves the parameter value
                // null.
                if (stringCRDDate != null && stringCRDDate != "")
                {
                    // A failed conversion returns null at once, before the function is called.
                    oraParValue[5].Value = objCommonFunction.ConvertToOracleDate(stringCRDDate, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    oraParValue[5].Value = null;

                // doubleCPDPercentage is passed unchanged as a Double, with no range check in this
                // method.
                oraParValue[6] = new OracleParameter("p_cpd_percentage", OracleDbType.Double);
                oraParValue[6].Direction = ParameterDirection.Input;
                oraParValue[6].Value = doubleCPDPercentage;

                oraParValue[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParValue[7].Direction = ParameterDirection.InputOutput;
                oraParValue[7].Value = stringErrorMsg;

                // The return value is declared as an Oracle Date. SaveData still hands it back as
                // a string, which is parsed below.
                oraParValue[0] = new OracleParameter("returnValue", OracleDbType.Date, 255);
                oraParValue[0].Direction = ParameterDirection.ReturnValue;

                // SaveData gives the function's result as text, or reports failure through
                // stringStatus.
                string stringSPDate = objODBManager.SaveData(oraParValue, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // A null or empty result means no date, and the method returns null with a
                // successful status.
                if (stringSPDate != null && stringSPDate != "")
                {
                    // Convert.ToDateTime parses the text using the current culture. If the text
                    // cannot be parsed, it throws and the catch block handles it.
                    dateTemp = Convert.ToDateTime(stringSPDate);
                }
                oraParValue = null;
                return dateTemp;
            }
            catch (Exception ex)
            {
                // The exception is recorded in the status pair. dateTemp is assigned only after a
                // successful parse, and nothing after that can throw, so this path returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return dateTemp;
            }
            finally
            {
                // The connection is disposed on all paths, including the early returns after
                // failed conversions.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion public  PKLO0504B6_GetSPDate
        #region public  PKWM0908A0_UpdateOrderStatus
        /// <summary>
        /// PKWM0908A0_UpdateOrderStatus - To Build Parameters for Updating Sales Order Status
        /// </summary> 
        /// <param name="stringID">Order ID</param> 
        /// <param name="stringProcessStatus">Order Status</param> 
        /// <param name="stringinfo">User Information</param> 
        /// <param name="stringStatus">Packges Execution status</param> 
        /// <param name="stringOutputResult">return error msg if it is failure</param> 
        public OracleParameter[] PKWM0908A0_UpdateOrderStatusR3V1(string stringID, string stringProcessStatus, string[] stringInfo,
                                                                       out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet dstTemp = new System.Data.DataSet();
            stringOutputResult = new string[3];
            try
            {
                // Setting the command here is why this builder must run before
                // GetConfirmDataAdapter in PKWM0908A0_UpdateOrderStatusR2V1. The shared manager
                // then holds the right command name and type.
                objODBManager._stringCommand = "PKWM0908A0.update_order_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // This builder only creates the parameters and does not call the database. The
                // caller runs them.
                OracleParameter[] paramm = new OracleParameter[11];
                // There is no return-value slot, so p_be_id is at index 0 and the cursor is last,
                // at index 10.
                paramm[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                paramm[0].Value = stringInfo[1];

                paramm[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                paramm[1].Value = stringID;

                paramm[2] = new OracleParameter("p_status", OracleDbType.Varchar2);
                paramm[2].Value = stringProcessStatus;

                // stringInfo[3] and stringInfo[2] feed g_modified_at and g_modified_by
                // respectively.
                paramm[3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                paramm[3].Value = stringInfo[3];

                paramm[4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                paramm[4].Value = stringInfo[2];

                paramm[5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The modification time is the local clock formatted with DateTime.Now.ToString,
                // which uses the current culture, then converted back through ConvertToOracleDate.
                paramm[5].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                // If the timestamp conversion fails, no parameters are returned. The caller sees
                // null and the failed status.
                if (stringStatus != "SUCCESS") return null;

                // p_commit is always "N" here. The commit is done by the caller's
                // OracleTransaction after the command succeeds.
                paramm[6] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                paramm[6].Value = "N";

                // The three error parameters are in-out, seeded from the class error fields, so
                // the procedure can write codes, messages and details back.
                paramm[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                paramm[7].Direction = ParameterDirection.InputOutput;
                paramm[7].Value = stringErrorCode;

                paramm[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                paramm[8].Direction = ParameterDirection.InputOutput;
                paramm[8].Value = stringErrorMsg;

                paramm[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                paramm[9].Direction = ParameterDirection.InputOutput;
                paramm[9].Value = stringErrorDetails;

                // The ref cursor is how GetConfirmDataAdapter gets rows back into the DataSet.
                paramm[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                paramm[10].Direction = ParameterDirection.Output;

                // On success stringStatus holds the status from ConvertToOracleDate, which was
                // "SUCCESS".
                return paramm;
            }
            catch (Exception ex)
            {
                // Any exception while building the parameters returns null with the status filled
                // by objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// PKWM0908A0_UpdateOrderStatus - To Update Sales Order Status
        /// </summary> 
        /// <param name="stringID">Order ID</param> 
        /// <param name="stringProcessStatus">Order Status</param> 
        /// <param name="stringinfo">User Information</param> 
        /// <param name="stringStatus">Packges Execution status</param> 
        /// <param name="stringOutputResult">return error msg if it is failure</param> 
        public System.Data.DataSet PKWM0908A0_UpdateOrderStatusR2V1(string stringID, string stringProcessStatus, string[] stringInfo,
                                                                       out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet dstTemp = new System.Data.DataSet();
            stringOutputResult = new string[3];
            try
            {
                // The connection is opened explicitly first, because the transaction has to start
                // on objOraclConnection before the command runs.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // If opening fails, null is returned with no transaction started, and finally
                // still disposes the connection.
                if (stringStatus != "SUCCESS") return null;
                // The transaction is taken from the same connection object that
                // GetConfirmDataAdapter is expected to use.
                OracleTransaction tran = objODBManager.objOraclConnection.BeginTransaction();

                // The builder also sets _stringCommand and _objCommandType. Its array is stored on
                // the shared OraclParameters property and then passed back in.
                objODBManager.OraclParameters = PKWM0908A0_UpdateOrderStatusR3V1(stringID, stringProcessStatus, stringInfo, out stringStatus, out stringOutputResult);
                // A failed timestamp conversion or builder exception returns null without
                // committing.
                if (stringStatus != "SUCCESS") return null;

                // GetConfirmDataAdapter runs the update and returns a DataSet from the cursor,
                // with its own status.
                dstTemp = objODBManager.GetConfirmDataAdapter(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                // On a failed status the DataSet is returned without calling Commit, so callers
                // must check stringStatus rather than the return value alone.
                if (stringStatus != "SUCCESS") return dstTemp;
                // Commit runs only after a "SUCCESS" status. This matters because p_commit was
                // passed as "N".
                tran.Commit();
                return dstTemp;
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by Commit, goes to
                // objCommonFunction.Exception, and the method returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Disposal in finally releases the connection after commit, failure or exception
                // alike.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion public  PKWM0908A0_UpdateOrderStatus

        #region public  PKLO0504B6_GetAllocationEnqList
        /// <summary>
        /// PKLO0504B6_GetAllocationEnqList - To Get Allocation Enquity List
        /// </summary> 
        /// <param name="stringSecurity">User Typed Filter Expression</param> 
        /// <param name="stringAllocationID">Allocation ID</param> 
        /// <param name="stringExpression">System Expression</param> 
        /// <param name="stringinfo">User Information</param> 
        /// <param name="intRecordFrom">Start Position for Records</param> 
        /// <param name="intRecordTo">End Position for Records</param> 
        /// <param name="intTotal">Total no of records</param> 
        /// <param name="stringStatus">Packges Execution status</param> 
        /// <param name="stringOutputResult">return error msg if it is failure</param> 
        public System.Data.DataSet PKLO0504B6_GetAllocationEnqListR1V1(string[] stringSecurity, string stringAllocationID, string stringExpression, int? intRecordFrom, int? intRecordTo, out int intTotal, string[] stringInfo,
                                                                        out string stringStatus, out string[] stringOutputResult)
        {
            // intTotal is zeroed first so that every early return gives the caller a defined
            // count.
            intTotal = 0;
            OracleParameter[] paramm = null;
            System.Data.DataSet dstTemp = new System.Data.DataSet();
            // Command name and type are set before the try block and before the filter text is
            // built.
            objODBManager._stringCommand = "PKLO0504B6.get_allocation_enq_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // The security filter is added only when stringInfo[0] starts with "G8RMSR1V10".
                // For any other value, stringSecurity is not read at all.
                if (stringInfo[0].StartsWith("G8RMSR1V10"))
                {
                    // An empty stringSecurity[1] adds nothing, and stringExpression is passed as
                    // it was given.
                    if (stringSecurity[1].Length > 0)
                    {
                        // Every becus_id in the filter is qualified with the aloc alias. The
                        // qualified text is written back into stringSecurity[1], so the caller's
                        // array sees the change.
                        if (stringSecurity[1].Contains("becus_id")) stringSecurity[1] = stringSecurity[1].Replace("becus_id", "aloc.becus_id");
                        // The security text is placed before the system expression with one space
                        // between. For example, "becus_id = 'C1' and" with "x = 1" becomes
                        // "aloc.becus_id = 'C1' and x = 1".
                        stringExpression = stringSecurity[1] + " " + stringExpression;
                    }
                }

                // Slot 0 is the return value, slots 1 to 5 are the inputs, slot 6 is the count,
                // slot 7 is the cursor, and slots 8 to 10 are the error parameters.
                paramm = new OracleParameter[11];
                paramm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                paramm[1].Value = stringInfo[1];

                paramm[2] = new OracleParameter("p_aloc_id", OracleDbType.Varchar2);
                paramm[2].Value = stringAllocationID;

                paramm[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                paramm[3].Value = intRecordFrom;

                paramm[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                paramm[4].Value = intRecordTo;

                paramm[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                paramm[5].Value = stringExpression;

                // p_count returns the total number of matching allocation rows, which is read back
                // after a successful call.
                paramm[6] = new OracleParameter("p_count", OracleDbType.Int32);
                paramm[6].Direction = ParameterDirection.Output;
                paramm[6].Value = intTotal;

                paramm[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                paramm[7].Direction = ParameterDirection.Output;

                paramm[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                paramm[8].Direction = ParameterDirection.InputOutput;
                paramm[8].Value = stringErrorCode;

                paramm[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                paramm[9].Direction = ParameterDirection.InputOutput;
                paramm[9].Value = stringErrorMsg;

                paramm[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                paramm[10].Direction = ParameterDirection.InputOutput;
                paramm[10].Value = stringErrorDetails;

                paramm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                paramm[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter turns the cursor into the returned DataSet and reports its
                // outcome through the status pair.
                dstTemp = objODBManager.GetDataAdapter(paramm, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // TryParse gives intTotal 0 if the count text is not an integer.
                int.TryParse(paramm[6].Value.ToString(), out intTotal);
                paramm = null;
                return dstTemp;
            }
            catch (NullReferenceException ex)
            {
                // Both catch blocks record the exception through objCommonFunction.Exception and
                // return null. intTotal stays 0 on these paths.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion public  PKLO0504B6_GetAllocationEnqList
    }
}
