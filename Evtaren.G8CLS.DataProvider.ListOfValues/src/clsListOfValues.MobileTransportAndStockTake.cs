/*
 * Runs a set of Oracle stored procedures and returns their rows as DataSets: six paged lookups and
 * one barcode lookup. Each method first writes the procedure name and command type onto the shared
 * objODBManager. It then builds an OracleParameter array and passes it, with stringInfo, to
 * GetDataAdapter (GetDataAdapterMobile for the barcode lookup), which sets stringStatus and
 * stringOutputResult. Because the command name lives on that shared manager, it must be set right
 * before the adapter call on the same instance. The paged methods read the p_count output into
 * their count out parameter only when the status is "SUCCESS", and return null on any other status
 * or on a caught exception.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    /// <summary>
    /// Entity Name: clsListOfValues
    /// Process:- Describes the class that has methods for List of Values master related to Inventory transactions
    /// </summary>   
    public partial class clsListOfValues
    {
        #region PKWM0910A0_GetPutAwayLocR1V1
        /// <summary>
        /// Calls PKWM0910A0.get_order_by_location_lov for one page of rows, filtered by
        /// stringQtnID, stringExpression and stringOrderBy. stringInfo[1] supplies p_be_id, so a
        /// stringInfo with fewer than two elements throws inside the try and the method returns
        /// null.
        /// </summary>
        public DataSet PKWM0910A0_GetPutAwayLocR1V1(string stringQtnID, string stringExpression, string stringOrderBy,
         string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
         out string stringStatus, out string[] stringOutputResult)
        {
            // The command name and type are stored on the shared manager, not on a local command,
            // so they hold whatever the last method on this instance wrote; GetDataAdapter below
            // uses the values set here.
            objODBManager._stringCommand = "PKWM0910A0.get_order_by_location_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objParameters = null;
            // The empty DataSet is only the starting value; the adapter call replaces it before it
            // is returned.
            DataSet objDataset = new DataSet();
            // Assigned before the try so the out parameter is set on every path, including both
            // catch blocks; it stays 0 unless the call succeeds and p_count parses.
            intTotal = 0;
            try
            {
                // Twelve slots: slot 0 is the return value, filled last, and slots 1 to 11 run
                // from p_be_id through p_error_details.
                objParameters = new OracleParameter[12];
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[2].Value = stringQtnID;
                // The page bounds are passed through unchecked, so a From value larger than To
                // reaches the procedure exactly as given.
                objParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameters[3].Value = intRecordFrom;
                objParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameters[4].Value = intRecordTo;
                // Filter and sort text go to the procedure as plain strings, exactly as the caller
                // built them.
                objParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameters[5].Value = stringExpression;
                objParameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameters[6].Value = stringOrderBy;
                // Output count; its starting value of 0 is replaced by the procedure and read back
                // after a successful call.
                objParameters[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameters[7].Direction = ParameterDirection.Output;
                objParameters[7].Value = intTotal;
                // Ref cursor output. Every cursor in this file uses the same Size of 950.
                objParameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor);
                objParameters[8].Size = 950;
                objParameters[8].Direction = ParameterDirection.Output;
                // The three error parameters are InputOutput and are seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. Their Size values of
                // 100, 4000 and 4000 cap the text ODP.NET can return in each.
                objParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2);
                objParameters[9].Direction = ParameterDirection.InputOutput;
                objParameters[9].Size = 100;
                objParameters[9].Value = stringErrorCode;
                objParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2);
                objParameters[10].Direction = ParameterDirection.InputOutput;
                objParameters[10].Size = 4000;
                objParameters[10].Value = stringErrorMsg;
                objParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2);
                objParameters[11].Direction = ParameterDirection.InputOutput;
                objParameters[11].Size = 4000;
                objParameters[11].Value = stringErrorDetails;
                // Created last but stored in slot 0: a ReturnValue Varchar2 of up to 255
                // characters.
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                objParameters[0].Size = 255;
                // GetDataAdapter runs the command and sets both status outputs. Every later step
                // depends on stringStatus being exactly "SUCCESS", compared case-sensitively.
                objDataset = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                // Any other status, null included, discards the DataSet and leaves intTotal at 0.
                if (stringStatus != "SUCCESS") { return null; }
                if (stringStatus == "SUCCESS")
                {
                    // Parses the text of the p_count value. For example, "57" yields 57, while
                    // text that is not an integer sets intTotal to 0 instead of throwing.
                    int.TryParse(objParameters[7].Value.ToString(), out intTotal);
                }
                return objDataset;
            }
            catch (NullReferenceException ENull)
            {
                // A null stringInfo ends up here through the stringInfo[1] read.
                // objCommonFunction.Exception assigns both out strings, which the compiler
                // requires before the return.
                objCommonFunction.Exception(stringInfo, ENull, out stringStatus, out stringOutputResult);
                ENull = null;
                return null;
            }
            catch (Exception Ex)
            {
                // Every other failure, such as a stringInfo with no element at index 1, returns
                // null with the status supplied by objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #region PKM0509A1_GetOutJobOrderMobileLOVR1V1
        /// <summary>
        /// Same flow as the location lookup, but with no id argument. The array therefore has
        /// eleven slots and p_count sits at index 6.
        /// </summary>
        public DataSet PKM0509A1_GetOutJobOrderMobileLOVR1V1(string stringExpression, string stringOrderBy,
        string[] stringInfo, int intRecordFrom, int intRecordTo,
        out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Sets the shared command before the try; the remaining setup and the adapter call
            // follow inside it.
            objODBManager._stringCommand = "PKM0509A1.get_out_job_numbers";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objParameters = null;
            DataSet objDataset = new DataSet();
            intTotal = 0;
            try
            {
                objParameters = new OracleParameter[11];
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id comes from stringInfo[1], as in every method of this file.
                objParameters[1].Value = stringInfo[1];               
                objParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameters[2].Value = intRecordFrom;
                objParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameters[3].Value = intRecordTo;
                objParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameters[4].Value = stringExpression;
                objParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameters[5].Value = stringOrderBy;
                // p_count is at index 6 here, one lower than in the location lookup, because no id
                // parameter comes before it.
                objParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameters[6].Direction = ParameterDirection.Output;
                objParameters[6].Value = intTotal;
                objParameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor);
                objParameters[7].Size = 950;
                objParameters[7].Direction = ParameterDirection.Output;
                objParameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2);
                objParameters[8].Direction = ParameterDirection.InputOutput;
                objParameters[8].Size = 100;
                objParameters[8].Value = stringErrorCode;
                objParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2);
                objParameters[9].Direction = ParameterDirection.InputOutput;
                objParameters[9].Size = 4000;
                objParameters[9].Value = stringErrorMsg;
                objParameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2);
                objParameters[10].Direction = ParameterDirection.InputOutput;
                objParameters[10].Size = 4000;
                objParameters[10].Value = stringErrorDetails;
                // The return value again takes slot 0 even though it is built last.
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                objParameters[0].Size = 255;              
                objDataset = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                // A failed status returns null, and intTotal keeps the 0 assigned before the try.
                if (stringStatus != "SUCCESS") { return null; }
                // Reads index 6, matching the slot built above. If a parameter is added before
                // p_count, this index must move with it.
                if (stringStatus == "SUCCESS") int.TryParse(objParameters[6].Value.ToString(), out intTotal);              
                return objDataset;
            }
            catch (NullReferenceException ENull)
            {
                objCommonFunction.Exception(stringInfo, ENull, out stringStatus, out stringOutputResult);
                ENull = null;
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

        #region PKM0504A1_GetGRNProductsMobileLOVR1V1
        /// <summary>
        /// Adds GRN, warehouse and customer arguments, giving fourteen slots with p_count at index
        /// 9. Here the count is returned through intRecordCount.
        /// </summary>
        public DataSet PKM0504A1_GetGRNProductsMobileLOVR1V1(string stringGRNID,string stringWarehouse,
           string stringCustomer,  
           string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom,
           int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataset = new DataSet();
            // Zero until a successful p_count parse; set before the try so every return path has
            // it assigned.
            intRecordCount = 0;
            OracleParameter[] objParameters = null;
            try
            {              
                // Unlike the two methods above, the command is set inside the try, so every setup
                // step falls under the single catch.
                objODBManager._stringCommand = "PKM0504A1.get_grn_product_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objParameters = new OracleParameter[14];
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_grn_id", OracleDbType.Varchar2);
                objParameters[2].Value = stringGRNID;
                // The warehouse and customer filters are sent as p_bedc_id and p_becus_id, in
                // slots 3 and 4.
                objParameters[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objParameters[3].Value = stringWarehouse;
                objParameters[4] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParameters[4].Value = stringCustomer;                
                objParameters[5] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameters[5].Value = intRecordFrom;
                objParameters[6] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameters[6].Value = intRecordTo;
                objParameters[7] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameters[7].Value = stringExpression;
                objParameters[8] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameters[8].Value = stringOrderBy;
                objParameters[9] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameters[9].Direction = ParameterDirection.Output;
                objParameters[9].Value = intRecordCount;
                objParameters[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor);
                objParameters[10].Size = 950;
                objParameters[10].Direction = ParameterDirection.Output;
                objParameters[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2);
                objParameters[11].Direction = ParameterDirection.InputOutput;
                objParameters[11].Size = 100;
                objParameters[11].Value = stringErrorCode;
                objParameters[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2);
                objParameters[12].Direction = ParameterDirection.InputOutput;
                objParameters[12].Size = 4000;
                objParameters[12].Value = stringErrorMsg;
                objParameters[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2);
                objParameters[13].Direction = ParameterDirection.InputOutput;
                objParameters[13].Size = 4000;
                objParameters[13].Value = stringErrorDetails;
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                objParameters[0].Size = 255;
                objDataset = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                // Index 9 is the p_count slot in this fourteen-slot layout.
                if (stringStatus == "SUCCESS") int.TryParse(objParameters[9].Value.ToString(), out intRecordCount);
                return objDataset;
            }
            catch (Exception Ex)
            {
                // This method has only one catch, so a NullReferenceException takes the same route
                // as any other exception and returns null.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // Drops the local array reference on every exit; the DataSet already chosen as the
                // return value is unaffected.
                objParameters = null;
            }
        }
        #endregion

        #region PKM0509A1_GetImportTransportListMobileR1V1
        /// <summary>
        /// Lists import transport numbers for stringTransID. Apart from the procedure name, it
        /// matches the export method below.
        /// </summary>
        public DataSet PKM0509A1_GetImportTransportListMobileR1V1(string stringTransID,string stringExpression, string stringOrderBy,
          string[] stringInfo, int intRecordFrom, int intRecordTo,
          out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataset = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PKM0509A1.get_import_transport_no_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The array is declared inside the try, so the catch and finally blocks cannot
                // reach it.
                OracleParameter[] objParameters = new OracleParameter[12];
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_trans_id", OracleDbType.Varchar2);
                objParameters[2].Value = stringTransID;
                objParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameters[3].Value = intRecordFrom;
                objParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameters[4].Value = intRecordTo;
                objParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameters[5].Value = stringExpression;
                objParameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameters[6].Value = stringOrderBy;
                objParameters[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameters[7].Direction = ParameterDirection.Output;
                objParameters[7].Value = intRecordCount;
                objParameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor);
                objParameters[8].Size = 950;
                objParameters[8].Direction = ParameterDirection.Output;
                objParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2);
                objParameters[9].Direction = ParameterDirection.InputOutput;
                objParameters[9].Size = 100;
                objParameters[9].Value = stringErrorCode;
                objParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2);
                objParameters[10].Direction = ParameterDirection.InputOutput;
                objParameters[10].Size = 4000;
                objParameters[10].Value = stringErrorMsg;
                objParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2);
                objParameters[11].Direction = ParameterDirection.InputOutput;
                objParameters[11].Size = 4000;
                objParameters[11].Value = stringErrorDetails;
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                objParameters[0].Size = 255;
                objDataset = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than "SUCCESS" returns null, and the connection is still
                // disposed in the finally block.
                if (stringStatus != "SUCCESS") { return null; }
                // Index 7 is p_count in this twelve-slot layout.
                if (stringStatus == "SUCCESS") int.TryParse(objParameters[7].Value.ToString(), out intRecordCount);
                return objDataset;
            }
            catch (NullReferenceException ENull)
            {
                objCommonFunction.Exception(stringInfo, ENull, out stringStatus, out stringOutputResult);
                ENull = null;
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
                // Runs on every exit, after the return value is fixed, so the connection is
                // released whether the call succeeded, failed or threw. The first three methods in
                // this file do not call DisposeConnection.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        #region PKM0509A1_GetExportTransportListMobileR1V1
        /// <summary>
        /// Same layout and flow as the import method, but it calls get_export_transport_no_lov.
        /// </summary>
        public DataSet PKM0509A1_GetExportTransportListMobileR1V1(string stringTransID, string stringExpression, string stringOrderBy,
        string[] stringInfo, int intRecordFrom, int intRecordTo, 
        out int intRecordCount,out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataset = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PKM0509A1.get_export_transport_no_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[12];
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_trans_id", OracleDbType.Varchar2);
                objParameters[2].Value = stringTransID;
                objParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameters[3].Value = intRecordFrom;
                objParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameters[4].Value = intRecordTo;
                objParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameters[5].Value = stringExpression;
                objParameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameters[6].Value = stringOrderBy;
                objParameters[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameters[7].Direction = ParameterDirection.Output;
                objParameters[7].Value = intRecordCount;
                objParameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor);
                objParameters[8].Size = 950;
                objParameters[8].Direction = ParameterDirection.Output;
                objParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2);
                objParameters[9].Direction = ParameterDirection.InputOutput;
                objParameters[9].Size = 100;
                objParameters[9].Value = stringErrorCode;
                objParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2);
                objParameters[10].Direction = ParameterDirection.InputOutput;
                objParameters[10].Size = 4000;
                objParameters[10].Value = stringErrorMsg;
                objParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2);
                objParameters[11].Direction = ParameterDirection.InputOutput;
                objParameters[11].Size = 4000;
                objParameters[11].Value = stringErrorDetails;
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                objParameters[0].Size = 255;
                // As in the import method, the status from this call decides between null and the
                // DataSet.
                objDataset = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                // Reads p_count from index 7, the same slot as in the import method.
                if (stringStatus == "SUCCESS") int.TryParse(objParameters[7].Value.ToString(), out intRecordCount);
                return objDataset;
            }
            catch (NullReferenceException ENull)
            {
                objCommonFunction.Exception(stringInfo, ENull, out stringStatus, out stringOutputResult);
                ENull = null;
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
                // As in the import method, the connection is released on every exit path.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        #region PKM0509A2 - GET PENDING STOCK TAKE LISTS
        /// <summary>
        /// The record bounds are Nullable&lt;int&gt; here, and their values, null included, are
        /// assigned to the Int32 parameters as given.
        /// </summary>
        public DataSet PKM0509A2_GetPendingStockTakeListsMobileR1V1(string stringCustomer, string stringWarehouse,
        string stringExpression, string stringOrderBy, string[] stringInfo, Nullable<int> intRecordFrom,
        Nullable<int> intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            objODBManager._stringCommand = "PKM0509A2.get_pending_stock_take_details";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objParameters = null;
            DataSet objDataset = new DataSet();
            // Set before the try so the out count is defined even when a catch returns null.
            intTotal = 0;
            try
            {
                // Ten slots and no return value. p_be_id starts at index 0, and there are no
                // p_error_code or p_error_details parameters, so this layout cannot be copied slot
                // for slot from the other methods.
                objParameters = new OracleParameter[10];
                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];
                objParameters[1] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringCustomer;
                objParameters[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objParameters[2].Value = stringWarehouse;
                objParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameters[3].Value = intRecordFrom;
                objParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameters[4].Value = intRecordTo;
                objParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameters[5].Value = stringExpression;
                objParameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameters[6].Value = stringOrderBy;
                objParameters[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameters[7].Direction = ParameterDirection.Output;
                objParameters[7].Value = intTotal;
                objParameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor);
                objParameters[8].Size = 950;
                objParameters[8].Direction = ParameterDirection.Output;
                // Only the error message is exchanged, seeded from the stringErrorMsg field.
                objParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2);
                objParameters[9].Direction = ParameterDirection.InputOutput;
                objParameters[9].Size = 4000;
                objParameters[9].Value = stringErrorMsg;
                objDataset = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                // p_count is at index 7 here as well, though the slots before it differ from the
                // location lookup.
                if (stringStatus == "SUCCESS") int.TryParse(objParameters[7].Value.ToString(), out intTotal);
                return objDataset;
            }
            catch (NullReferenceException ENull)
            {
                // A null stringInfo surfaces here when stringInfo[1] is read, and the method
                // returns null.
                objCommonFunction.Exception(stringInfo, ENull, out stringStatus, out stringOutputResult);
                ENull = null;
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

        #region PKWM0913A0 - GET PRODUCT DETAIL BY BARCODE
        /// <summary>
        /// Looks up a single barcode with no paging and no count. Unlike the other methods, it
        /// returns a DataSet even when the call fails.
        /// </summary>
        public DataSet PKWM0913A0_GetPdtDetailByBarcodesListMobileR1V1(string stringBarcode, string[] stringInfo,
        out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataset = new DataSet();
            OracleParameter[] objParameters = null;
            try
            {
               
                objODBManager._stringCommand = "PKWM0913A0.GET_PRODUCT_DETAIL_BY_BARCODE";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Seven slots: the return value at 0, then p_be_id, p_barcode, the cursor and the
                // three error parameters.
                objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objParameters[2].Value = stringBarcode;
                objParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor);
                objParameters[3].Size = 950;
                objParameters[3].Direction = ParameterDirection.Output;
                objParameters[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2);
                objParameters[4].Direction = ParameterDirection.InputOutput;
                objParameters[4].Size = 100;
                objParameters[4].Value = stringErrorCode;
                objParameters[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2);
                objParameters[5].Direction = ParameterDirection.InputOutput;
                objParameters[5].Size = 4000;
                objParameters[5].Value = stringErrorMsg;
                objParameters[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2);
                objParameters[6].Direction = ParameterDirection.InputOutput;
                objParameters[6].Size = 4000;
                objParameters[6].Value = stringErrorDetails;
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                objParameters[0].Size = 255;
                // Uses GetDataAdapterMobile instead of GetDataAdapter, which still sets
                // stringStatus and stringOutputResult.
                objDataset = objODBManager.GetDataAdapterMobile(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                // Both branches return the same DataSet, so callers must check stringStatus rather
                // than test the result for null.
                if (stringStatus != "SUCCESS") { return objDataset; }
                return objDataset;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                // If the failure came before the adapter call returned, such as a missing
                // stringInfo[1], this is the empty DataSet created at the top. The status comes
                // from objCommonFunction.Exception.
                return objDataset;
            }
            finally
            {
                // Clears the local array reference on every exit. No connection is disposed in
                // this method.
                objParameters = null;
            }
        }
        #endregion


    }
}
