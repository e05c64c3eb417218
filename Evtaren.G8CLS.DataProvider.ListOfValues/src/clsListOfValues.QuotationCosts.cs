/*
 * Runs six Oracle stored procedures that return paged lookup lists as DataSets: carrier service
 * providers, contract group agreements, quotation rental costs, quotation package costs, grouped
 * product sums and ADN rules. Each method first writes the procedure name and command type onto
 * the shared objODBManager. It then builds a positional OracleParameter array: the return value in
 * slot 0, the business entity id from stringInfo[1], the record window, a condition text, a count
 * output, a ref cursor output and three error texts. It hands that array to GetDataAdapter. A
 * status other than "SUCCESS" gives null; on success the total count is read back from the count
 * parameter. Exceptions go to objCommonFunction.Exception, which fills the status and output
 * result, and the method returns null.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// funtion to fn  get_carrier_service_provider
        /// </summary>
        /// <param name="stringExpression">condition expression</param>
        /// <param name="stringOrderBy">order by expression</param>
        /// <param name="stringInfo">array for base infoemation</param>  
        /// <param name="intRecordFrom">fetching data from</param>
        /// <param name="intRecordTo">fetching data to</param>
        /// <param name="intRecordCount">count of total number of records returned from query</param>
        /// <param name="stringStatus">returned function status</param>
        /// <param name="stringOutputResult">returns the other out paramater</param>
        /// <returns>DataSet</returns>
        public DataSet PFR0901A4_GetCarrierServiceProviderR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The empty DataSet made here is replaced by whatever GetDataAdapter returns. The
            // count out parameter is zeroed first so it holds a value on every path, including the
            // early null return and the catch block.
            DataSet dsCarrierSrvPrdr = new DataSet();
            intRecordCount = 0;
            // The finally block below calls DisposeConnection with stringInfo on every exit from
            // this try: success, non-success status and exception alike.
            try
            {
                // The procedure name and command type are stored on the shared manager, not passed
                // to GetDataAdapter, so both must be set before that call. Two calls running at
                // once on one instance would overwrite each other's settings.
                objODBManager._stringCommand = "PFR0901A4.get_carrier_service_provider";
                //assining the object of the oracle command type stored procedure                
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // There are ten slots, one per procedure argument. The position in the array ties
                // each value to its argument, so adding or removing an argument means resizing the
                // array and shifting later indexes, including index 5, where the count is read
                // back.
                OracleParameter[] objOracleParameter = new OracleParameter[10];

                // Slot 0 receives the function's return value, capped at 255 characters.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo needs at least two elements, and element 1 is sent as the business
                // entity id. A null or shorter array throws, the catch block handles it, and the
                // method returns null.
                objOracleParameter[1].Value = stringInfo[1];

                // The from and to record numbers are passed through unchanged as the window to
                // fetch, for example 21 and 40 for the second page of twenty. Nothing here checks
                // that from does not exceed to.
                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordFrom;

                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordTo;

                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition text reaches the procedure exactly as the caller built it.
                objOracleParameter[4].Value = stringExpression;

                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                // The 0 assigned to this output parameter is only a starting value. After
                // execution the procedure's total is read back from this same slot.
                objOracleParameter[5].Value = intRecordCount;

                // The result rows come back through this ref cursor output argument.
                objOracleParameter[6] = new OracleParameter("p_service_provider", OracleDbType.RefCursor, 950);
                objOracleParameter[6].Direction = ParameterDirection.Output;

                // The three error arguments are InputOutput. The current values of the instance
                // fields stringErrorCode, stringErrorMsg and stringErrorDetails are sent in, and
                // the sizes 100, 4000 and 4000 cap how many characters can be returned in each.
                objOracleParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorCode;

                objOracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;

                objOracleParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorDetails;

                // GetDataAdapter executes the call and assigns stringStatus and stringOutputResult
                // through its out parameters, so both are set on the normal path.
                dsCarrierSrvPrdr = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than the exact, case-sensitive text "SUCCESS" returns null with
                // intRecordCount still 0. Callers must test for null and read stringStatus and
                // stringOutputResult for the reason.
                if (stringStatus != "SUCCESS")
                    return null;

                //returns assigns the count records to output paramater and then returns the result set
                Int32.TryParse(objOracleParameter[5].Value.ToString(), out intRecordCount);

                // By this point intRecordCount holds the parsed total from slot 5. For example, a
                // returned value of 137 gives 137 even when the window holds only 20 rows. Text
                // that does not parse leaves TryParse's 0.
                return dsCarrierSrvPrdr;

            }
            catch (Exception ex)
            {
                // The exception handler receives stringInfo and the caught exception and assigns
                // both status outputs, so callers get a status even when GetDataAdapter never ran.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // Returning null here matches the non-success path, so callers see one failure
                // shape whatever went wrong.
                return null;
            }
            finally
            {
                // Dispose the connection object from the connection string
                objODBManager.DisposeConnection(stringInfo);
            }


        }
        /// <summary>
        /// funtion to fn  get_to_contract_group_aggmt
        /// </summary>
        /// <param name="stringQtnGroupID">quotation group id</param> 
        /// <param name="stringExpression">condition expression</param>  
        /// <param name="stringOrderBy">order by text</param>
        /// <param name="stringInfo">array for base infoemation</param>  
        /// <param name="intRecordFrom">fetching data from</param>
        /// <param name="intRecordTo">fetching data to</param>
        /// <param name="intRecordCount">count of total number of records returned from query</param>
        /// <param name="stringStatus">returned function status</param>
        /// <param name="stringOutputResult">returns the other out paramater</param>
        /// <returns>DataSet</returns>

        public DataSet PLO0901A7_GetToContractGroupAggmtLOVR1V1(string stringQtnGroupID, string stringExpression,
            string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Follows the same pattern as the carrier lookup with two extra inputs, the quotation
            // group id and the order-by text. The array therefore has twelve slots, and the count
            // sits at index 7 instead of 5.
            DataSet dsGetToContractGroupAggmtLOV = new DataSet();
            intRecordCount = 0;
            // Declared before the try so the finally block can reach it.
            OracleParameter[] objOracleParameter;
            try
            {
                // The name and type are set on the shared manager before GetDataAdapter, which
                // reads neither from its arguments.
                objODBManager._stringCommand = "PLO0901A7.get_to_contract_group_aggmt";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameter = new OracleParameter[12];
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] must exist. A missing element throws, and the catch block turns
                // that into a null result.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_qtng_id", OracleDbType.Varchar2);
                // The quotation group id is the second procedure argument and is passed on as
                // given.
                objOracleParameter[2].Value = stringQtnGroupID;

                objOracleParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordFrom;

                objOracleParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[4].Value = intRecordTo;

                objOracleParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringExpression;

                objOracleParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                // This procedure also takes the order-by text, bound between the condition and the
                // count output. Moving it would shift the count from index 7.
                objOracleParameter[6].Value = stringOrderBy;

                objOracleParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                // This is a starting value only. The procedure's total replaces it and is read
                // from index 7 after the call.
                objOracleParameter[7].Value = intRecordCount;

                // The rows come back through this ref cursor output.
                objOracleParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[8].Direction = ParameterDirection.Output;

                objOracleParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                // The error texts go in from the shared instance fields and can come back with at
                // most 100 and 4000 characters.
                objOracleParameter[9].Value = stringErrorCode;

                objOracleParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorMsg;

                objOracleParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorDetails;

                // Executes the procedure and sets both status outputs.
                dsGetToContractGroupAggmtLOV = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A status other than "SUCCESS" returns null and leaves intRecordCount at 0.
                if (stringStatus != "SUCCESS")
                    return null;
                // This check is reached only when the status was "SUCCESS", so the count is parsed
                // exactly on success. A value that does not parse as an integer leaves 0.
                if (stringStatus == "SUCCESS")
                    Int32.TryParse(objOracleParameter[7].Value.ToString(), out intRecordCount);

                return dsGetToContractGroupAggmtLOV;

            }
            catch (Exception ex)
            {
                // Fills the status and output result from the exception so the caller still gets
                // both.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // This finally block only clears the local reference to the parameter array.
                objOracleParameter = null;
            }
        }
        /// <summary>
        /// funtion to fn  get_quotation_rental_cost_lov
        /// </summary>       
        /// <param name="stringContractID">Contract id</param>
        /// <param name="stringExpression">condition expression</param>  
        /// <param name="stringOrderBy">order by text</param>
        /// <param name="stringInfo">array for base infoemation</param>  
        /// <param name="intRecordFrom">fetching data from</param>
        /// <param name="intRecordTo">fetching data to</param>
        /// <param name="intRecordCount">count of total number of records returned from query</param>
        /// <param name="stringStatus">returned function status</param>
        /// <param name="stringOutputResult">returns the other out paramater</param>
        /// <returns>DataSet</returns>
        public DataSet PLO0901A6_GetQtnRentalCostLOVR1V1(string stringContractID, string stringExpression,
            string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Has the same twelve-slot layout as the contract group lookup, with a contract id in
            // slot 2 in place of the quotation group id. The count is read from index 7.
            DataSet dsgetGetQtnRentalCost = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objOracleParameter;
            try
            {
                // The procedure name and stored-procedure type must be on the shared manager
                // before GetDataAdapter runs.
                objODBManager._stringCommand = "PLO0901A6.get_quotation_rental_cost_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameter = new OracleParameter[12];
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Element 1 of stringInfo is the business entity id. A shorter array ends in the
                // catch block with a null result.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_contract_id", OracleDbType.Varchar2);
                // The contract id is passed unchanged as the second procedure argument.
                objOracleParameter[2].Value = stringContractID;

                objOracleParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordFrom;

                objOracleParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                // The window bounds go through as given, for example 1 and 10 for a first page of
                // ten.
                objOracleParameter[4].Value = intRecordTo;

                objOracleParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringExpression;

                objOracleParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                // The order-by text is bound between the condition and the count output. Its
                // position is what keeps the count at index 7.
                objOracleParameter[6].Value = stringOrderBy;

                objOracleParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                // This is a placeholder; the procedure's total is read back from index 7 after
                // execution.
                objOracleParameter[7].Value = intRecordCount;

                objOracleParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[8].Direction = ParameterDirection.Output;

                objOracleParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                // The error arguments carry the instance fields in and can bring up to 100 and
                // 4000 characters back.
                objOracleParameter[9].Value = stringErrorCode;

                objOracleParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorMsg;

                objOracleParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorDetails;

                dsgetGetQtnRentalCost = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A status other than "SUCCESS" returns null with the count left at 0.
                if (stringStatus != "SUCCESS")
                    return null;
                // Runs only on success. For example, a returned total of 58 gives 58, and
                // unparseable text gives 0.
                if (stringStatus == "SUCCESS")
                    Int32.TryParse(objOracleParameter[7].Value.ToString(), out intRecordCount);

                return dsgetGetQtnRentalCost;

            }
            catch (Exception ex)
            {
                // The exception handler sets both status outputs, and null is returned as on the
                // non-success path.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Clears only the local array reference.
                objOracleParameter = null;
            }
        }
        /// <summary>
        /// funtion to fn  get_quotation_package_cost_lov
        /// </summary>       
        /// <param name="stringContractID">Contract id</param>
        /// <param name="stringExpression">condition expression</param>  
        /// <param name="stringOrderBy">order by text</param>
        /// <param name="stringInfo">array for base infoemation</param>  
        /// <param name="intRecordFrom">fetching data from</param>
        /// <param name="intRecordTo">fetching data to</param>
        /// <param name="intRecordCount">count of total number of records returned from query</param>
        /// <param name="stringStatus">returned function status</param>
        /// <param name="stringOutputResult">returns the other out paramater</param>
        /// <returns>DataSet</returns>
        public DataSet PLO0901A6_GetQtnPackageCostLOVR1V1(string stringContractID, string stringExpression,
            string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Matches the rental cost lookup slot for slot, contract id included; only the
            // procedure name differs. Any change to one layout has to be mirrored in the other if
            // both procedures change together.
            DataSet dsgetGetQtnPackageCost = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objOracleParameter;
            try
            {
                // The name and command type are set on the shared manager before the call that
                // reads them.
                objODBManager._stringCommand = "PLO0901A6.get_quotation_package_cost_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameter = new OracleParameter[12];
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_contract_id", OracleDbType.Varchar2);
                // The contract id is passed unchanged as the second procedure argument.
                objOracleParameter[2].Value = stringContractID;

                objOracleParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordFrom;

                objOracleParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[4].Value = intRecordTo;

                objOracleParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringExpression;

                objOracleParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                // The order-by text sits at index 6, so the count output stays at index 7.
                objOracleParameter[6].Value = stringOrderBy;

                objOracleParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                // This is a starting value only; the total is read back from this slot after the
                // call.
                objOracleParameter[7].Value = intRecordCount;

                objOracleParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[8].Direction = ParameterDirection.Output;

                objOracleParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorCode;

                objOracleParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorMsg;

                objOracleParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorDetails;

                // Executes the procedure and assigns stringStatus and stringOutputResult.
                dsgetGetQtnPackageCost = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A status other than "SUCCESS" gives null, and intRecordCount stays 0.
                if (stringStatus != "SUCCESS")
                    return null;
                // Reached only on success. The count text is parsed, and 0 is left if it is not an
                // integer.
                if (stringStatus == "SUCCESS")
                    Int32.TryParse(objOracleParameter[7].Value.ToString(), out intRecordCount);

                return dsgetGetQtnPackageCost;

            }
            catch (Exception ex)
            {
                // The exception handler fills both status outputs before null is returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Drops the local array reference.
                objOracleParameter = null;
            }
        }
        /// <summary>
        /// funtion to fn get_sum_of_grp_products
        /// </summary>      
        /// <param name="stringCustomerID">Customer id</param>
        /// <param name="stringSupplierID">Supplier ID</param>
        /// <param name="stringWarehouseID">Warehouse ID</param>
        /// <param name="stringBatchNo">Batch No</param>
        /// <param name="StringBetrntBetrnId">Betrnt Betrn Id</param>
        /// <param name="StringBetrntId">Betrnt Id</param>
        /// <param name="stringExpression">condition expression</param>
        /// <param name="stringInfo">array for base infoemation</param>  
        /// <param name="intRecordFrom">fetching data from</param>
        /// <param name="intRecordTo">fetching data to</param>
        /// <param name="intTotal">count of total number of records returned from query</param>
        /// <param name="stringStatus">returned function status</param>
        /// <param name="stringOutputResult">returns the other out paramater</param>
        /// <returns>DataSet</returns>
        public DataSet PKWM0509A1_Reteriveget_SumOfGrpProductsR1V1(string stringCustomerID,
            string stringSupplierID, string stringWarehouseID, string stringBatchNo, string
            StringBetrntBetrnId, string StringBetrntId, string stringExpression,
            string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intTotal,
            out string stringStatus, out string[] stringOutputResult)
        {
            // This three-element array is replaced when GetDataAdapter or the exception handler
            // assigns the out parameter.
            stringOutputResult = new string[3];
            OracleParameter[] objOracleParameter;
            DataSet dsReteriveget_SumOfGrpProducts = new DataSet();
            intTotal = 0;
            try
            {
                objODBManager._stringCommand = "PKWM0509A1.get_sum_of_grp_products";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // There are seventeen slots: the return value, the entity id, six filter ids, the
                // window, the condition, the count, the cursor, a module name and three error
                // texts. The count sits at index 11.
                objOracleParameter = new OracleParameter[17];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Input is set explicitly on these arguments. Input is also the OracleParameter
                // default, so the other methods' input parameters behave the same way.
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                // The customer, supplier, warehouse, batch and the two betrnt ids follow in the
                // procedure's argument order. Each is passed as given.
                objOracleParameter[2].Value = stringCustomerID;

                objOracleParameter[3] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = stringSupplierID;

                objOracleParameter[4] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                objOracleParameter[4].Value = stringWarehouseID;

                objOracleParameter[5] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                objOracleParameter[5].Direction = ParameterDirection.Input;
                objOracleParameter[5].Value = stringBatchNo;

                objOracleParameter[6] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOracleParameter[6].Direction = ParameterDirection.Input;
                objOracleParameter[6].Value = StringBetrntBetrnId;

                objOracleParameter[7] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOracleParameter[7].Direction = ParameterDirection.Input;
                objOracleParameter[7].Value = StringBetrntId;

                objOracleParameter[8] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The window bounds are passed unchanged; no ordering check is made here.
                objOracleParameter[8].Value = intRecordFrom;

                objOracleParameter[9] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[9].Value = intRecordTo;

                objOracleParameter[10] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[10].Value = stringExpression;

                objOracleParameter[11] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[11].Direction = ParameterDirection.Output;
                // This is a starting value; the procedure's total is read from index 11 after
                // execution.
                objOracleParameter[11].Value = intTotal;

                // The rows come back through this ref cursor output, declared with size 500 rather
                // than the 950 used elsewhere in this class.
                objOracleParameter[12] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[12].Direction = ParameterDirection.Output;

                objOracleParameter[13] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[13].Direction = ParameterDirection.Input;
                // A fixed module name, "ListOfValues", is sent on every call, whatever the caller
                // passes.
                objOracleParameter[13].Value = "ListOfValues";

                objOracleParameter[14] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[14].Direction = ParameterDirection.InputOutput;
                // The error texts are InputOutput, taken from the instance fields, with return
                // lengths capped at 100 and 4000.
                objOracleParameter[14].Value = stringErrorCode;

                objOracleParameter[15] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[15].Direction = ParameterDirection.InputOutput;
                objOracleParameter[15].Value = stringErrorMsg;

                objOracleParameter[16] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[16].Direction = ParameterDirection.InputOutput;
                objOracleParameter[16].Value = stringErrorDetails;

                // Slot 0 is filled last, but the array position is what matters, so it still binds
                // as the return value. Every slot must be filled before GetDataAdapter runs.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                // Executes the procedure and assigns both status outputs.
                dsReteriveget_SumOfGrpProducts = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A status other than "SUCCESS" returns null with intTotal left at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Parses the total from index 11. For example, 312 gives 312, and unparseable text
                // gives 0.
                Int32.TryParse(objOracleParameter[11].Value.ToString(), out intTotal);
                // Clears the local array reference on the success path before returning.
                objOracleParameter = null;

                return dsReteriveget_SumOfGrpProducts;
            }
            catch (NullReferenceException ex)
            {
                // A null reference, such as a null stringInfo, is reported through the same
                // handler as any other exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                // Other exceptions are handled the same way: both status outputs are filled and
                // null is returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }

        }
        /// <summary>
        /// funtion to fn  get_adn_rules
        /// </summary>
        /// <param name="stringExpression">condition expression</param>
        /// <param name="stringInfo">array for base infoemation</param>  
        /// <param name="intRecordFrom">fetching data from</param>
        /// <param name="intRecordTo">fetching data to</param>
        /// <param name="intRecordCount">count of total number of records returned from query</param>
        /// <param name="stringStatus">returned function status</param>
        /// <param name="stringOutputResult">returns the other out paramater</param>
        /// <returns>DataSet</returns>
        public DataSet PLO0901A4_GetADNRulesR1V1(string stringExpression, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Uses the same ten-slot layout as the carrier lookup, with a ref cursor named
            // p_adn_rules at index 6 and the count at index 5.
            DataSet dsRetrieveADNRules = new DataSet();
            intRecordCount = 0;
            // The finally block disposes the manager's connection on every exit from this try,
            // including both null returns.
            try
            {
                // The procedure name must be on the shared manager before GetDataAdapter runs.
                objODBManager._stringCommand = "PLO0901A4.get_adn_rules";
                //assining the object of the oracle command type stored procedure                
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Array positions match the procedure's argument order, so inserting an argument
                // shifts the count index read below.
                OracleParameter[] objOracleParameter = new OracleParameter[10];

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] must exist. A missing element or a null array lands in a catch
                // block and gives null.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The window bounds are passed through as given, for example 1 and 50.
                objOracleParameter[2].Value = intRecordFrom;

                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordTo;

                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition text goes to the procedure unchanged.
                objOracleParameter[4].Value = stringExpression;

                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                // This is a starting value; the total is read back from index 5 after the call.
                objOracleParameter[5].Value = intRecordCount;

                // The rows come back through this ref cursor output.
                objOracleParameter[6] = new OracleParameter("p_adn_rules", OracleDbType.RefCursor, 950);
                objOracleParameter[6].Direction = ParameterDirection.Output;

                objOracleParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                // The error arguments carry the instance fields in and return up to 100 and 4000
                // characters.
                objOracleParameter[7].Value = stringErrorCode;

                objOracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;

                objOracleParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorDetails;

                // Executes the procedure and sets stringStatus and stringOutputResult.
                dsRetrieveADNRules = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A status other than "SUCCESS" gives null with intRecordCount left at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                //returns assigns the count records to output paramater and then returns the result set
                Int32.TryParse(objOracleParameter[5].Value.ToString(), out intRecordCount);

                // intRecordCount now holds the parsed total from index 5, or 0 if the value did
                // not parse.
                return dsRetrieveADNRules;

            }
            catch (NullReferenceException ex)
            {
                // A null reference is reported through the same exception handler as any other
                // failure.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                // Both status outputs are filled from the exception and null is returned, with the
                // connection still disposed by the finally block.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Dispose the connection object from the connection string
                objODBManager.DisposeConnection(stringInfo);
            }

        }

    }
}
