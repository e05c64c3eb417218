/*
 * Runs a set of Oracle stored procedures that return paged lists, one method per procedure, and
 * hands each result back as a DataSet. Every method follows the same path. It sets the procedure
 * name and the StoredProcedure type on the shared objODBManager, then builds an OracleParameter
 * array of inputs and outputs. The inputs are stringInfo[1] as the entity id, a record range and a
 * filter condition; the outputs are a count, a ref cursor and error fields. It then calls
 * GetDataAdapter. A status other than "SUCCESS" returns null; otherwise the method parses the
 * p_count output into its total and returns the DataSet. Any exception goes to
 * objCommonFunction.Exception, which assigns the status and output-result out arguments, and the
 * method returns null.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.ListOfValues

{
    public partial class clsListOfValues
    {

        #region Store Procedure Execution Function

        #region Allocation List

        /// <summary>
        /// Calls PLO0101B1.get_ord_alloc_list for the records from intRecordFrom to intRecordTo
        /// that match stringExpression. It returns the rows, the count in intTotal and a total
        /// quantity in decimalQty. Unlike the other methods here, it binds eight parameters with no
        /// return-value, error-code or error-details slot. On a non-success status or an exception,
        /// the method returns null and intTotal and decimalQty stay 0.
        /// </summary>
        public DataSet PLO0101B1_GetAllocationInventoryListsR1V1(string stringExpression, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text and type are held on the shared objODBManager rather than passed to
            // GetDataAdapter, so they must be set before that call for each procedure.
            objODBManager._stringCommand = "PLO0101B1.get_ord_alloc_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            OracleParameter[] objParameter;
            DataSet objDataSetDataProvider = new DataSet();
            // Both outs are assigned before anything can throw, so every return path, including
            // the catch blocks, leaves them assigned as C# requires.
            intTotal = 0;
            decimalQty = 0;
            try
            {
                // Slots 0–3 hold inputs, 4 the count, 5 the quantity, 6 the cursor and 7 the error
                // message; the reads after the call depend on these indexes.
                objParameter = new OracleParameter[8];
                objParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo must have at least two elements. A shorter array throws
                // IndexOutOfRangeException here, and the general catch turns that into a null
                // result with the status filled in.
                objParameter[0].Value = stringInfo[1];
                objParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // A null int? boxes to a null reference, so a missing bound is passed as a null
                // Value rather than as 0.
                objParameter[1].Value = intRecordFrom;
                objParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordTo;
                objParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[3].Value = stringExpression;
                objParameter[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[4].Direction = ParameterDirection.Output;
                // The output starts at intTotal (0); the value read back from this slot after the
                // call is what sets the total.
                objParameter[4].Value = intTotal;
                // The total quantity comes back as text up to 500 characters, not as a number,
                // which is why it is parsed to decimal below.
                objParameter[5] = new OracleParameter("p_total_qty", OracleDbType.Varchar2, 500);
                objParameter[5].Direction = ParameterDirection.Output;
                objParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[6].Direction = ParameterDirection.Output;
                objParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                // Seeded from the stringErrorMsg field; this method never reads it back, and
                // success is judged only by stringStatus.
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorMsg;
                

                // After GetDataAdapter returns, the output slots of this same array are read for
                // the count and quantity, so the array must not be rebuilt or replaced in between.
                objDataSetDataProvider = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                // The string comparison is exact and case-sensitive, so "success" or " SUCCESS"
                // would also count as failure and return null with both totals still 0.
                if (stringStatus != "SUCCESS") return null;
                if (stringStatus == "SUCCESS")
                {
                    // A p_count of "37" sets intTotal to 37, and text that is not an integer gives
                    // 0 without throwing. A null Value would throw NullReferenceException on
                    // ToString, which is caught below.
                    Int32.TryParse(objParameter[4].Value.ToString(), out intTotal);
                    // Decimal.TryParse parses with the current culture. If the text is not a
                    // number, such as a null or empty total, decimalQty is set to 0 rather than
                    // throwing. For example, "12.5" gives 12.5m.
                    Decimal.TryParse(objParameter[5].Value.ToString(), out decimalQty);
                }

                return objDataSetDataProvider;
            }
            catch (NullReferenceException objArgNullException)
            {
                // The out arguments of objCommonFunction.Exception assign stringStatus and
                // stringOutputResult, so the caller still receives a status alongside the null
                // DataSet.
                objCommonFunction.Exception(stringInfo, objArgNullException, out stringStatus, out stringOutputResult);
                objArgNullException = null;
                return null;
            }
            catch (Exception objException)
            {
                // Every other exception type takes the same route: objCommonFunction.Exception
                // sets the status and the method returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #region Get Vendor Exchange List

        /// <summary>
        /// Calls PKWM0908A0.get_vendor_exchanges for the records from intRecordFrom to intRecordTo
        /// that match stringExpression, with the count in intTotal. The record bounds are plain int
        /// here, so they are always sent as numbers and never as null.
        /// </summary>
        public DataSet PKWM0908A0_GetVendorExchangeListR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameter;
            DataSet objDataSetDataProvider = new DataSet();
            intTotal = 0;
            
            objODBManager._stringCommand = "PKWM0908A0.get_vendor_exchanges";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Ten slots: index 0 holds the return value, and 1–9 hold the inputs, the count,
                // the cursor and the three error fields. Index 0 is filled last, but only each
                // parameter's place in the array matters, not the order of the assignments.
                objParameter = new OracleParameter[10];
                objParameter[1] = new OracleParameter("p_venext_be_id", OracleDbType.Varchar2);
                // The entity id from stringInfo[1] binds to p_venext_be_id here, not to p_be_id as
                // in the allocation method.
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordFrom;
                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordTo;
                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[4].Value = stringExpression;
                objParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[5].Direction = ParameterDirection.Output;
                objParameter[5].Value = intTotal;
                objParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameter[6].Direction = ParameterDirection.Output;
                // Error code, message and details are InputOutput and seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails; none of them is read
                // back after the call.
                objParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorCode;
                objParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorMsg;
                objParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorDetails;
                // A ReturnValue-direction slot for the procedure's result; this method does not
                // read it.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                objDataSetDataProvider = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                // A non-success status returns null before the count is parsed, so intTotal stays
                // 0.
                if (stringStatus != "SUCCESS") return null;
                if (stringStatus == "SUCCESS")
                {
                    // p_count is at index 5 in this layout; for example, "12" gives intTotal 12,
                    // and unparseable text gives 0.
                    Int32.TryParse(objParameter[5].Value.ToString(), out intTotal);
                }

                return objDataSetDataProvider;
            }
            catch (NullReferenceException objArgNullException)
            {
                objCommonFunction.Exception(stringInfo, objArgNullException, out stringStatus, out stringOutputResult);
                objArgNullException = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #region Returns
        #region Get Returns Item Information

        /// <summary>
        /// Lists the items of one record, identified by stringID and bound to p_id, through
        /// PKWM0908A0.get_customer_return_items. Paging and filtering work as in the other methods,
        /// and the count is returned in intTotal. The record bounds are nullable and are passed as
        /// null Values when absent.
        /// </summary>
        public DataSet PKWM0908A0_GetCustomerReturnsProductsListsR1V1(string stringID, string stringExpression, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameter;
            DataSet objDataSetDataProvider = new DataSet();
            intTotal = 0;
            objODBManager._stringCommand = "PKWM0908A0.get_customer_return_items";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Eleven slots: return value at 0, entity id and p_id at 1–2, range and condition
                // at 3–5, count at 6, cursor at 7, and the error fields at 8–10.
                objParameter = new OracleParameter[11];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // stringID is not checked; a null is passed to the procedure as a null parameter
                // value.
                objParameter[2].Value = stringID;
                objParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordFrom;
                objParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[4].Value = intRecordTo;
                objParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[5].Value = stringExpression;
                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[6].Direction = ParameterDirection.Output;
                objParameter[6].Value = intTotal;
                objParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[7].Direction = ParameterDirection.Output;
                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorCode;
                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorMsg;
                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                objDataSetDataProvider = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                // No second status test follows, because reaching the next line already means the
                // status was "SUCCESS".
                if (stringStatus != "SUCCESS") return null;
                // p_count sits at index 6 here because p_id pushes every later slot up by one.
                // Changing the layout means changing this index too, or the parse would read
                // another output's text.
                Int32.TryParse(objParameter[6].Value.ToString(), out intTotal);

                return objDataSetDataProvider;
            }
            catch (NullReferenceException objArgNullException)
            {
                objCommonFunction.Exception(stringInfo, objArgNullException, out stringStatus, out stringOutputResult);
                objArgNullException = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion
       
        #region Get Customer Exchange List

        /// <summary>
        /// Uses the same eleven-slot layout as the return-items method but calls
        /// PKWM0908A0.get_customer_exchange_items for stringID, with the count in intTotal.
        /// </summary>
        public DataSet PKWM0908A0_GetCustomerExchangeListsR1V1(string stringID, string stringExpression, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            objODBManager._stringCommand = "PKWM0908A0.get_customer_exchange_items";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objParameter;
            DataSet objDataSetDataProvider = new DataSet();
            intTotal = 0;
            try
            {
                objParameter = new OracleParameter[11];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringID;
                objParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordFrom;
                objParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[4].Value = intRecordTo;
                objParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[5].Value = stringExpression;
                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[6].Direction = ParameterDirection.Output;
                objParameter[6].Value = intTotal;
                objParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[7].Direction = ParameterDirection.Output;
                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorCode;
                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorMsg;
                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                objDataSetDataProvider = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Only a "SUCCESS" status reaches this line, so its status test always holds; the
                // count is read from index 6 as in the return-items layout.
                if (stringStatus == "SUCCESS") Int32.TryParse(objParameter[6].Value.ToString(), out intTotal);

                return objDataSetDataProvider;
            }
            catch (NullReferenceException objArgNullException)
            {
                objCommonFunction.Exception(stringInfo, objArgNullException, out stringStatus, out stringOutputResult);
                objArgNullException = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion
       
        #region Get Returns List of Values

        /// <summary>
        /// Lists records through PKWM0908A0.get_customer_returns, with the count in intRecordCount.
        /// It is the only method here whose finally block calls objODBManager.DisposeConnection,
        /// and that call runs after a success, a non-success status and an exception alike.
        /// </summary>
        public DataSet PKWM0908A0_GetCustomerReturnsNosListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSetDataProvider = new DataSet();
            intRecordCount = 0;
            try
            {
                // The command setup sits inside try here, so anything thrown while setting it also
                // reaches the catch blocks and then the finally.
                objODBManager._stringCommand = "PKWM0908A0.get_customer_returns";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objParameter = new OracleParameter[10];
                // The entity id binds to p_cusret_be_id in this procedure.
                objParameter[1] = new OracleParameter("p_cusret_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordFrom;
                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordTo;
                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[4].Value = stringExpression;
                objParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[5].Direction = ParameterDirection.Output;
                objParameter[5].Value = intRecordCount;
                objParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[6].Direction = ParameterDirection.Output;
                objParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorCode;
                objParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorMsg;
                objParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                objDataSetDataProvider = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Reads p_count from index 5 of the ten-slot layout; text that does not parse
                // leaves intRecordCount at 0.
                Int32.TryParse(objParameter[5].Value.ToString(), out intRecordCount);

                return objDataSetDataProvider;
            }            
            catch (NullReferenceException objArgNullException)
            {
                objCommonFunction.Exception(stringInfo, objArgNullException, out stringStatus, out stringOutputResult);
                objArgNullException = null;

                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                
                return null;
            }
            finally
            {
                // This runs after the return value has been chosen, so the DataSet obtained from
                // GetDataAdapter is already held when DisposeConnection is called with stringInfo.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion
        #endregion

        #region Get AR Credit Services

        /// <summary>
        /// Fetches rows for a customer (p_becus_id) and an invoice id (p_ari_id) through
        /// PLO0901A4.get_ar_credit_service, paged and filtered, with the count in intTotalRecord.
        /// Its argument order differs from the other methods: out intTotalRecord comes before
        /// stringInfo. A single catch handles every exception.
        /// </summary>
        public DataSet PLO0901A4_ReteriveARCreditServicesR1V1(string stringCustomer, string stringARInvoiceID, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSetDataProvider = new DataSet();
            intTotalRecord = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_ar_credit_service";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Twelve slots: return value 0, three ids 1–3, range and condition 4–6, count 7,
                // cursor 8 (named p_ar_credit_service rather than p_cursor), and error fields
                // 9–11.
                OracleParameter[] objParameter = new OracleParameter[12];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringCustomer;
                objParameter[3] = new OracleParameter("p_ari_id", OracleDbType.Varchar2);
                objParameter[3].Value = stringARInvoiceID;
                objParameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[4].Value = intRecordFrom;
                objParameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[5].Value = intRecordTo;
                objParameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[6].Value = stringExpression;
                objParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[7].Direction = ParameterDirection.Output;
                objParameter[7].Value = intTotalRecord;
                objParameter[8] = new OracleParameter("p_ar_credit_service", OracleDbType.RefCursor, 500);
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
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // Both string ids are passed as given; a null for either reaches the procedure as
                // a null Value.
                objDataSetDataProvider = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // The count is at index 7 here because of the two extra id inputs.
                Int32.TryParse(objParameter[7].Value.ToString(), out intTotalRecord);
                // Clears only the local array reference, after the count has already been read
                // from it.
                objParameter = null;

                return objDataSetDataProvider;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The returned value is captured before finally runs, so nulling the local here
                // does not change the DataSet the caller receives.
                objDataSetDataProvider = null;
            }
        }
        #endregion

        #region Get DO Cost
        /// <summary>
        /// Lists rows for the id in stringGRNID through PLO0901A4.get_ap_invoice_grn_costing, paged
        /// by intRecordFrom and intRecordTo and filtered by stringExpression, with the count in
        /// intTotal. The layout matches the return-items method except that the cursor is named
        /// p_ap_inv_grn_costing.
        /// </summary>
        public DataSet PLO0901A4_GetDOCostListR1V1(string stringGRNID, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameter;
            DataSet objDataSetDataProvider = new DataSet();
            intTotal = 0;
            
            objODBManager._stringCommand = "PLO0901A4.get_ap_invoice_grn_costing";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                objParameter = new OracleParameter[11];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_grn_id", OracleDbType.Varchar2);
                // stringGRNID binds to p_grn_id at index 2, which moves the count to index 6.
                objParameter[2].Value = stringGRNID;
                objParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordFrom;
                objParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[4].Value = intRecordTo;
                objParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[5].Value = stringExpression;
                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[6].Direction = ParameterDirection.Output;
                objParameter[6].Value = intTotal;
                objParameter[7] = new OracleParameter("p_ap_inv_grn_costing", OracleDbType.RefCursor, 500);
                objParameter[7].Direction = ParameterDirection.Output;
                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorCode;
                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorMsg;
                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSetDataProvider = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                // A non-success status returns null before the count is parsed.
                if (stringStatus != "SUCCESS") return null;
                if (stringStatus == "SUCCESS")
                {
                    // A count of "0" and unparseable text both leave intTotal at 0, so 0 alone
                    // does not tell the caller which one happened.
                    Int32.TryParse(objParameter[6].Value.ToString(), out intTotal);
                }

                return objDataSetDataProvider;
            }
            catch (NullReferenceException objArgNullException)
            {
                // Handled the same way as the general catch below: the status and output result
                // are assigned, and null is returned.
                objCommonFunction.Exception(stringInfo, objArgNullException, out stringStatus, out stringOutputResult);
                objArgNullException = null;

                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;

                return null;
            }
            finally
            {

            }
        }
        #endregion
        #endregion
    }
}
