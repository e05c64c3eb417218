/*
 * Fetches paged list-of-values rows from Oracle stored procedures for service point codes, service
 * point types and price service points, and for countries, country locations and terminals tied to
 * a party id. Each method writes a procedure name and the StoredProcedure command type into fields
 * of the shared objODBManager. It then builds a positional OracleParameter array and calls
 * GetDataAdapter. GetDataAdapter receives no command text, so the fields written just before the
 * call are what select the procedure. On a "SUCCESS" status the method reads the total-count
 * output back into intRecordCount and returns the DataSet. On any other status, or on an
 * exception, it returns null and leaves the count at 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// PLO0901A7_GetServicePointCodeLOVR1V1 - To Get Service Point Code LOV
        /// </summary>
        /// <returns>Return DataSet</returns>

        public DataSet PLO0901A7_GetServicePointCodeLOVR1V1(String stringExpression, String stringOrderBy, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // The initial DataSet is only a placeholder: GetDataAdapter's result replaces it, and
            // callers only ever receive that result or null.
            DataSet objData = new DataSet();
            // An out parameter must be assigned before any return. Zero is therefore what callers
            // see on every failure path, and it is also the value seeded into p_count.
            intRecordCount = 0;

            try
            {
                // The package-qualified procedure name and the command type on the next line must
                // both be set on the shared manager before the GetDataAdapter call, because that
                // call carries no command of its own.
                this.objODBManager._stringCommand = "PLO0901A7.get_serpt_code_lov";
                this.objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Eleven slots: index 0 is the return value and indexes 1 to 10 are the procedure
                // arguments in order. Index 0 is filled last, but the array positions, not the
                // order of assignment, fix the sequence handed to GetDataAdapter.
                OracleParameter[] para = new OracleParameter[11];
                // p_be_id comes from the second element of stringInfo, so stringInfo needs at
                // least two elements. A shorter array throws IndexOutOfRangeException, which the
                // general catch handles. A null array throws NullReferenceException, which the
                // first catch handles.
                para[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                para[1].Value = stringInfo[1];
                // The paging bounds are sent as Oracle decimals without any check here. The
                // procedure alone decides how it reads the window between intRecordFrom and
                // intRecordTo.
                para[2] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                para[2].Value = intRecordFrom;
                para[3] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                para[3].Value = intRecordTo;
                // The condition and order-by text pass through unchanged; this method neither
                // inspects nor trims them.
                para[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                para[4].Value = stringExpression;
                para[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                para[5].Value = stringOrderBy;
                // p_count is an output parameter. The procedure overwrites the seeded 0, and the
                // value is read back after a successful call.
                para[6] = new OracleParameter("p_count", OracleDbType.Decimal);
                para[6].Direction = System.Data.ParameterDirection.Output;
                para[6].Value = intRecordCount;
                // The only cursor-typed parameter in the array. The size argument 500 is passed as
                // given.
                para[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                para[7].Direction = System.Data.ParameterDirection.Output;
                // The error code, message and details are InputOutput and seeded from the class
                // fields stringErrorCode, stringErrorMsg and stringErrorDetails. Their sizes of
                // 100, 4000 and 4000 limit the text written back, and this method never reads them
                // after the call.
                para[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                para[8].Direction = System.Data.ParameterDirection.InputOutput;
                para[8].Value = stringErrorCode;
                para[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                para[9].Direction = System.Data.ParameterDirection.InputOutput;
                para[9].Value = stringErrorMsg;
                para[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                para[10].Direction = System.Data.ParameterDirection.InputOutput;
                para[10].Value = stringErrorDetails;
                // The return-value slot is created last but sits at index 0. The 255 sets the size
                // of its text.
                para[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                para[0].Direction = System.Data.ParameterDirection.ReturnValue;
                // GetDataAdapter runs the command and assigns stringStatus and stringOutputResult,
                // which go straight back to the caller.
                objData = this.objODBManager.GetDataAdapter(para, stringInfo, out stringStatus, out stringOutputResult);
                // This is an exact, case-sensitive string comparison. Any other status, including
                // null, returns null, keeps intRecordCount at 0 and leaves the manager's status
                // and output for the caller to inspect.
                if (stringStatus != "SUCCESS")
                    return null;
                // The count is read only after success. An output of 125 gives the text "125",
                // which parses to 125. Text that is not a whole int, such as a value above
                // int.MaxValue, makes TryParse yield 0 instead of throwing. A null Value would
                // make ToString throw, and the NullReferenceException catch would then return
                // null.
                int.TryParse(para[6].Value.ToString(), out intRecordCount);
                return objData;
            }
            catch (NullReferenceException N)
            {
                // objCommonFunction.Exception turns the exception into stringStatus and
                // stringOutputResult. This keeps both out parameters assigned on the error path,
                // and the caller gets null.
                this.objCommonFunction.Exception(stringInfo, N, out stringStatus, out stringOutputResult);
                // Setting the local to null changes nothing the caller can observe.
                N = null;
                return null;
            }
            catch (Exception e1)
            {
                // Every other exception type, for example IndexOutOfRangeException from a short
                // stringInfo, gets the same handling and the same null result as the first catch.
                this.objCommonFunction.Exception(stringInfo, e1, out stringStatus, out stringOutputResult);
                e1 = null;
                return null;
            }
            finally
            {
                // The finally block runs after the return value has already been taken, so
                // clearing the local does not affect the DataSet handed back.
                objData = null;
            }
        }

        /// <summary>
        /// PLO0901A7_GetServicePntTypeLOVR1V1 - To Get Service Point Type LOV
        /// </summary>
        /// <returns>Return DataSet</returns>
        public DataSet PLO0901A7_GetServicePntTypeLOVR1V1(String stringExpression, String stringOrderBy, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            DataSet objData = new DataSet();
            intRecordCount = 0;
            try
            {
                // The parameter layout, status check and count handling are identical to the
                // service point code method; only the procedure name differs. Any change to the
                // argument list must be made in both.
                this.objODBManager._stringCommand = "PLO0901A7.get_serpt_type_lov";
                this.objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                OracleParameter[] para = new OracleParameter[11];
                para[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                para[1].Value = stringInfo[1];
                para[2] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                para[2].Value = intRecordFrom;
                para[3] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                para[3].Value = intRecordTo;
                para[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                para[4].Value = stringExpression;
                para[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                para[5].Value = stringOrderBy;
                // p_count is again at index 6, and the read after the call must use the same
                // index.
                para[6] = new OracleParameter("p_count", OracleDbType.Decimal);
                para[6].Direction = System.Data.ParameterDirection.Output;
                para[6].Value = intRecordCount;
                // The cursor size here is also 500.
                para[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                para[7].Direction = System.Data.ParameterDirection.Output;
                para[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                para[8].Direction = System.Data.ParameterDirection.InputOutput;
                para[8].Value = stringErrorCode;
                para[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                para[9].Direction = System.Data.ParameterDirection.InputOutput;
                para[9].Value = stringErrorMsg;
                para[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                para[10].Direction = System.Data.ParameterDirection.InputOutput;
                para[10].Value = stringErrorDetails;
                para[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                para[0].Direction = System.Data.ParameterDirection.ReturnValue;
                objData = this.objODBManager.GetDataAdapter(para, stringInfo, out stringStatus, out stringOutputResult);
                // On a non-success status the caller gets null, intRecordCount stays 0, and the
                // manager's status text is passed through.
                if (stringStatus != "SUCCESS")
                    return null;
                // The count is parsed from the decimal output; anything that is not a whole int
                // within range becomes 0.
                int.TryParse(para[6].Value.ToString(), out intRecordCount);
                return objData;
            }
            catch (NullReferenceException N)
            {
                // The exception is converted into the out status and result, and no DataSet is
                // returned.
                this.objCommonFunction.Exception(stringInfo, N, out stringStatus, out stringOutputResult);
                N = null;
                return null;
            }
            catch (Exception e1)
            {
                // All remaining exception types fall through to this handler, which behaves the
                // same as the one above.
                this.objCommonFunction.Exception(stringInfo, e1, out stringStatus, out stringOutputResult);
                e1 = null;
                return null;
            }
            finally
            {
                // Clearing the local after the return value has been captured does not alter what
                // the caller receives.
                objData = null;
            }
        }

        /// <summary>
        /// PLO0901A4_GetNewPriceServicePointLOVR1V1 - To Get New Price Service Point LOV
        /// </summary>
        /// <returns>Return DataSet</returns>
        public DataSet PLO0901A4_GetNewPriceServicePointLOVR1V1(String stringExpression, String stringOrderBy, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            DataSet objData = new DataSet();
            intRecordCount = 0;
            // para is declared outside the try block so the finally block can still refer to it.
            Oracle.DataAccess.Client.OracleParameter[] para;

            try
            {
                // This procedure belongs to the PLO0901A4 package, unlike the other six methods,
                // which use PLO0901A7. The argument order is still the same eleven-slot layout.
                this.objODBManager._stringCommand = "PLO0901A4.get_price_service_point_2";
                this.objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Index 0 is the return value, 1 to 5 are inputs, 6 is the count, 7 the cursor and
                // 8 to 10 the error fields, matching the two methods above.
                para = new OracleParameter[11];
                para[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                para[1].Value = stringInfo[1];
                para[2] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                para[2].Value = intRecordFrom;
                para[3] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                para[3].Value = intRecordTo;
                para[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                para[4].Value = stringExpression;
                para[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                para[5].Value = stringOrderBy;
                para[6] = new OracleParameter("p_count", OracleDbType.Decimal);
                para[6].Direction = System.Data.ParameterDirection.Output;
                para[6].Value = intRecordCount;
                // This cursor is created with size 950, while every other method in this class
                // uses 500.
                para[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                para[7].Direction = System.Data.ParameterDirection.Output;
                para[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                para[8].Direction = System.Data.ParameterDirection.InputOutput;
                para[8].Value = stringErrorCode;
                para[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                para[9].Direction = System.Data.ParameterDirection.InputOutput;
                para[9].Value = stringErrorMsg;
                para[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                para[10].Direction = System.Data.ParameterDirection.InputOutput;
                para[10].Value = stringErrorDetails;
                para[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                para[0].Direction = System.Data.ParameterDirection.ReturnValue;
                objData = this.objODBManager.GetDataAdapter(para, stringInfo, out stringStatus, out stringOutputResult);
                // A status other than "SUCCESS" returns null and leaves intRecordCount at 0.
                if (stringStatus != "SUCCESS")
                    return null;
                // p_count at index 6 is parsed into intRecordCount; an unparsable value yields 0.
                int.TryParse(para[6].Value.ToString(), out intRecordCount);
                return objData;
            }
            catch (Exception e1)
            {
                // This single catch covers NullReferenceException as well as every other
                // exception. The outcome matches the two-catch methods: the status is set by
                // objCommonFunction.Exception and null is returned.
                this.objCommonFunction.Exception(stringInfo, e1, out stringStatus, out stringOutputResult);
                e1 = null;
                return null;
            }
            finally
            {
                // Unlike the other methods, this finally block clears the parameter array
                // reference rather than the DataSet. The returned value is unaffected either way.
                para = null;
            }
        }

        /// <summary>
        /// Function to fetch values based on LSP
        /// PLO0901A7_GetPartyCountryLOV
        /// </summary>
        public DataSet PLO0901A7_GetPartyCountryLOVR1V1(String stringLSPID, String stringExpression, String stringOrderBy, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // The DataSet is a placeholder until GetDataAdapter supplies the real one.
            DataSet objData = new DataSet();
            intRecordCount = 0;

            try
            {
                this.objODBManager._stringCommand = "PLO0901A7.get_party_country_lov";
                this.objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Twelve slots because p_id is inserted at index 2, which moves every later
                // argument up one place: the count is now at 7, the cursor at 8 and the error
                // fields at 9 to 11.
                OracleParameter[] para = new OracleParameter[12];
                para[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                para[1].Value = stringInfo[1];
                para[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // stringLSPID is bound to p_id unchecked, so an empty or null id reaches the
                // procedure as given.
                para[2].Value = stringLSPID;
                para[3] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                para[3].Value = intRecordFrom;
                para[4] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                para[4].Value = intRecordTo;
                para[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                para[5].Value = stringExpression;
                para[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                para[6].Value = stringOrderBy;
                para[7] = new OracleParameter("p_count", OracleDbType.Decimal);
                para[7].Direction = System.Data.ParameterDirection.Output;
                // The seed 0 for p_count is replaced by the procedure's total.
                para[7].Value = intRecordCount;
                para[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                para[8].Direction = System.Data.ParameterDirection.Output;
                para[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                para[9].Direction = System.Data.ParameterDirection.InputOutput;
                para[9].Value = stringErrorCode;
                para[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                para[10].Direction = System.Data.ParameterDirection.InputOutput;
                para[10].Value = stringErrorMsg;
                para[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                para[11].Direction = System.Data.ParameterDirection.InputOutput;
                para[11].Value = stringErrorDetails;
                para[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                para[0].Direction = System.Data.ParameterDirection.ReturnValue;
                // The call reads the procedure name and command type set at the top of this try
                // block from the shared manager.
                objData = this.objODBManager.GetDataAdapter(para, stringInfo, out stringStatus, out stringOutputResult);
                // Only an exact "SUCCESS" status continues to the count read.
                if (stringStatus != "SUCCESS")
                    return null;
                // The count is read from index 7 because of the p_id shift. Reading index 6, as
                // the three methods above do, would parse the order-by text instead and usually
                // yield 0.
                int.TryParse(para[7].Value.ToString(), out intRecordCount);
                return objData;
            }
            catch (NullReferenceException N)
            {
                // A null stringInfo or a null count output ends here, with the status and output
                // supplied by objCommonFunction.Exception.
                this.objCommonFunction.Exception(stringInfo, N, out stringStatus, out stringOutputResult);
                N = null;
                return null;
            }
            catch (Exception e1)
            {
                this.objCommonFunction.Exception(stringInfo, e1, out stringStatus, out stringOutputResult);
                e1 = null;
                return null;
            }
            finally
            {
                // Runs after the return value is captured, so the caller's DataSet reference
                // survives.
                objData = null;
            }
        }


        /// <summary>
        /// Retrives the List of COuntry 
        /// Function to fetch values based on LSP from Dealer_LSP_ID
        /// PLO0901A7_GetCountryFrmPartyCountryLOV
        /// </summary>
        public DataSet PLO0901A7_GetCountryFrmPartyCountryLOVR1V1(String stringLSPID, String stringExpression, String stringOrderBy, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            DataSet objData = new DataSet();
            intRecordCount = 0;

            try
            {
                // Same twelve-slot layout as the party country method, with p_id at index 2 and
                // the count at index 7. Only the procedure name differs.
                this.objODBManager._stringCommand = "PLO0901A7.get_country_frm_parcty_lov";
                this.objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                OracleParameter[] para = new OracleParameter[12];
                para[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                para[1].Value = stringInfo[1];
                para[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // The party id again comes from stringLSPID, separate from the stringInfo-derived
                // p_be_id.
                para[2].Value = stringLSPID;
                para[3] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                para[3].Value = intRecordFrom;
                para[4] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                para[4].Value = intRecordTo;
                para[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                para[5].Value = stringExpression;
                para[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                para[6].Value = stringOrderBy;
                para[7] = new OracleParameter("p_count", OracleDbType.Decimal);
                para[7].Direction = System.Data.ParameterDirection.Output;
                para[7].Value = intRecordCount;
                // The cursor stays at index 8 with size 500.
                para[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                para[8].Direction = System.Data.ParameterDirection.Output;
                para[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                para[9].Direction = System.Data.ParameterDirection.InputOutput;
                para[9].Value = stringErrorCode;
                para[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                para[10].Direction = System.Data.ParameterDirection.InputOutput;
                para[10].Value = stringErrorMsg;
                para[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                para[11].Direction = System.Data.ParameterDirection.InputOutput;
                para[11].Value = stringErrorDetails;
                para[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                para[0].Direction = System.Data.ParameterDirection.ReturnValue;
                objData = this.objODBManager.GetDataAdapter(para, stringInfo, out stringStatus, out stringOutputResult);
                // A non-success status returns null with the count still 0.
                if (stringStatus != "SUCCESS")
                    return null;
                // Index 7 holds p_count in this shifted layout; for example an output of 40 sets
                // intRecordCount to 40.
                int.TryParse(para[7].Value.ToString(), out intRecordCount);
                return objData;
            }
            catch (NullReferenceException N)
            {
                this.objCommonFunction.Exception(stringInfo, N, out stringStatus, out stringOutputResult);
                N = null;
                return null;
            }
            catch (Exception e1)
            {
                // Any exception other than NullReferenceException, including an index error from a
                // short stringInfo, is handled here.
                this.objCommonFunction.Exception(stringInfo, e1, out stringStatus, out stringOutputResult);
                e1 = null;
                return null;
            }
            finally
            {
                objData = null;
            }
        }



        /// <summary>
        /// Retrives the List of Country Locations 
        /// Function to fetch values based on LSP from Dealer_LSP_ID
        /// PLO0901A7_GetCountryLocFrmPartyCtyLOV
        /// </summary>
        public DataSet PLO0901A7_GetCountryLocFrmPartyCtyLOVR1V1(String stringLSPID, String stringExpression, String stringOrderBy, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            DataSet objData = new DataSet();
            intRecordCount = 0;

            try
            {
                // This method reuses the twelve-slot party-id layout, so parameter positions must
                // stay in step with the two methods above.
                this.objODBManager._stringCommand = "PLO0901A7.get_ctyloc_frm_parcty_lov";
                this.objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                OracleParameter[] para = new OracleParameter[12];
                para[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                para[1].Value = stringInfo[1];
                para[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // p_id receives stringLSPID without any check.
                para[2].Value = stringLSPID;
                para[3] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                para[3].Value = intRecordFrom;
                para[4] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                para[4].Value = intRecordTo;
                para[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                para[5].Value = stringExpression;
                para[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                para[6].Value = stringOrderBy;
                para[7] = new OracleParameter("p_count", OracleDbType.Decimal);
                para[7].Direction = System.Data.ParameterDirection.Output;
                para[7].Value = intRecordCount;
                para[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                para[8].Direction = System.Data.ParameterDirection.Output;
                para[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                para[9].Direction = System.Data.ParameterDirection.InputOutput;
                para[9].Value = stringErrorCode;
                para[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                para[10].Direction = System.Data.ParameterDirection.InputOutput;
                para[10].Value = stringErrorMsg;
                para[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                para[11].Direction = System.Data.ParameterDirection.InputOutput;
                para[11].Value = stringErrorDetails;
                para[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                para[0].Direction = System.Data.ParameterDirection.ReturnValue;
                objData = this.objODBManager.GetDataAdapter(para, stringInfo, out stringStatus, out stringOutputResult);
                // The method gives up on any status other than "SUCCESS" and keeps the manager's
                // status text for the caller.
                if (stringStatus != "SUCCESS")
                    return null;
                // The count is read from index 7; a non-integer or out-of-range value leaves 0.
                int.TryParse(para[7].Value.ToString(), out intRecordCount);
                return objData;
            }
            catch (NullReferenceException N)
            {
                this.objCommonFunction.Exception(stringInfo, N, out stringStatus, out stringOutputResult);
                N = null;
                return null;
            }
            catch (Exception e1)
            {
                // The same fallback handling applies as in the other methods: status from
                // objCommonFunction.Exception, null result.
                this.objCommonFunction.Exception(stringInfo, e1, out stringStatus, out stringOutputResult);
                e1 = null;
                return null;
            }
            finally
            {
                objData = null;
            }
        }



        /// <summary>
        /// Retrives the List of Terinals 
        /// Function to fetch values based on LSP from Dealer_LSP_ID
        /// PLO0901A7_GetTerminalFrmPartyCtyLOV
        /// </summary>
        public DataSet PLO0901A7_GetTerminalFrmPartyCtyLOVR1V1(String stringLSPID, String stringExpression, String stringOrderBy, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            DataSet objData = new DataSet();
            intRecordCount = 0;

            try
            {
                // This is the last of the four methods using the twelve-slot party-id layout; only
                // the procedure name distinguishes it.
                this.objODBManager._stringCommand = "PLO0901A7.get_terminal_frm_parcty_lov";
                this.objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                OracleParameter[] para = new OracleParameter[12];
                para[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                para[1].Value = stringInfo[1];
                para[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // stringLSPID fills p_id at index 2, which is why every later argument sits one
                // slot higher than in the eleven-slot methods.
                para[2].Value = stringLSPID;
                para[3] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                para[3].Value = intRecordFrom;
                para[4] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                para[4].Value = intRecordTo;
                para[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                para[5].Value = stringExpression;
                para[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                para[6].Value = stringOrderBy;
                para[7] = new OracleParameter("p_count", OracleDbType.Decimal);
                para[7].Direction = System.Data.ParameterDirection.Output;
                para[7].Value = intRecordCount;
                para[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                para[8].Direction = System.Data.ParameterDirection.Output;
                para[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                para[9].Direction = System.Data.ParameterDirection.InputOutput;
                para[9].Value = stringErrorCode;
                para[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                para[10].Direction = System.Data.ParameterDirection.InputOutput;
                para[10].Value = stringErrorMsg;
                para[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                para[11].Direction = System.Data.ParameterDirection.InputOutput;
                para[11].Value = stringErrorDetails;
                para[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                para[0].Direction = System.Data.ParameterDirection.ReturnValue;
                objData = this.objODBManager.GetDataAdapter(para, stringInfo, out stringStatus, out stringOutputResult);
                // On failure the caller receives null, and stringStatus and stringOutputResult
                // come from GetDataAdapter.
                if (stringStatus != "SUCCESS")
                    return null;
                // The total is parsed from index 7. An output of 0, or an unparsable one, both
                // give intRecordCount 0, so the count alone cannot tell them apart.
                int.TryParse(para[7].Value.ToString(), out intRecordCount);
                return objData;
            }
            catch (NullReferenceException N)
            {
                this.objCommonFunction.Exception(stringInfo, N, out stringStatus, out stringOutputResult);
                N = null;
                return null;
            }
            catch (Exception e1)
            {
                // Exceptions not caught by the NullReferenceException handler end here with the
                // same null result.
                this.objCommonFunction.Exception(stringInfo, e1, out stringStatus, out stringOutputResult);
                e1 = null;
                return null;
            }
            finally
            {
                // The local is cleared only after the return value has been taken, so the DataSet
                // the caller receives is unaffected.
                objData = null;
            }
        }
    }
}
