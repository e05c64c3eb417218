/*
 * Runs paged list-of-values lookups against Oracle stored procedures, such as warehouse
 * references, containers, services, job numbers and departments. Each method sets the procedure
 * name and StoredProcedure type on the shared objODBManager and builds an OracleParameter array.
 * That array holds the return value at index 0, then the inputs, a p_count output, a ref cursor
 * and three error fields, and goes to GetDataAdapter together with stringInfo. The DataSet comes
 * from GetDataAdapter, and the total row count is parsed afterwards from the p_count parameter
 * object. Only a stringStatus of exactly "SUCCESS" counts as success. Exceptions go through
 * objCommonFunction.Exception, which fills stringStatus and stringOutputResult; the catch blocks
 * do not rethrow.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using System.Security;
using Oracle.DataAccess.Client;
using System.Data.SqlClient;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {

        /// <summary>
        /// Calls PLO0901A7.get_grn_wh_ref_no_lov with stringInfo[1] as p_be_id, filtering by
        /// stringExpression and sorting by stringOrderBy, for the rows between intRecordFrom and
        /// intRecordTo. intTotal receives p_count. Unlike the PLO0901A4 methods below, it returns a
        /// DataSet rather than null when the status is not SUCCESS or an exception is caught.
        /// </summary>
        public DataSet PLO0901A7_GetGrnWhRefNoLovR1V1(String stringExpression, String stringOrderBy, String[] stringInfo,Int32 intRecordFrom, Int32 intRecordTo, out Int32 intTotal, out String stringStatus, out String[] stringOutputResult)
        {
            // Starts as an empty DataSet so the failure paths still have a non-null object to
            // return if GetDataAdapter never assigns one.
            DataSet dsDataSet = new DataSet();
            // Out parameters must be set on every path, so zero is what callers see when the call
            // fails or p_count cannot be parsed.
            intTotal = 0;
            try
            {
                // The command name and type live on the shared objODBManager rather than being
                // passed to GetDataAdapter. They must be set before that call, and whichever
                // lookup method runs next overwrites them.
                objODBManager._stringCommand = "PLO0901A7.get_grn_wh_ref_no_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots: index 0 is the return value, 1 to 5 are inputs, 6 is the count, 7
                // the cursor and 8 to 10 the error fields. If the command binds by position, this
                // index order must match the procedure's signature, which is why the return value
                // sits at 0 although it is created last.
                OracleParameter[] prmGetLov = new OracleParameter[11];

                // stringInfo must hold at least two entries. A shorter array throws
                // IndexOutOfRangeException, which the catch block turns into a failed status.
                prmGetLov[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                prmGetLov[1].Value = stringInfo[1];

                // The record window is passed through unchanged; nothing here checks that
                // intRecordFrom is positive or not above intRecordTo.
                prmGetLov[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                prmGetLov[2].Value = intRecordFrom;

                prmGetLov[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                prmGetLov[3].Value = intRecordTo;

                // stringExpression and stringOrderBy are sent unchanged as Varchar2 values; no
                // filtering or checking of them happens in this method.
                prmGetLov[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                prmGetLov[4].Value = stringExpression;

                prmGetLov[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                prmGetLov[5].Value = stringOrderBy;

                // p_count is the only output read back after the call, so index 6 here must match
                // the index used by TryParse below.
                prmGetLov[6] = new OracleParameter("p_count", OracleDbType.Int32);
                prmGetLov[6].Direction = ParameterDirection.Output;
                prmGetLov[6].Value = intTotal;

                // This method never reads the cursor parameter itself; only the DataSet returned
                // by GetDataAdapter is handed back.
                prmGetLov[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                prmGetLov[7].Direction = ParameterDirection.Output;

                // The three error fields are InputOutput. They carry the current stringErrorCode,
                // stringErrorMsg and stringErrorDetails in and may be overwritten by the
                // procedure, with the sizes 100 and 4000 capping how long the returned text can
                // be.
                prmGetLov[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                prmGetLov[8].Direction = ParameterDirection.InputOutput;
                prmGetLov[8].Value = stringErrorCode;

                prmGetLov[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                prmGetLov[9].Direction = ParameterDirection.InputOutput;
                prmGetLov[9].Value = stringErrorMsg;

                prmGetLov[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                prmGetLov[10].Direction = ParameterDirection.InputOutput;
                prmGetLov[10].Value = stringErrorDetails;

                // The ReturnValue direction marks this as the function result, with a
                // 255-character limit. No method in this class reads it back.
                prmGetLov[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                prmGetLov[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter runs the command and sets stringStatus and stringOutputResult.
                // The output values are then read from the same prmGetLov objects, so the array
                // must not be rebuilt before the count is parsed.
                dsDataSet = objODBManager.GetDataAdapter(prmGetLov, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than exactly "SUCCESS" (case-sensitive) skips the count, so
                // intTotal stays 0 while the DataSet from GetDataAdapter is still returned.
                if (stringStatus != "SUCCESS")
                    return dsDataSet;

                // The count is parsed from its text form: a p_count of 237 gives "237" and
                // intTotal becomes 237. Text that is not an integer leaves intTotal at 0 without
                // throwing, but a null Value would throw at ToString and end in the catch block.
                Int32.TryParse(prmGetLov[6].Value.ToString(), out intTotal);
                prmGetLov = null;
                return dsDataSet;
            }
            catch (Exception Ex)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult from the
                // exception, so callers learn of the failure only through those out values, not
                // from a rethrow here.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                // Returns the empty DataSet created at the start, or the one from GetDataAdapter
                // if the exception was raised after that call returned.
                return dsDataSet;
            }
            finally
            {
                // The return value is fixed before finally runs, so nulling the local here does
                // not change what the caller receives.
                dsDataSet = null;
            }
        }


        /// <summary>
        /// Follows the warehouse lookup but calls PLO0901A7.get_container_no_frm_wh_ref and adds
        /// stringWareHouseID as p_wh_ref_no. Like that lookup, it returns the DataSet rather than
        /// null on failure.
        /// </summary>
        public DataSet PLO0901A7_GetContainerNoFromWareHouseLovR1V1(String stringWareHouseID, String stringExpression, String stringOrderBy, String[] stringInfo,
            Int32 intRecordFrom, Int32 intRecordTo, out Int32 intTotal, out String stringStatus, out String[] stringOutputResult)
        {
            DataSet dsDataSet = new DataSet();
            intTotal = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_container_no_frm_wh_ref";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots because of the extra p_wh_ref_no input. Every later parameter moves
                // one place: the count to 7, the cursor to 8 and the error fields to 9 to 11.
                OracleParameter[] prmGetLov = new OracleParameter[12];

                prmGetLov[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                prmGetLov[1].Value = stringInfo[1];

                // The warehouse reference must stay directly after p_be_id; moving it changes the
                // position of every later parameter.
                prmGetLov[2] = new OracleParameter("p_wh_ref_no", OracleDbType.Varchar2);
                prmGetLov[2].Value = stringWareHouseID;

                prmGetLov[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                prmGetLov[3].Value = intRecordFrom;

                prmGetLov[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                prmGetLov[4].Value = intRecordTo;

                prmGetLov[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                prmGetLov[5].Value = stringExpression;

                prmGetLov[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                prmGetLov[6].Value = stringOrderBy;

                prmGetLov[7] = new OracleParameter("p_count", OracleDbType.Int32);
                prmGetLov[7].Direction = ParameterDirection.Output;
                prmGetLov[7].Value = intTotal;

                prmGetLov[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                prmGetLov[8].Direction = ParameterDirection.Output;

                prmGetLov[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                prmGetLov[9].Direction = ParameterDirection.InputOutput;
                prmGetLov[9].Value = stringErrorCode;

                prmGetLov[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                prmGetLov[10].Direction = ParameterDirection.InputOutput;
                prmGetLov[10].Value = stringErrorMsg;

                prmGetLov[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                prmGetLov[11].Direction = ParameterDirection.InputOutput;
                prmGetLov[11].Value = stringErrorDetails;

                prmGetLov[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                prmGetLov[0].Direction = ParameterDirection.ReturnValue;

                dsDataSet = objODBManager.GetDataAdapter(prmGetLov, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return dsDataSet;

                // Reads index 7, not 6. Adding or removing an input in this array means updating
                // this index too, or the count is parsed from the wrong parameter.
                Int32.TryParse(prmGetLov[7].Value.ToString(), out intTotal);
                prmGetLov = null;
                return dsDataSet;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return dsDataSet;
            }
            finally
            {
                dsDataSet = null;
            }
        }



        /// <summary>
        /// Lists services from PLO0901A4.get_services using the same eleven-slot layout as the
        /// first method, with the cursor named p_services. On a non-SUCCESS status or a caught
        /// exception it returns null, so callers must check for null and read the reason from
        /// stringStatus.
        /// </summary>
        public DataSet PLO0901A4_ReteriveServicesR1V1(String stringExpression, String stringOrderBy, Int32 intRecordFrom,
            Int32 intRecordTo, out Int32 intTotalRecord,
            String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            DataSet dsDataSet = new DataSet();
            // In the PLO0901A4 methods the count out parameter is intTotalRecord and comes before
            // stringInfo in the signature, unlike the PLO0901A7 methods, where intTotal follows
            // the record window after stringInfo.
            intTotalRecord = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_services";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] prmGetLov = new OracleParameter[11];

                prmGetLov[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                prmGetLov[1].Value = stringInfo[1];

                prmGetLov[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                prmGetLov[2].Value = intRecordFrom;

                prmGetLov[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                prmGetLov[3].Value = intRecordTo;

                prmGetLov[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                prmGetLov[4].Value = stringExpression;

                prmGetLov[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                prmGetLov[5].Value = stringOrderBy;

                prmGetLov[6] = new OracleParameter("p_count", OracleDbType.Int32);
                prmGetLov[6].Direction = ParameterDirection.Output;
                prmGetLov[6].Value = intTotalRecord;

                // Each procedure names its cursor differently (p_cursor, p_services and others).
                // If parameters bind by name, this name must match the procedure's argument
                // exactly.
                prmGetLov[7] = new OracleParameter("p_services", OracleDbType.RefCursor, 500);
                prmGetLov[7].Direction = ParameterDirection.Output;

                prmGetLov[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                prmGetLov[8].Direction = ParameterDirection.InputOutput;
                prmGetLov[8].Value = stringErrorCode;

                prmGetLov[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                prmGetLov[9].Direction = ParameterDirection.InputOutput;
                prmGetLov[9].Value = stringErrorMsg;

                prmGetLov[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                prmGetLov[10].Direction = ParameterDirection.InputOutput;
                prmGetLov[10].Value = stringErrorDetails;

                prmGetLov[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                prmGetLov[0].Direction = ParameterDirection.ReturnValue;

                dsDataSet = objODBManager.GetDataAdapter(prmGetLov, stringInfo, out stringStatus, out stringOutputResult);
                // Returning null drops whatever DataSet GetDataAdapter produced; the failure
                // reason stays only in stringStatus and stringOutputResult.
                if (stringStatus != "SUCCESS")
                    return null;

                Int32.TryParse(prmGetLov[6].Value.ToString(), out intTotalRecord);
                prmGetLov = null;
                return dsDataSet;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                // Null here as well, so both failure paths of the PLO0901A4 methods look the same
                // to a caller checking the returned DataSet.
                return null;
            }
            finally
            {
                dsDataSet = null;
            }
        }

        /// <summary>
        /// Lists services for one quotation from PLO0901A4.get_quotation_service, sending
        /// stringQuotationID as p_id. The extra input pushes the count to index 7 and the cursor to
        /// 8, and failures return null as in the services lookup.
        /// </summary>
        public DataSet PLO0901A4_ReteriveQuotationServicesR1V1(String stringQuotationID, String stringExpression, String stringOrderBy, Int32 intRecordFrom,
           Int32 intRecordTo, out Int32 intTotalRecord,
           String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            DataSet dsDataSet = new DataSet();
            intTotalRecord = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_quotation_service";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots, matching the container lookup's layout but with p_id in slot 2.
                OracleParameter[] prmGetLov = new OracleParameter[12];

                prmGetLov[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                prmGetLov[1].Value = stringInfo[1];

                prmGetLov[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                prmGetLov[2].Value = stringQuotationID;

                prmGetLov[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                prmGetLov[3].Value = intRecordFrom;

                prmGetLov[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                prmGetLov[4].Value = intRecordTo;

                prmGetLov[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                prmGetLov[5].Value = stringExpression;

                prmGetLov[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                prmGetLov[6].Value = stringOrderBy;

                prmGetLov[7] = new OracleParameter("p_count", OracleDbType.Int32);
                prmGetLov[7].Direction = ParameterDirection.Output;
                prmGetLov[7].Value = intTotalRecord;

                prmGetLov[8] = new OracleParameter("p_services", OracleDbType.RefCursor, 500);
                prmGetLov[8].Direction = ParameterDirection.Output;

                prmGetLov[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                prmGetLov[9].Direction = ParameterDirection.InputOutput;
                prmGetLov[9].Value = stringErrorCode;

                prmGetLov[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                prmGetLov[10].Direction = ParameterDirection.InputOutput;
                prmGetLov[10].Value = stringErrorMsg;

                prmGetLov[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                prmGetLov[11].Direction = ParameterDirection.InputOutput;
                prmGetLov[11].Value = stringErrorDetails;

                prmGetLov[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                prmGetLov[0].Direction = ParameterDirection.ReturnValue;

                dsDataSet = objODBManager.GetDataAdapter(prmGetLov, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Index 7 matches the twelve-slot layout; the eleven-slot methods read 6.
                Int32.TryParse(prmGetLov[7].Value.ToString(), out intTotalRecord);
                prmGetLov = null;
                return dsDataSet;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                dsDataSet = null;
            }
        }


        /// <summary>
        /// Lists job numbers from PLO0901A4.get_semi_auto_inv_job_no for stringCustomerID, sent as
        /// p_becus_id, using the twelve-slot layout and returning null on failure.
        /// </summary>
        public DataSet PLO0901A4_ReteriveSemiAutoJobNoR1V1(String stringCustomerID, String stringExpression, String stringOrderBy, Int32 intRecordFrom,
            Int32 intRecordTo, out Int32 intTotalRecord,
            String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            DataSet dsDataSet = new DataSet();
            intTotalRecord = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_semi_auto_inv_job_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] prmGetLov = new OracleParameter[12];

                prmGetLov[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                prmGetLov[1].Value = stringInfo[1];

                // stringCustomerID is sent without a null or empty check; any filtering on it
                // happens in the procedure.
                prmGetLov[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                prmGetLov[2].Value = stringCustomerID;

                prmGetLov[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                prmGetLov[3].Value = intRecordFrom;

                prmGetLov[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                prmGetLov[4].Value = intRecordTo;

                prmGetLov[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                prmGetLov[5].Value = stringExpression;

                prmGetLov[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                prmGetLov[6].Value = stringOrderBy;

                prmGetLov[7] = new OracleParameter("p_count", OracleDbType.Int32);
                prmGetLov[7].Direction = ParameterDirection.Output;
                prmGetLov[7].Value = intTotalRecord;

                // The cursor is named p_semi_auto_inv_job_no. Because only index 7 is read back,
                // renaming it affects only how it binds to the procedure.
                prmGetLov[8] = new OracleParameter("p_semi_auto_inv_job_no", OracleDbType.RefCursor, 500);
                prmGetLov[8].Direction = ParameterDirection.Output;

                prmGetLov[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                prmGetLov[9].Direction = ParameterDirection.InputOutput;
                prmGetLov[9].Value = stringErrorCode;

                prmGetLov[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                prmGetLov[10].Direction = ParameterDirection.InputOutput;
                prmGetLov[10].Value = stringErrorMsg;

                prmGetLov[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                prmGetLov[11].Direction = ParameterDirection.InputOutput;
                prmGetLov[11].Value = stringErrorDetails;

                prmGetLov[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                prmGetLov[0].Direction = ParameterDirection.ReturnValue;

                // stringInfo goes to GetDataAdapter as well as supplying p_be_id, so the same
                // array serves both the call context and the first input.
                dsDataSet = objODBManager.GetDataAdapter(prmGetLov, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                Int32.TryParse(prmGetLov[7].Value.ToString(), out intTotalRecord);
                prmGetLov = null;
                return dsDataSet;
            }
            catch (Exception Ex)
            {
                // Any error here, including IndexOutOfRangeException from a short stringInfo, is
                // passed with that same stringInfo to objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                dsDataSet = null;
            }
        }


        /// <summary>
        /// Lists AP invoice job-costing rows from PLO0901A4.get_ap_invoice_job_costing for
        /// stringServiceProvider, sent as p_besp_id. It uses the twelve-slot layout with the cursor
        /// p_ap_inv_job_costing and returns null on failure.
        /// </summary>
        public DataSet PLO0901A4_ReteriveAPInvoiceJobNoR1V1(String stringServiceProvider, String stringExpression, String stringOrderBy,
            Int32 intRecordFrom, Int32 intRecordTo, out Int32 intTotalRecord,
            String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            DataSet dsDataSet = new DataSet();
            intTotalRecord = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_ap_invoice_job_costing";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // As in the other one-extra-input methods, the count is at 7 and the cursor at 8.
                OracleParameter[] prmGetLov = new OracleParameter[12];

                prmGetLov[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                prmGetLov[1].Value = stringInfo[1];

                prmGetLov[2] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                prmGetLov[2].Value = stringServiceProvider;

                prmGetLov[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                prmGetLov[3].Value = intRecordFrom;

                prmGetLov[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                prmGetLov[4].Value = intRecordTo;

                prmGetLov[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                prmGetLov[5].Value = stringExpression;

                prmGetLov[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                prmGetLov[6].Value = stringOrderBy;

                prmGetLov[7] = new OracleParameter("p_count", OracleDbType.Int32);
                prmGetLov[7].Direction = ParameterDirection.Output;
                prmGetLov[7].Value = intTotalRecord;

                prmGetLov[8] = new OracleParameter("p_ap_inv_job_costing", OracleDbType.RefCursor, 500);
                prmGetLov[8].Direction = ParameterDirection.Output;

                prmGetLov[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                prmGetLov[9].Direction = ParameterDirection.InputOutput;
                prmGetLov[9].Value = stringErrorCode;

                prmGetLov[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                prmGetLov[10].Direction = ParameterDirection.InputOutput;
                prmGetLov[10].Value = stringErrorMsg;

                prmGetLov[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                prmGetLov[11].Direction = ParameterDirection.InputOutput;
                prmGetLov[11].Value = stringErrorDetails;

                prmGetLov[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                prmGetLov[0].Direction = ParameterDirection.ReturnValue;

                dsDataSet = objODBManager.GetDataAdapter(prmGetLov, stringInfo, out stringStatus, out stringOutputResult);
                // A status such as "FAILED" or "Success" fails this exact comparison, so the
                // method returns null and intTotalRecord stays 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Parses the count from slot 7; a total of 12 read as "12" sets intTotalRecord to
                // 12.
                Int32.TryParse(prmGetLov[7].Value.ToString(), out intTotalRecord);
                prmGetLov = null;
                return dsDataSet;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                dsDataSet = null;
            }
        }

        /// <summary>
        /// Lists departments from PLO0901A4.get_department with no extra filter input. It uses the
        /// eleven-slot layout with the cursor p_department at 7 and returns null on failure.
        /// </summary>
        public DataSet PLO0901A4_ReteriveDepartmentR1V1(String stringExpression, String stringOrderBy, Int32 intRecordFrom,
           Int32 intRecordTo, out Int32 intTotalRecord,
           String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            DataSet dsDataSet = new DataSet();
            intTotalRecord = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_department";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots, like the services lookup: the count is at 6 and the error fields
                // at 8 to 10.
                OracleParameter[] prmGetLov = new OracleParameter[11];

                prmGetLov[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                prmGetLov[1].Value = stringInfo[1];

                prmGetLov[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                prmGetLov[2].Value = intRecordFrom;

                prmGetLov[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                prmGetLov[3].Value = intRecordTo;

                prmGetLov[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                prmGetLov[4].Value = stringExpression;

                prmGetLov[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                prmGetLov[5].Value = stringOrderBy;

                prmGetLov[6] = new OracleParameter("p_count", OracleDbType.Int32);
                prmGetLov[6].Direction = ParameterDirection.Output;
                prmGetLov[6].Value = intTotalRecord;

                prmGetLov[7] = new OracleParameter("p_department", OracleDbType.RefCursor, 500);
                prmGetLov[7].Direction = ParameterDirection.Output;

                prmGetLov[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                prmGetLov[8].Direction = ParameterDirection.InputOutput;
                prmGetLov[8].Value = stringErrorCode;

                prmGetLov[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                prmGetLov[9].Direction = ParameterDirection.InputOutput;
                prmGetLov[9].Value = stringErrorMsg;

                prmGetLov[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                prmGetLov[10].Direction = ParameterDirection.InputOutput;
                prmGetLov[10].Value = stringErrorDetails;

                prmGetLov[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                prmGetLov[0].Direction = ParameterDirection.ReturnValue;

                dsDataSet = objODBManager.GetDataAdapter(prmGetLov, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The eleven-slot layout puts the count at 6. Copying this method into a
                // twelve-slot one without changing this index would parse p_order_by, and
                // non-numeric order-by text would leave the total at 0.
                Int32.TryParse(prmGetLov[6].Value.ToString(), out intTotalRecord);
                prmGetLov = null;
                return dsDataSet;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // Nulling the local here does not change the returned reference, which was fixed
                // by the return statement before finally ran.
                dsDataSet = null;
            }
        }
    }
}
