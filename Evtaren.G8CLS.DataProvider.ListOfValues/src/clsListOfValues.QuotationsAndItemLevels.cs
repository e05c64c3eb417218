/*
 * Queries Oracle stored procedures in package PLO0901A6 and returns the rows each one yields as a
 * DataSet, with optional paging and a record count. Every method follows the same path. It sets
 * the procedure name and command type on the shared objODBManager, then builds an OracleParameter
 * array: the return value at index 0, the business entity from stringInfo[1], its own inputs, any
 * paging and condition text, then the count and ref-cursor outputs and three InputOutput error
 * fields seeded from the class fields stringErrorCode, stringErrorMsg and stringErrorDetails.
 * GetDataAdapter runs the call and sets stringStatus. Any status but "SUCCESS" gives null;
 * otherwise p_count, where present, is parsed into intRecordCount. Exceptions go to
 * objCommonFunction.Exception and also give null.
 */
using System;
using Oracle.DataAccess.Client;
using System.Data;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region Get Records DataSet

        /// <summary>
        /// Returns one page of customer storage rows for the entity in stringInfo[1]. The range
        /// bounds go in as p_from_rec_no and p_to_rec_no, for example 21 and 40, and the caller's
        /// condition and order text go in as p_condition and p_order_by.
        /// </summary>
        public DataSet PLO0901A6_GetCustomerStorageLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetNatureCodeLOV = new DataSet();
            // The out count is assigned before the try because the catch path never assigns it.
            // This keeps it defined on every exit, and it stays 0 whenever null is returned.
            intRecordCount = 0;
            try
            {
                // GetDataAdapter is handed no command name, so the procedure it runs comes from
                // these two manager fields. Each method sets both itself before building its
                // parameters.
                objODBManager._stringCommand = "PLO0901A6.get_customer_storage_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The eleven slots are laid out as follows: index 0 is the return value, filled
                // last below; 1 to 5 are inputs; 6 and 7 are the count and cursor outputs; 8 to 10
                // are the error fields. Moving p_count means changing the oparam[6] read after the
                // call.
                OracleParameter[] oparam = new OracleParameter[11];
                oparam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The array must hold at least two elements. A shorter one throws here inside the
                // try, and the method then returns null through the catch.
                oparam[1].Value = stringInfo[1];
                oparam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oparam[2].Value = intRecordFrom;
                oparam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oparam[3].Value = intRecordTo;
                oparam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and order text are handed to the procedure as they arrive. No
                // check or change is made to them in this method.
                oparam[4].Value = stringExpression;
                oparam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oparam[5].Value = stringOrderBy;
                oparam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oparam[6].Direction = ParameterDirection.Output;
                // The 0 only gives the output an initial value. The count the method reports is
                // taken from Value after the call.
                oparam[6].Value = intRecordCount;
                // The ref cursor is the only row-returning parameter, so the rows in the returned
                // DataSet come from it.
                oparam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oparam[7].Direction = ParameterDirection.Output;
                oparam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oparam[8].Direction = ParameterDirection.InputOutput;
                // The error code, message and details go in with the current class field values.
                // Their sizes, 100 and 4000, bound how much text the procedure can write back, and
                // this method never reads them afterwards.
                oparam[8].Value = stringErrorCode;
                oparam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oparam[9].Direction = ParameterDirection.InputOutput;
                oparam[9].Value = stringErrorMsg;
                oparam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oparam[10].Direction = ParameterDirection.InputOutput;
                oparam[10].Value = stringErrorDetails;
                // The return value is built last but stored at index 0, so it stays first in the
                // array passed to GetDataAdapter.
                oparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oparam[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter sets stringStatus and stringOutputResult itself. Both out values
                // therefore come from it on the normal path and from objCommonFunction.Exception
                // on the error path.
                dataSetNatureCodeLOV = objODBManager.GetDataAdapter(oparam, stringInfo, out stringStatus, out stringOutputResult);

                // The comparison is exact and case-sensitive. Any other text, even "Success",
                // returns null with intRecordCount still 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // The driver's value for p_count is turned into text and parsed. A returned 137
                // gives intRecordCount 137, while empty or non-numeric text makes TryParse fail
                // and set it to 0 instead of throwing.
                Int32.TryParse(oparam[6].Value.ToString(), out intRecordCount);

                return dataSetNatureCodeLOV;
            }
            catch (Exception exceptionError)
            {
                // Any exception in the try ends here, including a missing stringInfo[1] or a null
                // Value on p_count. The common handler fills both out values, and null is the
                // single failure result callers test for.
                objCommonFunction.Exception(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                exceptionError = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Follows the same flow with four more inputs placed before the paging range:
        /// stringSerpID, stringCustomer and stringFromCurrency as Varchar2, and objDateTime as an
        /// Oracle Date. DateTime is a value type, so a date is always sent and this signature
        /// cannot pass a database null for it.
        /// </summary>
        public DataSet PLO0901A6_GetServicePackageServicesLOVR1V1(string stringSerpID, string stringCustomer, string stringFromCurrency, DateTime objDateTime, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetNatureCodeLOV = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A6.get_service_pck_service_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] oparam = new OracleParameter[15];
                oparam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oparam[1].Value = stringInfo[1];
                oparam[2] = new OracleParameter("p_serp_id", OracleDbType.Varchar2);
                oparam[2].Value = stringSerpID;
                oparam[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                oparam[3].Value = stringCustomer;
                oparam[4] = new OracleParameter("p_from_cur_id", OracleDbType.Varchar2);
                oparam[4].Value = stringFromCurrency;
                // OracleDbType.Date keeps date and time to the second. Fractions of a second on
                // objDateTime are not carried over.
                oparam[5] = new OracleParameter("p_trans_date", OracleDbType.Date);
                oparam[5].Value = objDateTime;
                oparam[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oparam[6].Value = intRecordFrom;
                oparam[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oparam[7].Value = intRecordTo;
                oparam[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oparam[8].Value = stringExpression;
                oparam[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oparam[9].Value = stringOrderBy;
                // With fifteen slots the four extra inputs push p_count to index 10 and the cursor
                // to 11.
                oparam[10] = new OracleParameter("p_count", OracleDbType.Int32);
                oparam[10].Direction = ParameterDirection.Output;
                oparam[10].Value = intRecordCount;
                oparam[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oparam[11].Direction = ParameterDirection.Output;
                oparam[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oparam[12].Direction = ParameterDirection.InputOutput;
                oparam[12].Value = stringErrorCode;
                oparam[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oparam[13].Direction = ParameterDirection.InputOutput;
                oparam[13].Value = stringErrorMsg;
                oparam[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oparam[14].Direction = ParameterDirection.InputOutput;
                oparam[14].Value = stringErrorDetails;
                oparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oparam[0].Direction = ParameterDirection.ReturnValue;

                dataSetNatureCodeLOV = objODBManager.GetDataAdapter(oparam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // p_count is read from index 10 to match where it was placed above. The other
                // paged methods use 6, 7 or 8 for the same parameter, so a read copied between
                // methods must have its index changed.
                Int32.TryParse(oparam[10].Value.ToString(), out intRecordCount);

                return dataSetNatureCodeLOV;
            }
            catch (Exception exceptionError)
            {
                // Exceptions come here, including one from a stringInfo shorter than two elements.
                // Status and output come from the common handler, and the caller receives null
                // rather than a partial DataSet.
                objCommonFunction.Exception(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                exceptionError = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Looks up quotations filtered by stringTransType, which goes in right after the entity as
        /// p_trans_type. In twelve slots this puts the count and cursor at 7 and 8.
        /// </summary>
        public DataSet PLO0901A6_GetQuotationsLOVR1V1(string stringTransType,string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetNatureCodeLOV = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A6.get_quotations_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] oparam = new OracleParameter[12];
                oparam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oparam[1].Value = stringInfo[1];
                oparam[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                oparam[2].Value = stringTransType;
                oparam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oparam[3].Value = intRecordFrom;
                oparam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oparam[4].Value = intRecordTo;
                oparam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oparam[5].Value = stringExpression;
                oparam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oparam[6].Value = stringOrderBy;
                oparam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                oparam[7].Direction = ParameterDirection.Output;
                oparam[7].Value = intRecordCount;
                oparam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oparam[8].Direction = ParameterDirection.Output;
                oparam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oparam[9].Direction = ParameterDirection.InputOutput;
                oparam[9].Value = stringErrorCode;
                oparam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oparam[10].Direction = ParameterDirection.InputOutput;
                oparam[10].Value = stringErrorMsg;
                oparam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oparam[11].Direction = ParameterDirection.InputOutput;
                oparam[11].Value = stringErrorDetails;
                oparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oparam[0].Direction = ParameterDirection.ReturnValue;

                // The DataSet created at the top is replaced here and is never returned. A failed
                // status or an exception yields null, not that empty DataSet.
                dataSetNatureCodeLOV = objODBManager.GetDataAdapter(oparam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // Index 7 matches where p_count was placed above. A count that does not parse as
                // an Int32 leaves intRecordCount at 0.
                Int32.TryParse(oparam[7].Value.ToString(), out intRecordCount);

                return dataSetNatureCodeLOV;
            }
            catch (Exception exceptionError)
            {
                objCommonFunction.Exception(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                exceptionError = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Uses the same parameter layout as PLO0901A6_GetCustomerStorageLOVR1V1, index for index,
        /// and differs only in the procedure name. Both methods therefore read p_count from index
        /// 6.
        /// </summary>
        public DataSet PLO0901A6_GetUOMLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetLOV = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A6.get_uom_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] oparam = new OracleParameter[11];
                oparam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oparam[1].Value = stringInfo[1];
                oparam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oparam[2].Value = intRecordFrom;
                oparam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oparam[3].Value = intRecordTo;
                oparam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oparam[4].Value = stringExpression;
                oparam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oparam[5].Value = stringOrderBy;
                oparam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oparam[6].Direction = ParameterDirection.Output;
                oparam[6].Value = intRecordCount;
                oparam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oparam[7].Direction = ParameterDirection.Output;
                oparam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oparam[8].Direction = ParameterDirection.InputOutput;
                oparam[8].Value = stringErrorCode;
                oparam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oparam[9].Direction = ParameterDirection.InputOutput;
                oparam[9].Value = stringErrorMsg;
                oparam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oparam[10].Direction = ParameterDirection.InputOutput;
                oparam[10].Value = stringErrorDetails;
                oparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oparam[0].Direction = ParameterDirection.ReturnValue;

                // The method checks only the status. A DataSet is returned on success even if the
                // cursor brought no rows, in which case intRecordCount is whatever p_count parses
                // to.
                dataSetLOV = objODBManager.GetDataAdapter(oparam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                Int32.TryParse(oparam[6].Value.ToString(), out intRecordCount);

                return dataSetLOV;
            }
            catch (Exception exceptionError)
            {
                // The common handler sets stringStatus and stringOutputResult. intRecordCount
                // keeps the 0 assigned before the try.
                objCommonFunction.Exception(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                exceptionError = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// A single lookup with no paging: stringID goes in as p_becus_id. With no p_count
        /// parameter there is no record-count output, and the DataSet holds whatever rows the
        /// cursor returns.
        /// </summary>
        public DataSet PLO0901A6_GetQuotationServiceR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetLOV = new DataSet();
            // oparam is declared outside the try so the finally block can reach it.
            OracleParameter[] oparam;
            try
            {
                objODBManager._stringCommand = "PLO0901A6.get_qutotation_service";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The seven slots are the return value, two inputs, the cursor and the three error
                // fields, so the cursor sits at index 3.
                oparam = new OracleParameter[7];
                oparam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oparam[1].Value = stringInfo[1];
                oparam[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                oparam[2].Value = stringID;
                oparam[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oparam[3].Direction = ParameterDirection.Output;
                oparam[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oparam[4].Direction = ParameterDirection.InputOutput;
                oparam[4].Value = stringErrorCode;
                oparam[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oparam[5].Direction = ParameterDirection.InputOutput;
                oparam[5].Value = stringErrorMsg;
                oparam[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oparam[6].Direction = ParameterDirection.InputOutput;
                oparam[6].Value = stringErrorDetails;
                oparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oparam[0].Direction = ParameterDirection.ReturnValue;

                dataSetLOV = objODBManager.GetDataAdapter(oparam, stringInfo, out stringStatus, out stringOutputResult);

                // On success nothing further is read from the parameters, so the DataSet is the
                // method's only result.
                if (stringStatus != "SUCCESS")
                    return null;

                return dataSetLOV;
            }
            catch (Exception exceptionError)
            {
                // As in the paged lookups, the handler supplies both out values. Null tells the
                // caller that the lookup did not complete.
                objCommonFunction.Exception(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                exceptionError = null;
                return null;
            }
            finally
            {
                oparam = null;
            }
        }

        /// <summary>
        /// Looks up rows by stringType, sent as p_itel_type. The layout matches
        /// PLO0901A6_GetQuotationsLOVR1V1 with stringType in place of stringTransType, so the count
        /// and cursor again sit at 7 and 8.
        /// </summary>
        public DataSet PLO0901A6_GetItemLevelNo1LOVR1V1(string stringType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetLOV = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A6.get_item_level_no1_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] oparam = new OracleParameter[12];
                oparam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oparam[1].Value = stringInfo[1];
                oparam[2] = new OracleParameter("p_itel_type", OracleDbType.Varchar2);
                oparam[2].Value = stringType;
                oparam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oparam[3].Value = intRecordFrom;
                oparam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oparam[4].Value = intRecordTo;
                oparam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oparam[5].Value = stringExpression;
                oparam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oparam[6].Value = stringOrderBy;
                oparam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                oparam[7].Direction = ParameterDirection.Output;
                oparam[7].Value = intRecordCount;
                oparam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oparam[8].Direction = ParameterDirection.Output;
                oparam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oparam[9].Direction = ParameterDirection.InputOutput;
                oparam[9].Value = stringErrorCode;
                oparam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oparam[10].Direction = ParameterDirection.InputOutput;
                oparam[10].Value = stringErrorMsg;
                oparam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oparam[11].Direction = ParameterDirection.InputOutput;
                oparam[11].Value = stringErrorDetails;
                oparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oparam[0].Direction = ParameterDirection.ReturnValue;

                dataSetLOV = objODBManager.GetDataAdapter(oparam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // The count is read from index 7 as placed above. On a non-numeric value it falls
                // back to 0, the same value a failed status leaves.
                Int32.TryParse(oparam[7].Value.ToString(), out intRecordCount);

                return dataSetLOV;
            }
            catch (Exception exceptionError)
            {
                objCommonFunction.Exception(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                exceptionError = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds stringID as p_itel_level_id right after stringType. This gives thirteen slots and
        /// moves p_count to 8 and the cursor to 9.
        /// </summary>
        public DataSet PLO0901A6_GetItemLevelNo2LOVR1V1(string stringType, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetLOV = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A6.get_item_level_no2_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] oparam = new OracleParameter[13];
                oparam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oparam[1].Value = stringInfo[1];
                oparam[2] = new OracleParameter("p_itel_type", OracleDbType.Varchar2);
                oparam[2].Value = stringType;
                oparam[3] = new OracleParameter("p_itel_level_id", OracleDbType.Varchar2);
                oparam[3].Value = stringID;
                oparam[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oparam[4].Value = intRecordFrom;
                oparam[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oparam[5].Value = intRecordTo;
                oparam[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oparam[6].Value = stringExpression;
                oparam[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oparam[7].Value = stringOrderBy;
                // p_count sits at index 8 here, one later than in
                // PLO0901A6_GetItemLevelNo1LOVR1V1, because of the extra p_itel_level_id input.
                oparam[8] = new OracleParameter("p_count", OracleDbType.Int32);
                oparam[8].Direction = ParameterDirection.Output;
                oparam[8].Value = intRecordCount;
                oparam[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oparam[9].Direction = ParameterDirection.Output;
                oparam[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oparam[10].Direction = ParameterDirection.InputOutput;
                oparam[10].Value = stringErrorCode;
                oparam[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oparam[11].Direction = ParameterDirection.InputOutput;
                oparam[11].Value = stringErrorMsg;
                oparam[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oparam[12].Direction = ParameterDirection.InputOutput;
                oparam[12].Value = stringErrorDetails;
                oparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oparam[0].Direction = ParameterDirection.ReturnValue;

                dataSetLOV = objODBManager.GetDataAdapter(oparam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // Index 8 matches the p_count placement above. A read left at 7, as in the level
                // one lookup, would parse p_order_by's value instead.
                Int32.TryParse(oparam[8].Value.ToString(), out intRecordCount);

                return dataSetLOV;
            }
            catch (Exception exceptionError)
            {
                // Exceptions, including a short stringInfo or a null p_count Value, end here. The
                // handler fills the status outputs, intRecordCount stays 0, and null is returned.
                objCommonFunction.Exception(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                exceptionError = null;
                return null;
            }
            finally
            {
            }
            
        }

        #endregion
    }
}
