/*
 * Runs Oracle stored procedures for sales orders: updating order status and credit flags, checking
 * credit limits and terms, reading margin and cost, and returning paged lists. Each method puts
 * the procedure name into fields of the shared objODBManager. It then builds an OracleParameter
 * array and passes that array to SaveData, or to GetDataAdapter for lists. All of them take
 * stringInfo and return null on failure, with stringStatus and stringOutputResult set by
 * ConvertToOracleDate, the manager call, or objCommonFunction.Exception. The update and validation
 * methods dispose the manager connection in their finally block; the two list methods have an
 * empty finally block.
 */
using System;
using System.Data;
using System.Data.Common;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        #region PKWM0908A0.update_order_status

        /// <summary>
        /// This method is to update Order Hdr - Status 
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringProcessStatus"></param>
        /// <param name="stringInfo"></param>
        /// <returns></returns>
        public string PKWM0908A0_UpdateOrderStatusR1V1(string stringID, string stringProcessStatus,
                            string[] stringInfo,
                            out string stringStatus, out string[] stringOutputResult)
        {
            // Gives the out array a three-slot value before anything can fail; every helper called
            // below replaces it through its own out argument.
            stringOutputResult = new String[3];

            try
            {
                // The procedure name and command type are held in fields of objODBManager, and
                // SaveData reads them later in this method, so they have to be set before that
                // call.
                objODBManager._stringCommand = "PKWM0908A0.update_order_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // SaveData receives the parameters in this array order: entity id, order id,
                // status, three audit values, commit flag, error message.
                OracleParameter[] ParamCol = new OracleParameter[8];
                ParamCol[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                ParamCol[0].Direction = ParameterDirection.Input;
                // stringInfo[1] supplies p_be_id in every method of this class, so callers must
                // pass at least two elements; a shorter array throws an exception, which the catch
                // below handles by returning null.
                ParamCol[0].Value = stringInfo[1];

                ParamCol[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                ParamCol[1].Direction = ParameterDirection.Input;
                ParamCol[1].Value = stringID;

                ParamCol[2] = new OracleParameter("p_status", OracleDbType.Varchar2);
                ParamCol[2].Direction = ParameterDirection.Input;
                ParamCol[2].Value = stringProcessStatus;


                // The audit parameters set no Direction and so bind as Input, the OracleParameter
                // default; note the crossed indexes: stringInfo[3] goes to modified_at and
                // stringInfo[2] to modified_by.
                ParamCol[3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                ParamCol[3].Value = stringInfo[3];

                ParamCol[4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                ParamCol[4].Value = stringInfo[2];

                ParamCol[5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // Formats the current local time with the current culture's DateTime.ToString and
                // converts it; this call overwrites stringStatus and stringOutputResult, so its
                // result is checked right after.
                ParamCol[5].Value = objCommonFunction.ConvertToOracleDate(
                                                              (System.DateTime.Now.ToString()),
                                                              stringInfo,
                                                              out stringStatus, out stringOutputResult);

                // If the date conversion fails, the method returns before the procedure runs, and
                // the finally block still disposes the connection.
                if (stringStatus != "SUCCESS") return null;

                ParamCol[6] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // The literal "N" is sent as p_commit.
                ParamCol[6].Value = "N";

                // InputOutput with a 4000-character size so the procedure can write a message
                // back; the value sent in comes from the class field stringErrorMsg.
                ParamCol[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                ParamCol[7].Direction = ParameterDirection.InputOutput;
                ParamCol[7].Value = stringErrorMsg;

                string returnStatus;
                // SaveData runs the procedure; only the stringStatus it reports decides success,
                // and its return value is not used.
                returnStatus = objODBManager.SaveData(ParamCol, stringInfo,
                                                         out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                ParamCol = null;

                // On success the caller gets the status text itself, so the result is either
                // "SUCCESS" or null.
                return stringStatus;
            }
            catch (Exception exceptionObj)
            {
                // The exception helper fills both out parameters, which C# requires to be assigned
                // before the catch block returns.
                objCommonFunction.Exception(stringInfo, exceptionObj,
                                                out stringStatus, out stringOutputResult);
                exceptionObj = null;
                return null;
            }
            finally
            {
                // Runs after a normal return, an early null return, or a caught exception.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion 

        #region PKAC0504B7.credit_limit_validation

        /// <summary>
        /// This method validates customer credit limit and credit terms of the given sales order 
        /// </summary>
        /// <param name="stringCustomer"></param>
        /// <param name="stringID"></param>
        /// <param name="stringProcessStatus"></param>
        /// <param name="stringInfo"></param>
        /// <returns></returns>
        public string PKAC0504B7_CreditLimitValidationR1V1(string stringCustomer, string stringID, out string stringProcessStatus,
                                                            string[] stringInfo,
                                                            out string stringStatus, out string[] stringOutputResult)
        {
            // Pre-set so the out parameters hold values on every exit path, including when an
            // exception is thrown before SaveData.
            stringOutputResult = new String[3];
            stringProcessStatus = "";
            try
            {
                // Calls the same procedure as R1V2, but with five arguments and no transaction
                // date or credit terms.
                objODBManager._stringCommand = "PKAC0504B7.credit_limit_validation";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] ParamCol = new OracleParameter[5];
                ParamCol[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                ParamCol[0].Direction = ParameterDirection.Input;
                ParamCol[0].Value = stringInfo[1];

                ParamCol[1] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                ParamCol[1].Direction = ParameterDirection.Input;
                ParamCol[1].Value = stringCustomer;

                ParamCol[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                ParamCol[2].Direction = ParameterDirection.Input;
                ParamCol[2].Value = stringID;

                // p_status is sent as an empty string and read back after the call; the 4000 size
                // leaves room for the text the procedure returns.
                ParamCol[3] = new OracleParameter("p_status", OracleDbType.Varchar2, 4000);
                ParamCol[3].Direction = ParameterDirection.InputOutput;
                ParamCol[3].Value = stringProcessStatus;

                ParamCol[4] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                ParamCol[4].Direction = ParameterDirection.InputOutput;
                ParamCol[4].Value = stringErrorMsg;

                string returnStatus;
                returnStatus = objODBManager.SaveData(ParamCol, stringInfo,
                                                         out stringStatus, out stringOutputResult);
                // On failure, stringProcessStatus keeps its empty default.
                if (stringStatus != "SUCCESS") return null;

                if (stringStatus == "SUCCESS")
                {
                    // Example: if p_status comes back as "APPROVAL NOT REQUIRED",
                    // stringProcessStatus stays "", and any other text, such as an approval
                    // reason, is copied out, so an empty result means no approval is needed.
                    if (ParamCol[3].Value.ToString() != "APPROVAL NOT REQUIRED")
                        stringProcessStatus = ParamCol[3].Value.ToString();
                }

                ParamCol = null;
                return stringStatus;
            }
            catch (Exception exceptionObj)
            {
                objCommonFunction.Exception(stringInfo, exceptionObj,
                                                out stringStatus, out stringOutputResult);
                exceptionObj = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion     
 
        #region PKAC0504B7.credit_limit_validation

        /// <summary>
        /// This method validates customer credit limit and credit terms of the given sales order 
        /// </summary>
        /// <param name="stringCustomer"></param>
        /// <param name="stringID"></param>
        /// <param name="stringTransDate"></param>
        /// <param name="stringCreditTerms"></param>
        /// <param name="stringProcessStatus"></param>
        /// <param name="stringInfo"></param>
        /// <returns></returns>
        public string PKAC0504B7_CreditLimitValidationR1V2(string stringCustomer, string stringID, string stringTransDate,
                                                            string stringCreditTerms, out string stringProcessStatus,
                                                            string[] stringInfo,
                                                            out string stringStatus, out string[] stringOutputResult)
        {
            // Same defaults as R1V1: an empty process status and a three-slot output array.
            stringOutputResult = new String[3];
            stringProcessStatus = "";
            try
            {
                objODBManager._stringCommand = "PKAC0504B7.credit_limit_validation";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Seven slots, which is R1V1's layout with p_trans_date and p_credit_terms
                // inserted before p_status.
                OracleParameter[] ParamCol = new OracleParameter[7];
                ParamCol[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                ParamCol[0].Direction = ParameterDirection.Input;
                ParamCol[0].Value = stringInfo[1];

                ParamCol[1] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                ParamCol[1].Direction = ParameterDirection.Input;
                ParamCol[1].Value = stringCustomer;

                ParamCol[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                ParamCol[2].Direction = ParameterDirection.Input;
                ParamCol[2].Value = stringID;

                // No Direction is set, so this binds as Input by default.
                ParamCol[3] = new OracleParameter("p_trans_date", OracleDbType.Date);

                // A null or empty date sends a null value; otherwise the text goes through
                // ConvertToOracleDate, and a failed conversion returns null before the procedure
                // runs.
                if (stringTransDate != null && stringTransDate != "")
                {
                    ParamCol[3].Value = objCommonFunction.ConvertToOracleDate(stringTransDate,
                                                              stringInfo,
                                                              out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    ParamCol[3].Value = null;

                ParamCol[4] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                ParamCol[4].Direction = ParameterDirection.Input;
                ParamCol[4].Value = stringCreditTerms;

                // Works the same way as p_status in R1V1; the result is read from index 5 here.
                ParamCol[5] = new OracleParameter("p_status", OracleDbType.Varchar2, 4000);
                ParamCol[5].Direction = ParameterDirection.InputOutput;
                ParamCol[5].Value = stringProcessStatus;

                ParamCol[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                ParamCol[6].Direction = ParameterDirection.InputOutput;
                ParamCol[6].Value = stringErrorMsg;

                string returnStatus;
                returnStatus = objODBManager.SaveData(ParamCol, stringInfo,
                                                         out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                if (stringStatus == "SUCCESS")
                {
                    // Same mapping as R1V1: "APPROVAL NOT REQUIRED" leaves the out value as "",
                    // and any other text is passed to the caller.
                    if (ParamCol[5].Value.ToString() != "APPROVAL NOT REQUIRED" )
                        stringProcessStatus = ParamCol[5].Value.ToString();
                }

                ParamCol = null;
                return stringStatus;
            }
            catch (Exception exceptionObj)
            {
                objCommonFunction.Exception(stringInfo, exceptionObj,
                                                out stringStatus, out stringOutputResult);
                exceptionObj = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion       

        #region PKWM0908A0.update_credit_limit_flag

        /// <summary>
        /// This method updates order hdr credit limit flag
        /// </summary>
        /// <param name="stringOrdID"></param>
        /// <param name="stringApprovalStatus"></param>
        /// <param name="stringApprovalRemarks"></param>
        /// <param name="stringInfo"></param>        
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public string PKWM0908A0_UpdateCreditLimitFlagR1V1(string stringOrdID, string stringApprovalStatus,
                                                           string stringApprovalRemarks, string[] stringInfo,
                                                           out string stringStatus, out string[] stringOutputResult)
        {
            // Output Variable
            stringOutputResult = new String[3];

            // Db Connection
            try
            {
                // Stored Procedure Name
                objODBManager._stringCommand = "PKWM0908A0.update_credit_limit_flag";
                // Nine slots: slots 1 to 8 are filled first as procedure arguments, and slot 0 is
                // filled last with the return-value parameter. Array position, not the order of
                // the statements, decides where each one sits.
                objODBManager._objCommandType = CommandType.StoredProcedure;
                
                // To hold a parameter collection
                OracleParameter[] ParamCol = new OracleParameter[9];

                // P_BE_ID   Varchar2 
                ParamCol[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Unlike the order-status method, the argument slots start at index 1 because
                // index 0 is kept for the return value.
                ParamCol[1].Direction = ParameterDirection.Input;
                ParamCol[1].Value = stringInfo[1];

                // P_ORD_ID   Varchar2 
                ParamCol[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                ParamCol[2].Direction = ParameterDirection.Input;
                ParamCol[2].Value = stringOrdID;

                // P_APPROVAL_STATUS   Varchar2 
                ParamCol[3] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                ParamCol[3].Direction = ParameterDirection.Input;
                ParamCol[3].Value = stringApprovalStatus;

                // P_APPROVAL_REMARKS   Varchar2 
                ParamCol[4] = new OracleParameter("p_approval_remarks", OracleDbType.Varchar2);
                ParamCol[4].Direction = ParameterDirection.Input;
                ParamCol[4].Value = stringApprovalRemarks;

                // Same audit mapping as the status update: stringInfo[3] goes to modified_at and
                // stringInfo[2] to modified_by, both Input by default.
                ParamCol[5] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                ParamCol[5].Value = stringInfo[3];

                ParamCol[6] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                ParamCol[6].Value = stringInfo[2];

                ParamCol[7] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The current time is converted the same way as in the status update, and a failed
                // conversion stops the method before the procedure runs.
                ParamCol[7].Value = objCommonFunction.ConvertToOracleDate(
                                                              (System.DateTime.Now.ToString()),
                                                              stringInfo,
                                                              out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                ParamCol[8] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                ParamCol[8].Value = "N";

                // A 255-character ReturnValue parameter; its value is not read after the call, so
                // only stringStatus tells the caller the outcome.
                ParamCol[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                ParamCol[0].Direction = ParameterDirection.ReturnValue;

                string returnStatus;
                returnStatus = objODBManager.SaveData(ParamCol, stringInfo,
                                                         out stringStatus, out stringOutputResult);
                // The method returns null on failure and "SUCCESS" otherwise.
                if (stringStatus != "SUCCESS") return null;

                ParamCol = null;

                return stringStatus;
            }
            catch (Exception exceptionObj)
            {
                // Handles any exception, including an index error from a short stringInfo, by
                // filling the out parameters and returning null.
                objCommonFunction.Exception(stringInfo, exceptionObj, out stringStatus, out stringOutputResult);
                exceptionObj = null;
                return null;
            }
            finally
            {
                // To Dispose the DataBase Connection
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion 
          
        #region PKWM0908A0.update_credit_term_flag

        /// <summary>
        /// This method updates order hdr credit term flag
        /// </summary>
        /// <param name="stringOrdID"></param>
        /// <param name="stringApprovalStatus"></param>
        /// <param name="stringApprovalRemarks"></param>
        /// <param name="stringInfo"></param>        
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public string PKWM0908A0_UpdateCreditTermFlagR1V1(string stringOrdID, string stringApprovalStatus,
                                                          string stringApprovalRemarks, string[] stringInfo,
                                                          out string stringStatus, out string[] stringOutputResult)
        {
            // Output Variable
            stringOutputResult = new String[3];

            // Db Connection
            try
            {
                // Stored Procedure Name
                objODBManager._stringCommand = "PKWM0908A0.update_credit_term_flag";
                // The parameter layout matches UpdateCreditLimitFlagR1V1 exactly; only the
                // procedure name differs, so changes to one usually apply to the other.
                objODBManager._objCommandType = CommandType.StoredProcedure;
                
                // To hold a parameter collection
                OracleParameter[] ParamCol = new OracleParameter[9];

                // P_BE_ID   Varchar2 
                ParamCol[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                ParamCol[1].Direction = ParameterDirection.Input;
                ParamCol[1].Value = stringInfo[1];

                // P_ORD_ID   Varchar2 
                ParamCol[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                ParamCol[2].Direction = ParameterDirection.Input;
                ParamCol[2].Value = stringOrdID;

                // P_APPROVAL_STATUS   Varchar2 
                ParamCol[3] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                ParamCol[3].Direction = ParameterDirection.Input;
                ParamCol[3].Value = stringApprovalStatus;

                // P_APPROVAL_REMARKS   Varchar2 
                ParamCol[4] = new OracleParameter("p_approval_remarks", OracleDbType.Varchar2);
                ParamCol[4].Direction = ParameterDirection.Input;
                ParamCol[4].Value = stringApprovalRemarks;

                ParamCol[5] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                ParamCol[5].Value = stringInfo[3];

                ParamCol[6] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                ParamCol[6].Value = stringInfo[2];

                // Audit time comes from DateTime.Now; if ConvertToOracleDate fails, the method
                // returns null and nothing is sent.
                ParamCol[7] = new OracleParameter("g_modified_on", OracleDbType.Date);
                ParamCol[7].Value = objCommonFunction.ConvertToOracleDate(
                                                              (System.DateTime.Now.ToString()),
                                                              stringInfo,
                                                              out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                ParamCol[8] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                ParamCol[8].Value = "N";

                // Slot 0 holds the return value here too, and it is filled after the argument
                // slots.
                ParamCol[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                ParamCol[0].Direction = ParameterDirection.ReturnValue;

                string returnStatus;
                returnStatus = objODBManager.SaveData(ParamCol, stringInfo,
                                                         out stringStatus, out stringOutputResult);
                // The method returns null on failure and "SUCCESS" otherwise.
                if (stringStatus != "SUCCESS") return null;

                ParamCol = null;

                return stringStatus;
            }
            catch (Exception exceptionObj)
            {
                objCommonFunction.Exception(stringInfo, exceptionObj, out stringStatus, out stringOutputResult);
                exceptionObj = null;
                return null;
            }
            finally
            {
                // To Dispose the DataBase Connection
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion 

        #region PKWM0909A0.get_margin_cost

        /// <summary>
        /// This method returns Margin and Cost of a Product
        /// </summary>
        /// <param name="stringProductID"></param>
        /// <param name="stringPriceBookID"></param>
        /// <param name="stringWareHouseID"></param>
        /// <param name="stringActualCost"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PKWM0909A0_GetMarginCostR1V1(string stringProductID, string stringPriceBookID, string stringWareHouseID,
                                                   string stringActualCost, string[] stringInfo, out string stringMsg, 
                                                   out string stringStatus, out string[] stringOutputResult)
        {
            // output variable initalisation
            stringOutputResult = new String[3];
            // Empty until a successful call copies p_msg in, so failure paths hand back "".
            stringMsg = "";

            try
            {
                // Stored Procedure
                objODBManager._stringCommand = "PKWM0909A0.get_margin_cost";

                // Passing Parameters
                OracleParameter[] ParamCol = new OracleParameter[7];
                // Only p_msg and p_error_msg set a Direction; the other five parameters bind as
                // Input by default.
                ParamCol[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                ParamCol[0].Value = stringInfo[1];

                ParamCol[1] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                ParamCol[1].Value = stringProductID;

                ParamCol[2] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                ParamCol[2].Value = stringPriceBookID;

                ParamCol[3] = new OracleParameter("p_actual_cost", OracleDbType.Double);

                if (stringActualCost == null)
                    ParamCol[3].Value = null;
                else
                    ParamCol[3].Value = Convert.ToDouble(stringActualCost);              

                ParamCol[4] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                ParamCol[4].Value = stringWareHouseID;

                // Output only, with room for 2000 characters of message text from the procedure.
                ParamCol[5] = new OracleParameter("p_msg", OracleDbType.Varchar2, 2000);
                ParamCol[5].Direction = ParameterDirection.Output;

                ParamCol[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                ParamCol[6].Direction = ParameterDirection.InputOutput;
                ParamCol[6].Value = stringErrorMsg;

                // Unlike the update methods, this one returns whatever string SaveData returns,
                // not the status text.
                string drCD = objODBManager.SaveData(ParamCol, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;
                
                // p_msg is read only after a successful call.
                stringMsg = ParamCol[5].Value.ToString();

                return drCD;
            }
            catch (NullReferenceException objNullException)
            {
                // Handled the same way as the general catch; this more specific catch has to come
                // before it.
                objCommonFunction.Exception(stringInfo, objNullException, out stringStatus,
                                            out stringOutputResult);
                objNullException = null;
                return null;
            }
            catch (Exception exceptionObj)
            {
                objCommonFunction.Exception(stringInfo, exceptionObj, out stringStatus,
                                            out stringOutputResult);
                exceptionObj = null;
                return null;
            }
            finally
            {
                // Disposes the connection whether the method succeeds or fails.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion     

        #region PKLO0504B5.get_sales_orders_error_enq

        /// <summary>
        /// This method to retrieve the sales order error enquiry lists  
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PKLO0504B5_GetSalesOrderErrorEnquiryListsR1V1(string[] stringSecurity, string stringExpression, string[] stringInfo,
                                                              Int32? intRecordFrom, Int32? intRecordTo, out int intTotal,
                                                              out string stringStatus, out string[] stringOutputResult)
        {
            //to hold a parameter collection
            OracleParameter[] ParamCol;

            //return value
             DataSet dsSet = new DataSet();

             // Zero is what callers receive for the total when the method fails or the count
             // cannot be parsed.
             intTotal = 0; 

            //stored procedure name
            objODBManager._stringCommand = "PKLO0504B5.get_sales_orders_error_enq";
            // These are assigned before the try block, so they are set even if building the
            // condition throws.
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // stringSecurity must have at least three non-null elements; a missing or null
                // element throws an exception, which is caught below and returns null. Empty
                // strings are skipped.
                if (stringSecurity[1].Length > 0)
                {
                    // Replace changes every occurrence of the column name to the ord alias, and
                    // the rewritten text is stored back into the caller's array.
                    if (stringSecurity[1].Contains("becus_id"))
                        stringSecurity[1] = stringSecurity[1].Replace("becus_id", "ord.becus_id");
                    
                    stringExpression = stringSecurity[1] + " " + stringExpression;
                }

                if (stringSecurity[2].Length > 0)
                {
                    if (stringSecurity[2].Contains("bedc_id"))
                        stringSecurity[2] = stringSecurity[2].Replace("bedc_id", "ord.bedc_id");
                    
                    // Because each clause is added in front of the condition, the result is
                    // stringSecurity[2], a space, stringSecurity[1], a space, then the caller's
                    // expression. For example, "X" and "Y" with expression "Z" give "Y X Z".
                    stringExpression = stringSecurity[2] + " " + stringExpression;
                }

                    ParamCol = new OracleParameter[7];
                ParamCol[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                ParamCol[0].Value = stringInfo[1];

                ParamCol[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int64);
                // The nullable bounds are passed through unchanged, so a null sends a null value
                // for that bound.
                ParamCol[1].Value = intRecordFrom;

                ParamCol[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int64);
                ParamCol[2].Value = intRecordTo;

                // p_condition receives the fully assembled text, including any security clauses.
                ParamCol[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                ParamCol[3].Value = stringExpression;

                // p_count is Output, so the starting value of zero is not sent and is replaced
                // after the call.
                ParamCol[4] = new OracleParameter("p_count", OracleDbType.Int32);
                ParamCol[4].Direction = ParameterDirection.Output;
                ParamCol[4].Value = intTotal;

                // The procedure returns rows through this ref cursor, and GetDataAdapter loads
                // them into the returned DataSet.
                ParamCol[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                ParamCol[5].Direction = ParameterDirection.Output;

                ParamCol[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                ParamCol[6].Direction = ParameterDirection.InputOutput;
                ParamCol[6].Value = stringErrorMsg;

                dsSet = objODBManager.GetDataAdapter(ParamCol, stringInfo,
                                                 out stringStatus, out stringOutputResult);
                
                if (stringStatus != "SUCCESS") return null;
                // If p_count cannot be parsed, TryParse sets intTotal to 0, so a bad count never
                // throws.
                int.TryParse(ParamCol[4].Value.ToString(), out intTotal); ;        
                return dsSet;
            }
            catch (NullReferenceException objNullException)
            {
                // Handles null elements in stringSecurity or stringInfo; this catch must come
                // before the general one.
                objCommonFunction.Exception(stringInfo, objNullException, out stringStatus,
                                            out stringOutputResult);
                objNullException = null;
                return null;
            }
            catch (Exception exceptionObj)
            {
                objCommonFunction.Exception(stringInfo, exceptionObj, out stringStatus, 
                                      out stringOutputResult);
                exceptionObj = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion    

        #region PWM0202A2.get_inv_ledger_items_lists_1

        /// <summary>
        /// This method to retrieve the inventory ledger items lists  
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PWM0202A2_GetInvledgerItemsLists1R1V1(string[] stringSecurity, string stringExpression, string[] stringInfo,
                                                          Int32? intRecordFrom, Int32? intRecordTo, out int intTotal,
                                                          out string stringStatus, out string[] stringOutputResult)
        {
            //to hold a parameter collection
            OracleParameter[] ParamCol;

            //return value
            DataSet dsSet = new DataSet();

            intTotal = 0;

            //stored procedure name
            objODBManager._stringCommand = "PWM0202A2.get_inv_ledger_items_lists_1";
            // As in the enquiry method, the command is set before the try block.
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Same assembly as the enquiry method, except the columns get the ili alias; the
                // rewrite is again stored back into the caller's stringSecurity.
                if (stringSecurity[1].Length > 0)
                {
                    if (stringSecurity[1].Contains("becus_id"))
                        stringSecurity[1] = stringSecurity[1].Replace("becus_id", "ili.becus_id");

                    stringExpression = stringSecurity[1] + " " + stringExpression;
                }

                if (stringSecurity[2].Length > 0)
                {
                    if (stringSecurity[2].Contains("bedc_id"))
                        stringSecurity[2] = stringSecurity[2].Replace("bedc_id", "ili.bedc_id");

                    // The stringSecurity[2] clause ends up first, ahead of stringSecurity[1] and
                    // the caller's expression.
                    stringExpression = stringSecurity[2] + " " + stringExpression;
                }

                ParamCol = new OracleParameter[7];
                ParamCol[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                ParamCol[0].Value = stringInfo[1];

                ParamCol[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int64);
                ParamCol[1].Value = intRecordFrom;

                ParamCol[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int64);
                ParamCol[2].Value = intRecordTo;

                ParamCol[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                ParamCol[3].Value = stringExpression;

                ParamCol[4] = new OracleParameter("p_count", OracleDbType.Int32);
                ParamCol[4].Direction = ParameterDirection.Output;
                ParamCol[4].Value = intTotal;

                // Rows come back through this cursor and are loaded into the DataSet by
                // GetDataAdapter.
                ParamCol[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                ParamCol[5].Direction = ParameterDirection.Output;

                ParamCol[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                ParamCol[6].Direction = ParameterDirection.InputOutput;
                ParamCol[6].Value = stringErrorMsg;

                dsSet = objODBManager.GetDataAdapter(ParamCol, stringInfo,
                                                 out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;
                // intTotal stays 0 when the count returned is null or not numeric.
                int.TryParse(ParamCol[4].Value.ToString(), out intTotal); ;
                return dsSet;
            }
            catch (NullReferenceException objNullException)
            {
                // Null input elements end here, and the method returns null with the out
                // parameters filled by the exception helper.
                objCommonFunction.Exception(stringInfo, objNullException, out stringStatus,
                                            out stringOutputResult);
                objNullException = null;
                return null;
            }
            catch (Exception exceptionObj)
            {
                objCommonFunction.Exception(stringInfo, exceptionObj, out stringStatus,
                                      out stringOutputResult);
                exceptionObj = null;
                return null;
            }
            finally
            {
            }
        }


        #endregion      
    }
}
