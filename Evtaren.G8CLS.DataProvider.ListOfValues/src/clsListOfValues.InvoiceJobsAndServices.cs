/*
 * Fetches paged list-of-values data from Oracle stored procedures: AP invoice job numbers and job
 * services, migration table names, party groups, LSP storage quotations, AR invoice services and
 * inventory customers. Every method follows one path: it sets the procedure name and command type
 * on the shared objODBManager, then builds an OracleParameter array. The array holds the return
 * value in slot 0, inputs for the filter, the record window and (in most methods) the sort order,
 * an output count, an output ref cursor and three in/out error strings. It then passes the array
 * and stringInfo to GetDataAdapter. A status other than "SUCCESS" yields null; otherwise the count
 * is read back from its parameter and the DataSet is returned. Any exception goes to
 * objCommonFunction.Exception, which assigns the status and output outs, and the method returns
 * null.
 */
#region NameSpaces
using System;
using System.Data;

using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;

using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;
#endregion

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region Departure/Job Number LOV

        /// <summary>
        /// GetAPInvoiceOutJobNoLOVR1V1
        /// </summary>
        /// <param name="stringLSPID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PLO0901A4_GetAPInvoiceOutJobNoLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy,
                                                            string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount,
                                                            out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsSet = new DataSet();
            // The count starts at 0 so that every early exit leaves a defined value. For example,
            // a status of "FAILED" returns null with intRecordCount still 0.
            intRecordCount = 0;

            try
            {
                // Command text and type are instance state of the shared manager, not of this
                // call. They must be set before GetDataAdapter runs, and each method in this file
                // overwrites them with its own procedure.
                objODBManager._stringCommand = "PLO0901A4.get_ap_invoice_out_job_costing";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Twelve slots, 0 through 11, and every one is filled below. An added or removed
                // argument means resizing the array and keeping the indexes contiguous, or a null
                // entry is passed along.
                OracleParameter[] objNewOracleParameter = new OracleParameter[12];

                // The business entity id comes from element 1 of stringInfo, so stringInfo must
                // have at least two elements. A null or shorter array throws here, and the catch
                // blocks turn that into a null return.
                objNewOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objNewOracleParameter[1].Value = stringInfo[1];
                objNewOracleParameter[2] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objNewOracleParameter[2].Value = stringLSPID;
                // The from/to record numbers are passed unchanged; nothing here checks that from
                // is at most to or that either is positive.
                objNewOracleParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objNewOracleParameter[3].Value = intRecordFrom;
                objNewOracleParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objNewOracleParameter[4].Value = intRecordTo;
                objNewOracleParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objNewOracleParameter[5].Value = stringExpression;
                objNewOracleParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objNewOracleParameter[6].Value = stringOrderBy;
                // Output count of matching rows, read back into intRecordCount after the call. The
                // initial value of 0 assigned to it is only its starting value.
                objNewOracleParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objNewOracleParameter[7].Direction = ParameterDirection.Output;
                objNewOracleParameter[7].Value = intRecordCount;
                // The ref cursor output carries the rows that become the returned DataSet.
                objNewOracleParameter[8] = new OracleParameter("p_ap_inv_job_costing", OracleDbType.RefCursor, 500);
                objNewOracleParameter[8].Direction = ParameterDirection.Output;
                // The three error parameters are InputOutput, seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. Their sizes (100 and
                // 4000) cap the length of text that can come back in each.
                objNewOracleParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objNewOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[9].Value = stringErrorCode;
                objNewOracleParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objNewOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[10].Value = stringErrorMsg;
                objNewOracleParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objNewOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[11].Value = stringErrorDetails;

                // Although built last, the return-value parameter sits in slot 0, ahead of the
                // procedure's arguments in the array handed on.
                objNewOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objNewOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                // GetDataAdapter receives the whole parameter array plus stringInfo and assigns
                // stringStatus and stringOutputResult, which the code below relies on.
                dsSet = objODBManager.GetDataAdapter(objNewOracleParameter,
                                                                        stringInfo,
                                                                        out stringStatus,
                                                                        out stringOutputResult);

                // Only the exact, case-sensitive text "SUCCESS" counts as success; any other
                // status returns null without reading the count.
                if (stringStatus != "SUCCESS") return null;

                // The count is parsed from the output parameter's Value text. If the text does not
                // parse, TryParse sets intRecordCount to 0 and the DataSet is still returned. A
                // null Value throws NullReferenceException, which the first catch handles.
                int.TryParse(objNewOracleParameter[7].Value.ToString(), out intRecordCount);

                return dsSet;
            }
            catch (NullReferenceException Error)
            {
                // Both catch blocks do the same thing. Exception assigns stringStatus and
                // stringOutputResult, which the compiler requires on every path because they are
                // out parameters, and the caller then sees null.
                objCommonFunction.Exception(stringInfo, Error, out stringStatus, out stringOutputResult);

                Error = null;
                return null;
            }
            catch (Exception Error)
            {
                objCommonFunction.Exception(stringInfo, Error, out stringStatus, out stringOutputResult);

                Error = null;
                return null;
            }
            finally
            {
                // The return value is already captured before finally runs, so clearing the local
                // does not affect what the caller receives.
                dsSet = null;
            }
        }

        /// <summary>
        /// PLO0901A4_GetAPInvoiceJobServiceLOVR1V1
        /// </summary>
        /// <param name="stringLSPID"></param>
        /// <param name="stringWOID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PLO0901A4_GetAPInvoiceJobServiceLOVR1V1(string stringLSPID, string stringWOID, string stringExpression,
                                                                        string stringOrderBy, string[] stringInfo,
                                                                        int intRecordFrom, int intRecordTo, out int intRecordCount,
                                                                        out string stringStatus, out string[] stringOutputResult)
        {
            // Same pattern as the job-number lookup, with a work order id added, which shifts
            // every later slot up by one.
            DataSet dsSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objNewOracleParameter;
            
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_ap_invoice_job_services";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Thirteen slots, 0 through 12; p_count moves to index 8, and the TryParse below
                // must read that same index.
                objNewOracleParameter = new OracleParameter[13];

                objNewOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objNewOracleParameter[1].Value = stringInfo[1];
                objNewOracleParameter[2] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objNewOracleParameter[2].Value = stringLSPID;
                objNewOracleParameter[3] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                // stringWOID is passed as the p_wo_id input between the LSP id and the record
                // window.
                objNewOracleParameter[3].Value = stringWOID;
                objNewOracleParameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objNewOracleParameter[4].Value = intRecordFrom;
                objNewOracleParameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objNewOracleParameter[5].Value = intRecordTo;
                objNewOracleParameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objNewOracleParameter[6].Value = stringExpression;
                objNewOracleParameter[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objNewOracleParameter[7].Value = stringOrderBy;
                // Unlike the job-number lookup, no starting value is set on this output count; its
                // value is read only after a successful call.
                objNewOracleParameter[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objNewOracleParameter[8].Direction = ParameterDirection.Output;
                objNewOracleParameter[9] = new OracleParameter("p_ap_inv_job_costing", OracleDbType.RefCursor, 950);
                objNewOracleParameter[9].Direction = ParameterDirection.Output;
                objNewOracleParameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objNewOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[10].Value = stringErrorCode;
                objNewOracleParameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objNewOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[11].Value = stringErrorMsg;
                objNewOracleParameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objNewOracleParameter[12].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[12].Value = stringErrorDetails;

                objNewOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objNewOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                // The parameter array, stringInfo and the two outs are handed on exactly as in the
                // job-number lookup.
                dsSet = objODBManager.GetDataAdapter(objNewOracleParameter,
                                                                        stringInfo,
                                                                        out stringStatus,
                                                                        out stringOutputResult);

                // Any status other than "SUCCESS" returns null and leaves intRecordCount at 0.
                if (stringStatus != "SUCCESS") return null;

                // Index 8 is p_count in this array. If the parse fails, TryParse sets
                // intRecordCount to 0.
                int.TryParse(objNewOracleParameter[8].Value.ToString(), out intRecordCount);

                return dsSet;
            }
            catch (Exception Error)
            {
                // This method has a single catch, so every exception type, including a null output
                // Value, reaches Exception and returns null.
                objCommonFunction.Exception(stringInfo, Error, out stringStatus, out stringOutputResult);

                Error = null;
                return null;
            }
            finally
            {
                // Clearing the local parameter reference runs on every exit path.
                objNewOracleParameter = null;
            }
        }
        #endregion

        #region Migration
        /// <summary>
        /// Lists migration table names through a procedure with no business-entity, sort or LSP
        /// input. The record window is nullable, and null from/to values are assigned to the Int32
        /// parameters as they are.
        /// </summary>
        public DataSet PMIG001A0_GetMIGTableNamesR1V1(string stringExpression, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal,
                                out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsDataSet = new DataSet();
            intTotal = 0;

            try
            {
                // Procedure PMIG001A0.get_table_name_1 is set on the shared manager before the
                // call, as in the other lookups.
                objODBManager._stringCommand = "PMIG001A0.get_table_name_1";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Nine slots: slot 0 for the return value, 1–3 inputs, 4 count, 5 cursor and 6–8
                // error strings.
                OracleParameter[] objNewOracleParameter = new OracleParameter[9];           

                // intRecordFrom and intRecordTo are int? values; nothing here replaces a null with
                // a default.
                objNewOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objNewOracleParameter[1].Value = intRecordFrom;
                objNewOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objNewOracleParameter[2].Value = intRecordTo;
                objNewOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objNewOracleParameter[3].Value = stringExpression;
                // Output count at index 4, read back into intTotal after a successful call.
                objNewOracleParameter[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objNewOracleParameter[4].Direction = ParameterDirection.Output;
                objNewOracleParameter[4].Value = intTotal;
                // Output cursor whose rows form the returned DataSet.
                objNewOracleParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objNewOracleParameter[5].Direction = ParameterDirection.Output;
                objNewOracleParameter[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objNewOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[6].Value = stringErrorCode;
                objNewOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objNewOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[7].Value = stringErrorMsg;
                objNewOracleParameter[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objNewOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[8].Value = stringErrorDetails;

                objNewOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objNewOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                // The call assigns stringStatus and stringOutputResult; the DataSet is kept only
                // if the status check passes.
                dsDataSet = objODBManager.GetDataAdapter(objNewOracleParameter,
                                                                        stringInfo,
                                                                        out stringStatus,
                                                                        out stringOutputResult);

                // A status other than "SUCCESS" returns null with intTotal still 0.
                if (stringStatus != "SUCCESS") return null;

                // Unparseable count text gives intTotal 0; a null Value raises
                // NullReferenceException into the first catch.
                int.TryParse(objNewOracleParameter[4].Value.ToString(), out intTotal);

                return dsDataSet;
            }
            catch (NullReferenceException Error)
            {
                // Both handlers route the exception to Exception with stringInfo and return null.
                objCommonFunction.Exception(stringInfo, Error, out stringStatus, out stringOutputResult);

                Error = null;
                return null;
            }
            catch (Exception Error)
            {
                objCommonFunction.Exception(stringInfo, Error, out stringStatus, out stringOutputResult);

                Error = null;
                return null;
            }
            finally
            {
                // The DataSet reference for the return is taken before finally, so clearing the
                // local here does not change the result.
                dsDataSet = null;
            }
        }

        #endregion

        #region PartyGroup
        /// <summary>
        /// Pages through party groups for the business entity in stringInfo[1], with filter and
        /// sort, and releases the connection whatever the outcome.
        /// </summary>
        public DataSet PLO0901A7_GetPartyGroupR1V1(string stringExpression, string stringOrderBy,
                                                                        string[] stringInfo,
                                                                        int intRecordFrom, int intRecordTo, out int intTotal,
                                                                        out string stringStatus, out string[] stringOutputResult)
        {
            // This pre-assignment is replaced on every path, by GetDataAdapter on success or
            // failure, or by Exception in the catch.
            stringOutputResult = new string[3];
            OracleParameter[] objNewOracleParameter;
            
            DataSet dsSet = new DataSet();
            intTotal = 0;

            try
            {
                // Procedure PLO0901A7.get_party_group_lov is set on the shared manager.
                objODBManager._stringCommand = "PLO0901A7.get_party_group_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots: return value, five inputs, count at 6, cursor at 7 and the error
                // strings at 8–10.
                objNewOracleParameter = new OracleParameter[11];

                objNewOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objNewOracleParameter[1].Value = stringInfo[1];
                objNewOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objNewOracleParameter[2].Value = intRecordFrom;
                objNewOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objNewOracleParameter[3].Value = intRecordTo;
                objNewOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objNewOracleParameter[4].Value = stringExpression;
                objNewOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objNewOracleParameter[5].Value = stringOrderBy;
                objNewOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objNewOracleParameter[6].Direction = ParameterDirection.Output;
                objNewOracleParameter[6].Value = intTotal;
                // The rows for the returned DataSet arrive through this p_cursor output.
                objNewOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objNewOracleParameter[7].Direction = ParameterDirection.Output;
                objNewOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objNewOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[8].Value = stringErrorCode;
                objNewOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objNewOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[9].Value = stringErrorMsg;
                objNewOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objNewOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[10].Value = stringErrorDetails;

                objNewOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objNewOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                // stringInfo goes both to the call and, in finally, to DisposeConnection.
                dsSet = objODBManager.GetDataAdapter(objNewOracleParameter,
                                                                        stringInfo,
                                                                        out stringStatus,
                                                                        out stringOutputResult);

                // Any status other than "SUCCESS" returns null; finally still runs and disposes
                // the connection.
                if (stringStatus != "SUCCESS") return null;

                // Reads p_count at index 6; a failed parse sets intTotal to 0.
                int.TryParse(objNewOracleParameter[6].Value.ToString(), out intTotal);

                return dsSet;
            }
            catch (Exception Error)
            {
                // The single catch covers every exception type, including a short stringInfo or a
                // null output Value.
                objCommonFunction.Exception(stringInfo, Error, out stringStatus, out stringOutputResult);

                Error = null;
                return null;
            }
            finally
            {
                objNewOracleParameter = null;
                // DisposeConnection runs after success, a failed status or an exception. Only this
                // method and the storage-quotation lookup in this file release the connection
                // here.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        #region LSPStorageQuotation

        /// <summary>
        /// Pages through LSP storage quotations with the same parameter layout as the party-group
        /// lookup; only the procedure name differs.
        /// </summary>
        public DataSet PLO0901A7_GetLSPStrgQtnR1V1(string stringExpression, string stringOrderBy,
                                                                        string[] stringInfo,
                                                                        int intRecordFrom, int intRecordTo, out int intTotal,
                                                                        out string stringStatus, out string[] stringOutputResult)
        {
            // Replaced by GetDataAdapter or Exception before any return, as in the party-group
            // lookup.
            stringOutputResult = new string[3];
            OracleParameter[] objNewOracleParameter;
            
            DataSet dsSet = new DataSet();
            intTotal = 0;

            try
            {
                // Procedure PLO0901A7.get_lsp_strg_qtn_lov is set on the shared manager.
                objODBManager._stringCommand = "PLO0901A7.get_lsp_strg_qtn_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objNewOracleParameter = new OracleParameter[11];

                // The business entity id again comes from stringInfo[1]; slots 1–5 match the
                // party-group lookup one for one.
                objNewOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objNewOracleParameter[1].Value = stringInfo[1];
                objNewOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objNewOracleParameter[2].Value = intRecordFrom;
                objNewOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objNewOracleParameter[3].Value = intRecordTo;
                objNewOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objNewOracleParameter[4].Value = stringExpression;
                objNewOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objNewOracleParameter[5].Value = stringOrderBy;
                objNewOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objNewOracleParameter[6].Direction = ParameterDirection.Output;
                objNewOracleParameter[6].Value = intTotal;
                objNewOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objNewOracleParameter[7].Direction = ParameterDirection.Output;
                objNewOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objNewOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[8].Value = stringErrorCode;
                objNewOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objNewOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[9].Value = stringErrorMsg;
                objNewOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objNewOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[10].Value = stringErrorDetails;

                objNewOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objNewOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                // The same eleven-slot array is handed on; the count stays at index 6.
                dsSet = objODBManager.GetDataAdapter(objNewOracleParameter,
                                                                        stringInfo,
                                                                        out stringStatus,
                                                                        out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // Reads p_count at index 6; text that does not parse gives intTotal 0.
                int.TryParse(objNewOracleParameter[6].Value.ToString(), out intTotal);

                return dsSet;
            }
            catch (Exception Error)
            {
                // Exceptions of every type end here, assign the outs through Exception and return
                // null.
                objCommonFunction.Exception(stringInfo, Error, out stringStatus, out stringOutputResult);

                Error = null;
                return null;
            }
            finally
            {
                objNewOracleParameter = null;
                // The connection is released on every exit path, including the early return on a
                // failed status.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        #region AR INVOICE SERVICE LOV
        /// <summary>
        /// GetARInvoiceServiceLOVR1V1
        /// </summary>
        /// <param name="stringCustomer"></param>
        /// <param name="stringARIID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PLO0901A4_GetARInvoiceServiceLOVR1V1(string stringCustomer, string stringARIID, string stringExpression,
                                                                        string stringOrderBy, string[] stringInfo,
                                                                        int intRecordFrom, int intRecordTo, out int intRecordCount,
                                                                        out string stringStatus, out string[] stringOutputResult)
        {
            // The count starts at 0 so a failed status or an exception leaves it defined.
            DataSet dsSet = new DataSet();
            intRecordCount = 0;

            OracleParameter[] objNewOracleParameter;
                        
            try
            {
                // Procedure PLO0901A4.get_ar_invoice_services is set on the shared manager.
                objODBManager._stringCommand = "PLO0901A4.get_ar_invoice_services";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Thirteen slots, because a customer id and an AR invoice id precede the record
                // window.
                objNewOracleParameter = new OracleParameter[13];

                objNewOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objNewOracleParameter[1].Value = stringInfo[1];
                // The customer id goes to p_becus_id, and stringARIID goes to the generic p_id
                // input.
                objNewOracleParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objNewOracleParameter[2].Value = stringCustomer;
                objNewOracleParameter[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objNewOracleParameter[3].Value = stringARIID;
                objNewOracleParameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objNewOracleParameter[4].Value = intRecordFrom;
                objNewOracleParameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objNewOracleParameter[5].Value = intRecordTo;
                objNewOracleParameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objNewOracleParameter[6].Value = stringExpression;
                objNewOracleParameter[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objNewOracleParameter[7].Value = stringOrderBy;
                // No starting value is set on this output count; it is read only after a "SUCCESS"
                // status.
                objNewOracleParameter[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objNewOracleParameter[8].Direction = ParameterDirection.Output;
                // This p_cursor output supplies the rows of the returned DataSet.
                objNewOracleParameter[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objNewOracleParameter[9].Direction = ParameterDirection.Output;
                objNewOracleParameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objNewOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[10].Value = stringErrorCode;
                objNewOracleParameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objNewOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[11].Value = stringErrorMsg;
                objNewOracleParameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objNewOracleParameter[12].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[12].Value = stringErrorDetails;

                objNewOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objNewOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                // GetDataAdapter fills the status and output results used by the check below.
                dsSet = objODBManager.GetDataAdapter(objNewOracleParameter,
                                                                        stringInfo,
                                                                        out stringStatus,
                                                                        out stringOutputResult);

                // Only an exact "SUCCESS" proceeds; otherwise the method returns null with
                // intRecordCount 0.
                if (stringStatus != "SUCCESS") return null;

                // Index 8 is p_count in this thirteen-slot layout; a failed parse leaves the count
                // at 0.
                int.TryParse(objNewOracleParameter[8].Value.ToString(), out intRecordCount);

                return dsSet;
            }
            catch (Exception Error)
            {
                // One catch for all exception types: Exception assigns the outs, and the caller
                // gets null.
                objCommonFunction.Exception(stringInfo, Error, out stringStatus, out stringOutputResult);

                Error = null;
                return null;
            }
            finally
            {
                // Runs on every exit path; the connection is not disposed here.
                objNewOracleParameter = null;
            }
        }
        #endregion


        #region Inventory - Customer LOV

        /// <summary>
        /// PLO0901A4_ReteriveInventoryCustomerR1V1
        /// <br />
        /// Used to get Inventory Customer
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotalRecord"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PLO0901A4_ReteriveInventoryCustomerR1V1(string stringExpression, string stringOrderBy, int intRecordFrom,
                                                           int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Unlike the other methods, stringInfo comes after the record window and out count in
            // the parameter list, so callers must order arguments accordingly.
            DataSet dsSet = new DataSet();
            intTotalRecord = 0;

            try
            {
                // Procedure PLO0901A4.get_inv_customer_lov_1 is set on the shared manager.
                objODBManager._stringCommand = "PLO0901A4.get_inv_customer_lov_1";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Twelve slots: the return value, six inputs including a user id, count at 7,
                // cursor at 8 and error strings at 9–11.
                OracleParameter[] objNewOracleParameter = new OracleParameter[12];
                objNewOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objNewOracleParameter[1].Value = stringInfo[1];
                // The user id comes from element 2 of stringInfo, so this method needs at least
                // three elements there, one more than the other lookups.
                objNewOracleParameter[2] = new OracleParameter("p_usr_id", OracleDbType.Varchar2);
                objNewOracleParameter[2].Value = stringInfo[2];
                objNewOracleParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objNewOracleParameter[3].Value = intRecordFrom;
                objNewOracleParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objNewOracleParameter[4].Value = intRecordTo;
                objNewOracleParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objNewOracleParameter[5].Value = stringExpression;
                objNewOracleParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objNewOracleParameter[6].Value = stringOrderBy;
                objNewOracleParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objNewOracleParameter[7].Direction = ParameterDirection.Output;
                objNewOracleParameter[7].Value = intTotalRecord;
                // The customer rows come back through the p_usr_customer cursor.
                objNewOracleParameter[8] = new OracleParameter("p_usr_customer", OracleDbType.RefCursor, 500);
                objNewOracleParameter[8].Direction = ParameterDirection.Output;
                objNewOracleParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objNewOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[9].Value = stringErrorCode;
                objNewOracleParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objNewOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[10].Value = stringErrorMsg;
                objNewOracleParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objNewOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objNewOracleParameter[11].Value = stringErrorDetails;

                objNewOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objNewOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                //To Execute Procedure
                dsSet = objODBManager.GetDataAdapter(objNewOracleParameter,
                                                                        stringInfo,
                                                                        out stringStatus,
                                                                        out stringOutputResult);

                // A status other than "SUCCESS" returns null with intTotalRecord still 0.
                if (stringStatus != "SUCCESS") return null;

                // Reads p_count at index 7. A parse failure sets intTotalRecord to 0; a null Value
                // throws into the catch.
                int.TryParse(objNewOracleParameter[7].Value.ToString(), out intTotalRecord);

                // The local parameter reference is cleared only on the success path; the early
                // return and the catch skip this line.
                objNewOracleParameter = null;

                return dsSet;
            }
            catch (Exception Error)
            {
                // Every exception type is routed to Exception, which assigns stringStatus and
                // stringOutputResult before the null return.
                objCommonFunction.Exception(stringInfo, Error, out stringStatus, out stringOutputResult);

                Error = null;
                return null;
            }
            finally
            {
                // The return value was captured before finally runs, so nulling dsSet here does
                // not affect the caller.
                dsSet = null;
            }
        }

        #endregion

    }
}
