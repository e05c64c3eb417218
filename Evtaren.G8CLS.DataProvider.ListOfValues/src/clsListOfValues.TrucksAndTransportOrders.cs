/*
 * Runs paged list-of-values queries against Oracle stored routines and hands back the rows as a
 * DataSet together with a total row count. Every method follows the same path: it writes the
 * routine name and CommandType.StoredProcedure onto the shared objODBManager, then builds a
 * positional OracleParameter array from stringInfo[1], the record range and the filter and sort
 * text. It passes that array with stringInfo to objODBManager.GetDataAdapter and, on a "SUCCESS"
 * status, parses the count output into intTotal. Because the command name lives on the shared
 * manager rather than in the call, the two property writes must come before GetDataAdapter. Any
 * other status, or a caught exception routed through objCommonFunction.Exception, yields null with
 * stringStatus and stringOutputResult set.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Fetches one page of truck-number rows from PLO0901A4.get_truck_no_lov. A null DataSet,
        /// not an empty one, signals failure: on a non-SUCCESS status or a caught
        /// NullReferenceException, null comes back and intTotal stays 0.
        /// </summary>
        public DataSet PLO0901A4_GetTruckNoListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared before the try so the finally block can reach it.
            OracleParameter[] ObjOracleParameter;
            // This empty DataSet is replaced by the GetDataAdapter result; no return path hands it
            // back on its own.
            DataSet objDataSet = new DataSet();
            // An out parameter must be assigned on every path, including the null returns below,
            // so the count starts at 0.
            intTotal = 0;


            // The command name and type are stored on the shared manager rather than passed to
            // GetDataAdapter, so both must be set before that call.
            objODBManager._stringCommand = "PLO0901A4.get_truck_no_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Positions matter: the assignments below and the count read after the call
                // address entries by index, so inserting or reordering an entry shifts every
                // index, including the p_count slot read back at index 6. Index 0 is a
                // 255-character Varchar2 return-value slot.
                ObjOracleParameter = new[] {
					new OracleParameter("returnValue",OracleDbType.Varchar2,255),
		            new OracleParameter("p_be_id",OracleDbType.Varchar2),
		            new OracleParameter("p_from_rec_no",OracleDbType.Int32),
		            new OracleParameter("p_to_rec_no",OracleDbType.Int32),
		            new OracleParameter("p_condition",OracleDbType.Varchar2),
		            new OracleParameter("p_order_by",OracleDbType.Varchar2),
		            new OracleParameter("p_count",OracleDbType.Int32),
		            new OracleParameter("p_cursor",OracleDbType.RefCursor,950),
		            new OracleParameter("p_error_code", OracleDbType.Varchar2,100),
                    new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000),
                    new OracleParameter("p_error_details", OracleDbType.Varchar2,4000)
		        };
                ObjOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // stringInfo must hold at least two entries. Index 1 supplies p_be_id, and the
                // whole array is also handed to GetDataAdapter and to the exception handler.
                ObjOracleParameter[1].Value = stringInfo[1];
                ObjOracleParameter[2].Value = intRecordFrom;
                ObjOracleParameter[3].Value = intRecordTo;
                // stringExpression and stringOrderBy reach p_condition and p_order_by verbatim, so
                // callers must build the filter and sort text in the form the procedure expects.
                ObjOracleParameter[4].Value = stringExpression;
                ObjOracleParameter[5].Value = stringOrderBy;
                // The 0 written to this Output slot is only a starting value; the count actually
                // used is read back from index 6 after the call.
                ObjOracleParameter[6].Direction = ParameterDirection.Output;
                ObjOracleParameter[6].Value = intTotal;
                ObjOracleParameter[7].Direction = ParameterDirection.Output;
                // The three error slots are InputOutput, so the current stringErrorCode,
                // stringErrorMsg and stringErrorDetails field values go in. The sizes 100 and 4000
                // bound what can come back, and this method never reads these slots afterwards.
                ObjOracleParameter[8].Direction = ParameterDirection.InputOutput;
                ObjOracleParameter[8].Value = stringErrorCode;
                ObjOracleParameter[9].Direction = ParameterDirection.InputOutput;
                ObjOracleParameter[9].Value = stringErrorMsg;
                ObjOracleParameter[10].Direction = ParameterDirection.InputOutput;
                ObjOracleParameter[10].Value = stringErrorDetails;

                // GetDataAdapter assigns both out arguments. stringStatus is compared with the
                // exact text "SUCCESS", so any other value, including different casing, returns
                // null and leaves the manager's status and output result for the caller.
                objDataSet = objODBManager.GetDataAdapter(ObjOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The count comes back as a provider value, so it is read through ToString and
                // TryParse. "45" sets intTotal to 45, while text that does not parse sets it to 0
                // rather than throwing. A null Value would throw NullReferenceException here,
                // which the catch below handles.
                Int32.TryParse(ObjOracleParameter[6].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught here, so other exception types propagate
                // to the caller. The handler has to assign stringStatus and stringOutputResult
                // because out parameters must be set before returning, and a throw inside
                // GetDataAdapter leaves them unassigned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Nulling the local array only drops this reference; unlike the quotation lookup,
                // no DisposeConnection call is made.
                ObjOracleParameter = null;
            }
        }

        /// <summary>
        /// Same paging pattern with an extra customer argument. stringCustomer is bound to
        /// p_becus_id at index 2, which pushes every later slot down by one, so the count sits at
        /// index 7 and the cursor is named p_quotation.
        /// </summary>
        public DataSet PLO0901A4_GetRecurAndNonRecurQtnLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                // Declared inside the try, so the finally below cannot see it and releases the
                // manager's connection instead.
                OracleParameter[] objOraPara;
                objODBManager._stringCommand = "PLO0901A4.get_recur_non_recur_quotations";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOraPara = new[] { 
					   new OracleParameter("returnValue",OracleDbType.Varchar2,255),
					   new OracleParameter("p_be_id",OracleDbType.Varchar2),               
					   new OracleParameter("p_becus_id",OracleDbType.Varchar2),               
					   new OracleParameter("p_from_rec_no",OracleDbType.Int32),               
					   new OracleParameter("p_to_rec_no",OracleDbType.Int32),               
					   new OracleParameter("p_condition",OracleDbType.Varchar2),               
					   new OracleParameter("p_order_by",OracleDbType.Varchar2),               
					   new OracleParameter("p_count",OracleDbType.Int32),               
					   new OracleParameter("p_quotation",OracleDbType.RefCursor,950),
                       new OracleParameter("p_error_code",OracleDbType.Varchar2,100),
                       new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000),
                       new OracleParameter("p_error_details",OracleDbType.Varchar2,4000)
                    };

                objOraPara[0].Direction = ParameterDirection.ReturnValue;
                objOraPara[1].Value = stringInfo[1];
                // stringCustomer is bound positionally between p_be_id and the range bounds.
                objOraPara[2].Value = stringCustomer;
                objOraPara[3].Value = intRecordFrom;
                objOraPara[4].Value = intRecordTo;
                objOraPara[5].Value = stringExpression;
                objOraPara[6].Value = stringOrderBy;
                objOraPara[7].Direction = ParameterDirection.Output;
                // Index 7 here, not 6. With returnValue at 0 and p_becus_id at 2, p_count is the
                // eighth entry, and the TryParse below must read the same slot.
                objOraPara[7].Value = intRecordCount;
                objOraPara[8].Direction = ParameterDirection.Output;
                objOraPara[9].Direction = ParameterDirection.InputOutput;
                objOraPara[9].Value = stringErrorCode;
                objOraPara[10].Direction = ParameterDirection.InputOutput;
                objOraPara[10].Value = stringErrorMsg;
                objOraPara[11].Direction = ParameterDirection.InputOutput;
                objOraPara[11].Value = stringErrorDetails;

                objDataSet = objODBManager.GetDataAdapter(objOraPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Reading index 6 here would pick up p_order_by instead of the count; this index
                // must match the Output slot set above.
                Int32.TryParse(objOraPara[7].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (NullReferenceException ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                // Unlike the other lookups here, every remaining exception type is caught too, so
                // failures reach the caller through stringStatus and a null result instead of
                // propagating.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // The finally block runs after every outcome, including the early null return on a
                // non-SUCCESS status, so DisposeConnection is called before the method exits.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        /// <summary>
        /// Pending job-order lookup returning two counts: p_count goes to intTotal and
        /// p_order_count to intJobCount, and two ref cursors are bound. There is no return-value
        /// slot, so p_be_id sits at index 0, and p_error_msg is the only error slot.
        /// </summary>
        public DataSet PLO0901A11_GetPendingJobOrderListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out int intJobCount, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraPara;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            // Both out counts start at 0 so every early return leaves them defined.
            intJobCount = 0;

            objODBManager._stringCommand = "PLO0901A11.get_pending_job_order_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objOraPara = new[] {
					   new OracleParameter("p_be_id",OracleDbType.Varchar2),
                        new OracleParameter("p_from_rec_no",OracleDbType.Int32),
                        new OracleParameter("p_to_rec_no",OracleDbType.Int32),
                        new OracleParameter("p_condition",OracleDbType.Varchar2),
                        new OracleParameter("p_order_by",OracleDbType.Varchar2),
                        new OracleParameter("p_count",OracleDbType.Int32),
                        new OracleParameter("p_order_count",OracleDbType.Int32),
                        new OracleParameter("p_cursor",OracleDbType.RefCursor,950),
                        new OracleParameter("p_cursor_1",OracleDbType.RefCursor, 950),
                        new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000)
					};

                // Indices start at p_be_id because there is no return-value slot. In the PLO0901A4
                // lookups, the same values sit one position later.
                objOraPara[0].Value = stringInfo[1];
                objOraPara[1].Value = intRecordFrom;
                objOraPara[2].Value = intRecordTo;
                objOraPara[3].Value = stringExpression;
                objOraPara[4].Value = stringOrderBy;
                objOraPara[5].Direction = ParameterDirection.Output;
                objOraPara[5].Value = intTotal;
                objOraPara[6].Direction = ParameterDirection.Output;
                objOraPara[6].Value = intJobCount;
                // Both ref cursors, p_cursor and p_cursor_1, are Output and take no input value.
                objOraPara[7].Direction = ParameterDirection.Output;
                objOraPara[8].Direction = ParameterDirection.Output;
                // Only an error-message slot is sent; this call has no code or details parameters.
                objOraPara[9].Direction = ParameterDirection.InputOutput;
                objOraPara[9].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Each count is parsed on its own. If p_count parses to 120 but p_order_count does
                // not, intTotal is 120 and intJobCount becomes 0.
                Int32.TryParse(objOraPara[5].Value.ToString(), out intTotal);
                Int32.TryParse(objOraPara[6].Value.ToString(), out intJobCount);
                return objDataSet;
            }
            catch (NullReferenceException ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objOraPara = null;
            }
        }
        /// <summary>
        /// Same parameters, outputs and flow as the pending job-order lookup; only the routine
        /// name, get_open_transport_order_lists, differs.
        /// </summary>
        public DataSet PLO0901A11_GetOpenTransportOrderListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out int intJobCount, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraPara;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            intJobCount = 0;

            objODBManager._stringCommand = "PLO0901A11.get_open_transport_order_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objOraPara = new[] {
					   new OracleParameter("p_be_id",OracleDbType.Varchar2),
                        new OracleParameter("p_from_rec_no",OracleDbType.Int32),
                        new OracleParameter("p_to_rec_no",OracleDbType.Int32),
                        new OracleParameter("p_condition",OracleDbType.Varchar2),
                        new OracleParameter("p_order_by",OracleDbType.Varchar2),
                        new OracleParameter("p_count",OracleDbType.Int32),
                        new OracleParameter("p_order_count",OracleDbType.Int32),
                        new OracleParameter("p_cursor",OracleDbType.RefCursor,950),
                        new OracleParameter("p_cursor_1",OracleDbType.RefCursor, 950),
                        new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000)
					};

                objOraPara[0].Value = stringInfo[1];
                objOraPara[1].Value = intRecordFrom;
                objOraPara[2].Value = intRecordTo;
                objOraPara[3].Value = stringExpression;
                objOraPara[4].Value = stringOrderBy;
                objOraPara[5].Direction = ParameterDirection.Output;
                objOraPara[5].Value = intTotal;
                objOraPara[6].Direction = ParameterDirection.Output;
                objOraPara[6].Value = intJobCount;
                objOraPara[7].Direction = ParameterDirection.Output;
                objOraPara[8].Direction = ParameterDirection.Output;
                objOraPara[9].Direction = ParameterDirection.InputOutput;
                objOraPara[9].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // intTotal comes from slot 5 and intJobCount from slot 6. Swapping the reads would
                // swap the two counts without any error, because both are Int32.
                Int32.TryParse(objOraPara[5].Value.ToString(), out intTotal);
                Int32.TryParse(objOraPara[6].Value.ToString(), out intJobCount);
                return objDataSet;
            }
            catch (NullReferenceException ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objOraPara = null;
            }
        }
        /// <summary>
        /// Same eleven-slot layout and flow as the truck-number lookup, calling
        /// get_non_packaging_item_lov, with the count at index 6.
        /// </summary>
        public DataSet PLO0901A4_GetNonPackagingItemListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] ObjOracleParameter;
            DataSet objDataSet = new DataSet();
            intTotal = 0;


            objODBManager._stringCommand = "PLO0901A4.get_non_packaging_item_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                ObjOracleParameter = new[] {
					new OracleParameter("returnValue",OracleDbType.Varchar2,255),
		            new OracleParameter("p_be_id",OracleDbType.Varchar2),
		            new OracleParameter("p_from_rec_no",OracleDbType.Int32),
		            new OracleParameter("p_to_rec_no",OracleDbType.Int32),
		            new OracleParameter("p_condition",OracleDbType.Varchar2),
		            new OracleParameter("p_order_by",OracleDbType.Varchar2),
		            new OracleParameter("p_count",OracleDbType.Int32),
		            new OracleParameter("p_cursor",OracleDbType.RefCursor,950),
		            new OracleParameter("p_error_code", OracleDbType.Varchar2,100),
                    new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000),
                    new OracleParameter("p_error_details", OracleDbType.Varchar2,4000)
		        };
                ObjOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                ObjOracleParameter[1].Value = stringInfo[1];
                ObjOracleParameter[2].Value = intRecordFrom;
                ObjOracleParameter[3].Value = intRecordTo;
                ObjOracleParameter[4].Value = stringExpression;
                ObjOracleParameter[5].Value = stringOrderBy;
                ObjOracleParameter[6].Direction = ParameterDirection.Output;
                ObjOracleParameter[6].Value = intTotal;
                ObjOracleParameter[7].Direction = ParameterDirection.Output;
                ObjOracleParameter[8].Direction = ParameterDirection.InputOutput;
                ObjOracleParameter[8].Value = stringErrorCode;
                ObjOracleParameter[9].Direction = ParameterDirection.InputOutput;
                ObjOracleParameter[9].Value = stringErrorMsg;
                ObjOracleParameter[10].Direction = ParameterDirection.InputOutput;
                ObjOracleParameter[10].Value = stringErrorDetails;

                objDataSet = objODBManager.GetDataAdapter(ObjOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // A count of "0" and an unparseable value both leave intTotal at 0, so 0 alone
                // does not tell the two apart.
                Int32.TryParse(ObjOracleParameter[6].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (NullReferenceException ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                ObjOracleParameter = null;
            }
        }
        /// <summary>
        /// Same eleven-slot layout against PLO0901A7.get_holding_certificate_lov; only the package
        /// and routine name change.
        /// </summary>
        public DataSet PLO0901A7_GetHoldingCertificateListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] ObjOracleParameter;
            DataSet objDataSet = new DataSet();
            intTotal = 0;


            objODBManager._stringCommand = "PLO0901A7.get_holding_certificate_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                ObjOracleParameter = new[] {
					new OracleParameter("returnValue",OracleDbType.Varchar2,255),
		            new OracleParameter("p_be_id",OracleDbType.Varchar2),
		            new OracleParameter("p_from_rec_no",OracleDbType.Int32),
		            new OracleParameter("p_to_rec_no",OracleDbType.Int32),
		            new OracleParameter("p_condition",OracleDbType.Varchar2),
		            new OracleParameter("p_order_by",OracleDbType.Varchar2),
		            new OracleParameter("p_count",OracleDbType.Int32),
		            new OracleParameter("p_cursor",OracleDbType.RefCursor,950),
		            new OracleParameter("p_error_code", OracleDbType.Varchar2,100),
                    new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000),
                    new OracleParameter("p_error_details", OracleDbType.Varchar2,4000)
		        };
                ObjOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                ObjOracleParameter[1].Value = stringInfo[1];
                ObjOracleParameter[2].Value = intRecordFrom;
                ObjOracleParameter[3].Value = intRecordTo;
                ObjOracleParameter[4].Value = stringExpression;
                ObjOracleParameter[5].Value = stringOrderBy;
                ObjOracleParameter[6].Direction = ParameterDirection.Output;
                ObjOracleParameter[6].Value = intTotal;
                ObjOracleParameter[7].Direction = ParameterDirection.Output;
                ObjOracleParameter[8].Direction = ParameterDirection.InputOutput;
                ObjOracleParameter[8].Value = stringErrorCode;
                ObjOracleParameter[9].Direction = ParameterDirection.InputOutput;
                ObjOracleParameter[9].Value = stringErrorMsg;
                ObjOracleParameter[10].Direction = ParameterDirection.InputOutput;
                ObjOracleParameter[10].Value = stringErrorDetails;

                // On a non-SUCCESS status, null is returned after GetDataAdapter has already set
                // stringOutputResult, so callers still get the manager's output without rows.
                objDataSet = objODBManager.GetDataAdapter(ObjOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                Int32.TryParse(ObjOracleParameter[6].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (NullReferenceException ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                ObjOracleParameter = null;
            }
        }

        /// <summary>
        /// Same flow against PLO0901A4.GET_TRUCKS_LOV. The upper-case name needs no quoting because
        /// unquoted Oracle identifiers are not case-sensitive.
        /// </summary>
        public DataSet PLO0901A4_GetTruckListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] ObjOracleParameter;
            DataSet objDataSet = new DataSet();
            intTotal = 0;


            objODBManager._stringCommand = "PLO0901A4.GET_TRUCKS_LOV";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                ObjOracleParameter = new[] {
					new OracleParameter("returnValue",OracleDbType.Varchar2,255),
		            new OracleParameter("p_be_id",OracleDbType.Varchar2),
		            new OracleParameter("p_from_rec_no",OracleDbType.Int32),
		            new OracleParameter("p_to_rec_no",OracleDbType.Int32),
		            new OracleParameter("p_condition",OracleDbType.Varchar2),
		            new OracleParameter("p_order_by",OracleDbType.Varchar2),
		            new OracleParameter("p_count",OracleDbType.Int32),
		            new OracleParameter("p_cursor",OracleDbType.RefCursor,950),
		            new OracleParameter("p_error_code", OracleDbType.Varchar2,100),
                    new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000),
                    new OracleParameter("p_error_details", OracleDbType.Varchar2,4000)
		        };
                ObjOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                ObjOracleParameter[1].Value = stringInfo[1];
                ObjOracleParameter[2].Value = intRecordFrom;
                ObjOracleParameter[3].Value = intRecordTo;
                ObjOracleParameter[4].Value = stringExpression;
                ObjOracleParameter[5].Value = stringOrderBy;
                ObjOracleParameter[6].Direction = ParameterDirection.Output;
                ObjOracleParameter[6].Value = intTotal;
                ObjOracleParameter[7].Direction = ParameterDirection.Output;
                ObjOracleParameter[8].Direction = ParameterDirection.InputOutput;
                ObjOracleParameter[8].Value = stringErrorCode;
                ObjOracleParameter[9].Direction = ParameterDirection.InputOutput;
                ObjOracleParameter[9].Value = stringErrorMsg;
                ObjOracleParameter[10].Direction = ParameterDirection.InputOutput;
                ObjOracleParameter[10].Value = stringErrorDetails;

                objDataSet = objODBManager.GetDataAdapter(ObjOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The index-6 read depends on the eleven-entry layout above staying in this order.
                Int32.TryParse(ObjOracleParameter[6].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (NullReferenceException ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // This finally block only clears the local array; no DisposeConnection call is
                // made.
                ObjOracleParameter = null;
            }
        }
    }
}
