/*
 * Runs Oracle stored procedures that feed mobile pick lists (loading trucks, stock-take locations,
 * stock-take products) and search-list and item-count lookups by id, and returns their rows as a
 * DataSet. Each method first writes the procedure name and StoredProcedure type into fields on the
 * shared objODBManager. It then builds an OracleParameter array with the return value in slot 0,
 * the business-entity id from stringInfo[1] in slot 1 and the class-level error strings as in-out
 * parameters at the end, and passes the array to GetDataAdapter. GetDataAdapter sets stringStatus
 * and stringOutputResult, and any status other than "SUCCESS" yields null. The three paged lookups
 * also copy the p_count output into an out int after a successful call, while exceptions go to
 * objCommonFunction.Exception, which fills the same out values before null is returned.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Pages a loading-truck list for the business entity in stringInfo[1], asking for rows
        /// intRecordFrom to intRecordTo that match stringExpression and are sorted by
        /// stringOrderBy. On success intTotal receives the p_count output; if the procedure writes
        /// 57 there, intTotal is 57. Every failure path returns null with intTotal left at 0.
        /// </summary>
        public DataSet PKM0509A2_GetLoadingTruckNoLOVMobileR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
                                                        int intRecordFrom, int intRecordTo, out int  intTotal, out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            // GetDataAdapter is handed only the parameters and stringInfo, so the procedure name
            // and command type reach it through these two fields on objODBManager. They must be
            // set before the call, and the next method run on the same instance overwrites them.
            objODBManager._stringCommand = "PKM0509A2.GET_LOADING_TRUCK_NO_LOV"; 
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objParameter;
            DataSet objDataset = new DataSet();
            // intTotal is an out parameter, so it is set before anything can fail; this keeps it
            // at 0 on the early return and in both catch blocks.
            intTotal = 0;
            
            try
            {
                // Eleven slots: 0 for the return value, 1 to 5 for inputs, 6 and 7 for the count
                // and cursor outputs, 8 to 10 for the error strings. Every slot must be filled
                // before the call, or the array passed on would hold a null entry.
                objParameter = new OracleParameter[11];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] carries the business-entity id. A null stringInfo throws
                // NullReferenceException and one with fewer than two items throws
                // IndexOutOfRangeException; both are handled by the catch blocks below.
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // intRecordFrom and intRecordTo are passed as given, with no range check here, so
                // the procedure decides what a reversed or empty range returns.
                objParameter[2].Value = intRecordFrom;
                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordTo;
                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The filter and sort texts go to the procedure unchanged; how they are applied is
                // decided there.
                objParameter[4].Value = stringExpression;
                objParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[5].Value = stringOrderBy;
                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[6].Direction = ParameterDirection.Output;
                // The 0 is only a starting value; after the call this parameter holds what the
                // procedure wrote to p_count, which is read below by its slot number.
                objParameter[6].Value = intTotal;
                // The single output ref cursor is the result-set parameter of this call; the
                // DataSet returned comes from GetDataAdapter after execution.
                objParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor,950);
                objParameter[7].Direction = ParameterDirection.Output;
                // The error strings are in-out Varchar2 parameters, so each gets a size that
                // bounds what the procedure can write back; their starting values come from class
                // fields shared by all methods here.
                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorCode;
                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorMsg;
                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorDetails;
                // The return value sits in slot 0 although it is built last; the array order, not
                // the order of these statements, is what GetDataAdapter receives.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter executes the command and assigns both status outputs; if anything
                // in the try block throws instead, the catch blocks assign them.
                objDataset = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Only the exact, case-sensitive text "SUCCESS" counts as success. On any other
                // status the caller gets null and intTotal stays 0.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                
                // Status is always SUCCESS at this point, so the count is always parsed. The
                // output value is turned into text first: a value of 57 gives intTotal 57, while
                // text that is not an integer makes TryParse set intTotal to 0 instead of
                // throwing. A null Value would throw on ToString and end in the catch below.
                if(stringStatus == "SUCCESS")
                    int.TryParse(objParameter[6].Value.ToString(), out intTotal);
                

                return objDataset;
            }
            catch (NullReferenceException objNull)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult from the
                // exception, so the out parameters are assigned on this path too; the caller sees
                // null and must read the status to learn what happened.
                objCommonFunction.Exception(stringInfo, objNull, out stringStatus,
                                                out stringOutputResult);
                objNull = null;
                return null;
            }
            catch (Exception e)
            {
                // Any other exception, such as an index error from a short stringInfo, takes the
                // same route as the null case above.
                objCommonFunction.Exception(stringInfo, e, out stringStatus,
                                                out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Pages the stock-take location list within the business entity from stringInfo[1],
        /// sending stringStockCountID, stringWarehouse and stringCustomer as p_sct_id, p_bedc_id
        /// and p_becus_id. Filtering, sorting and the record window work as in the truck lookup.
        /// intRecordCount gets the p_count output on success and 0 otherwise.
        /// </summary>
        public DataSet PKEN0105A0_GetStockTakeLocMobileLOVR1V1(string stringStockCountID,
                                    string stringWarehouse, string stringCustomer,
                            string stringExpression, string stringOrderBy,
                            string[] stringInfo, int intRecordFrom, int intRecordTo,
                            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataset = new DataSet();
            // Assigned before the try so the out value is 0 on every path that returns null.
            intRecordCount = 0;
            OracleParameter[] objParameter;
            try
            {
                // The command fields are set inside the try here, so a NullReferenceException from
                // objODBManager is caught below instead of reaching the caller.
                objODBManager._stringCommand = "PKEN0105A0.get_stock_take_location_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                
                // Fourteen slots: the three extra inputs after p_be_id push p_count to slot 9 and
                // the cursor to slot 10. The count read after the call must use index 9, and
                // inserting another input would shift both.
                objParameter = new OracleParameter[14];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_sct_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringStockCountID;
                objParameter[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objParameter[3].Value = stringWarehouse;
                objParameter[4] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParameter[4].Value = stringCustomer;
                objParameter[5] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[5].Value = intRecordFrom;
                objParameter[6] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[6].Value = intRecordTo;
                objParameter[7] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[7].Value = stringExpression;
                objParameter[8] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[8].Value = stringOrderBy;
                objParameter[9] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[9].Direction = ParameterDirection.Output;
                objParameter[9].Value = intRecordCount;
                objParameter[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor,950);
                objParameter[10].Direction = ParameterDirection.Output;
                objParameter[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[11].Direction = ParameterDirection.InputOutput;
                objParameter[11].Value = stringErrorCode;
                objParameter[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[12].Direction = ParameterDirection.InputOutput;
                objParameter[12].Value = stringErrorMsg;
                objParameter[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[13].Direction = ParameterDirection.InputOutput;
                objParameter[13].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataset = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                // On failure the DataSet is dropped and intRecordCount keeps its 0.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Reads slot 9, the p_count output. For a p_count of 120, intRecordCount becomes
                // 120; text that is not an integer leaves it at 0.
                if (stringStatus == "SUCCESS")
                    int.TryParse(objParameter[9].Value.ToString(), out intRecordCount);
                return objDataset;
            }
            catch (Exception e)
            {
                // One catch handles every exception, including a null or short stringInfo, and
                // fills the status outputs before null is returned.
                objCommonFunction.Exception(stringInfo, e, out stringStatus,
                                                out stringOutputResult);
                e = null;
                return null;
            }
            finally 
            {
                // The finally runs after either return value has been chosen, so clearing the
                // local array does not change the DataSet or status handed back.
                objParameter = null;
            }
        }

        /// <summary>
        /// Same paging pattern as the location list, narrowed by stringLocation, which is sent as
        /// p_beloc_id after the customer id. intRecordCount gets the p_count output on success and
        /// 0 on every failure path.
        /// </summary>
        public DataSet PKEN0105A0_GetStockTakeLocPdtMobileLOVR1V1(string stringStockCountID, 
                                    string stringWarehouse, string stringCustomer,
                                    string stringLocation,
                            string stringExpression, string stringOrderBy,
                            string[] stringInfo, int intRecordFrom, int intRecordTo,
                            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataset = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParameter;
            try
            {
                objODBManager._stringCommand = "PKEN0105A0.get_stock_take_loc_product_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Fifteen slots: the added location input pushes p_count to slot 10 and the cursor
                // to slot 11, with the error strings in 12 to 14.
                objParameter = new OracleParameter[15];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_sct_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringStockCountID;
                objParameter[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objParameter[3].Value = stringWarehouse;
                objParameter[4] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParameter[4].Value = stringCustomer;
                objParameter[5] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2);
                objParameter[5].Value = stringLocation;
                objParameter[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[6].Value = intRecordFrom;
                objParameter[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[7].Value = intRecordTo;
                objParameter[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[8].Value = stringExpression;
                objParameter[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[9].Value = stringOrderBy;
                objParameter[10] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[10].Direction = ParameterDirection.Output;
                objParameter[10].Value = intRecordCount;
                objParameter[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor,950);
                objParameter[11].Direction = ParameterDirection.Output;
                objParameter[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[12].Direction = ParameterDirection.InputOutput;
                objParameter[12].Value = stringErrorCode;
                objParameter[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[13].Direction = ParameterDirection.InputOutput;
                objParameter[13].Value = stringErrorMsg;
                objParameter[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[14].Direction = ParameterDirection.InputOutput;
                objParameter[14].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataset = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A status other than "SUCCESS" returns null with intRecordCount still 0.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Index 10 holds p_count in this layout; any other index would parse a different
                // parameter's value.
                if (stringStatus == "SUCCESS")
                    int.TryParse(objParameter[10].Value.ToString(), out intRecordCount);
                return objDataset;
            }
            catch (Exception e)
            {
                // Every exception ends here and is turned into the status outputs, so the caller
                // always receives both out values with a null DataSet.
                objCommonFunction.Exception(stringInfo, e, out stringStatus,
                                                out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objParameter = null;
            }
        }

        /// <summary>
        /// Fetches a search list for stringID within the business entity from stringInfo[1]. There
        /// is no paging and no count output; the only out values are the status pair. The constant
        /// "APPLICATION" is sent as p_module_name.
        /// </summary>
        public DataSet PWCL0502A1_GetSearchListR1V1(string stringID, 
                                                    string[] stringInfo,
                                                    out string stringStatus, 
                                                    out string[] stringOutputResult)
        {
            OracleParameter[] objParameter;
            DataSet objDataset = new DataSet();
            objODBManager._stringCommand = "PWCL0502A1.get_Search_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            
            try
            {
                // Eight slots: return value, two inputs, one cursor, the module name and the three
                // error strings.
                objParameter = new OracleParameter[8];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringID;
                objParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor,950);
                objParameter[3].Direction = ParameterDirection.Output;
                objParameter[4] = new OracleParameter("p_module_name", OracleDbType.Varchar2);
                objParameter[4].Value = "APPLICATION";
                objParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[5].Direction = ParameterDirection.InputOutput;
                objParameter[5].Value = stringErrorCode;
                objParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[6].Direction = ParameterDirection.InputOutput;
                objParameter[6].Value = stringErrorMsg;
                objParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter reads the command name and type set on objODBManager above and
                // assigns the status outputs.
                objDataset = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, 
                                                                        out stringOutputResult);

                // Null means the call did not report SUCCESS; stringStatus and stringOutputResult
                // describe the result.
                if (stringStatus != "SUCCESS")
                    return null;

                return objDataset;
            }
            catch (NullReferenceException objNull)
            {
                // Only NullReferenceException is handled here, for example from a null stringInfo.
                // An IndexOutOfRangeException from a one-item stringInfo, or any other exception,
                // is not caught and reaches the caller without the out values being set.
                objCommonFunction.Exception(stringInfo, objNull, out stringStatus,
                                                out stringOutputResult);
                objNull = null;
                return null;
            }
            finally
            {
                objParameter = null;
            }
        }

        /// <summary>
        /// Calls the same procedure name as GetSearchListR1V1 but adds a second id, stringID1, as
        /// p_id_1. That extra input moves the cursor to slot 4 and each later parameter up by one.
        /// </summary>
        public DataSet PWCL0502A1_GetSearchListR2V1(string stringID, 
                                                    string stringID1, string[] stringInfo,
                                                    out string stringStatus, 
                                                    out string[] stringOutputResult)
        {
            OracleParameter[] objParameter;
            DataSet objDataset = new DataSet();
            objODBManager._stringCommand = "PWCL0502A1.get_Search_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Nine slots: return value, three inputs, the cursor, the module name and the
                // three error strings.
                objParameter = new OracleParameter[9];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringID;
                objParameter[3] = new OracleParameter("p_id_1", OracleDbType.Varchar2);
                objParameter[3].Value = stringID1;
                objParameter[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor,950);
                objParameter[4].Direction = ParameterDirection.Output;
                objParameter[5] = new OracleParameter("p_module_name", OracleDbType.Varchar2);
                objParameter[5].Value = "APPLICATION";
                objParameter[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[6].Direction = ParameterDirection.InputOutput;
                objParameter[6].Value = stringErrorCode;
                objParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorMsg;
                objParameter[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataset = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus,
                                                                        out stringOutputResult);

                // As in GetSearchListR1V1, any status other than "SUCCESS" gives null and the
                // caller reads the status outputs.
                if (stringStatus != "SUCCESS")
                    return null;

                return objDataset;
            }
            catch (NullReferenceException objNull)
            {
                // Handles only NullReferenceException; other exceptions leave this method without
                // the status outputs being set.
                objCommonFunction.Exception(stringInfo, objNull, out stringStatus,
                                                out stringOutputResult);
                objNull = null;
                return null;
            }
            finally
            {
                objParameter = null;
            }
        }

        /// <summary>
        /// Calls the product-type item-count procedure for stringID and declares three output ref
        /// cursors, p_cursor, p_cursor_1 and p_cursor_2, in slots 3 to 5. Whatever GetDataAdapter
        /// builds from them comes back in one DataSet, and status handling matches the search-list
        /// methods.
        /// </summary>
        public DataSet PWCL0502A1_GetProductTypeItemListR1V1(string stringID, 
                                                            string[] stringInfo,
                                                            out string stringStatus, 
                                                            out string[] stringOutputResult)
        {
            OracleParameter[] objParameter;
            DataSet objDataset = new DataSet();
            objODBManager._stringCommand = "PWCL0502A1.get_Product_type_item_Count";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Ten slots: the two extra cursors push the module name to slot 6 and the error
                // strings to 7 to 9.
                objParameter = new OracleParameter[10];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringID;
                objParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor,950);
                objParameter[3].Direction = ParameterDirection.Output;
                objParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor,950);
                objParameter[4].Direction = ParameterDirection.Output;
                objParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor,950);
                objParameter[5].Direction = ParameterDirection.Output;
                objParameter[6] = new OracleParameter("p_module_name", OracleDbType.Varchar2);
                objParameter[6].Value = "APPLICATION";
                objParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorCode;
                objParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorMsg;
                objParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataset = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus,
                                                                        out stringOutputResult);

                // Any status other than "SUCCESS" discards the DataSet and returns null.
                if (stringStatus != "SUCCESS")
                    return null;

                return objDataset;
            }
            catch (NullReferenceException objNull)
            {
                // Only NullReferenceException is turned into status outputs here; other exceptions
                // reach the caller.
                objCommonFunction.Exception(stringInfo, objNull, out stringStatus,
                                                out stringOutputResult);
                objNull = null;
                return null;
            }
            finally
            {
                objParameter = null;
            }
        }

        /// <summary>
        /// Calls the category-5 item-count procedure for stringID with the same eight-slot layout
        /// as GetSearchListR1V1: one id, one cursor, the module name and the error strings, with no
        /// paging or count.
        /// </summary>
        public DataSet PWCL0502A1_GetCategory5ItemListR1V1(string stringID, 
                                                            string[] stringInfo,
                                                            out string stringStatus, 
                                                            out string[] stringOutputResult)
        {
            OracleParameter[] objParameter;
            DataSet objDataset = new DataSet();
            objODBManager._stringCommand = "PWCL0502A1.get_Category_5_item_Count";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objParameter = new OracleParameter[8];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringID;
                objParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor,950);
                objParameter[3].Direction = ParameterDirection.Output;
                objParameter[4] = new OracleParameter("p_module_name", OracleDbType.Varchar2);
                objParameter[4].Value = "APPLICATION";
                objParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[5].Direction = ParameterDirection.InputOutput;
                objParameter[5].Value = stringErrorCode;
                objParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[6].Direction = ParameterDirection.InputOutput;
                objParameter[6].Value = stringErrorMsg;
                objParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataset = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus,
                                                                        out stringOutputResult);

                // Any status other than "SUCCESS" returns null.
                if (stringStatus != "SUCCESS")
                    return null;

                return objDataset;
            }
            catch (NullReferenceException objNull)
            {
                // Handles only NullReferenceException, the same as the other lookups by id.
                objCommonFunction.Exception(stringInfo, objNull, out stringStatus,
                                                out stringOutputResult);
                objNull = null;
                return null;
            }
            finally
            {
                objParameter = null;
            }
        }

        /// <summary>
        /// Differs from the category-5 method only in the procedure name, so a change to one
        /// parameter list applies to both.
        /// </summary>
        public DataSet PWCL0502A1_GetCategory6ItemListR1V1(string stringID,
                                                             string[] stringInfo,
                                                             out string stringStatus,
                                                             out string[] stringOutputResult)
        {
            OracleParameter[] objParameter;
            DataSet objDataset = new DataSet();
            objODBManager._stringCommand = "PWCL0502A1.get_Category_6_item_Count";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objParameter = new OracleParameter[8];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringID;
                objParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor,950);
                objParameter[3].Direction = ParameterDirection.Output;
                objParameter[4] = new OracleParameter("p_module_name", OracleDbType.Varchar2);
                objParameter[4].Value = "APPLICATION";
                objParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[5].Direction = ParameterDirection.InputOutput;
                objParameter[5].Value = stringErrorCode;
                objParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[6].Direction = ParameterDirection.InputOutput;
                objParameter[6].Value = stringErrorMsg;
                objParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataset = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus,
                                                                        out stringOutputResult);

                // Any status other than "SUCCESS" returns null.
                if (stringStatus != "SUCCESS")
                    return null;

                return objDataset;
            }
            catch (NullReferenceException objNull)
            {
                // Handles only NullReferenceException; any other exception propagates to the
                // caller without the status outputs being set.
                objCommonFunction.Exception(stringInfo, objNull, out stringStatus,
                                                out stringOutputResult);
                objNull = null;
                return null;
            }
            finally
            {
                objParameter = null;
            }
        }
    }
}
