/*
 * Fetches paged lookup lists from Oracle package procedures: work-order picking lists, AR invoice,
 * credit and debit numbers, sales-order enquiries, job-order services and stock reservations. Each
 * method stores its procedure name and command type on the shared objODBManager, builds an
 * OracleParameter array for that procedure, and passes it with stringInfo to GetDataAdapter, which
 * returns the DataSet and sets the status outputs. A status other than "SUCCESS" yields null;
 * otherwise the procedure's p_count output is parsed into the caller's total. Exceptions go to
 * objCommonFunction.Exception, which fills the status outputs, and the method returns null.
 * Because the command lives on the shared manager rather than being passed to GetDataAdapter, it
 * has to be set for each call before GetDataAdapter runs.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Calls PWM0202A4.get_out_work_picking_Det for the job in stringJobID, passing
        /// stringInfo[1] as p_be_id and intRecordFrom and intRecordTo as p_from_rec_no and
        /// p_to_rec_no, with stringExpression as the condition and stringOrderBy as the ordering.
        /// Unlike the other methods here it sends no returnValue, p_error_code or p_error_details
        /// parameter, so its array has nine entries and p_count sits at index 6.
        /// </summary>
        public DataSet PWM0202A4_GetOutWOPickingListsR1V1(
            string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, 
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // intRecordCount starts at 0, so every null return, whether from a failed status or an
            // exception, still leaves the caller a defined count of 0.
            DataSet objDS = new DataSet(); intRecordCount = 0;
            try
            {                
                // The procedure name and command type are stored on the shared objODBManager, not
                // passed to GetDataAdapter, so they are set first for this call.
                objODBManager._stringCommand = "PWM0202A4.get_out_work_picking_Det";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] arrParameters = new OracleParameter[9];
                // stringInfo[1] supplies p_be_id here and in every method below; a stringInfo with
                // fewer than two elements throws IndexOutOfRangeException, which the catch turns
                // into a null result.
                arrParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); arrParameters[0].Value = stringInfo[1];
                arrParameters[1] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2); arrParameters[1].Value = stringJobID;
                arrParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); arrParameters[2].Value = intRecordFrom;
                arrParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); arrParameters[3].Value = intRecordTo;
                arrParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2); arrParameters[4].Value = stringExpression;
                arrParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2); arrParameters[5].Value = stringOrderBy;
                // p_count is an output parameter seeded with 0; its returned Value is read back at
                // this same index 6 after the call.
                arrParameters[6] = new OracleParameter("p_count", OracleDbType.Int32); arrParameters[6].Direction = ParameterDirection.Output; arrParameters[6].Value = intRecordCount;
                arrParameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); arrParameters[7].Direction = ParameterDirection.Output;
                // p_error_msg is InputOutput, starts from the class field stringErrorMsg and has a
                // size of 4000 for the value coming back.
                arrParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); arrParameters[8].Direction = ParameterDirection.InputOutput; arrParameters[8].Value = stringErrorMsg;

                // GetDataAdapter executes the command with these parameters, returns the DataSet
                // and sets stringStatus and stringOutputResult.
                objDS = objODBManager.GetDataAdapter(arrParameters, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than the exact string "SUCCESS" returns null with
                // intRecordCount still 0; the caller reads stringStatus and stringOutputResult for
                // the reason.
                if (stringStatus != "SUCCESS") return null;

                // p_count's Value is converted with ToString and TryParse; text that is not an
                // integer leaves the count at 0, while a null Value would make ToString throw into
                // the catch below and the DataSet would be discarded.
                if (Int32.TryParse(arrParameters[6].Value.ToString(), out intRecordCount) == false) intRecordCount = 0;

                return objDS;

            }
            catch (Exception objError)
            {
                // Exception assigns stringStatus and stringOutputResult from the caught error, so
                // both out parameters are set before the null return.
                this.objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null; return null;
            }
            finally
            {
                // The finally block runs on every path out of the method, including the early null
                // return and the catch, so DisposeConnection is called each time.
                objODBManager.DisposeConnection(stringInfo);
            }

        }

        /// <summary>
        /// Same flow for PWM0202A4.get_ar_invoice_no_list, but with a returnValue parameter at
        /// index 0 and p_error_code and p_error_details added at the end, which shifts p_count to
        /// index 7 in a twelve-entry array.
        /// </summary>
        public DataSet PWM0202A4_GetARInvoiceNoListR1V1(
            string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDS = new DataSet(); intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PWM0202A4.get_ar_invoice_no_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] arrParameters = new OracleParameter[12];
                // The ReturnValue parameter with size 255 is added first in the array; its value
                // is not read afterwards in this method.
                arrParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); arrParameters[0].Direction = ParameterDirection.ReturnValue;
                arrParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); arrParameters[1].Value = stringInfo[1];
                arrParameters[2] = new OracleParameter("p_wo_id", OracleDbType.Varchar2); arrParameters[2].Value = stringJobID;
                arrParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); arrParameters[3].Value = intRecordFrom;
                arrParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); arrParameters[4].Value = intRecordTo;
                arrParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2); arrParameters[5].Value = stringExpression;
                arrParameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2); arrParameters[6].Value = stringOrderBy;
                arrParameters[7] = new OracleParameter("p_count", OracleDbType.Int32); arrParameters[7].Direction = ParameterDirection.Output; arrParameters[7].Value = intRecordCount;
                arrParameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); arrParameters[8].Direction = ParameterDirection.Output;
                // The three error parameters are sent as InputOutput from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails; their returned values
                // are not read back here.
                arrParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); arrParameters[9].Direction = ParameterDirection.InputOutput; arrParameters[9].Value = stringErrorCode;
                arrParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); arrParameters[10].Direction = ParameterDirection.InputOutput; arrParameters[10].Value = stringErrorMsg;
                arrParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); arrParameters[11].Direction = ParameterDirection.InputOutput; arrParameters[11].Value = stringErrorDetails;

                objDS = objODBManager.GetDataAdapter(arrParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // Index 7 is p_count in this layout; inserting or removing a parameter before it
                // means this index has to move as well.
                if (Int32.TryParse(arrParameters[7].Value.ToString(), out intRecordCount) == false) intRecordCount = 0;

                return objDS;

            }
            catch (Exception objError)
            {
                this.objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null; return null;
            }
            finally
            {
                // Called on every exit path, as in the method above.
                objODBManager.DisposeConnection(stringInfo);
            }

        }


        /// <summary>
        /// Lists AR credit numbers from PWM0202A4.get_ar_credit_no_list for one job and one AR
        /// invoice; stringARInvoiceID goes in as p_ari_id at index 3, so the array grows to
        /// thirteen entries and p_count moves to index 8.
        /// </summary>
        public DataSet PWM0202A4_GetARCreditNoListR1V1(string stringJobID, string stringARInvoiceID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDS = new DataSet(); intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PWM0202A4.get_ar_credit_no_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] arrParameters = new OracleParameter[13];
                arrParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); arrParameters[0].Direction = ParameterDirection.ReturnValue;
                arrParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); arrParameters[1].Value = stringInfo[1];
                arrParameters[2] = new OracleParameter("p_wo_id", OracleDbType.Varchar2); arrParameters[2].Value = stringJobID;
                arrParameters[3] = new OracleParameter("p_ari_id", OracleDbType.Varchar2); arrParameters[3].Value = stringARInvoiceID;
                arrParameters[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); arrParameters[4].Value = intRecordFrom;
                arrParameters[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); arrParameters[5].Value = intRecordTo;
                arrParameters[6] = new OracleParameter("p_condition", OracleDbType.Varchar2); arrParameters[6].Value = stringExpression;
                arrParameters[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2); arrParameters[7].Value = stringOrderBy;
                arrParameters[8] = new OracleParameter("p_count", OracleDbType.Int32); arrParameters[8].Direction = ParameterDirection.Output; arrParameters[8].Value = intRecordCount;
                arrParameters[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); arrParameters[9].Direction = ParameterDirection.Output;
                arrParameters[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); arrParameters[10].Direction = ParameterDirection.InputOutput; arrParameters[10].Value = stringErrorCode;
                arrParameters[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); arrParameters[11].Direction = ParameterDirection.InputOutput; arrParameters[11].Value = stringErrorMsg;
                arrParameters[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); arrParameters[12].Direction = ParameterDirection.InputOutput; arrParameters[12].Value = stringErrorDetails;

                objDS = objODBManager.GetDataAdapter(arrParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // Reads p_count from index 8, matching the thirteen-entry layout built above; a
                // non-integer value leaves intRecordCount at 0.
                if (Int32.TryParse(arrParameters[8].Value.ToString(), out intRecordCount) == false) intRecordCount = 0;

                return objDS;

            }
            catch (Exception objError)
            {
                this.objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null; return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }

        }


        /// <summary>
        /// Same parameters and layout as the credit-number method, only calling
        /// PWM0202A4.get_ar_debit_no_list, so stringARInvoiceID is again p_ari_id at index 3 and
        /// p_count is again index 8.
        /// </summary>
        public DataSet PWM0202A4_GetARDebitNoListR1V1(string stringJobID, string stringARInvoiceID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDS = new DataSet(); intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PWM0202A4.get_ar_debit_no_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] arrParameters = new OracleParameter[13];
                arrParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); arrParameters[0].Direction = ParameterDirection.ReturnValue;
                arrParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); arrParameters[1].Value = stringInfo[1];
                arrParameters[2] = new OracleParameter("p_wo_id", OracleDbType.Varchar2); arrParameters[2].Value = stringJobID;
                arrParameters[3] = new OracleParameter("p_ari_id", OracleDbType.Varchar2); arrParameters[3].Value = stringARInvoiceID;
                arrParameters[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); arrParameters[4].Value = intRecordFrom;
                arrParameters[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); arrParameters[5].Value = intRecordTo;
                arrParameters[6] = new OracleParameter("p_condition", OracleDbType.Varchar2); arrParameters[6].Value = stringExpression;
                arrParameters[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2); arrParameters[7].Value = stringOrderBy;
                arrParameters[8] = new OracleParameter("p_count", OracleDbType.Int32); arrParameters[8].Direction = ParameterDirection.Output; arrParameters[8].Value = intRecordCount;
                arrParameters[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); arrParameters[9].Direction = ParameterDirection.Output;
                arrParameters[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); arrParameters[10].Direction = ParameterDirection.InputOutput; arrParameters[10].Value = stringErrorCode;
                arrParameters[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); arrParameters[11].Direction = ParameterDirection.InputOutput; arrParameters[11].Value = stringErrorMsg;
                arrParameters[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); arrParameters[12].Direction = ParameterDirection.InputOutput; arrParameters[12].Value = stringErrorDetails;

                objDS = objODBManager.GetDataAdapter(arrParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // Index 8 is p_count here, as in the credit-number method; a non-integer value
                // leaves intRecordCount at 0.
                if (Int32.TryParse(arrParameters[8].Value.ToString(), out intRecordCount) == false) intRecordCount = 0;

                return objDS;

            }
            catch (Exception objError)
            {
                this.objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null; return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }

        }


        /// <summary>
        /// Calls PKLO0504B6.get_new_sales_order_enq_list with stringID as p_ord_id and reports
        /// p_count through intTotal. The record bounds are nullable ints. This method and the two
        /// after it set the command on objODBManager before entering try and have empty finally
        /// blocks, so DisposeConnection is not called in them.
        /// </summary>
        public DataSet PKLO0504B6_GetAllSalesOrdersEnquiryListsR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] arrParameters;

            objODBManager._stringCommand = "PKLO0504B6.get_new_sales_order_enq_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            // intTotal starts at 0, which is what callers see on any null return from this method.
            DataSet objDS = new DataSet(); intTotal = 0;
            try
            {
                arrParameters = new OracleParameter[12];

                arrParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); arrParameters[0].Direction = ParameterDirection.ReturnValue;
                // stringInfo[1] is read inside try, so a short or null stringInfo is reported
                // through objCommonFunction.Exception instead of propagating to the caller.
                arrParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); arrParameters[1].Value = stringInfo[1];
                arrParameters[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2); arrParameters[2].Value = stringID;
                // intRecordFrom and intRecordTo are int?, so a null bound is assigned to the
                // parameter Value as null.
                arrParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); arrParameters[3].Value = intRecordFrom;
                arrParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); arrParameters[4].Value = intRecordTo;
                arrParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2); arrParameters[5].Value = stringExpression;
                arrParameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2); arrParameters[6].Value = stringOrderBy;
                // p_count is the output read back at index 7; its Value is seeded with intTotal,
                // which is 0 at this point.
                arrParameters[7] = new OracleParameter("p_count", OracleDbType.Int32); arrParameters[7].Direction = ParameterDirection.Output; arrParameters[7].Value = intTotal;
                arrParameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); arrParameters[8].Direction = ParameterDirection.Output;
                arrParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); arrParameters[9].Direction = ParameterDirection.InputOutput; arrParameters[9].Value = stringErrorCode;
                arrParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); arrParameters[10].Direction = ParameterDirection.InputOutput; arrParameters[10].Value = stringErrorMsg;
                arrParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); arrParameters[11].Direction = ParameterDirection.InputOutput; arrParameters[11].Value = stringErrorDetails;

                objDS = objODBManager.GetDataAdapter(arrParameters, stringInfo, out stringStatus, out stringOutputResult);

                // A status other than "SUCCESS" returns null and leaves intTotal at 0.
                if (stringStatus != "SUCCESS") return null;

                // Parses p_count at index 7 into intTotal, defaulting to 0 when it is not an
                // integer, then returns the DataSet on the same line.
                if (Int32.TryParse(arrParameters[7].Value.ToString(), out intTotal) == false) intTotal = 0; return objDS;

            }
            catch (Exception objError)
            {
                // Reports the exception through stringStatus and stringOutputResult and returns
                // null; intTotal stays 0.
                this.objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult); objError = null; return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same layout as the sales-order enquiry method, but calls
        /// PKLO0504B6.get_job_order_service_details and sends stringID as p_wo_id instead of
        /// p_ord_id; p_count is again at index 7.
        /// </summary>
        public DataSet PKLO0504B6_GetJobOrderServiceListsR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] arrParameters;

            objODBManager._stringCommand = "PKLO0504B6.get_job_order_service_details";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            DataSet objDS = new DataSet(); intTotal = 0;
            try
            {
                arrParameters = new OracleParameter[12];

                arrParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); arrParameters[0].Direction = ParameterDirection.ReturnValue;
                arrParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); arrParameters[1].Value = stringInfo[1];
                arrParameters[2] = new OracleParameter("p_wo_id", OracleDbType.Varchar2); arrParameters[2].Value = stringID;
                arrParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); arrParameters[3].Value = intRecordFrom;
                arrParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); arrParameters[4].Value = intRecordTo;
                arrParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2); arrParameters[5].Value = stringExpression;
                arrParameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2); arrParameters[6].Value = stringOrderBy;
                arrParameters[7] = new OracleParameter("p_count", OracleDbType.Int32); arrParameters[7].Direction = ParameterDirection.Output; arrParameters[7].Value = intTotal;
                arrParameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); arrParameters[8].Direction = ParameterDirection.Output;
                arrParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); arrParameters[9].Direction = ParameterDirection.InputOutput; arrParameters[9].Value = stringErrorCode;
                arrParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); arrParameters[10].Direction = ParameterDirection.InputOutput; arrParameters[10].Value = stringErrorMsg;
                arrParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); arrParameters[11].Direction = ParameterDirection.InputOutput; arrParameters[11].Value = stringErrorDetails;

                objDS = objODBManager.GetDataAdapter(arrParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // Parses p_count at index 7, falling back to 0 for a non-integer value, and
                // returns the DataSet.
                if (Int32.TryParse(arrParameters[7].Value.ToString(), out intTotal) == false) intTotal = 0; return objDS;

            }
            catch (Exception objError)
            {
                this.objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult); objError = null; return null;
            }
            finally
            {
            }
        }

        #region PKWM0915A0_GetStockReservationNoList
        /// <summary>
        /// Lists stock reservations from PKWM0915A0.get_stock_reserves with no ID parameter: only
        /// p_be_id, the paging bounds, condition and ordering go in, so the array has eleven
        /// entries and p_count sits at index 6. Before building parameters it may rewrite
        /// stringExpression, depending on how stringInfo[0] begins.
        /// </summary>
        public DataSet PKWM0915A0_GetStockReservationNoListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] arrParameters;

            objODBManager._stringCommand = "PKWM0915A0.get_stock_reserves";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            DataSet objDS = new DataSet(); intTotal = 0;
            try
            {
                // The rewrite below applies only when stringInfo[0] starts with none of the seven
                // listed prefixes; for those prefixes stringExpression is sent unchanged. A null
                // stringInfo throws NullReferenceException here, caught below.
                if (!(stringInfo[0].StartsWith("G8CLSR1V9") || stringInfo[0].StartsWith("G8CLSR1V10") || stringInfo[0].StartsWith("G8CLSR1V13") || stringInfo[0].StartsWith("G8CLSR1V14") || stringInfo[0].StartsWith("G8CLSR1V15") || stringInfo[0].StartsWith("G8CLSR1V16") || stringInfo[0].StartsWith("G8CLSR1V21")))
                {
                    // Null or empty expressions skip the rewrite, so ToUpper and IndexOf below
                    // never run on a null string.
                    if (stringExpression != null && stringExpression.Length > 0)
                    {
                        // The test is case-insensitive through ToUpper but needs the leading
                        // space: " and ( and" matches, while "AND ( AND" without the space does
                        // not.
                        if (stringExpression.ToUpper().StartsWith(" AND ( AND"))
                        {
                            // Cuts everything up to and including the first "(" and then drops the
                            // last character, whatever it is. For " AND ( AND X = 1)", "(" is at
                            // index 5, so six characters go, leaving " AND X = 1)", and removing
                            // the final character gives " AND X = 1".
                            stringExpression = stringExpression.Remove(0, stringExpression.IndexOf("(") + 1);
                            stringExpression = stringExpression.Remove(stringExpression.Length - 1, 1);
                        }
                    }
                }

                // With no ID parameter, p_from_rec_no follows p_be_id directly and every later
                // index is one lower than in the PKLO0504B6 methods.
                arrParameters = new OracleParameter[11];

                arrParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); arrParameters[0].Direction = ParameterDirection.ReturnValue;
                arrParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); arrParameters[1].Value = stringInfo[1];
                arrParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); arrParameters[2].Value = intRecordFrom;
                arrParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); arrParameters[3].Value = intRecordTo;
                // p_condition receives stringExpression after any rewrite above.
                arrParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2); arrParameters[4].Value = stringExpression;
                arrParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2); arrParameters[5].Value = stringOrderBy;
                // p_count is the output read back at index 6 once the call succeeds.
                arrParameters[6] = new OracleParameter("p_count", OracleDbType.Int32); arrParameters[6].Direction = ParameterDirection.Output; arrParameters[6].Value = intTotal;
                arrParameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); arrParameters[7].Direction = ParameterDirection.Output;
                arrParameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); arrParameters[8].Direction = ParameterDirection.InputOutput; arrParameters[8].Value = stringErrorCode;
                arrParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); arrParameters[9].Direction = ParameterDirection.InputOutput; arrParameters[9].Value = stringErrorMsg;
                arrParameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); arrParameters[10].Direction = ParameterDirection.InputOutput; arrParameters[10].Value = stringErrorDetails;

                objDS = objODBManager.GetDataAdapter(arrParameters, stringInfo, out stringStatus, out stringOutputResult);

                // A status other than "SUCCESS" returns null and leaves intTotal at 0.
                if (stringStatus != "SUCCESS") return null;


                // Reached only after a "SUCCESS" status, so the count is parsed on every
                // successful call; a non-integer value leaves intTotal at 0.
                if (stringStatus == "SUCCESS")
                {
                    if (Int32.TryParse(arrParameters[6].Value.ToString(), out intTotal) == false) intTotal = 0;
                }

                return objDS;
            }
            catch (NullReferenceException objError)
            {
                // A NullReferenceException, for instance from a null stringInfo or a null p_count
                // Value, is handled the same way as the general catch below: status outputs
                // filled, null returned.
                this.objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null; return null;
            }
            catch (Exception objError)
            {
                // Every other exception, including IndexOutOfRangeException from a short
                // stringInfo, goes through objCommonFunction.Exception and yields null with
                // intTotal at 0.
                this.objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null; return null;
            }
            finally
            {
            }
        }

        #endregion
    }
}
