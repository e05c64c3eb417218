/*
 * Fetches paged list-of-values data from Oracle stored procedures into DataSets. Each method
 * points the shared objODBManager at a package procedure and builds an OracleParameter array
 * holding p_be_id from stringInfo[1], paging bounds, filter and order text, an output count, an
 * output ref cursor and three in-out error fields. It then hands that array to GetDataAdapter. A
 * status other than "SUCCESS" yields null; otherwise the p_count output becomes the total and the
 * DataSet is returned. Exceptions go to objCommonFunction.Exception, which fills the status
 * outputs, and the method returns null.
 */
using System;
using System.Data;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;

using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Master driver LOV
        /// </summary>
        public System.Data.DataSet PLO0901A11_GetMasterDriverLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text and type are set on the shared objODBManager rather than passed to
            // GetDataAdapter, so they must be set before that call; every method in this file
            // overwrites them with its own procedure.
            objODBManager._stringCommand = "PLO0901A11.get_master_driver_details";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            OracleParameter[] oraParam;
            // This empty DataSet is never returned as it stands: the success path returns
            // GetDataAdapter's result and every other path returns null.
            System.Data.DataSet dsTemp = new System.Data.DataSet();
            // intTotal is an out parameter, so it is given 0 before the try; every path that
            // returns null leaves the caller with this 0.
            intTotal = 0;
            try
            {
                // Eleven slots, 0 through 10, and each one is filled below; slot 0 is filled last.
                oraParam = new OracleParameter[11];

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id takes the second element of stringInfo, so stringInfo needs at least two
                // elements. A null array raises a NullReferenceException and a one-element array
                // raises an index error, and both end in the catch blocks with null.
                oraParam[1].Value = stringInfo[1];

                oraParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The nullable record bounds are assigned as given, for example 1 and 20; nothing
                // here checks that the from value is below the to value.
                oraParam[2].Value = intRecordFrom;

                oraParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[3].Value = intRecordTo;

                oraParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The caller's filter expression and order-by text are sent unchanged as Varchar2
                // values.
                oraParam[4].Value = stringExpression;

                oraParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[5].Value = stringOrderBy;

                // p_count is an output whose value is parsed into intTotal after the call; it is
                // seeded with the 0 that intTotal holds at this point.
                oraParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[6].Direction = ParameterDirection.Output;
                oraParam[6].Value = intTotal;

                // The ref cursor is an output parameter and the only cursor in the array handed to
                // GetDataAdapter.
                oraParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[7].Direction = ParameterDirection.Output;

                // The three error fields are in-out, so the current values of the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails are sent in; the sizes
                // 100, 4000 and 4000 cap the text each can return.
                oraParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[8].Direction = ParameterDirection.InputOutput;
                oraParam[8].Value = stringErrorCode;

                oraParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorMsg;

                oraParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorDetails;

                // The return-value parameter is created last but stored at index 0, so it is the
                // first entry of the array GetDataAdapter receives.
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter runs the procedure with these parameters and sets stringStatus
                // and stringOutputResult, which go straight back to the caller.
                dsTemp = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                // Only the exact string "SUCCESS" counts as success; anything else returns null
                // with intTotal still 0 and the status outputs as GetDataAdapter set them.
                if (stringStatus != "SUCCESS") return null;

                // This test is reached only after success, so it always holds. TryParse turns
                // returned text such as "57" into 57, and text that does not parse sets intTotal
                // to 0.
                if (stringStatus == "SUCCESS")
                    int.TryParse(oraParam[6].Value.ToString(), out intTotal);

                return dsTemp;
            }
            catch (NullReferenceException NREexception)
            {
                // objCommonFunction.Exception assigns stringStatus and stringOutputResult from the
                // exception, so the out parameters are set on this path as well.
                objCommonFunction.Exception(stringInfo, NREexception, out stringStatus, out stringOutputResult);
                NREexception = null;
                return null;
            }
            catch (Exception Exceptiontemp)
            {
                // Any other exception, such as the index error from a short stringInfo, is handled
                // the same way and also returns null with intTotal at 0.
                objCommonFunction.Exception(stringInfo, Exceptiontemp, out stringStatus, out stringOutputResult);
                Exceptiontemp = null;
                return null;
            }
            finally { }
        }

        /// <summary>
        /// LOV for Import Transport History
        /// </summary>
        public System.Data.DataSet PKM0509A1_GetImportTransportHistoryLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Same parameter layout as PLO0901A11_GetMasterDriverLOVR1V1, with only the procedure
            // name changed, so the count is again read from slot 6.
            objODBManager._stringCommand = "PKM0509A1.get_import_transport_history";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            OracleParameter[] oraParam;
            System.Data.DataSet dsTemp = new System.Data.DataSet();
            intTotal = 0;
            try
            {
                // The slot order must match the one used by the other methods with this layout,
                // because the count is read back by index, not by name.
                oraParam = new OracleParameter[11];

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];

                oraParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[2].Value = intRecordFrom;

                oraParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[3].Value = intRecordTo;

                oraParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[4].Value = stringExpression;

                oraParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[5].Value = stringOrderBy;

                oraParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[6].Direction = ParameterDirection.Output;
                // The count is seeded with 0 and overwritten only by the parse after a successful
                // call.
                oraParam[6].Value = intTotal;

                oraParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[7].Direction = ParameterDirection.Output;

                oraParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[8].Direction = ParameterDirection.InputOutput;
                oraParam[8].Value = stringErrorCode;

                oraParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorMsg;

                oraParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorDetails;

                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                dsTemp = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                // A failed status returns null before the count is read, so a caller sees 0 for
                // the total.
                if (stringStatus != "SUCCESS") return null;

                if (stringStatus == "SUCCESS")
                    int.TryParse(oraParam[6].Value.ToString(), out intTotal);

                return dsTemp;
            }
            catch (NullReferenceException NREexception)
            {
                // Both catch blocks route through objCommonFunction.Exception, so callers learn of
                // failures only from stringStatus and the null return.
                objCommonFunction.Exception(stringInfo, NREexception, out stringStatus, out stringOutputResult);
                NREexception = null;
                return null;
            }
            catch (Exception Exceptiontemp)
            {
                objCommonFunction.Exception(stringInfo, Exceptiontemp, out stringStatus, out stringOutputResult);
                Exceptiontemp = null;
                return null;
            }
            finally { }
        }

        /// <summary>
        /// LOV for Export Transport History
        /// </summary>
        public System.Data.DataSet PKM0509A1_GetExportTransportHistoryLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The export lookup differs from the import one only in the procedure name; paging,
            // filter, count and error slots are identical.
            objODBManager._stringCommand = "PKM0509A1.get_export_transport_history";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            OracleParameter[] oraParam;
            System.Data.DataSet dsTemp = new System.Data.DataSet();
            intTotal = 0;
            try
            {
                oraParam = new OracleParameter[11];

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // As in the other lookups, the second element of stringInfo supplies p_be_id.
                oraParam[1].Value = stringInfo[1];

                oraParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[2].Value = intRecordFrom;

                oraParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[3].Value = intRecordTo;

                oraParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[4].Value = stringExpression;

                oraParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[5].Value = stringOrderBy;

                oraParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[6].Direction = ParameterDirection.Output;
                oraParam[6].Value = intTotal;

                oraParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[7].Direction = ParameterDirection.Output;

                oraParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[8].Direction = ParameterDirection.InputOutput;
                oraParam[8].Value = stringErrorCode;

                oraParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorMsg;

                oraParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorDetails;

                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                dsTemp = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                // A non-"SUCCESS" status ends the method here without touching intTotal.
                if (stringStatus != "SUCCESS") return null;

                if (stringStatus == "SUCCESS")
                    int.TryParse(oraParam[6].Value.ToString(), out intTotal);

                return dsTemp;
            }
            catch (NullReferenceException NREexception)
            {
                objCommonFunction.Exception(stringInfo, NREexception, out stringStatus, out stringOutputResult);
                NREexception = null;
                return null;
            }
            catch (Exception Exceptiontemp)
            {
                objCommonFunction.Exception(stringInfo, Exceptiontemp, out stringStatus, out stringOutputResult);
                Exceptiontemp = null;
                return null;
            }
            finally { }
        }

        /// <summary>
        /// To get relavent existing location-product-qty combination
        /// </summary>
        public DataSet PKWM0509A0_GetLocationProductQtyListsR1V1(string stringLocation, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Two extra inputs, location and customer, sit before the paging bounds, which shifts
            // the later slots by two: the count moves to index 8 and the cursor to index 9.
            objODBManager._stringCommand = "PKWM0509A0.get_Loc_product_qty";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            OracleParameter[] oraParam;
            System.Data.DataSet dsTemp = new System.Data.DataSet();
            intTotal = 0;
            try
            {
                // Thirteen slots, 0 through 12, all filled below.
                oraParam = new OracleParameter[13];

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];

                oraParam[2] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2);
                // stringLocation and stringCustomer are assigned without any null or empty check.
                oraParam[2].Value = stringLocation;

                oraParam[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                oraParam[3].Value = stringCustomer;

                oraParam[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[4].Value = intRecordFrom;

                oraParam[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[5].Value = intRecordTo;

                oraParam[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[6].Value = stringExpression;

                oraParam[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[7].Value = stringOrderBy;

                oraParam[8] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[8].Direction = ParameterDirection.Output;
                // The output count lives at index 8 here, and the read after the call uses the
                // same index; a change to the parameter order must change both.
                oraParam[8].Value = intTotal;

                oraParam[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[9].Direction = ParameterDirection.Output;

                oraParam[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorCode;

                oraParam[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[11].Direction = ParameterDirection.InputOutput;
                oraParam[11].Value = stringErrorMsg;

                oraParam[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[12].Direction = ParameterDirection.InputOutput;
                oraParam[12].Value = stringErrorDetails;

                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                dsTemp = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                if (stringStatus == "SUCCESS")
                    int.TryParse(oraParam[8].Value.ToString(), out intTotal);

                return dsTemp;
            }
            catch (NullReferenceException NREexception)
            {
                objCommonFunction.Exception(stringInfo, NREexception, out stringStatus, out stringOutputResult);
                NREexception = null;
                return null;
            }
            catch (Exception Exceptiontemp)
            {
                objCommonFunction.Exception(stringInfo, Exceptiontemp, out stringStatus, out stringOutputResult);
                Exceptiontemp = null;
                return null;
            }
            finally { }
        }

        /// <summary>
        /// Get Transaction Numbers
        /// </summary>
        public DataSet PLO0901A11_GetTransactionNoLOVR1V1(string stringFromDate, string stringToDate, string stringJobType, string stringFromID, string stringToID, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Six filter inputs, two dates, job type, from and to ids and customer, come before
            // the paging bounds, so the count sits at index 12 and the cursor at 13.
            objODBManager._stringCommand = "PLO0901A11.get_transaction_numbers_lov";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            OracleParameter[] oraParam;
            System.Data.DataSet dsTemp = new System.Data.DataSet();
            intTotal = 0;
            try
            {
                // Seventeen slots, 0 through 16, all filled below.
                oraParam = new OracleParameter[17];

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];

                oraParam[2] = new OracleParameter("p_from_date", OracleDbType.Date);
                // A null or empty from-date leaves the Date parameter's value null. Otherwise
                // ConvertToOracleDate converts the text, and that call also assigns stringStatus
                // and stringOutputResult.
                if (stringFromDate != null && stringFromDate != string.Empty)
                {
                    oraParam[2].Value = objCommonFunction.ConvertToOracleDate(stringFromDate, stringInfo, out stringStatus, out stringOutputResult);
                    // A failed conversion returns null at once, before the procedure runs, with
                    // intTotal still 0 and the conversion's status passed back.
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    oraParam[2].Value = null;

                oraParam[3] = new OracleParameter("p_to_date", OracleDbType.Date);
                // The to-date follows the same rule and overwrites any status left by the
                // from-date conversion. For example, an empty from-date and a valid to-date send
                // p_from_date as null and p_to_date as a converted date.
                if (stringToDate != null && stringToDate != string.Empty)
                {
                    oraParam[3].Value = objCommonFunction.ConvertToOracleDate(stringToDate, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    oraParam[3].Value = null;

                oraParam[4] = new OracleParameter("p_job_type", OracleDbType.Varchar2);
                // The job type, id range and customer text are assigned as given.
                oraParam[4].Value = stringJobType;

                oraParam[5] = new OracleParameter("p_from_id", OracleDbType.Varchar2);
                oraParam[5].Value = stringFromID;

                oraParam[6] = new OracleParameter("p_to_id", OracleDbType.Varchar2);
                oraParam[6].Value = stringToID;

                oraParam[7] = new OracleParameter("p_customer", OracleDbType.Varchar2);
                oraParam[7].Value = stringCustomer;

                oraParam[8] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[8].Value = intRecordFrom;

                oraParam[9] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[9].Value = intRecordTo;

                oraParam[10] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[10].Value = stringExpression;

                oraParam[11] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[11].Value = stringOrderBy;

                oraParam[12] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[12].Direction = ParameterDirection.Output;
                // The output count is seeded with 0, as in the other lookups.
                oraParam[12].Value = intTotal;

                oraParam[13] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[13].Direction = ParameterDirection.Output;

                oraParam[14] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[14].Direction = ParameterDirection.InputOutput;
                oraParam[14].Value = stringErrorCode;

                oraParam[15] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[15].Direction = ParameterDirection.InputOutput;
                oraParam[15].Value = stringErrorMsg;

                oraParam[16] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[16].Direction = ParameterDirection.InputOutput;
                oraParam[16].Value = stringErrorDetails;

                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                dsTemp = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                // When both dates are empty, this status comes only from GetDataAdapter; otherwise
                // the conversion statuses have already been replaced by it.
                if (stringStatus != "SUCCESS") return null;

                if (stringStatus == "SUCCESS")
                    int.TryParse(oraParam[12].Value.ToString(), out intTotal);

                return dsTemp;
            }
            catch (NullReferenceException NREexception)
            {
                objCommonFunction.Exception(stringInfo, NREexception, out stringStatus, out stringOutputResult);
                NREexception = null;
                return null;
            }
            catch (Exception Exceptiontemp)
            {
                objCommonFunction.Exception(stringInfo, Exceptiontemp, out stringStatus, out stringOutputResult);
                Exceptiontemp = null;
                return null;
            }
            finally { }
        }

        /// <summary>
        /// Get Grn Balance Pallet
        /// </summary>
        public DataSet PLO0901A9_GetGrnPalletLovR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Unlike the other lookups, this method takes non-nullable int bounds, names its count
            // intRecordCount and sets the command inside the try.
            DataSet dstemp = new DataSet();
            intRecordCount = 0;
            try
            {
                // Because the command is set inside the try, a null objODBManager here is handled
                // by the catch blocks instead of escaping to the caller.
                objODBManager._stringCommand = "PLO0901A9.get_grn_Pallet_lov";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                OracleParameter[] objParam = new OracleParameter[11];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The bounds are plain ints, so they always carry a number and never null.
                objParam[2].Value = intRecordFrom;

                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordTo;

                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[4].Value = stringExpression;

                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[5].Value = stringOrderBy;

                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[6].Direction = ParameterDirection.Output;
                // intRecordCount is 0 here and is replaced only by the parse after a successful
                // call.
                objParam[6].Value = intRecordCount;

                objParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[7].Direction = ParameterDirection.Output;

                objParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[8].Direction = ParameterDirection.InputOutput;
                objParam[8].Value = stringErrorCode;

                objParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[9].Direction = ParameterDirection.InputOutput;
                objParam[9].Value = stringErrorMsg;

                objParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[10].Direction = ParameterDirection.InputOutput;
                objParam[10].Value = stringErrorDetails;

                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                dstemp = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than "SUCCESS" returns null, with intRecordCount still 0.
                if (stringStatus != "SUCCESS") return null;

                // There is no second status test, because this line is reached only after success;
                // unparsable text sets intRecordCount to 0.
                int.TryParse(objParam[6].Value.ToString(), out intRecordCount);

                return dstemp;
            }
            catch (NullReferenceException NREexception)
            {
                objCommonFunction.Exception(stringInfo, NREexception, out stringStatus, out stringOutputResult);
                NREexception = null;
                return null;
            }
            catch (Exception Exceptiontemp)
            {
                objCommonFunction.Exception(stringInfo, Exceptiontemp, out stringStatus, out stringOutputResult);
                Exceptiontemp = null;
                return null;
            }
            finally
            {
                // This is the only method in the file that calls DisposeConnection. The finally
                // block runs after the success return, the status-failure return and both catch
                // paths alike, always passing stringInfo.
                objODBManager.DisposeConnection(stringInfo);
            }

        }
    }
}
