/*
 * Fetches paged list-of-values rows from Oracle stored procedures, with one public method per
 * procedure, and returns each result as a DataSet with a total row count. Every method follows the
 * same path. It writes the procedure name and CommandType.StoredProcedure into the shared
 * objODBManager, then builds an OracleParameter array: the value at stringInfo[1] as p_be_id, an
 * optional key, the record window, a condition text and an order-by text, then output slots for
 * the count, a ref cursor and error text. It hands that array to GetDataAdapter, which executes
 * the call and reports a status. Any status other than SUCCESS yields null; otherwise the count is
 * parsed back from its output parameter. Two parameter layouts are used: the PLO methods reserve
 * index 0 for a function return value and add error code and error details slots, while the others
 * pass only p_error_msg.
 */
namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    using System;
    using System.Collections.Generic;
    using Evtaren.G8.DbManager;
    using Evtaren.G8.ServerEngine;
    using Oracle.DataAccess.Client;
    using System.Data;
    using System.Resources;


    /*
      CLASS            : clsListOfValues
      DOCUMENT TYPE    : Project Class
      DATE WRITTEN     : Oct-2011
      OBJECTIVE        : Class to Gets The values to list of values.
 
      VERSION          : 1.0.0.0
      DATE MODIFIED    : BASELINE
      REASON           : BASELINE
      CHANGE REQUEST   : BASELINE
    */

    public partial class clsListOfValues
    {
        #region FUNCTIONS

        #region PCL0951A1_GetItemCustomerListsR1V1

        /*
			  FUNCTION        : PCL0951A1_GetItemCustomerListsR1V1
			  PURPOSE         : The function get the Item Customer List.
			  INPUT PARAMS    : stringProductID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo
			  OUT PARAMS      : intRecordCount, stringStatus, stringOutputResult
			  CREATED DATE    : Oct-2011
            
			  VERSION         : 1.0.0.0
			  MODIFIED DATE   : BASELINE
			  REASON          : BASELINE
			  CHANGE REQUEST  : BASELINE
            */
        public DataSet PCL0951A1_GetItemCustomerListsR1V1(string stringProductID, string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Replaced by whatever GetDataAdapter returns; callers never receive this empty
            // instance, because every path returns either the adapter result or null.
            DataSet dataSet = new DataSet();
            // Out parameters must be assigned before any return, so setting 0 here means a failed
            // status or an exception leaves the caller with a count of 0.
            intRecordCount = 0;

            try
            {
                // The command name and type are stored on the shared objODBManager and read by
                // GetDataAdapter, so they are set right before that call; another call on the same
                // instance in between would overwrite them.
                objODBManager._stringCommand = "PCL0951A1.get_product_cus_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Nine slots: six inputs, then the count, cursor and error-message outputs; the
                // index of each slot is the order in which GetDataAdapter receives them.
                OracleParameter[] objPrams = new OracleParameter[9];

                objPrams[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The value at index 1 of stringInfo is used as p_be_id by every procedure here,
                // so stringInfo needs at least two entries; a shorter array throws
                // IndexOutOfRangeException, which the catch turns into a null result.
                objPrams[0].Value = stringInfo[1];

                objPrams[1] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                // The product id is passed as p_bei_id as given; this method does not check it for
                // null or empty.
                objPrams[1].Value = stringProductID;

                objPrams[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record window is passed through unchanged; nothing here checks that
                // intRecordFrom is not greater than intRecordTo, so any such rule belongs to the
                // procedure.
                objPrams[2].Value = intRecordFrom;

                objPrams[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objPrams[3].Value = intRecordTo;

                objPrams[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and order-by texts reach the procedure as plain Varchar2 values;
                // this method neither builds nor inspects them.
                objPrams[4].Value = stringExpression;

                objPrams[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPrams[5].Value = stringOrderBy;

                objPrams[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objPrams[6].Direction = ParameterDirection.Output;
                // Direction is Output, so this seeded 0 is not sent to the procedure; the real
                // count is read back from Value after the call.
                objPrams[6].Value = intRecordCount;

                // The rows arrive through this ref cursor output; GetDataAdapter turns it into the
                // DataSet, and this method does not read the parameter again.
                objPrams[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objPrams[7].Direction = ParameterDirection.Output;

                objPrams[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPrams[8].Direction = ParameterDirection.InputOutput;
                // As an InputOutput parameter it carries the class-level stringErrorMsg in and can
                // bring error text of up to 4000 characters back.
                objPrams[8].Value = stringErrorMsg;

                // GetDataAdapter executes the procedure with this array and reports the outcome
                // through stringStatus and stringOutputResult, which go straight to the caller.
                dataSet = objODBManager.GetDataAdapter(objPrams, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than the exact, case-sensitive text SUCCESS returns null with
                // intRecordCount still 0, so callers must test for null before reading rows.
                if (stringStatus != "SUCCESS") return null;
                // The count is read only after success, once the procedure has filled p_count. For
                // example, a value of 125 gives intRecordCount 125, while text that is not an
                // integer makes TryParse set it to 0.
                int.TryParse(objPrams[6].Value.ToString(), out intRecordCount);

                return dataSet;
            }

            catch (Exception objException)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult from the
                // exception, which satisfies the out-parameter rule before the null return.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }

            finally
            {
                // Runs after every return from try or catch, including the early null on a failed
                // status, so the connection is released on each of those paths.
                objODBManager.DisposeConnection(stringInfo);
            }
        } 

        #endregion

        #region PLO0901A4_GetStockInwardNoListR1V1

        /*
			  FUNCTION        : PLO0901A4_GetStockInwardNoListR1V1
			  PURPOSE         : The function get the stock inward number List.
			  INPUT PARAMS    : stringCustomerID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo
			  OUT PARAMS      : intRecordCount, stringStatus, stringOutputResult
			  CREATED DATE    : Oct-2011
            
			  VERSION         : 1.0.0.0
			  MODIFIED DATE   : BASELINE
			  REASON          : BASELINE
			  CHANGE REQUEST  : BASELINE
            */
        public DataSet PLO0901A4_GetStockInwardNoListR1V1(string stringCustomerID, string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same contract as the customer list: the returned DataSet is either the adapter
            // result or null.
            DataSet dataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                // The procedure name and command type must be on the shared manager before
                // GetDataAdapter runs, just as in the other methods.
                objODBManager._stringCommand = "PLO0901A4.get_stock_inward_no_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
				
				
				// Twelve slots in this layout: index 0 is reserved for a return value, indexes 1
				// to 6 hold the inputs, and indexes 7 to 11 hold the count, the cursor and the
				// three error outputs.
				OracleParameter[] objPrams = new OracleParameter[12];//v1.1.0
				
				objPrams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);

                // p_be_id again comes from stringInfo[1]; slot 0 stays empty until the end of the
                // block, where it is filled.
                objPrams[1].Value = stringInfo[1];

                objPrams[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                // The customer id is passed as p_becus_id without any check.
                objPrams[2].Value = stringCustomerID;

                objPrams[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objPrams[3].Value = intRecordFrom;

                objPrams[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objPrams[4].Value = intRecordTo;

                objPrams[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPrams[5].Value = stringExpression;

                objPrams[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPrams[6].Value = stringOrderBy;

                objPrams[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objPrams[7].Direction = ParameterDirection.Output;
                // In this layout the count output sits at index 7, the slot read back after the
                // call; moving parameters means updating that read as well.
                objPrams[7].Value = intRecordCount;

                objPrams[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objPrams[8].Direction = ParameterDirection.Output;

                //v1.1.0 - start
				objPrams[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPrams[9].Direction = ParameterDirection.InputOutput;
                // The error code, message and details are all InputOutput and seeded from
                // class-level fields, so the procedure sees whatever those fields hold when the
                // call is made.
                objPrams[9].Value = stringErrorCode;


                objPrams[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPrams[10].Direction = ParameterDirection.InputOutput;
                objPrams[10].Value = stringErrorMsg;

                objPrams[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPrams[11].Direction = ParameterDirection.InputOutput;
                // The details slot has the same 4000 size as the message slot, which bounds the
                // text that can come back.
                objPrams[11].Value = stringErrorDetails;

                // Although filled last, this ReturnValue parameter sits at index 0, so it comes
                // first in the array GetDataAdapter receives; the array position, not the order of
                // assignment, decides where it goes.
                objPrams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPrams[0].Direction = ParameterDirection.ReturnValue;  //v1.1.0 - end

                // All slots from 0 to 11 are filled by this point; an unfilled slot would reach
                // GetDataAdapter as null.
                dataSet = objODBManager.GetDataAdapter(objPrams, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;
                // Index 7 here, not 6 as in the nine-slot methods, because slot 0 holds the return
                // value and shifts every other slot up by one.
                int.TryParse(objPrams[7].Value.ToString(), out intRecordCount);


                return dataSet;
            }

            catch (Exception objException)
            {
                // The exception is turned into status outputs, and the method returns null with
                // the count still 0.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }

            finally
            {
                // Releases the connection whether the method returned data, returned null on a
                // failed status, or failed with an exception.
                objODBManager.DisposeConnection(stringInfo);
            }
        } 

        #endregion

        #region PLO0901A7_GetSignatureListR1V1

        /*
			  FUNCTION        : PLO0901A7_GetSignatureListR1V1
			  PURPOSE         : The function get the Signature List.
			  INPUT PARAMS    : stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo
			  OUT PARAMS      : intRecordCount, stringStatus, stringOutputResult
			  CREATED DATE    : Oct-2011
            
			  VERSION         : 1.0.0.0
			  MODIFIED DATE   : BASELINE
			  REASON          : BASELINE
			  CHANGE REQUEST  : BASELINE
            */
        public DataSet PLO0901A7_GetSignatureListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Only the adapter result or null ever leaves this method.
            DataSet dataSet = new DataSet();
            intRecordCount = 0;

			// Declared outside the try block so that the finally block can reach it.
			OracleParameter[] objPrams;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_signature_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots: this is the inward-number layout without a customer key, so every
                // slot after p_be_id moves down by one and p_count lands at index 6.
                objPrams = new OracleParameter[11];

				objPrams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				
                // As elsewhere, stringInfo must have an entry at index 1, or the exception goes to
                // the catch block and the method returns null.
                objPrams[1].Value = stringInfo[1];

                objPrams[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				
                objPrams[2].Value = intRecordFrom;

                objPrams[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				
                // The window bounds are passed unchanged, with no range check in this method.
                objPrams[3].Value = intRecordTo;

                objPrams[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				
                objPrams[4].Value = stringExpression;

                objPrams[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPrams[5].Value = stringOrderBy;

                objPrams[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objPrams[6].Direction = ParameterDirection.Output;
                // The count output sits at index 6 in this layout; that index must match the one
                // read after the call.
                objPrams[6].Value = intRecordCount;

                objPrams[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objPrams[7].Direction = ParameterDirection.Output;

                //v1.1.0 - start
				objPrams[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPrams[8].Direction = ParameterDirection.InputOutput;
                // The error code and the two text slots below it are InputOutput and seeded from
                // class-level fields before the call.
                objPrams[8].Value = stringErrorCode;


                objPrams[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPrams[9].Direction = ParameterDirection.InputOutput;
                objPrams[9].Value = stringErrorMsg;

                objPrams[10] = new OracleParameter("p_error_details", 
                                                    OracleDbType.Varchar2,
                                                    4000);
                objPrams[10].Direction = ParameterDirection.InputOutput;
                // As with the message slot, size 4000 bounds the details text the procedure can
                // return.
                objPrams[10].Value = stringErrorDetails;

                objPrams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The ReturnValue parameter takes index 0, first in the array, even though it is
                // assigned last.
                objPrams[0].Direction = ParameterDirection.ReturnValue;  //v1.1.0 - end


                // The status and output result from GetDataAdapter are passed through to the
                // caller unchanged.
                dataSet = objODBManager.GetDataAdapter(objPrams, stringInfo, out stringStatus, out stringOutputResult);

				// A status other than SUCCESS returns null with intRecordCount still 0, as in the
				// other methods.
				if (stringStatus != "SUCCESS")
                    return null;

                if (stringStatus == "SUCCESS")
				int.TryParse(objPrams[6].Value.ToString(), out intRecordCount);
				
				
                // Reached only on success, after the count has been parsed from slot 6.
                return dataSet;
            }

            catch (Exception objException)
            {
                // objCommonFunction.Exception assigns both status outputs, so the out parameters
                // are set before the null return.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clears the local array reference; this runs on every path, after the return
                // value has already been chosen.
                objPrams = null;
            }
        }

        #endregion

        #region PWM0202A4_GetInWOEnqListsR1V1

        /*
			  FUNCTION        : PWM0202A4_GetInWOEnqListsR1V1
			  PURPOSE         : The function get the WO Enquiry List.
			  INPUT PARAMS    : stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo
			  OUT PARAMS      : intRecordCount, stringStatus, stringOutputResult
			  CREATED DATE    : Oct-2011
            
			  VERSION         : 1.0.0.0
			  MODIFIED DATE   : BASELINE
			  REASON          : BASELINE
			  CHANGE REQUEST  : BASELINE
            */
        public DataSet PWM0202A4_GetInWOEnqListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // As in the other methods, the caller gets either the adapter result or null.
            DataSet dataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                // The procedure name must be set on the shared manager before GetDataAdapter reads
                // it.
                objODBManager._stringCommand = "PWM0202A4.get_in_work_order_enquiry";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eight slots with no return-value slot: p_be_id at index 0, then the record
                // window, condition and order-by, then the count at 5, the cursor at 6 and the
                // error message at 7.
                OracleParameter[] objPrams = new OracleParameter[8];

                objPrams[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo must hold at least two entries for this read to succeed.
                objPrams[0].Value = stringInfo[1];

                objPrams[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objPrams[1].Value = intRecordFrom;

                objPrams[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objPrams[2].Value = intRecordTo;

                objPrams[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPrams[3].Value = stringExpression;

                objPrams[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPrams[4].Value = stringOrderBy;

                objPrams[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objPrams[5].Direction = ParameterDirection.Output;
                // The count output sits at index 5 in this layout, because there is no key
                // parameter between p_be_id and the window.
                objPrams[5].Value = intRecordCount;

                objPrams[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objPrams[6].Direction = ParameterDirection.Output;

                objPrams[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPrams[7].Direction = ParameterDirection.InputOutput;
                // The class-level stringErrorMsg goes in, and error text of up to 4000 characters
                // can come back.
                objPrams[7].Value = stringErrorMsg;

                // GetDataAdapter runs the enquiry procedure and sets both status outputs.
                dataSet = objODBManager.GetDataAdapter(objPrams, stringInfo, out stringStatus, out stringOutputResult);

				if (stringStatus != "SUCCESS")
					return null;
                // The count is read from index 5, matching the p_count slot above; if its text is
                // not an integer, intRecordCount becomes 0.
                int.TryParse(objPrams[5].Value.ToString(), out intRecordCount);

				return dataSet;
            }

            catch (Exception objException)
                {
                // The exception is turned into status outputs, and the method returns null with
                // the count still 0.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
                }
            finally
            {
                // Releases the connection after any return from try or catch.
                objODBManager.DisposeConnection(stringInfo);
            }
        } 

        #endregion

        #region PWM0202A4_GetInWOGRNDetailListsR1V1

        /*
			  FUNCTION        : PWM0202A4_GetInWOGRNDetailListsR1V1
			  PURPOSE         : The function get the WO GRN Details List.
			  INPUT PARAMS    : stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo
			  OUT PARAMS      : intRecordCount, stringStatus, stringOutputResult
			  CREATED DATE    : Oct-2011
            
			  VERSION         : 1.0.0.0
			  MODIFIED DATE   : BASELINE
			  REASON          : BASELINE
			  CHANGE REQUEST  : BASELINE
            */
        public DataSet PWM0202A4_GetInWOGRNDetailListsR1V1(string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Either the adapter result or null is returned.
            DataSet dataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                // Nine-slot layout like the customer list: the job id at index 1 pushes p_count to
                // index 6 and the cursor to 7.
                objODBManager._stringCommand = "PWM0202A4.get_in_work_grn_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objPrams = new OracleParameter[9];

                objPrams[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPrams[0].Value = stringInfo[1];

                objPrams[1] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                // stringJobID is passed as p_in_wo_id unchanged, without any check.
                objPrams[1].Value = stringJobID;

                objPrams[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objPrams[2].Value = intRecordFrom;

                objPrams[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objPrams[3].Value = intRecordTo;

                objPrams[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPrams[4].Value = stringExpression;

                objPrams[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPrams[5].Value = stringOrderBy;

                objPrams[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objPrams[6].Direction = ParameterDirection.Output;
                // The count output sits at index 6 and must match the index read after the call.
                objPrams[6].Value = intRecordCount;

                objPrams[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objPrams[7].Direction = ParameterDirection.Output;

                objPrams[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPrams[8].Direction = ParameterDirection.InputOutput;
                // Seeded from the class-level message field and able to return text of up to 4000
                // characters.
                objPrams[8].Value = stringErrorMsg;

                // GetDataAdapter runs the GRN detail procedure and sets both status outputs.
                dataSet = objODBManager.GetDataAdapter(objPrams, stringInfo, out stringStatus, out stringOutputResult);

				if (stringStatus != "SUCCESS")
                    return null;
                // The count is read from index 6 only after a SUCCESS status; text that is not an
                // integer leaves it at 0.
                int.TryParse(objPrams[6].Value.ToString(), out intRecordCount);

                return dataSet;

            }
            catch (Exception objException)
                {
                // The exception is turned into status outputs, and the method returns null with
                // the count still 0.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
                }
            finally
            {
                // Releases the connection after any return from try or catch.
                objODBManager.DisposeConnection(stringInfo);
            }
        } 

        #endregion

        #region PWM0202A4_GetInWOGRNSummaryListsR1V1

        /*
			  FUNCTION        : PWM0202A4_GetInWOGRNSummaryListsR1V1
			  PURPOSE         : The function get the WO GRN Summary List.
			  INPUT PARAMS    : stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo
			  OUT PARAMS      : intRecordCount, stringStatus, stringOutputResult
			  CREATED DATE    : Oct-2011
            
			  VERSION         : 1.0.0.0
			  MODIFIED DATE   : BASELINE
			  REASON          : BASELINE
			  CHANGE REQUEST  : BASELINE
            */
        public DataSet PWM0202A4_GetInWOGRNSummaryListsR1V1(string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Either the adapter result or null is returned.
            DataSet dataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                // The parameter layout matches the GRN detail method slot for slot; only the
                // procedure name differs, so a layout change in one needs the same change in the
                // other.
                objODBManager._stringCommand = "PWM0202A4.get_in_work_grn_summary_Det";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objPrams = new OracleParameter[9];

                objPrams[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPrams[0].Value = stringInfo[1];

                objPrams[1] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                // The job id is passed as p_in_wo_id unchanged.
                objPrams[1].Value = stringJobID;

                objPrams[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objPrams[2].Value = intRecordFrom;

                objPrams[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objPrams[3].Value = intRecordTo;

                objPrams[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPrams[4].Value = stringExpression;

                objPrams[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPrams[5].Value = stringOrderBy;

                objPrams[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objPrams[6].Direction = ParameterDirection.Output;
                // The count output sits at index 6 and is read back after a successful call.
                objPrams[6].Value = intRecordCount;

                objPrams[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objPrams[7].Direction = ParameterDirection.Output;

                objPrams[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPrams[8].Direction = ParameterDirection.InputOutput;
                objPrams[8].Value = stringErrorMsg;

                // GetDataAdapter runs the summary procedure and sets both status outputs.
                dataSet = objODBManager.GetDataAdapter(objPrams, stringInfo, out stringStatus, out stringOutputResult);

				if (stringStatus != "SUCCESS")
					return null;
                // Index 6 matches the p_count slot in this nine-slot layout.
                int.TryParse(objPrams[6].Value.ToString(), out intRecordCount);

				return dataSet;
            }
            catch (Exception objException)
                {
                // The exception is turned into status outputs, and the method returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
                }
            finally
            {
                // Releases the connection on every return path.
                objODBManager.DisposeConnection(stringInfo);
            }
        } 

        #endregion

        #region PWM0202A4_GetOutWOEnqListsR1V1

        /*
			  FUNCTION        : PWM0202A4_GetOutWOEnqListsR1V1
			  PURPOSE         : The function get the Out WO Enquiry List.
			  INPUT PARAMS    : stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo
			  OUT PARAMS      : intRecordCount, stringStatus, stringOutputResult
			  CREATED DATE    : Oct-2011
            
			  VERSION         : 1.0.0.0
			  MODIFIED DATE   : BASELINE
			  REASON          : BASELINE
			  CHANGE REQUEST  : BASELINE
            */
        public DataSet PWM0202A4_GetOutWOEnqListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Either the adapter result or null is returned.
            DataSet dataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                // Uses the same eight-slot layout as the inward enquiry, so p_count again sits at
                // index 5.
                objODBManager._stringCommand = "PWM0202A4.get_out_work_order_enquiry";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objPrams = new OracleParameter[8];

                objPrams[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo must hold at least two entries for this read to succeed.
                objPrams[0].Value = stringInfo[1];

                objPrams[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objPrams[1].Value = intRecordFrom;

                objPrams[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objPrams[2].Value = intRecordTo;

                objPrams[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPrams[3].Value = stringExpression;

                objPrams[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPrams[4].Value = stringOrderBy;

                objPrams[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objPrams[5].Direction = ParameterDirection.Output;
                // The count output is at index 5, and that index is read after the call.
                objPrams[5].Value = intRecordCount;

                objPrams[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objPrams[6].Direction = ParameterDirection.Output;

                objPrams[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPrams[7].Direction = ParameterDirection.InputOutput;
                objPrams[7].Value = stringErrorMsg;

                // GetDataAdapter runs the outward enquiry procedure and sets both status outputs.
                dataSet = objODBManager.GetDataAdapter(objPrams, stringInfo, out stringStatus, out stringOutputResult);

				if (stringStatus != "SUCCESS")
					return null;
                // The count is read from index 5 only after a SUCCESS status; text that is not an
                // integer leaves it at 0.
                int.TryParse(objPrams[5].Value.ToString(), out intRecordCount);

				return dataSet;
            }

            catch (Exception objException)
            {
                // The exception is turned into status outputs, and the method returns null with
                // the count still 0.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;

            }
            finally
            {
                // Releases the connection after any return from try or catch.
                objODBManager.DisposeConnection(stringInfo);
            }
        } 

        #endregion

        #region PWM0202A4_GetOutWOAllocDetailListsR1V1

        /*
			  FUNCTION        : PWM0202A4_GetOutWOAllocDetailListsR1V1
			  PURPOSE         : The function get the Out WO Allocation Details List.
			  INPUT PARAMS    : stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo
			  OUT PARAMS      : intRecordCount, stringStatus, stringOutputResult
			  CREATED DATE    : Oct-2011
            
			  VERSION         : 1.0.0.0
			  MODIFIED DATE   : BASELINE
			  REASON          : BASELINE
			  CHANGE REQUEST  : BASELINE
            */
        public DataSet PWM0202A4_GetOutWOAllocDetailListsR1V1(string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Either the adapter result or null is returned.
            DataSet dataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                // Nine-slot layout: the job id at index 1 pushes p_count to index 6 and the cursor
                // to 7.
                objODBManager._stringCommand = "PWM0202A4.get_out_work_aloc_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objPrams = new OracleParameter[9];

                objPrams[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPrams[0].Value = stringInfo[1];

                objPrams[1] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                // stringJobID is passed as p_in_wo_id, the same parameter name the inward GRN
                // methods use.
                objPrams[1].Value = stringJobID;

                objPrams[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objPrams[2].Value = intRecordFrom;

                objPrams[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objPrams[3].Value = intRecordTo;

                objPrams[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPrams[4].Value = stringExpression;

                objPrams[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPrams[5].Value = stringOrderBy;

                objPrams[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objPrams[6].Direction = ParameterDirection.Output;
                // The count output sits at index 6 and must match the index read after the call.
                objPrams[6].Value = intRecordCount;

                objPrams[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objPrams[7].Direction = ParameterDirection.Output;

                objPrams[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPrams[8].Direction = ParameterDirection.InputOutput;
                objPrams[8].Value = stringErrorMsg;

                // GetDataAdapter runs the allocation detail procedure and sets both status
                // outputs.
                dataSet = objODBManager.GetDataAdapter(objPrams, stringInfo, out stringStatus, out stringOutputResult);

				if (stringStatus != "SUCCESS")
					return null;
                // The count is read from index 6 only after a SUCCESS status; text that is not an
                // integer leaves it at 0.
                int.TryParse(objPrams[6].Value.ToString(), out intRecordCount);

				return dataSet;
            }

            catch (Exception objException)
            {
                // The exception is turned into status outputs, and the method returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
				// Releases the connection after any return from try or catch.
				objODBManager.DisposeConnection(stringInfo);
			}
		} 

        #endregion

        #endregion
    }
}
