/*
 * Fetches paged list-of-values and stock-balance DataSets from Oracle stored procedures: transport
 * services, transport order details, scanned packing items, stock balance summaries and details,
 * invoice categories and rejected delivery orders. Every method follows one path. It sets the
 * procedure name and command type on the shared objODBManager, then builds an OracleParameter
 * array from the caller's filter, sort order, record window and stringInfo[1]. It passes that
 * array to GetDataAdapter and reads the p_count output into the total only when stringStatus is
 * exactly "SUCCESS". Handled failures return null, with the status and output text filled either
 * by GetDataAdapter or by objCommonFunction.Exception.
 */
#region NameSpaces

using System;
using System.Data;
using Oracle.DataAccess.Client;

#endregion

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    /// <summary>
    /// This class provides methods for Get LOV Details
    /// </summary>
    public partial class clsListOfValues
    {
        #region Methods Implementation
       /// <summary>
       /// Returns the transport service rows for stringTransportID within the window intRecordFrom
       /// to intRecordTo, filtered by stringExpression and sorted by stringOrderBy, and sets
       /// intRecordCount from the p_count output. For example, a call with 1 and 20 binds those two
       /// values unchanged, and a p_count value of 135 sets intRecordCount to 135. Returns null
       /// when the status is not SUCCESS or an exception is caught.
       /// </summary>
       public DataSet PLO0901A11_GetTransportServiceLOVR1V1(string stringTransportID, string stringExpression, string stringOrderBy, 
          string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
       {
           DataSet objRSPLO0901A11Service=new DataSet();
           // Assigned first so the out value is 0 on every early return, including the non-SUCCESS
           // path and both exception paths.
           intRecordCount=0;
           OracleParameter[] objOraParam;
           try
           {
               // The command name and type are stored on the shared objODBManager, so they must be
               // set before GetDataAdapter is called; a later call on the same instance overwrites
               // them.
               objODBManager._stringCommand="PLO0901A11.GET_TRANSPORT_SERVICE_LISTS";
               objODBManager._objCommandType=CommandType.StoredProcedure;
               // The slot indexes matter beyond binding: the count is read back from
               // objOraParam[6] after the call, so adding or reordering entries means updating
               // that index too.
               objOraParam = new OracleParameter[9]; 
               objOraParam[0]=new OracleParameter("p_be_id",OracleDbType.NVarchar2);
               // stringInfo[1] supplies p_be_id, so stringInfo needs at least two entries. A null
               // array throws NullReferenceException and a shorter one throws
               // IndexOutOfRangeException; both are caught below and turned into a null result.
               objOraParam[0].Value = stringInfo[1];
               objOraParam[1]=new OracleParameter("p_tro_id",OracleDbType.NVarchar2);
               objOraParam[1].Value = stringTransportID;
               // The record window is passed through unchanged; nothing here checks that
               // intRecordFrom is not above intRecordTo.
               objOraParam[2]=new OracleParameter("p_from_rec_no",OracleDbType.Int32);
               objOraParam[2].Value = intRecordFrom;
               objOraParam[3]=new OracleParameter("p_to_rec_no",OracleDbType.Int32);
               objOraParam[3].Value = intRecordTo;
               objOraParam[4]=new OracleParameter("p_condition",OracleDbType.NVarchar2);
               objOraParam[4].Value = stringExpression;
               objOraParam[5]=new OracleParameter("p_order_by",OracleDbType.NVarchar2);
               objOraParam[5].Value = stringOrderBy;
               // p_count is output-only; the 0 assigned here is just intRecordCount's starting
               // value, and the real total is read back from this slot after the call.
               objOraParam[6]=new OracleParameter("p_count",OracleDbType.Int32);
               objOraParam[6].Direction= ParameterDirection.Output;
               objOraParam[6].Value = intRecordCount;
               objOraParam[7]=new OracleParameter("p_cursor",OracleDbType.RefCursor,950);
               objOraParam[7].Direction= ParameterDirection.Output;
               // InputOutput with a 4000-character size: the class field stringErrorMsg is sent
               // in, and the procedure can write a message back into this parameter.
               objOraParam[8]=new OracleParameter("p_error_msg",OracleDbType.NVarchar2,4000);
               objOraParam[8].Direction= ParameterDirection.InputOutput;
               objOraParam[8].Value = stringErrorMsg;
               
               // GetDataAdapter receives the parameters with stringInfo and assigns both
               // stringStatus and stringOutputResult, which become this method's out values on the
               // normal path.
               objRSPLO0901A11Service = objODBManager.GetDataAdapter(objOraParam, stringInfo,out stringStatus, out stringOutputResult);
               // Only the exact string SUCCESS counts. Any other status, including null, returns
               // null and leaves intRecordCount at 0 because the count is never read.
               if(stringStatus!="SUCCESS")
                   return null;
               
               // The output value is converted through its text form. Text that is not a valid
               // Int32 leaves intRecordCount at 0 and the DataSet is still returned, while a null
               // Value throws and lands in the NullReferenceException handler.
               Int32.TryParse(objOraParam[6].Value.ToString(),out intRecordCount);
               return objRSPLO0901A11Service;
               
               
           }
           catch(NullReferenceException nullEx)
           {
               // objCommonFunction.Exception fills stringStatus and stringOutputResult, so the
               // caller gets out values on this path as well.
               objCommonFunction.Exception(stringInfo,nullEx,out stringStatus, out stringOutputResult); 
               nullEx=null;           
               return null;
           }
           catch(Exception ex)
           {
               // Any other exception, such as one from a too-short stringInfo, takes the same
               // route and also yields null.
               objCommonFunction.Exception(stringInfo,ex,out stringStatus, out stringOutputResult); 
               ex=null;           
               return null;
           }
           finally
           {
               // Runs on every exit (success, non-SUCCESS status or a caught exception), so
               // DisposeConnection is called whichever way the method returns.
               objODBManager.DisposeConnection(stringInfo);
           }
       }




       /// <summary>
       /// Same flow as the transport service lookup, but runs
       /// PLO0901A11.GET_TRANSPORT_ORDER_DETAILS for stringTransportID. The parameter slots, the
       /// p_count read-back from slot 6, the exception handling and the DisposeConnection call in
       /// finally all match it.
       /// </summary>
       public DataSet PLO0901A11_GetTransportOrderDetailLOVR1V1(string stringTransportID, string stringExpression, string stringOrderBy, 
           string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
       {
           DataSet objRSPLO0901A11TransportOrderDetailLOV=new DataSet();
           intRecordCount=0;
           OracleParameter[] objOraParam;
           try
           {
               objODBManager._stringCommand="PLO0901A11.GET_TRANSPORT_ORDER_DETAILS";
               objODBManager._objCommandType=CommandType.StoredProcedure;
               objOraParam = new OracleParameter[9]; 
               objOraParam[0]=new OracleParameter("p_be_id",OracleDbType.NVarchar2);
               // As above, stringInfo needs at least two entries, and entry 1 is bound as p_be_id.
               objOraParam[0].Value = stringInfo[1];
               objOraParam[1]=new OracleParameter("p_tro_id",OracleDbType.NVarchar2);
               objOraParam[1].Value = stringTransportID;
               
               objOraParam[2]=new OracleParameter("p_from_rec_no",OracleDbType.Int32);
               objOraParam[2].Value = intRecordFrom;
               objOraParam[3]=new OracleParameter("p_to_rec_no",OracleDbType.Int32);
               objOraParam[3].Value = intRecordTo;
               objOraParam[4]=new OracleParameter("p_condition",OracleDbType.NVarchar2);
               objOraParam[4].Value = stringExpression;
               objOraParam[5]=new OracleParameter("p_order_by",OracleDbType.NVarchar2);
               objOraParam[5].Value = stringOrderBy;
               objOraParam[6]=new OracleParameter("p_count",OracleDbType.Int32);
               objOraParam[6].Direction= ParameterDirection.Output;
               objOraParam[6].Value = intRecordCount;
               objOraParam[7]=new OracleParameter("p_cursor",OracleDbType.RefCursor,950);
               objOraParam[7].Direction= ParameterDirection.Output;
               objOraParam[8]=new OracleParameter("p_error_msg",OracleDbType.NVarchar2,4000);
               objOraParam[8].Direction= ParameterDirection.InputOutput;
               objOraParam[8].Value = stringErrorMsg;
               
               objRSPLO0901A11TransportOrderDetailLOV = objODBManager.GetDataAdapter(objOraParam, stringInfo,out stringStatus, out stringOutputResult);
               if(stringStatus!="SUCCESS")
                   return null;
               
               // Reads slot 6 (p_count) only after a SUCCESS status; text that does not parse
               // leaves intRecordCount at 0.
               Int32.TryParse(objOraParam[6].Value.ToString(),out intRecordCount);
               return objRSPLO0901A11TransportOrderDetailLOV;
               
               
           }
           catch(NullReferenceException nullEx)
           {
               objCommonFunction.Exception(stringInfo,nullEx,out stringStatus, out stringOutputResult); 
               nullEx=null;           
               return null;
           }
           catch(Exception ex)
           {
               objCommonFunction.Exception(stringInfo,ex,out stringStatus, out stringOutputResult); 
               ex=null;           
               return null;
           }
           finally
           {
               // Called on every exit path, as in the transport service lookup.
               objODBManager.DisposeConnection(stringInfo);
           }
       }








     /// <summary>
     /// Looks up packing item details for stringID and stringBarcode through
     /// PKWM0913A0.get_scan_packing_item_details. It adds a return-value parameter and three error
     /// outputs, so the layout has thirteen slots and the count sits in slot 8 rather than 6.
     /// </summary>
     public DataSet PKWM0913A0_GetScanPackingItemDetailLOVR2V1(string stringID,string stringBarcode, string stringExpression, string stringOrderBy,
    string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
    {
        DataSet objRSPKWM0913A0ItemDetailLOV = new DataSet();
        intRecordCount = 0;
        OracleParameter[] objOraParam;
        try
        {
            objODBManager._stringCommand = "PKWM0913A0.get_scan_packing_item_details";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            // Slot 0 is reserved for the return value and filled at the end; the named arguments
            // start at slot 1.
            objOraParam = new OracleParameter[13];
            objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.NVarchar2);
            objOraParam[1].Value = stringInfo[1];
            objOraParam[2] = new OracleParameter("p_id", OracleDbType.NVarchar2);
            objOraParam[2].Value = stringID;
            objOraParam[3] = new OracleParameter("p_barcode", OracleDbType.NVarchar2);
            objOraParam[3].Value = stringBarcode;
            objOraParam[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
            objOraParam[4].Value = intRecordFrom;
            objOraParam[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
            objOraParam[5].Value = intRecordTo;
            objOraParam[6] = new OracleParameter("p_condition", OracleDbType.NVarchar2);
            objOraParam[6].Value = stringExpression;
            objOraParam[7] = new OracleParameter("p_order_by", OracleDbType.NVarchar2);
            objOraParam[7].Value = stringOrderBy;
            objOraParam[8] = new OracleParameter("p_count", OracleDbType.Int32);
            objOraParam[8].Direction = ParameterDirection.Output;
            objOraParam[8].Value = intRecordCount;
            objOraParam[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
            objOraParam[9].Direction = ParameterDirection.Output;
            // Error code, message and details are each InputOutput, seeded from the class fields
            // stringErrorCode, stringErrorMsg and stringErrorDetails.
            objOraParam[10] = new OracleParameter("p_error_code", OracleDbType.NVarchar2, 100);
            objOraParam[10].Direction = ParameterDirection.InputOutput;
            objOraParam[10].Value = stringErrorCode;
            objOraParam[11] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000);
            objOraParam[11].Direction = ParameterDirection.InputOutput;
            objOraParam[11].Value = stringErrorMsg;
            objOraParam[12] = new OracleParameter("p_error_details", OracleDbType.NVarchar2, 4000);
            objOraParam[12].Direction = ParameterDirection.InputOutput;
            objOraParam[12].Value = stringErrorDetails;
            // Built last but stored at index 0, so the return value comes before every named
            // argument in the array; its Direction of ReturnValue marks it as the command's
            // result, sized at 255.
            objOraParam[0] = new OracleParameter("returnValue", OracleDbType.NVarchar2, 255);
            objOraParam[0].Direction = ParameterDirection.ReturnValue;
            objRSPKWM0913A0ItemDetailLOV = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS")
                return null;
            // p_count is in slot 8 because slot 0 holds the return value and the barcode adds one
            // argument; reading slot 6 here would give p_condition instead.
            Int32.TryParse(objOraParam[8].Value.ToString(), out intRecordCount);
            return objRSPKWM0913A0ItemDetailLOV;
        }
        catch (NullReferenceException nullEx)
        {
            objCommonFunction.Exception(stringInfo, nullEx, out stringStatus, out stringOutputResult);
            nullEx = null;
            return null;
        }
        catch (Exception ex)
        {
            objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
            ex = null;
            return null;
        }
        finally
        {
            // Called on every exit path, so the connection handling matches the two transport
            // lookups.
            objODBManager.DisposeConnection(stringInfo);
        }
    }







     /// <summary>
     /// Returns a page of stock balance summary rows from PWM0202A0.GET_STOCK_BALANCE_SUMMARY_LIST
     /// and sets intTotal from p_count. It takes no ID, so the slots start with p_be_id and the
     /// total sits in slot 5.
     /// </summary>
     public DataSet PWM0202A0_GetStockBalanceSummaryListsR1V1(string stringExpression,string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
        out int intTotal, out string stringStatus, out string[] stringOutputResult)
    {
        DataSet objRSRBK0404A0List = new DataSet();
        intTotal = 0;
        // The command name and type are set outside the try block, before any parameter is built.
        objODBManager._stringCommand = "PWM0202A0.GET_STOCK_BALANCE_SUMMARY_LIST";
        objODBManager._objCommandType = CommandType.StoredProcedure;
        OracleParameter[] objOraParam = null;
        try
        {
            objOraParam = new OracleParameter[8];
            objOraParam[0] = new OracleParameter("p_be_id",OracleDbType.NVarchar2);
            // Read inside the try: a null stringInfo is caught and reported, but a one-entry array
            // throws IndexOutOfRangeException, which this method does not catch, so it reaches the
            // caller.
            objOraParam[0].Value = stringInfo[1];
            objOraParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
            objOraParam[1].Value = intRecordFrom;
            objOraParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
            objOraParam[2].Value = intRecordTo;
            objOraParam[3] = new OracleParameter("p_condition", OracleDbType.NVarchar2);
            objOraParam[3].Value = stringExpression;
            objOraParam[4] = new OracleParameter("p_order_by", OracleDbType.NVarchar2);
            objOraParam[4].Value = stringOrderBy;
            objOraParam[5] = new OracleParameter("p_count", OracleDbType.Int32);
            objOraParam[5].Direction = ParameterDirection.Output;
            objOraParam[5].Value = intTotal;
            objOraParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
            objOraParam[6].Direction = ParameterDirection.Output;
            objOraParam[7] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000);
            objOraParam[7].Direction = ParameterDirection.InputOutput;
            objOraParam[7].Value = stringErrorMsg;
            objRSRBK0404A0List = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS")
                return null;
            // Slot 5 is p_count in this eight-slot layout; for example, a read-back of 42 sets
            // intTotal to 42.
            Int32.TryParse(objOraParam[5].Value.ToString(), out intTotal);
            return objRSRBK0404A0List;
        }
        catch (NullReferenceException nullEx)
        {
            // Only NullReferenceException is handled here; any other exception leaves the method
            // without a status or result being set.
            objCommonFunction.Exception(stringInfo, nullEx, out stringStatus, out stringOutputResult);
            nullEx = null;
            return null;
        }
        finally
        {
            // The finally block only clears the local parameter array reference; unlike the
            // transport lookups, this method makes no DisposeConnection call.
            objOraParam = null;
        }
    }

     /// <summary>
     /// Same shape as the summary lookup, using PWM0202A0.GET_STOCK_BALANCE_DETAIL_LIST. The slots,
     /// the slot 5 count and the exception handling match it, so only a NullReferenceException
     /// becomes a null result.
     /// </summary>
     public DataSet PWM0202A0_GetStockBalanceDetailListsR1V1(string stringExpression,string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
    out int intTotal, out string stringStatus, out string[] stringOutputResult)
    {
        DataSet objRSStockBlDetailsList = new DataSet();
        intTotal = 0;
        objODBManager._stringCommand = "PWM0202A0.GET_STOCK_BALANCE_DETAIL_LIST";
        objODBManager._objCommandType = CommandType.StoredProcedure;
        OracleParameter[] objOraParam = null;
        try
        {
            objOraParam = new OracleParameter[8];
            objOraParam[0] = new OracleParameter("p_be_id",OracleDbType.NVarchar2);
            objOraParam[0].Value = stringInfo[1];
            objOraParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
            objOraParam[1].Value = intRecordFrom;
            objOraParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
            objOraParam[2].Value = intRecordTo;
            objOraParam[3] = new OracleParameter("p_condition", OracleDbType.NVarchar2);
            objOraParam[3].Value = stringExpression;
            objOraParam[4] = new OracleParameter("p_order_by", OracleDbType.NVarchar2);
            objOraParam[4].Value = stringOrderBy;
            objOraParam[5] = new OracleParameter("p_count", OracleDbType.Int32);
            objOraParam[5].Direction = ParameterDirection.Output;
            objOraParam[5].Value = intTotal;
            objOraParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
            objOraParam[6].Direction = ParameterDirection.Output;
            objOraParam[7] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000);
            objOraParam[7].Direction = ParameterDirection.InputOutput;
            objOraParam[7].Value = stringErrorMsg;
            objRSStockBlDetailsList = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS")
                return null;
            // The total comes from slot 5 and stays 0 if the text does not parse.
            Int32.TryParse(objOraParam[5].Value.ToString(), out intTotal);
            return objRSStockBlDetailsList;
        }
        catch (NullReferenceException nullEx)
        {
            objCommonFunction.Exception(stringInfo, nullEx, out stringStatus, out stringOutputResult);
            nullEx = null;
            return null;
        }
        finally
        {
            objOraParam = null;
        }
    }




   /// <summary>
   /// Fetches invoice categories from PLO0901A4.GET_INVOICE_CATEGORY_LOV using the return-value
   /// layout. Slot 0 is the return value, slots 1 to 7 are the inputs, count and cursor, and slots
   /// 8 to 10 are the error code, message and details.
   /// </summary>
   public DataSet PLO0901A4_GetInvoiceCategoryListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
           int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
    {
        DataSet objRSSAD0901A2AllCategoryList = new DataSet();
        intTotal = 0;
        objODBManager._stringCommand = "PLO0901A4.GET_INVOICE_CATEGORY_LOV";
        objODBManager._objCommandType = CommandType.StoredProcedure;
        OracleParameter[] objOraParam = null;
        try
        {
            objOraParam = new OracleParameter[11];
            objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.NVarchar2);
            objOraParam[1].Value = stringInfo[1];
            objOraParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
            objOraParam[2].Value = intRecordFrom;
            objOraParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
            objOraParam[3].Value = intRecordTo;
            objOraParam[4] = new OracleParameter("p_condition", OracleDbType.NVarchar2);
            objOraParam[4].Value = stringExpression;
            objOraParam[5] = new OracleParameter("p_order_by", OracleDbType.NVarchar2);
            objOraParam[5].Value = stringOrderBy;
            objOraParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
            objOraParam[6].Direction = ParameterDirection.Output;
            objOraParam[6].Value = intTotal;
            objOraParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
            objOraParam[7].Direction = ParameterDirection.Output;
            objOraParam[8] = new OracleParameter("p_error_code", OracleDbType.NVarchar2, 100);
            objOraParam[8].Direction = ParameterDirection.InputOutput;
            objOraParam[8].Value = stringErrorCode;
            objOraParam[9] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000);
            objOraParam[9].Direction = ParameterDirection.InputOutput;
            objOraParam[9].Value = stringErrorMsg;
            objOraParam[10] = new OracleParameter("p_error_details", OracleDbType.NVarchar2, 4000);
            objOraParam[10].Direction = ParameterDirection.InputOutput;
            objOraParam[10].Value = stringErrorDetails;
            // As in the packing item lookup, the return value takes index 0 even though it is
            // created after the other ten parameters.
            objOraParam[0] = new OracleParameter("returnValue", OracleDbType.NVarchar2, 255);
            objOraParam[0].Direction = ParameterDirection.ReturnValue;
            objRSSAD0901A2AllCategoryList = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS")
                return null;
            // p_count is read from slot 6 here, one past its slot 5 position in the stock balance
            // layouts, because the return value occupies slot 0.
            Int32.TryParse(objOraParam[6].Value.ToString(), out intTotal);
            return objRSSAD0901A2AllCategoryList;
        }
        catch (NullReferenceException nullEx)
        {
            objCommonFunction.Exception(stringInfo, nullEx, out stringStatus, out stringOutputResult);
            nullEx = null;
            return null;
        }
        finally
        {
            // Only the local reference is cleared; as in the stock balance lookups, there is no
            // DisposeConnection call here.
            objOraParam = null;
        }
    }


    /// <summary>
    /// Lists rejected delivery orders from PLO0901A11.get_rejected_delivery_orders. The layout
    /// matches the stock balance one, except that a second ref cursor, p_cursor_1, takes slot 7 and
    /// pushes p_error_msg to slot 8.
    /// </summary>
    public DataSet PLO0901A11_GetRejectedDeliveryOrderListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
           int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
    {
        DataSet objRSPLO0901A11RejectedDOList = new DataSet();
        intTotal = 0;
        objODBManager._stringCommand = "PLO0901A11.get_rejected_delivery_orders";
        objODBManager._objCommandType = CommandType.StoredProcedure;
        OracleParameter[] objOraParam = null;
        try
        {
            objOraParam = new OracleParameter[9];
            objOraParam[0] = new OracleParameter("p_be_id", OracleDbType.NVarchar2);
            objOraParam[0].Value = stringInfo[1];
            objOraParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
            objOraParam[1].Value = intRecordFrom;
            objOraParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
            objOraParam[2].Value = intRecordTo;
            objOraParam[3] = new OracleParameter("p_condition", OracleDbType.NVarchar2);
            objOraParam[3].Value = stringExpression;
            objOraParam[4] = new OracleParameter("p_order_by", OracleDbType.NVarchar2);
            objOraParam[4].Value = stringOrderBy;
            objOraParam[5] = new OracleParameter("p_count", OracleDbType.Int32);
            objOraParam[5].Direction = ParameterDirection.Output;
            objOraParam[5].Value = intTotal;
            objOraParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
            objOraParam[6].Direction = ParameterDirection.Output;
            // Second output cursor; both cursors go to GetDataAdapter in the same array, and its
            // single returned DataSet is the result.
            objOraParam[7] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
            objOraParam[7].Direction = ParameterDirection.Output;
            objOraParam[8] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000);
            objOraParam[8].Direction = ParameterDirection.InputOutput;
            objOraParam[8].Value = stringErrorMsg;
            objRSPLO0901A11RejectedDOList = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS")
                return null;
            // The count stays in slot 5 because both cursors come after it.
            Int32.TryParse(objOraParam[5].Value.ToString(), out intTotal);
            return objRSPLO0901A11RejectedDOList;
        }
        catch (NullReferenceException nullEx)
        {
            // As in the stock balance lookups, only a NullReferenceException is turned into a null
            // result here.
            objCommonFunction.Exception(stringInfo, nullEx, out stringStatus, out stringOutputResult);
            nullEx = null;
            return null;
        }
        finally
        {
            objOraParam = null;
        }
    }

        #endregion
    }
}
