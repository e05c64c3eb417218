/*
 * Fetches paged lists of document numbers for batch printing, with one public method per document
 * kind, each calling a different procedure in the Oracle package PKWM0912A0 through an identical
 * parameter layout. Each method points the shared objODBManager at its procedure, builds an
 * eleven-slot OracleParameter array and hands it, with stringInfo, to GetDataAdapter, which fills
 * the DataSet and reports a status. On a "SUCCESS" status the method reads the row count from the
 * p_count output; otherwise, or on any exception, it returns null. Every path ends by releasing
 * the connection through DisposeConnection.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    
    public partial class clsListOfValues
    {
        /// <summary>
        /// Returns the rows from get_batch_ar_credit_no for the given filter, sort and record
        /// range, or null on failure. stringInfo[1] supplies p_be_id, so stringInfo needs at least
        /// two elements; a shorter array throws IndexOutOfRangeException inside the try, and the
        /// general catch turns that into a null result. intRecordCount, stringStatus and
        /// stringOutputResult are assigned on every path, as out parameters require.
        /// </summary>
        public System.Data.DataSet PKWM0912A0_GetBatchPrintARCreditNosListsR1V1(string stringExpression,
                                    string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
                                  out int intRecordCount,  out string stringStatus, out string[] stringOutputResult)
        {
            // This object is replaced by whatever GetDataAdapter returns, and it is not returned
            // on a failing status.
            System.Data.DataSet objDataSet = new DataSet();
            // The count starts at 0, so callers see zero whenever the method returns null,
            // including from the catch blocks.
            intRecordCount = 0;
            
            try
            {
                // objODBManager is shared by every method in this file, so each call must set both
                // the command text and the command type before GetDataAdapter; otherwise a value
                // left by an earlier call would run the wrong procedure.
                objODBManager._stringCommand = "PKWM0912A0.get_batch_ar_credit_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The slots are filled out of order, but GetDataAdapter receives them in array
                // order: slot 0 holds the return value, slots 1 to 5 the inputs, 6 and 7 the count
                // and cursor outputs, and 8 to 10 the error fields. When parameters bind by
                // position, as ODP.NET does unless BindByName is set, this order must match the
                // procedure's signature.
                OracleParameter[] objParam = new OracleParameter[11];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[1].Value = stringInfo[1];
                // The range is passed through unchanged, so intRecordFrom 1 and intRecordTo 50
                // send 1 and 50, and nothing here checks that From is not greater than To.
                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objParam[2].Value = intRecordFrom;
                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objParam[3].Value = intRecordTo;
                // The filter and sort texts are sent exactly as given and are not parsed or
                // checked in this method.
                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2); objParam[4].Value = stringExpression;
                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objParam[5].Value = stringOrderBy;

                // Because this parameter is declared Output, the procedure's value replaces the 0
                // placed here, and that value is read back after the call.
                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32); objParam[6].Direction = ParameterDirection.Output; objParam[6].Value = intRecordCount;
                // This is the only cursor output in the array, so it is the one result set the
                // procedure can hand back for the DataSet.
                objParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); objParam[7].Direction = ParameterDirection.Output;
                // The three error parameters are InputOutput: they send the current
                // stringErrorCode, stringErrorMsg and stringErrorDetails values in and let the
                // procedure overwrite them, with buffers of 100 and 4000 characters for the
                // returned text.
                objParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[8].Direction = ParameterDirection.InputOutput; objParam[8].Value = stringErrorCode;
                objParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[9].Direction = ParameterDirection.InputOutput; objParam[9].Value = stringErrorMsg;
                objParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[10].Direction = ParameterDirection.InputOutput; objParam[10].Value = stringErrorDetails;
                // This parameter is created last but stored at index 0; its ReturnValue direction
                // receives the procedure's return value in up to 255 characters.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); 
                objParam[0].Direction = ParameterDirection.ReturnValue;
              

                // GetDataAdapter takes the complete array and stringInfo and sets both status
                // outputs, and the DataSet it returns replaces the one created above.
                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                // The comparison is exact and case-sensitive, so any other status, including
                // "success" in lower case, returns null with intRecordCount still 0.
                if (stringStatus != "SUCCESS") return null;
                // The p_count value is read only after a successful call. Its value is turned into
                // text and parsed: "37" gives 37, while text that is not a whole number leaves
                // intRecordCount at 0, because TryParse writes 0 on failure. A null Value would
                // throw NullReferenceException here, and the first catch would then return null.
                if (stringStatus == "SUCCESS") int.TryParse(objParam[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (NullReferenceException Exc)
            {
                // C# requires the more specific NullReferenceException handler to come before the
                // Exception handler. Both do the same work: objCommonFunction.Exception assigns
                // stringStatus and stringOutputResult from the exception and stringInfo, and the
                // method returns null.
                objCommonFunction.Exception(stringInfo, Exc, out stringStatus, out stringOutputResult);
                Exc = null;
                return null;
            }
            catch (Exception Exc)
            {
                objCommonFunction.Exception(stringInfo, Exc, out stringStatus, out stringOutputResult);
                Exc = null;
                return null;
            }
            finally
            {
                // This runs after every return and every catch, so the connection is released
                // whether the call succeeded, failed the status check or threw, using the same
                // stringInfo that was passed to GetDataAdapter.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// This method follows the same steps as the AR credit method but calls
        /// get_batch_ap_invoice_no. The parameter array, the status check and the count parsing are
        /// the same, so any change to the shared procedure signature has to be repeated in each
        /// method of this file.
        /// </summary>
        public System.Data.DataSet PKWM0912A0_GetBatchPrintAPInvoiceNosListsR1V1(string stringExpression,  
                                    string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
                                  out int intRecordCount,  out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            
            try
            {
                // Only this command name sets this method apart from the others; assigning it, and
                // the command type, on every call keeps the shared manager from reusing a previous
                // procedure.
                objODBManager._stringCommand = "PKWM0912A0.get_batch_ap_invoice_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParam = new OracleParameter[11];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objParam[2].Value = intRecordFrom;
                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objParam[3].Value = intRecordTo;
                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2); objParam[4].Value = stringExpression;
                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objParam[5].Value = stringOrderBy;

                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32); objParam[6].Direction = ParameterDirection.Output; objParam[6].Value = intRecordCount;
                objParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); objParam[7].Direction = ParameterDirection.Output;
                objParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[8].Direction = ParameterDirection.InputOutput; objParam[8].Value = stringErrorCode;
                objParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[9].Direction = ParameterDirection.InputOutput; objParam[9].Value = stringErrorMsg;
                objParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[10].Direction = ParameterDirection.InputOutput; objParam[10].Value = stringErrorDetails;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); 
                objParam[0].Direction = ParameterDirection.ReturnValue;
              

                // On this path stringStatus and stringOutputResult come straight from
                // GetDataAdapter, and the method adds nothing to them.
                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;
                // This line is reached only after "SUCCESS". The record count is taken from the
                // p_count output, not counted from the rows in the DataSet.
                if (stringStatus == "SUCCESS") int.TryParse(objParam[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (NullReferenceException Exc)
            {
                objCommonFunction.Exception(stringInfo, Exc, out stringStatus, out stringOutputResult);
                Exc = null;
                return null;
            }
            catch (Exception Exc)
            {
                objCommonFunction.Exception(stringInfo, Exc, out stringStatus, out stringOutputResult);
                Exc = null;
                return null;
            }
            finally
            {
                // This releases the connection for this request, including after a null return
                // caused by a failed status check.
                objODBManager.DisposeConnection(stringInfo);
            }
        }




        /// <summary>
        /// Returns the rows from get_batch_ap_credit_no for the requested range, filter and sort.
        /// Failures follow the same rules as the other methods: a null result with a zero count on
        /// a failed status or an exception.
        /// </summary>
        public System.Data.DataSet PKWM0912A0_GetBatchPrintAPCreditNosListsR1V1(string stringExpression,
                                     string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
                                   out int intRecordCount,  out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            
            try
            {
                // Both the command name and the command type are set before the parameters are
                // built, so the shared manager is ready before GetDataAdapter runs.
                objODBManager._stringCommand = "PKWM0912A0.get_batch_ap_credit_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParam = new OracleParameter[11];

                // The p_be_id value comes from stringInfo[1], taken from the same array that is
                // later passed to GetDataAdapter and DisposeConnection.
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objParam[2].Value = intRecordFrom;
                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objParam[3].Value = intRecordTo;
                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2); objParam[4].Value = stringExpression;
                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objParam[5].Value = stringOrderBy;

                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32); objParam[6].Direction = ParameterDirection.Output; objParam[6].Value = intRecordCount;
                objParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); objParam[7].Direction = ParameterDirection.Output;
                objParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[8].Direction = ParameterDirection.InputOutput; objParam[8].Value = stringErrorCode;
                objParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[9].Direction = ParameterDirection.InputOutput; objParam[9].Value = stringErrorMsg;
                objParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[10].Direction = ParameterDirection.InputOutput; objParam[10].Value = stringErrorDetails;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); 
                objParam[0].Direction = ParameterDirection.ReturnValue;
              

                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;
                // The count is parsed only when the status is exactly "SUCCESS"; on any other
                // status the earlier return leaves it at 0.
                if (stringStatus == "SUCCESS") int.TryParse(objParam[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (NullReferenceException Exc)
            {
                objCommonFunction.Exception(stringInfo, Exc, out stringStatus, out stringOutputResult);
                Exc = null;
                return null;
            }
            catch (Exception Exc)
            {
                objCommonFunction.Exception(stringInfo, Exc, out stringStatus, out stringOutputResult);
                Exc = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Returns the rows from get_batch_grn_no as a DataSet, with the total in intRecordCount.
        /// The caller must check for null before using the result, because a failed status or an
        /// exception both produce null.
        /// </summary>
        public System.Data.DataSet PKWM0912A0_GetBatchPrintGrnNosListsR1V1(string stringExpression,   
                                   string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
                                 out int intRecordCount,  out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            
            try
            {
                // The command type must stay StoredProcedure, because the command text here is a
                // package procedure name and not a SQL statement.
                objODBManager._stringCommand = "PKWM0912A0.get_batch_grn_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParam = new OracleParameter[11];

                // The five input slots carry, in order, stringInfo[1], the two range bounds, the
                // filter text and the sort text.
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objParam[2].Value = intRecordFrom;
                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objParam[3].Value = intRecordTo;
                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2); objParam[4].Value = stringExpression;
                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objParam[5].Value = stringOrderBy;

                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32); objParam[6].Direction = ParameterDirection.Output; objParam[6].Value = intRecordCount;
                objParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); objParam[7].Direction = ParameterDirection.Output;
                objParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[8].Direction = ParameterDirection.InputOutput; objParam[8].Value = stringErrorCode;
                objParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[9].Direction = ParameterDirection.InputOutput; objParam[9].Value = stringErrorMsg;
                objParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[10].Direction = ParameterDirection.InputOutput; objParam[10].Value = stringErrorDetails;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); 
                objParam[0].Direction = ParameterDirection.ReturnValue;
              

                // The DataSet comes from GetDataAdapter. If that call throws, control goes to a
                // catch block and the DataSet created earlier is never returned.
                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;
                if (stringStatus == "SUCCESS") int.TryParse(objParam[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (NullReferenceException Exc)
            {
                objCommonFunction.Exception(stringInfo, Exc, out stringStatus, out stringOutputResult);
                Exc = null;
                return null;
            }
            catch (Exception Exc)
            {
                objCommonFunction.Exception(stringInfo, Exc, out stringStatus, out stringOutputResult);
                Exc = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Returns the rows from get_batch_cust_return_no. Like the other methods, it writes all
        /// three out values and returns null on any failed status or exception.
        /// </summary>
        public System.Data.DataSet PKWM0912A0_GetBatchPrintCustomerReturnNosListsR1V1(string stringExpression, 
                                    string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
                                  out int intRecordCount,  out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            
            try
            {
                // This procedure name is the only difference from the other methods; the rest of
                // the parameter array is the same.
                objODBManager._stringCommand = "PKWM0912A0.get_batch_cust_return_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParam = new OracleParameter[11];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objParam[2].Value = intRecordFrom;
                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objParam[3].Value = intRecordTo;
                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2); objParam[4].Value = stringExpression;
                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objParam[5].Value = stringOrderBy;

                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32); objParam[6].Direction = ParameterDirection.Output; objParam[6].Value = intRecordCount;
                objParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); objParam[7].Direction = ParameterDirection.Output;
                objParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[8].Direction = ParameterDirection.InputOutput; objParam[8].Value = stringErrorCode;
                objParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[9].Direction = ParameterDirection.InputOutput; objParam[9].Value = stringErrorMsg;
                objParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[10].Direction = ParameterDirection.InputOutput; objParam[10].Value = stringErrorDetails;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); 
                objParam[0].Direction = ParameterDirection.ReturnValue;
              

                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;
                // For example, a p_count value of 0 gives intRecordCount 0 while still returning
                // the DataSet, because a successful call is not treated as a failure just because
                // it has no rows.
                if (stringStatus == "SUCCESS") int.TryParse(objParam[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (NullReferenceException Exc)
            {
                objCommonFunction.Exception(stringInfo, Exc, out stringStatus, out stringOutputResult);
                Exc = null;
                return null;
            }
            catch (Exception Exc)
            {
                objCommonFunction.Exception(stringInfo, Exc, out stringStatus, out stringOutputResult);
                Exc = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Returns the rows from get_batch_stock_adj_no, following the same sequence as the other
        /// methods: configure the shared manager, build the parameters, fill the DataSet, check the
        /// status, read the count, then dispose.
        /// </summary>
        public System.Data.DataSet PKWM0912A0_GetBatchPrintStockAdjustmentNosListsR1V1(string stringExpression, 
                                    string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
                                  out int intRecordCount,  out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            
            try
            {
                // If this command name is set wrongly, the status check is the only place where
                // the failure shows up, because failures reported through the status give null
                // rather than an exception to the caller.
                objODBManager._stringCommand = "PKWM0912A0.get_batch_stock_adj_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParam = new OracleParameter[11];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objParam[2].Value = intRecordFrom;
                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objParam[3].Value = intRecordTo;
                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2); objParam[4].Value = stringExpression;
                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objParam[5].Value = stringOrderBy;

                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32); objParam[6].Direction = ParameterDirection.Output; objParam[6].Value = intRecordCount;
                objParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); objParam[7].Direction = ParameterDirection.Output;
                objParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[8].Direction = ParameterDirection.InputOutput; objParam[8].Value = stringErrorCode;
                objParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[9].Direction = ParameterDirection.InputOutput; objParam[9].Value = stringErrorMsg;
                objParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[10].Direction = ParameterDirection.InputOutput; objParam[10].Value = stringErrorDetails;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); 
                objParam[0].Direction = ParameterDirection.ReturnValue;
              

                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                // The early return skips the count read, so a failed status leaves intRecordCount
                // at 0 while stringStatus and stringOutputResult keep what GetDataAdapter
                // reported.
                if (stringStatus != "SUCCESS") return null;
                if (stringStatus == "SUCCESS") int.TryParse(objParam[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (NullReferenceException Exc)
            {
                objCommonFunction.Exception(stringInfo, Exc, out stringStatus, out stringOutputResult);
                Exc = null;
                return null;
            }
            catch (Exception Exc)
            {
                objCommonFunction.Exception(stringInfo, Exc, out stringStatus, out stringOutputResult);
                Exc = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }


        /// <summary>
        /// Returns the rows from get_batch_ar_debit_no for the requested range. The inputs, outputs
        /// and failure handling match the AR credit method, including the need for stringInfo to
        /// hold at least two elements.
        /// </summary>
        public System.Data.DataSet PKWM0912A0_GetBatchPrintARDebitNosListsR1V1(string stringExpression, 
                                    string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
                                  out int intRecordCount,  out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            
            try
            {
                // The command name and command type are set on the shared manager for this call,
                // before GetDataAdapter reads them.
                objODBManager._stringCommand = "PKWM0912A0.get_batch_ar_debit_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParam = new OracleParameter[11];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objParam[2].Value = intRecordFrom;
                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objParam[3].Value = intRecordTo;
                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2); objParam[4].Value = stringExpression;
                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objParam[5].Value = stringOrderBy;

                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32); objParam[6].Direction = ParameterDirection.Output; objParam[6].Value = intRecordCount;
                objParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); objParam[7].Direction = ParameterDirection.Output;
                objParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[8].Direction = ParameterDirection.InputOutput; objParam[8].Value = stringErrorCode;
                objParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[9].Direction = ParameterDirection.InputOutput; objParam[9].Value = stringErrorMsg;
                objParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[10].Direction = ParameterDirection.InputOutput; objParam[10].Value = stringErrorDetails;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); 
                objParam[0].Direction = ParameterDirection.ReturnValue;
              

                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                // Only an exact "SUCCESS" lets the DataSet and the count through; any other status
                // returns null.
                if (stringStatus != "SUCCESS") return null;
                if (stringStatus == "SUCCESS") int.TryParse(objParam[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (NullReferenceException Exc)
            {
                objCommonFunction.Exception(stringInfo, Exc, out stringStatus, out stringOutputResult);
                Exc = null;
                return null;
            }
            catch (Exception Exc)
            {
                objCommonFunction.Exception(stringInfo, Exc, out stringStatus, out stringOutputResult);
                Exc = null;
                return null;
            }
            finally
            {
                // This is the last step on every path, so after this call returns, no connection
                // from this request is left for the caller to release.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
