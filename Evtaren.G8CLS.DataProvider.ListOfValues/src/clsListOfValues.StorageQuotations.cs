/*
 * Wraps seven Oracle stored procedures that return paged list-of-values rows as DataSets, with one
 * public method per procedure. Each method puts its procedure name on the shared objODBManager and
 * builds an OracleParameter array: slot 0 holds the return value, and the business-entity id comes
 * from stringInfo[1]. The array also carries paging bounds, condition and order-by texts, an
 * output count, an output ref cursor and three in-out error texts seeded from the class fields
 * stringErrorCode, stringErrorMsg and stringErrorDetails. GetDataAdapter runs the call and sets
 * stringStatus; only the exact text "SUCCESS" yields the DataSet and a parsed record count. Any
 * other status, or any exception handled by objCommonFunction.Exception, yields null.
 */
using System;
using System.Data;
using Evtaren.G8;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        ///PROCEDURE
        /// </summary>
        /// <param name="stringCustomer">stringCustomer</param>    
        /// <param name="stringExpression">stringExpression</param> 
        /// <param name="stringOrderBy">stringOrderBy</param>    
        /// <param name="stringInfo">stringInfo</param>    
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intRecordCount">intRecordCount</param>
        /// <param name="stringStatus">stringStatus</param>    
        /// <param name="stringOutputResult">stringOutputResult</param>            
        /// <returns>Dataset</returns>        

        public DataSet PLO0901A7_GetATTNCustomerLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Calls PLO0901A7.get_attn_customer for the given customer and returns its rows, or
            // null when the call does not report success or throws.
            DataSet objDataSet = new DataSet();
            // Assigned before the try so the out parameter has a value on every path, the catch
            // included; it stays 0 unless the success branch parses p_count.
            intRecordCount = 0;
            OracleParameter[] objParam;

            try
            {
                // The command text and type live on the shared objODBManager rather than in this
                // method, so they must be set before GetDataAdapter runs, and another call on the
                // same instance in between would replace them.
                this.objODBManager._stringCommand = "PLO0901A7.get_attn_customer";
                this.objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                // Twelve slots: 0 for the return value, 1 to 6 for inputs, 7 and 8 for outputs, 9
                // to 11 for the in-out error texts; the read of p_count after the call depends on
                // this layout.
                objParam = new OracleParameter[12];

                // stringInfo must hold at least two entries; a shorter or null array throws here
                // and the catch turns that into a null result with a failure status.
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParam[2].Value = stringCustomer;

                // The paging bounds go through unchanged, e.g. 1 and 50 are sent as 1 and 50;
                // nothing in this method checks that the first is not above the second.
                objParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordFrom;

                objParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[4].Value = intRecordTo;

                // The condition and order-by texts are handed to the procedure as plain Varchar2
                // values, with no change made to them here.
                objParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[5].Value = stringExpression;

                objParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[6].Value = stringOrderBy;

                // Output only; after a successful call its value becomes intRecordCount.
                objParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[7].Direction = ParameterDirection.Output;

                // Ref cursor output that carries the list rows; reading it into the DataSet is
                // left to GetDataAdapter.
                objParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[8].Direction = ParameterDirection.Output;

                // The three error slots start from the class-level error fields and come back as
                // the procedure leaves them; sizes of 100 and 4000 characters bound the text each
                // can return.
                objParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[9].Direction = ParameterDirection.InputOutput;
                objParam[9].Value = stringErrorCode;

                objParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[10].Direction = ParameterDirection.InputOutput;
                objParam[10].Value = stringErrorMsg;

                objParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[11].Direction = ParameterDirection.InputOutput;
                objParam[11].Value = stringErrorDetails;

                // Filled last but stored at index 0, so the return value comes first in the array
                // handed to GetDataAdapter.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                //Execute SP and return values
                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                // Exact, case-sensitive comparison: a status such as "Success" or "SUCCESS "
                // counts as failure, and null is returned with stringStatus and stringOutputResult
                // as GetDataAdapter set them.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    // TryParse sets intRecordCount to 0 when the output text is not a whole
                    // number, e.g. "37" gives 37 while an empty value gives 0; the DataSet is
                    // still returned either way.
                    Int32.TryParse(objParam[7].Value.ToString(), out intRecordCount);
                    return objDataSet;
                }
            }
            catch (Exception exp)
            {
                // The helper assigns stringStatus and stringOutputResult from the exception, so
                // callers get a failure status beside the null result instead of a thrown
                // exception.
                this.objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                objParam = null;
            }
        }

        /// <summary>
        ///PROCEDURE
        /// </summary>
        /// <param name="stringCustomer">stringCustomer</param>        
        /// <param name="stringFromCurrency">stringFromCurrency</param>
        /// <param name="ObjTransDate">ObjTransDate</param>   
        /// <param name="stringExpression">stringExpression</param>   
        /// <param name="stringOrderBy">stringOrderBy</param>   
        /// <param name="intRecordFrom">intRecordFrom</param>   
        /// <param name="intRecordTo">intRecordTo</param>   
        /// <param name="intTotalRecord">intTotalRecord</param>    
        /// <param name="stringInfo">stringInfo</param>    
        /// <param name="stringStatus">stringStatus</param>    
        /// <param name="stringOutputResult">stringOutputResult</param>            
        /// <returns>Dataset</returns>   

        public DataSet PLO0901A6_ReteriveServices1R1V1(string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Calls PLO0901A6.get_services_1 filtered by customer, currency and transaction date;
            // unlike the other methods here it takes stringInfo after the count output, so callers
            // must pass arguments in this different order.
            DataSet objDataSet = new DataSet();
            // Assigned first so the out parameter is set even when the catch path returns null.
            intTotalRecord = 0;

            try
            {
                // Set on the shared manager right before the parameters are built, since
                // GetDataAdapter reads the command from there.
                this.objODBManager._stringCommand = "PLO0901A6.get_services_1";
                this.objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                // Fourteen slots: return value at 0, eight inputs at 1 to 8, count at 9, cursor at
                // 10 and error texts at 11 to 13; the count is read back from index 9.
                OracleParameter[] objParam = new OracleParameter[14];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Needs stringInfo with at least two entries; otherwise the throw lands in the
                // catch and the method returns null.
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParam[2].Value = stringCustomer;

                objParam[3] = new OracleParameter("p_from_cur_id", OracleDbType.Varchar2);
                objParam[3].Value = stringFromCurrency;

                // The transaction date is bound as an Oracle Date input.
                objParam[4] = new OracleParameter("p_trans_date", OracleDbType.Date);
                objParam[4].Value = ObjTransDate;

                objParam[5] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[5].Value = intRecordFrom;

                objParam[6] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[6].Value = intRecordTo;

                objParam[7] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[7].Value = stringExpression;

                objParam[8] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[8].Value = stringOrderBy;

                // Seeded with intTotalRecord, which is 0 at this point; as an Output parameter,
                // what the procedure writes is what is read after the call.
                objParam[9] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[9].Direction = ParameterDirection.Output;
                objParam[9].Value = intTotalRecord;

                // The cursor here is named p_services, unlike the p_cursor used by the other
                // methods in this file.
                objParam[10] = new OracleParameter("p_services", OracleDbType.RefCursor, 500);
                objParam[10].Direction = ParameterDirection.Output;

                // In-out error texts seeded from the class fields, in the same order as the other
                // methods: code, message, details.
                objParam[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[11].Direction = ParameterDirection.InputOutput;
                objParam[11].Value = stringErrorCode;

                objParam[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[12].Direction = ParameterDirection.InputOutput;
                objParam[12].Value = stringErrorMsg;

                objParam[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[13].Direction = ParameterDirection.InputOutput;
                objParam[13].Value = stringErrorDetails;

                // Kept at index 0 even though it is created after the others.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                //Execute SP and return values
                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than the exact "SUCCESS" returns null and leaves intTotalRecord
                // at 0.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    // Reads index 9; a non-numeric count such as an empty value leaves
                    // intTotalRecord at 0 while the rows are still returned.
                    Int32.TryParse(objParam[9].Value.ToString(), out intTotalRecord);
                    objParam = null;
                    return objDataSet;
                }
            }
            catch (Exception exp)
            {
                // Failures inside the try, including a short stringInfo, end here with status
                // outputs set by the helper.
                this.objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }


        /// <summary>
        ///PROCEDURE
        /// </summary>        
        /// <param name="stringExpression">stringExpression</param>   
        /// <param name="stringOrderBy">stringOrderBy</param>   
        /// <param name="stringInfo">stringInfo</param>         
        /// <param name="intRecordFrom">intRecordFrom</param>   
        /// <param name="intRecordTo">intRecordTo</param>   
        /// <param name="intRecordCount">intRecordCount</param>    
        /// <param name="stringStatus">stringStatus</param>    
        /// <param name="stringOutputResult">stringOutputResult</param>            
        /// <returns>Dataset</returns>   
        public DataSet PLO0901A6_GetStrQtnLMELOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Calls PLO0901A6.get_storage_quotation_lme_lov with no customer argument; the entity
            // id, paging bounds and the condition and order-by texts are the only filters passed.
            DataSet objDataSet = new DataSet();
            // Set before the try so every return path leaves a defined count.
            intRecordCount = 0;
            OracleParameter[] objParam;
            try
            {
                // The command name is stored on the shared manager, so it must be set here, before
                // GetDataAdapter is called below.
                this.objODBManager._stringCommand = "PLO0901A6.get_storage_quotation_lme_lov";
                this.objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                // Eleven slots: return value at 0, five inputs at 1 to 5, count at 6, cursor at 7,
                // error texts at 8 to 10; the count is read back from index 6.
                objParam = new OracleParameter[11];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] is required; a missing entry throws and the method returns null.
                objParam[1].Value = stringInfo[1];

                // Sent as given, e.g. 51 and 100 stay 51 and 100.
                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[2].Value = intRecordFrom;

                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordTo;

                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[4].Value = stringExpression;

                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[5].Value = stringOrderBy;

                // Output count read after success into intRecordCount.
                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[6].Direction = ParameterDirection.Output;

                objParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[7].Direction = ParameterDirection.Output;

                // Error texts go in from the class fields and come back as the procedure leaves
                // them.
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

                //Execute SP and return values
                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                // Only the exact text "SUCCESS" returns rows; anything else returns null with the
                // count still 0.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    // TryParse turns "120" into 120 and any non-numeric text into 0 without
                    // throwing.
                    Int32.TryParse(objParam[6].Value.ToString(), out intRecordCount);
                    return objDataSet;
                }
            }
            catch (Exception exp)
            {
                // Reports the exception through the status outputs and returns null.
                this.objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                objParam = null;
            }
        }

        /// <summary>
        ///PROCEDURE
        /// </summary>        
        /// <param name="stringExpression">stringExpression</param>   
        /// <param name="stringOrderBy">stringOrderBy</param>   
        /// <param name="stringInfo">stringInfo</param>         
        /// <param name="intRecordFrom">intRecordFrom</param>   
        /// <param name="intRecordTo">intRecordTo</param>   
        /// <param name="intRecordCount">intRecordCount</param>    
        /// <param name="stringStatus">stringStatus</param>    
        /// <param name="stringOutputResult">stringOutputResult</param>            
        /// <returns>Dataset</returns>   
        public DataSet PLO0901A6_GetStrQtnOthersLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Calls PLO0901A6.get_storage_qtn_others with the same eleven-slot layout as the LME
            // list above, differing only in the procedure name.
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParam;
            try
            {
                // Written to the shared manager, which GetDataAdapter reads, so this must come
                // before that call.
                this.objODBManager._stringCommand = "PLO0901A6.get_storage_qtn_others";
                this.objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                // Same layout: count at index 6 and cursor at index 7, matching the read after the
                // call.
                objParam = new OracleParameter[11];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // A stringInfo with fewer than two entries throws here and ends in the catch.
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[2].Value = intRecordFrom;

                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordTo;

                // Passed unchanged to the procedure as text.
                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[4].Value = stringExpression;

                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[5].Value = stringOrderBy;

                // Output count, parsed into intRecordCount only on success.
                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[6].Direction = ParameterDirection.Output;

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

                //Execute SP and return values
                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                // A status other than the exact "SUCCESS" returns null.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    // A count that does not parse, such as an empty value, gives 0 while the rows
                    // are still returned.
                    Int32.TryParse(objParam[6].Value.ToString(), out intRecordCount);
                    return objDataSet;
                }
            }
            catch (Exception exp)
            {
                // The helper sets the status outputs so the caller can tell a failure from an
                // empty list.
                this.objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                objParam = null;
            }
        }

        /// <summary>
        ///PROCEDURE
        /// </summary>        
        /// <param name="stringExpression">stringExpression</param>   
        /// <param name="stringOrderBy">stringOrderBy</param>   
        /// <param name="stringInfo">stringInfo</param>         
        /// <param name="intRecordFrom">intRecordFrom</param>   
        /// <param name="intRecordTo">intRecordTo</param>   
        /// <param name="intRecordCount">intRecordCount</param>    
        /// <param name="stringStatus">stringStatus</param>    
        /// <param name="stringOutputResult">stringOutputResult</param>            
        /// <returns>Dataset</returns>   
        public DataSet PLO0901A6_GetStrgQtnLMELOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Calls PLO0901A6.get_storage_qtn_lme, a different procedure from
            // get_storage_quotation_lme_lov used above, with the same eleven-slot layout.
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParam;
            try
            {
                // The procedure name on the shared manager decides what GetDataAdapter runs, so it
                // is set before the parameters are built.
                this.objODBManager._stringCommand = "PLO0901A6.get_storage_qtn_lme";
                this.objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                // Count at index 6 and cursor at index 7, the same positions the success branch
                // reads.
                objParam = new OracleParameter[11];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[2].Value = intRecordFrom;

                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordTo;

                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[4].Value = stringExpression;

                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[5].Value = stringOrderBy;

                // Output only; read back after a successful call.
                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[6].Direction = ParameterDirection.Output;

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

                //Execute SP and return values
                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                // Exact match on "SUCCESS"; any other status returns null.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    // TryParse gives 0 for non-numeric text, e.g. an empty value, and the parsed
                    // number otherwise.
                    Int32.TryParse(objParam[6].Value.ToString(), out intRecordCount);
                    return objDataSet;
                }
            }
            catch (Exception exp)
            {
                // Exceptions become a null result with status outputs set by the helper.
                this.objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                objParam = null;
            }
        }

        /// <summary>
        ///PROCEDURE
        /// </summary>        
        /// <param name="stringExpression">stringExpression</param>   
        /// <param name="stringOrderBy">stringOrderBy</param>   
        /// <param name="stringInfo">stringInfo</param>         
        /// <param name="intRecordFrom">intRecordFrom</param>   
        /// <param name="intRecordTo">intRecordTo</param>   
        /// <param name="intRecordCount">intRecordCount</param>    
        /// <param name="stringStatus">stringStatus</param>    
        /// <param name="stringOutputResult">stringOutputResult</param>            
        /// <returns>Dataset</returns>   
        public DataSet PLO0901A6_GetStrgQtnNonLMELOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Calls PLO0901A6.get_storage_qtn_nonlme with the same inputs and eleven-slot layout
            // as the LME method above.
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParam;
            try
            {
                // Set on the shared manager before GetDataAdapter, which runs whatever command is
                // stored there.
                this.objODBManager._stringCommand = "PLO0901A6.get_storage_qtn_nonlme";
                this.objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                // Return value at 0, inputs at 1 to 5, count at 6, cursor at 7, error texts at 8
                // to 10.
                objParam = new OracleParameter[11];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // A stringInfo with fewer than two entries throws and ends in the catch with a
                // null result.
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[2].Value = intRecordFrom;

                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordTo;

                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[4].Value = stringExpression;

                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[5].Value = stringOrderBy;

                // The procedure's count, parsed into intRecordCount after success.
                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[6].Direction = ParameterDirection.Output;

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

                //Execute SP and return values
                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                // Only the exact text "SUCCESS" lets the rows through.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    // A non-numeric count leaves intRecordCount at 0, e.g. "8" gives 8 but an
                    // empty value gives 0.
                    Int32.TryParse(objParam[6].Value.ToString(), out intRecordCount);
                    return objDataSet;
                }
            }
            catch (Exception exp)
            {
                // Status outputs are set by the helper and null is returned.
                this.objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                objParam = null;
            }
        }

        /// <summary>
        ///PROCEDURE
        /// </summary>        
        /// <param name="stringExpression">stringExpression</param>   
        /// <param name="stringOrderBy">stringOrderBy</param>   
        /// <param name="stringInfo">stringInfo</param>         
        /// <param name="intRecordFrom">intRecordFrom</param>   
        /// <param name="intRecordTo">intRecordTo</param>   
        /// <param name="intRecordCount">intRecordCount</param>    
        /// <param name="stringStatus">stringStatus</param>    
        /// <param name="stringOutputResult">stringOutputResult</param>            
        /// <returns>Dataset</returns>   
        public DataSet PLO0901A7_GetOrderFromASNLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Calls PLO0901A7.get_order_frm_asn_lov, sharing the eleven-slot layout of the storage
            // quotation lists.
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParam;
            try
            {
                // Lives in the PLO0901A7 package, like the customer list at the top, and is stored
                // on the shared manager before GetDataAdapter runs.
                this.objODBManager._stringCommand = "PLO0901A7.get_order_frm_asn_lov";
                this.objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                // Count at index 6 and cursor at index 7, matching the read in the success branch.
                objParam = new OracleParameter[11];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Requires stringInfo[1]; when it is missing the method returns null through the
                // catch.
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[2].Value = intRecordFrom;

                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordTo;

                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[4].Value = stringExpression;

                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[5].Value = stringOrderBy;

                // Output count, read after a successful call.
                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[6].Direction = ParameterDirection.Output;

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

                //Execute SP and return values
                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                // A status that is not exactly "SUCCESS" returns null with the count left at 0.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    // TryParse gives the number for text like "15" and 0 for anything non-numeric,
                    // without throwing.
                    Int32.TryParse(objParam[6].Value.ToString(), out intRecordCount);
                    return objDataSet;
                }
            }
            catch (Exception exp)
            {
                // The helper turns the exception into status outputs, and the method returns null.
                this.objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                objParam = null;
            }
        }
    }
}
