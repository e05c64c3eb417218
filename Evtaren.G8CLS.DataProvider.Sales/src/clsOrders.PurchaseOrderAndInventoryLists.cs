/*
 * Wraps Oracle stored procedures for sales work: reading a product's available second quantity in
 * a warehouse, processing a purchase order, and listing physical, product and location inventory.
 * Each method sets the procedure name on the shared objODBManager, builds an OracleParameter array
 * in the procedure's argument order, and hands it to SaveData (writes) or GetDataAdapter (lists).
 * After that call, the text status "SUCCESS" is the only signal checked. Any other status returns
 * null, with messages left in stringOutputResult. Exceptions are routed to
 * objCommonFunction.Exception, and the method returns null. The first two methods dispose the
 * connection in finally; the list methods have an empty finally.
 */
#region ● Namespace
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
#endregion

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        #region ● Logic and Validation
        ///<summary>
        ///Create Date       : 05-OCT-2013
        ///Last Update Date  : 05-OCT-2013
        ///Description       : Get Order Quantity2
        ///</summary>
        public string PLO0901A4_OrdersQty2R1V1(string stringProductID, string stringWareHouseID, string[] stringInfo, out string stringAvailQty2, out string stringStatus, out string[] stringOutputResult)
        {
            // Holds the value SaveData returns; it reaches the caller only when the status is
            // SUCCESS.
            String stringResult;

            #region ♦→ Default Value
            // These defaults are set before the try. If any step fails and null is returned,
            // stringAvailQty2 is still "" rather than unassigned.
            stringOutputResult = new String[3];
            stringAvailQty2 = "";
            #endregion

            try
            {
                #region ♦→ Procedure Description
                // The procedure name is not passed to SaveData, so it is set on the shared
                // objODBManager first. Calling SaveData before this line would use whatever
                // command an earlier call left there.
                objODBManager._stringCommand = "PLO0901A4.get_qty_2";
                #endregion

                #region ♦→ Parameter
                // Eight slots, with index 0 filled last. The array's index order, not the order of
                // assignment, is what goes to SaveData, so the return-value slot stays first.
                OracleParameter[] objParameters = new OracleParameter[8];

                // stringInfo[1] supplies p_be_id here and in every method below. A stringInfo with
                // fewer than two elements throws IndexOutOfRangeException inside the try, which
                // the general catch turns into a null result.
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];

                objParameters[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objParameters[2].Value = stringProductID;

                objParameters[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objParameters[3].Value = stringWareHouseID;

                objParameters[4] = new OracleParameter("p_avail_qty_2", OracleDbType.Double);
                objParameters[4].Direction = ParameterDirection.Output;

                // The three error parameters are InputOutput: they are seeded from the class's
                // stringErrorCode, stringErrorMsg and stringErrorDetails members, and sized 100,
                // 4000 and 4000 characters.
                objParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[5].Direction = System.Data.ParameterDirection.InputOutput;
                objParameters[5].Value = stringErrorCode;

                objParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[6].Direction = System.Data.ParameterDirection.InputOutput;
                objParameters[6].Value = stringErrorMsg;

                objParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[7].Direction = System.Data.ParameterDirection.InputOutput;
                objParameters[7].Value = stringErrorDetails;

                // Receives the procedure's return value, capped at 255 characters.
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                #region ♦→ Save Data
                // SaveData sets stringStatus and stringOutputResult. Any status other than the
                // exact text "SUCCESS" returns null and skips reading the quantity.
                stringResult = objODBManager.SaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // The quantity goes back as the text form of the output parameter's value. A null
                // Value here throws and is handled by the NullReferenceException catch.
                stringAvailQty2 = objParameters[4].Value.ToString();
                #endregion

                return stringResult;
            }
            catch (NullReferenceException Ex)
            {
                // Both catch blocks do the same thing: objCommonFunction.Exception fills
                // stringStatus and stringOutputResult from the exception, and null is returned
                // while stringAvailQty2 keeps its "" default.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                // Clearing Ex affects only this local variable; the exception has already been
                // handed over.
                Ex = null;
                return null;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Developed Date: 14-APR-2014
        /// Description   : BTB SCHEDULE
        /// </summary>       
        public string PKLO0701A1_ProcessPurchaseOrderR1V1(string stringID, string stringSUPID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Set from SaveData and returned only on success.
            String stringResult;
            #region ♦→ Default Value
            // Assigned up front so the out parameter has a value even if an early line fails.
            stringOutputResult = new String[3];
            #endregion

            try
            {

                #region ♦→ Procedure Description
                // Set on the shared objODBManager before SaveData, for the same reason as in the
                // quantity method.
                objODBManager._stringCommand = "PKLO0701A1.process_purchase_order";
                #endregion

                #region ♦→ Parameter
                // Seventeen input and error parameters in call order. Unlike the quantity method,
                // there is no ReturnValue slot, so stringResult comes from SaveData alone.
                OracleParameter[] objParameters = new OracleParameter[17];
                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];

                objParameters[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringID;

                // p_po_id is always sent as null from this method; only p_id and the supplier id
                // p_besup_id come from the caller.
                objParameters[2] = new OracleParameter("p_po_id", OracleDbType.Varchar2);
                objParameters[2].Value = null;

                objParameters[3] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objParameters[3].Value = stringSUPID;

                // p_gw_status, g_data_source and g_module_name are fixed literals, so every call
                // records the same values.
                objParameters[4] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[4].Value = "UNSEND";

                objParameters[5] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[5].Value = "APPLICATION";

                objParameters[6] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                // The created and modified "at" fields take stringInfo[3] and the "by" fields take
                // stringInfo[2]. stringInfo must therefore hold at least four elements, or an
                // IndexOutOfRangeException is caught and null returned.
                objParameters[6].Value = stringInfo[3];

                objParameters[7] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objParameters[7].Value = stringInfo[2];

                objParameters[8] = new OracleParameter("g_created_on", OracleDbType.Date);
                // The current time is turned into an Oracle date through objCommonFunction, which
                // also sets stringStatus. A non-SUCCESS status returns null at the next line, and
                // the finally block still disposes the connection.
                objParameters[8].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(),
                    stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameters[9] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objParameters[9].Value = stringInfo[3];

                objParameters[10] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objParameters[10].Value = stringInfo[2];

                objParameters[11] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // DateTime.Now is read a second time here, so g_modified_on can differ from
                // g_created_on by the time between the two calls.
                objParameters[11].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(),
                    stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameters[12] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[12].Value = "SALES";

                // p_commit is always passed as the literal "N"; what the procedure does with it is
                // decided on the database side.
                objParameters[13] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[13].Value = "N";

                // Error parameters are seeded from the class members and sized like those in the
                // quantity method.
                objParameters[14] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[14].Direction = System.Data.ParameterDirection.InputOutput;
                objParameters[14].Value = stringErrorCode;

                objParameters[15] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[15].Direction = System.Data.ParameterDirection.InputOutput;
                objParameters[15].Value = stringErrorMsg;

                objParameters[16] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[16].Direction = System.Data.ParameterDirection.InputOutput;
                objParameters[16].Value = stringErrorDetails;
                #endregion

                #region ♦→ Save Data
                // Only a SUCCESS status lets stringResult reach the caller; otherwise null is
                // returned with SaveData's messages in stringOutputResult.
                stringResult = objODBManager.SaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                #endregion

                return stringResult;
            }
            catch (NullReferenceException Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #region ♦→ 7. Physical Inventory
        /// <summary>
        /// Developed Date: 13-May-2014
        /// Description   : View All Physical Inventory Lists
        /// </summary>
        /// <param name="stringExpression">Condition</param>
        /// <param name="stringInfo">User Information</param>
        /// <param name="intRecordFrom">Start from Record</param>
        /// <param name="intRecordTo">End to Record</param>
        /// <param name="intTotal">Total no. of Records</param>
        /// <param name="stringStatus">SUCCESS : Success, ERROR : Error</param>
        /// <param name="stringOutputResult">Return Messages</param>
        /// <returns>DataSet</returns>
        public DataSet PWM0202A0_GetPhysicalInventoriesListsR1V1(string stringExpression, string[] stringInfo, int? intRecordFrom, int? intRecordTo,
            out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            #region ● Procedure Description
            // These assignments sit before the try, so an exception raised here is not handled by
            // the catches below.
            objODBManager._stringCommand = "PWM0202A0.get_physical_inventories_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            #endregion

            OracleParameter[] objParameters;
            DataSet objDS = new DataSet();
            // Set before the try so intTotal has a value on every path, including the catches,
            // which never touch it.
            intTotal = 0;

            try
            {
                #region ♦→ Parameters
                objParameters = new OracleParameter[7];
                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];

                objParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // intRecordFrom and intRecordTo are nullable in this method only. A null page
                // bound is passed to the procedure as a null value.
                objParameters[1].Value = intRecordFrom;

                objParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameters[2].Value = intRecordTo;

                objParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameters[3].Value = stringExpression;

                objParameters[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameters[4].Direction = ParameterDirection.Output;
                objParameters[4].Value = intTotal;

                // The rows come back through this ref cursor, which GetDataAdapter reads into the
                // DataSet.
                objParameters[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameters[5].Direction = ParameterDirection.Output;

                // The list procedures take only an error message, with no error code or details
                // parameters.
                objParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[6].Direction = System.Data.ParameterDirection.InputOutput;
                objParameters[6].Value = stringErrorMsg;
                #endregion

                #region ♦→ Execute
                objDS = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // If p_count comes back as 42, intTotal becomes 42. If its text does not parse as
                // an Int32, TryParse sets intTotal to 0 and the DataSet is still returned.
                Int32.TryParse(objParameters[4].Value.ToString(), out intTotal);
                #endregion

                return objDS;
            }
            catch (NullReferenceException Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region ♦→ 6. Product Inventory
        /// <summary>
        /// Developed Date: 07-May-2014
        /// Description   : View All Product Inventory Lists
        /// </summary>
        /// <param name="stringExpression">Condition</param>
        /// <param name="stringInfo">User Information</param>
        /// <param name="intRecordFrom">Start from Record</param>
        /// <param name="intRecordTo">End to Record</param>
        /// <param name="intTotal">Total no. of Records</param>
        /// <param name="stringStatus">SUCCESS : Success, ERROR : Error</param>
        /// <param name="stringOutputResult">Return Messages</param>
        /// <returns>DataSet</returns>
        public DataSet PWM0201V2_GetProductInventoryListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo,
            out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared before the try so the catches can compile against a single local, which is
            // assigned inside the try.
            OracleParameter[] objParameters;
            DataSet objDS = new DataSet();
            intTotal = 0;
            #region ♦→ Procedure Description
            // Set on the shared objODBManager before GetDataAdapter, along with the command type,
            // so the call runs this procedure as a stored procedure.
            objODBManager._stringCommand = "PWM0201V2.product_inventory_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            #endregion
            try
            {
                #region ♦→ Parameters
                // Same seven-parameter layout as the physical inventory list: entity, page bounds,
                // condition, count, cursor and error message.
                objParameters = new OracleParameter[7];
                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];

                objParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The page bounds here are plain int values, so callers must always supply both.
                objParameters[1].Value = intRecordFrom;

                objParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameters[2].Value = intRecordTo;

                objParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameters[3].Value = stringExpression;

                objParameters[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameters[4].Direction = ParameterDirection.Output;
                objParameters[4].Value = intTotal;

                objParameters[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameters[5].Direction = ParameterDirection.Output;

                objParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[6].Direction = System.Data.ParameterDirection.InputOutput;
                objParameters[6].Value = stringErrorMsg;
                #endregion

                #region ♦→ Execute
                objDS = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Reads the total the same way as the physical list: for example, "120" gives 120,
                // and unparsable text gives 0.
                Int32.TryParse(objParameters[4].Value.ToString(), out intTotal);
                // Only drops this local reference before returning; the DataSet is unaffected.
                objParameters = null;
                #endregion

                return objDS;
            }
            catch (NullReferenceException Ex)
            {
                // Same handling as the other methods: the status and messages are filled by
                // objCommonFunction.Exception, and null is returned.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Developed Date: 07-May-2014
        /// Description   : Product Inventory Lists for Product
        /// </summary>
        /// <param name="stringProductID">Product ID</param>
        /// <param name="stringExpression">Condition</param>
        /// <param name="stringInfo">User Information</param>
        /// <param name="stringStatus">SUCCESS : Success, ERROR : Error</param>
        /// <param name="stringOutputResult">Return Messages</param>
        /// <returns>DataSet</returns>
        public DataSet PWM0201V2_GetProductInventoryLlists_1R1V1(string stringProductID, string stringExpression, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameters;
            DataSet objDS = new DataSet();
            #region ♦→ Procedure Description
            // Lists inventory for one product, taken from p_bei_id. There are no page bounds and
            // no count output, so the whole result set comes back in one DataSet.
            objODBManager._stringCommand = "PWM0201V2.product_inventory_lists_1";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            #endregion
            try
            {
                #region ♦→ Parameters
                // Five parameters: entity, product, condition, cursor and error message.
                objParameters = new OracleParameter[5];
                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];

                // stringProductID is passed unchanged; a null id reaches the procedure as a null
                // value.
                objParameters[1] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringProductID;

                objParameters[2] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameters[2].Value = stringExpression;

                objParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameters[3].Direction = ParameterDirection.Output;

                objParameters[4] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[4].Direction = System.Data.ParameterDirection.InputOutput;
                objParameters[4].Value = stringErrorMsg;
                #endregion

                #region ♦→ Execute
                // A non-SUCCESS status returns null; otherwise the DataSet holds whatever the
                // cursor returned.
                objDS = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameters = null;
                #endregion

                return objDS;
            }
            catch (NullReferenceException Ex)
            {
                // Exceptions, including a short or null stringInfo, end here with null returned.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region ♦→ 6. Location Inventory
        /// <summary>
        /// Developed Date: 07-May-2014
        /// Description   : View All Locatioin Inventory Lists
        /// </summary>
        /// <param name="stringExpression">Condition</param>
        /// <param name="stringInfo">User Information</param>
        /// <param name="intRecordFrom">Start from Record</param>
        /// <param name="intRecordTo">End to Record</param>
        /// <param name="intTotal">Total no. of Records</param>
        /// <param name="stringStatus">SUCCESS : Success, ERROR : Error</param>
        /// <param name="stringOutputResult">Return Messages</param>
        /// <returns>DataSet</returns>
        public DataSet PWM0201V3_GetLocationInventoryListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameters;
            DataSet objDS = new DataSet();
            intTotal = 0;
            #region ♦→ Procedure Description
            // Paged location inventory list, built like the product list but naming the location
            // procedure.
            objODBManager._stringCommand = "PWM0201V3.location_inventory_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            #endregion
            try
            {
                #region ♦→ Parameters
                // Seven parameters in the same order as the other paged lists, so GetDataAdapter
                // receives the same shape.
                objParameters = new OracleParameter[7];
                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];

                objParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameters[1].Value = intRecordFrom;

                objParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameters[2].Value = intRecordTo;

                objParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameters[3].Value = stringExpression;

                objParameters[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameters[4].Direction = ParameterDirection.Output;
                objParameters[4].Value = intTotal;

                objParameters[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameters[5].Direction = ParameterDirection.Output;

                objParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[6].Direction = System.Data.ParameterDirection.InputOutput;
                objParameters[6].Value = stringErrorMsg;
                #endregion

                #region ♦→ Execute
                objDS = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The total is parsed from p_count after success; a failed parse leaves intTotal
                // at 0.
                Int32.TryParse(objParameters[4].Value.ToString(), out intTotal);
                objParameters = null;
                #endregion

                return objDS;
            }
            catch (NullReferenceException Ex)
            {
                // Reports the failure through objCommonFunction.Exception; intTotal stays at its
                // default of 0.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Developed Date: 07-May-2014
        /// Description   : Get Location Inventory Lists for Location
        /// </summary>
        /// <param name="stringLocationID">Location ID</param>
        /// <param name="stringExpression">Condition</param>
        /// <param name="stringInfo">User Information</param>
        /// <param name="stringStatus">SUCCESS : Success, ERROR : Error</param>
        /// <param name="stringOutputResult">Return Messages</param>
        /// <returns>DataSet</returns>
        public DataSet PWM0201V3_GetLocationInventoryLists_1R1V1(string stringLocationID, string stringExpression, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameters;
            DataSet objDS = new DataSet();
            #region ♦→ Procedure Description
            // Lists inventory for one location, taken from p_beloc_id. There is no paging or
            // count, matching the per-product list.
            objODBManager._stringCommand = "PWM0201V3.location_inventory_lists_1";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            #endregion
            try
            {
                #region ♦→ Parameters
                objParameters = new OracleParameter[5];
                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];

                // stringLocationID is sent as given and filters the rows on the procedure side.
                objParameters[1] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringLocationID;

                objParameters[2] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameters[2].Value = stringExpression;

                objParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameters[3].Direction = ParameterDirection.Output;

                objParameters[4] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[4].Direction = System.Data.ParameterDirection.InputOutput;
                objParameters[4].Value = stringErrorMsg;
                #endregion

                #region ♦→ Execute
                // Fills the DataSet from the cursor. Any status other than SUCCESS returns null
                // with the messages in stringOutputResult.
                objDS = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameters = null;
                #endregion

                return objDS;
            }
            catch (NullReferenceException Ex)
            {
                // Same handling as the other methods: objCommonFunction.Exception sets the status
                // and messages, and null is returned.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
        #endregion
    }
}
