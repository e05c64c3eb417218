/*
 * Runs a family of Oracle stored procedures that each return one page of rows plus a count, and
 * hands the rows back as a DataSet. Every method follows the same path: it sets the procedure name
 * and command type on the shared objODBManager, builds an OracleParameter array, passes it to
 * GetDataAdapter, checks the status string that call fills in, and then reads the p_count output
 * into intRecordCount. Because _stringCommand and _objCommandType live on the shared manager, they
 * must be set immediately before GetDataAdapter, and the next call on the manager overwrites them.
 * The methods differ in which extra filter values they send, in what they return on failure, and
 * in whether they release the connection in finally.
 */
using System;
using System.Data;
using Oracle.DataAccess.Types;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {

        #region Grid Methods

       /// <summary>
       /// Calls PLO0501A7.get_ord_no_list_lov. It passes the value in stringInfo[1], the row window
       /// intRecordFrom..intRecordTo, the filter text and the sort text. It returns the DataSet
       /// only when the status is SUCCESS, and null on any other status or any exception. The
       /// compiler forces every exit to assign stringStatus and stringOutputResult, which come
       /// either from GetDataAdapter or from objCommonFunction.Exception.
       /// </summary>
       public DataSet PLO0501A7_GetOrderNoListLOVR1V1(String stringExpression, String stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This is an empty placeholder until GetDataAdapter replaces it. On failure this
            // method returns null instead, so the caller never sees this object.
            DataSet _ds = new DataSet();
            // The out count is assigned before anything can throw. Callers therefore get 0 even
            // when the try block fails on its first line.
            intRecordCount = 0;
            try
            {
                // These are stored on the shared manager rather than on a local command. They must
                // be set before GetDataAdapter runs, and they apply only until the next method
                // here overwrites them.
                objODBManager._stringCommand = "PLO0501A7.get_ord_no_list_lov";   //Procedure Name
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // There are eleven slots. Index 0 holds the function result and indexes 1 to 10
                // hold the arguments in the order built below. Every slot must be filled before
                // the array is passed on.
                OracleParameter[] _objparam = new OracleParameter[11];  //create parameter list

                #region Input-Output parameters

                _objparam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id, so stringInfo must have at least two entries. A
                // shorter array throws IndexOutOfRangeException, which the general catch turns
                // into a failure status and a null result.
                _objparam[1].Value = stringInfo[1];

                // The window bounds are sent as Int16, so intRecordFrom and intRecordTo must fit
                // in -32768..32767. For example, 21 and 40 pass unchanged as 21 and 40.
                _objparam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
                _objparam[2].Value = intRecordFrom;

                _objparam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
                _objparam[3].Value = intRecordTo;

                // The filter and sort strings are passed through as given. What they mean is
                // defined by the procedure, not by this code.
                _objparam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                _objparam[4].Value = stringExpression;

                _objparam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                _objparam[5].Value = stringOrderby;

                // p_count is an output. The value assigned here is only a starting value, and the
                // real count is read back after GetDataAdapter returns.
                _objparam[6] = new OracleParameter("p_count", OracleDbType.Int16);
                _objparam[6].Direction = ParameterDirection.Output;
                _objparam[6].Value = intRecordCount;

                // The ref cursor is output-only, so no value is set on it. The only thing handed
                // back to the caller is the DataSet that GetDataAdapter returns.
                _objparam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                _objparam[7].Direction = ParameterDirection.Output;

                // The three error parameters are in-out. They start from the class members
                // stringErrorCode, stringErrorMsg and stringErrorDetails, and they allow 100, 4000
                // and 4000 characters for the procedure's reply.
                _objparam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                _objparam[8].Direction = ParameterDirection.InputOutput;
                _objparam[8].Value = stringErrorCode;

                _objparam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                _objparam[9].Direction = ParameterDirection.InputOutput;
                _objparam[9].Value = stringErrorMsg;

                _objparam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                _objparam[10].Direction = ParameterDirection.InputOutput;
                _objparam[10].Value = stringErrorDetails;

                #endregion

                #region Function return
                //Return Parameter
                _objparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return slot is built last but sits at index 0. Setting its direction to
                // ReturnValue makes ODP.NET receive the function result here instead of sending it
                // as an argument.
                _objparam[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                // GetDataAdapter executes the named procedure with this array and assigns
                // stringStatus and stringOutputResult. Only the exact, case-sensitive text SUCCESS
                // is treated as success below.
                _ds = objODBManager.GetDataAdapter(_objparam, stringInfo, out stringStatus, out stringOutputResult);
                // Any other status gives the caller null rather than a partial DataSet, and
                // intRecordCount stays 0.
                if (stringStatus != "SUCCESS") return null;
                intRecordCount = 0;
                // p_count can only be read after execution has filled it. If it comes back as 57,
                // ToString gives "57" and intRecordCount becomes 57, while text that doesn't parse
                // leaves 0. A null Value would throw here and end in the first catch.
                Int32.TryParse(_objparam[6].Value.ToString(), out intRecordCount);

                return _ds;
            }
            catch (NullReferenceException ex)
            {
                // NullReferenceException must be listed before Exception because C# requires the
                // more specific catch first. Both catches do the same thing:
                // objCommonFunction.Exception fills the status and output from stringInfo and the
                // exception, and the method returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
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
            }
        }

       /// <summary>
       /// Has the same flow and the same eleven-slot layout as the order-number method above, but
       /// runs PKWM0916A0.get_packed_picking_no_lov. It returns null on failure, and its empty
       /// finally leaves the connection to the manager.
       /// </summary>
       public DataSet PKWM0916A0_GetPackedPickingNoLOVR1V1(String stringExpression, String stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
       {
           DataSet _ds = new DataSet();
           intRecordCount = 0;
           try
           {
               // The command name must match the procedure exactly. Everything else in this method
               // depends on that procedure accepting the ten arguments below in this order.
               objODBManager._stringCommand = "PKWM0916A0.get_packed_picking_no_lov";   //Procedure Name
               objODBManager._objCommandType = CommandType.StoredProcedure;

               OracleParameter[] _objparam = new OracleParameter[11];  //create parameter list

               #region Input-Output parameters

               _objparam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
               _objparam[1].Value = stringInfo[1];

               _objparam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
               _objparam[2].Value = intRecordFrom;

               _objparam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
               _objparam[3].Value = intRecordTo;

               _objparam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
               _objparam[4].Value = stringExpression;

               _objparam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
               _objparam[5].Value = stringOrderby;

               // p_count sits at index 6 here. If an argument is inserted before it, the TryParse
               // index further down must be moved to match.
               _objparam[6] = new OracleParameter("p_count", OracleDbType.Int16);
               _objparam[6].Direction = ParameterDirection.Output;
               _objparam[6].Value = intRecordCount;

               _objparam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
               _objparam[7].Direction = ParameterDirection.Output;

               _objparam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
               _objparam[8].Direction = ParameterDirection.InputOutput;
               _objparam[8].Value = stringErrorCode;

               _objparam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
               _objparam[9].Direction = ParameterDirection.InputOutput;
               _objparam[9].Value = stringErrorMsg;

               _objparam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
               _objparam[10].Direction = ParameterDirection.InputOutput;
               _objparam[10].Value = stringErrorDetails;

               #endregion

               #region Function return
               //Return Parameter
               _objparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
               _objparam[0].Direction = ParameterDirection.ReturnValue;
               #endregion

               _ds = objODBManager.GetDataAdapter(_objparam, stringInfo, out stringStatus, out stringOutputResult);
               // A status other than SUCCESS returns null before p_count is read, so a failed call
               // never reports a count.
               if (stringStatus != "SUCCESS") return null;
               intRecordCount = 0;
               // This reads the same slot that was declared as p_count above. Text such as "12"
               // gives 12, and anything unparsable gives 0.
               Int32.TryParse(_objparam[6].Value.ToString(), out intRecordCount);

               return _ds;
           }
           catch (NullReferenceException ex)
           {
               // An exception anywhere in the try block, including from GetDataAdapter, reaches
               // one of these catches. The method then returns null with the status set by
               // objCommonFunction.Exception.
               objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
               ex = null;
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
           }
       }

       /// <summary>
       /// Runs PKWM0916A0.get_packed_carton_no_lov and adds stringID as p_id ahead of the window.
       /// Unlike the methods that return null, it returns _ds on every exit, and its finally always
       /// calls DisposeConnection. Callers must therefore judge success by stringStatus, not by
       /// checking the result for null.
       /// </summary>
       public DataSet PKWM0916A0_GetPackedCartonNoLOVR1V1(String stringID, String stringExpression, String stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
       {
           DataSet _ds = new DataSet();
           intRecordCount = 0;
           try
           {
               objODBManager._stringCommand = "PKWM0916A0.get_packed_carton_no_lov";   //Procedure Name
               objODBManager._objCommandType = CommandType.StoredProcedure;

               // There are twelve slots because p_id is added. Every later argument moves up one
               // index compared with the eleven-slot methods.
               OracleParameter[] _objparam = new OracleParameter[12];  //create parameter list

               #region Input-Output parameters

               _objparam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
               _objparam[1].Value = stringInfo[1];

               // stringID goes to the procedure as text with no checking on this side. A null is
               // simply passed on as the parameter value.
               _objparam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
               _objparam[2].Value = stringID;

               _objparam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
               _objparam[3].Value = intRecordFrom;

               _objparam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
               _objparam[4].Value = intRecordTo;

               _objparam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
               _objparam[5].Value = stringExpression;

               _objparam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
               _objparam[6].Value = stringOrderBy;

               // The count is at index 7 in this layout, and the TryParse call below must keep
               // using this index.
               _objparam[7] = new OracleParameter("p_count", OracleDbType.Int16);
               _objparam[7].Direction = ParameterDirection.Output;
               _objparam[7].Value = intRecordCount;

               _objparam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
               _objparam[8].Direction = ParameterDirection.Output;

               _objparam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
               _objparam[9].Direction = ParameterDirection.InputOutput;
               _objparam[9].Value = stringErrorCode;

               _objparam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
               _objparam[10].Direction = ParameterDirection.InputOutput;
               _objparam[10].Value = stringErrorMsg;

               _objparam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
               _objparam[11].Direction = ParameterDirection.InputOutput;
               _objparam[11].Value = stringErrorDetails;

               #endregion

               #region Function return
               //Return Parameter
               _objparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
               _objparam[0].Direction = ParameterDirection.ReturnValue;
               #endregion

               _ds = objODBManager.GetDataAdapter(_objparam, stringInfo, out stringStatus, out stringOutputResult);
               // On a non-SUCCESS status this returns whatever GetDataAdapter produced instead of
               // null, and intRecordCount stays 0.
               if (stringStatus != "SUCCESS") return _ds;
               intRecordCount = 0;
               // Because p_count is at index 7, a returned value of 3 gives intRecordCount = 3.
               Int32.TryParse(_objparam[7].Value.ToString(), out intRecordCount);

               return _ds;
           }
           catch (NullReferenceException ex)
           {
               objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
               ex = null;
               // Here _ds is either GetDataAdapter's result, if that call had already returned, or
               // the empty DataSet from the start of the method. For example, a short stringInfo
               // fails before the call and returns the empty set.
               return _ds;
           }
           catch (Exception ex)
           {
               objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
               ex = null;
               return _ds;
           }
           finally
           {
               // finally runs on every exit, including the early status return and both catches,
               // so the connection for stringInfo is released after each call. The call sits
               // outside the try, so an exception thrown by DisposeConnection itself reaches the
               // caller.
               objODBManager.DisposeConnection(stringInfo);
           }
       }

       /// <summary>
       /// Has the same eleven-slot layout and null-on-failure behaviour as the order-number method,
       /// but runs PKWM0916A0.grn_rq_picking_no_lov. Its finally is empty, so it does not call
       /// DisposeConnection.
       /// </summary>
       public DataSet PKWM0916A0_GetGRNRQPickingNoLOVR1V1(String stringExpression, String stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
       {
           DataSet _ds = new DataSet();
           intRecordCount = 0;
           try
           {
               // This procedure name has no get_ prefix, unlike its neighbours, and it must be
               // kept exactly as the database names it.
               objODBManager._stringCommand = "PKWM0916A0.grn_rq_picking_no_lov";   //Procedure Name
               objODBManager._objCommandType = CommandType.StoredProcedure;

               OracleParameter[] _objparam = new OracleParameter[11];  //create parameter list

               #region Input-Output parameters

               _objparam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
               _objparam[1].Value = stringInfo[1];

               _objparam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
               _objparam[2].Value = intRecordFrom;

               _objparam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
               _objparam[3].Value = intRecordTo;

               _objparam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
               _objparam[4].Value = stringExpression;

               _objparam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
               _objparam[5].Value = stringOrderby;

               _objparam[6] = new OracleParameter("p_count", OracleDbType.Int16);
               _objparam[6].Direction = ParameterDirection.Output;
               _objparam[6].Value = intRecordCount;

               _objparam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
               _objparam[7].Direction = ParameterDirection.Output;

               _objparam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
               _objparam[8].Direction = ParameterDirection.InputOutput;
               _objparam[8].Value = stringErrorCode;

               _objparam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
               _objparam[9].Direction = ParameterDirection.InputOutput;
               _objparam[9].Value = stringErrorMsg;

               _objparam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
               _objparam[10].Direction = ParameterDirection.InputOutput;
               _objparam[10].Value = stringErrorDetails;

               #endregion

               #region Function return
               //Return Parameter
               _objparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
               _objparam[0].Direction = ParameterDirection.ReturnValue;
               #endregion

               _ds = objODBManager.GetDataAdapter(_objparam, stringInfo, out stringStatus, out stringOutputResult);
               // Only SUCCESS lets the method go on to read the count. Every other status returns
               // null with intRecordCount still 0.
               if (stringStatus != "SUCCESS") return null;
               intRecordCount = 0;
               // p_count is at index 6, the same as in the other eleven-slot methods.
               Int32.TryParse(_objparam[6].Value.ToString(), out intRecordCount);

               return _ds;
           }
           catch (NullReferenceException ex)
           {
               objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
               ex = null;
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
           }

       }

       /// <summary>
       /// Runs PKWM0501A0.get_grn_rq_picking_detail with two extra values: stringID as p_id and
       /// stringWarehouse as p_bedc_id. It returns null on failure like the list methods, and, like
       /// the carton method, it calls DisposeConnection in finally on every exit.
       /// </summary>
       public DataSet PKWM0501A0_GetGRNRQPickingDetailLOVR1V1(String stringID,String stringWarehouse, String stringExpression, String stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
       {
           DataSet _ds = new DataSet();
           intRecordCount = 0;
           try
           {
               objODBManager._stringCommand = "PKWM0501A0.get_grn_rq_picking_detail";   //Procedure Name
               objODBManager._objCommandType = CommandType.StoredProcedure;

               // There are thirteen slots because two arguments are added. The window starts at
               // index 4, the count is at 8, the cursor at 9, and the error strings at 10 to 12.
               OracleParameter[] _objparam = new OracleParameter[13];  //create parameter list

               #region Input-Output parameters

               _objparam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
               _objparam[1].Value = stringInfo[1];

               _objparam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
               _objparam[2].Value = stringID;

               // stringWarehouse is sent under the name p_bedc_id. The parameter's name and its
               // position are both fixed here, so the two must stay together if the array is
               // reordered.
               _objparam[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
               _objparam[3].Value = stringWarehouse;

               _objparam[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
               _objparam[4].Value = intRecordFrom;

               _objparam[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
               _objparam[5].Value = intRecordTo;

               _objparam[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
               _objparam[6].Value = stringExpression;

               _objparam[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
               _objparam[7].Value = stringOrderBy;

               _objparam[8] = new OracleParameter("p_count", OracleDbType.Int16);
               _objparam[8].Direction = ParameterDirection.Output;
               _objparam[8].Value = intRecordCount;

               _objparam[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
               _objparam[9].Direction = ParameterDirection.Output;

               _objparam[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
               _objparam[10].Direction = ParameterDirection.InputOutput;
               _objparam[10].Value = stringErrorCode;

               _objparam[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
               _objparam[11].Direction = ParameterDirection.InputOutput;
               _objparam[11].Value = stringErrorMsg;

               _objparam[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
               _objparam[12].Direction = ParameterDirection.InputOutput;
               _objparam[12].Value = stringErrorDetails;

               #endregion

               #region Function return
               //Return Parameter
               _objparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
               _objparam[0].Direction = ParameterDirection.ReturnValue;
               #endregion

               _ds = objODBManager.GetDataAdapter(_objparam, stringInfo, out stringStatus, out stringOutputResult);
               if (stringStatus != "SUCCESS") return null;
               intRecordCount = 0;
               // The count is read from index 8, matching the p_count slot in this thirteen-slot
               // layout. For example, "40" gives intRecordCount = 40.
               Int32.TryParse(_objparam[8].Value.ToString(), out intRecordCount);

               return _ds;
           }
           catch (NullReferenceException ex)
           {
               objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
               ex = null;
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
               // Release happens even when the method returns null. After each call, the caller
               // holds a DataSet, or null, but no open connection through this method.
               objODBManager.DisposeConnection(stringInfo);
           }

       }

       /// <summary>
       /// Runs PLO0901A4.get_supplier_products_lov with stringID as p_id. It uses the same
       /// twelve-slot layout as the carton method, but returns null on failure instead of _ds, and
       /// it releases the connection in finally.
       /// </summary>
       public DataSet PLO0901A4_GetSupplierProductLOVR1V1(String stringID,String stringExpression, String stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
       {
           DataSet _ds = new DataSet();
           intRecordCount = 0;
           try
           {
               objODBManager._stringCommand = "PLO0901A4.get_supplier_products_lov";   //Procedure Name
               objODBManager._objCommandType = CommandType.StoredProcedure;

               // In this layout p_count is at index 7 and p_cursor at 8. The TryParse call below
               // depends on that.
               OracleParameter[] _objparam = new OracleParameter[12];  //create parameter list

               #region Input-Output parameters

               _objparam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
               _objparam[1].Value = stringInfo[1];

               _objparam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
               _objparam[2].Value = stringID;

               _objparam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
               _objparam[3].Value = intRecordFrom;

               _objparam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
               _objparam[4].Value = intRecordTo;

               _objparam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
               _objparam[5].Value = stringExpression;

               _objparam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
               _objparam[6].Value = stringOrderBy;

               _objparam[7] = new OracleParameter("p_count", OracleDbType.Int16);
               _objparam[7].Direction = ParameterDirection.Output;
               _objparam[7].Value = intRecordCount;

               _objparam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
               _objparam[8].Direction = ParameterDirection.Output;

               _objparam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
               _objparam[9].Direction = ParameterDirection.InputOutput;
               _objparam[9].Value = stringErrorCode;

               _objparam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
               _objparam[10].Direction = ParameterDirection.InputOutput;
               _objparam[10].Value = stringErrorMsg;

               _objparam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
               _objparam[11].Direction = ParameterDirection.InputOutput;
               _objparam[11].Value = stringErrorDetails;

               #endregion

               #region Function return
               //Return Parameter
               _objparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
               _objparam[0].Direction = ParameterDirection.ReturnValue;
               #endregion

               _ds = objODBManager.GetDataAdapter(_objparam, stringInfo, out stringStatus, out stringOutputResult);
               if (stringStatus != "SUCCESS") return null;
               intRecordCount = 0;
               // Reading index 7 matches the p_count slot above. An unparsable value leaves
               // intRecordCount at 0 rather than raising an error.
               Int32.TryParse(_objparam[7].Value.ToString(), out intRecordCount);

               return _ds;
           }
           catch (NullReferenceException ex)
           {
               objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
               ex = null;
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
               // DisposeConnection runs after the return value has been chosen, on the success
               // path and on both failure paths.
               objODBManager.DisposeConnection(stringInfo);
           }

       }

       /// <summary>
       /// Runs PKWM0916A0.get_scan_pick_no_for_pack_lov with the same eleven-slot layout and
       /// null-on-failure handling as the packed-picking list. It leaves the connection open in its
       /// empty finally.
       /// </summary>
       public DataSet PKWM0916A0_GetpackingScanPickNoLOVR1V1(String stringExpression, String stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
       {
           DataSet _ds = new DataSet();
           intRecordCount = 0;
           try
           {
               // The procedure name is the only thing that sets this method apart from the other
               // eleven-slot list methods. Their parameter names, indexes and sizes are identical.
               objODBManager._stringCommand = "PKWM0916A0.get_scan_pick_no_for_pack_lov";   //Procedure Name
               objODBManager._objCommandType = CommandType.StoredProcedure;

               OracleParameter[] _objparam = new OracleParameter[11];  //create parameter list

               #region Input-Output parameters

               _objparam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
               _objparam[1].Value = stringInfo[1];

               _objparam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
               _objparam[2].Value = intRecordFrom;

               _objparam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
               _objparam[3].Value = intRecordTo;

               _objparam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
               _objparam[4].Value = stringExpression;

               _objparam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
               _objparam[5].Value = stringOrderby;

               _objparam[6] = new OracleParameter("p_count", OracleDbType.Int16);
               _objparam[6].Direction = ParameterDirection.Output;
               _objparam[6].Value = intRecordCount;

               _objparam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
               _objparam[7].Direction = ParameterDirection.Output;

               _objparam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
               _objparam[8].Direction = ParameterDirection.InputOutput;
               _objparam[8].Value = stringErrorCode;

               _objparam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
               _objparam[9].Direction = ParameterDirection.InputOutput;
               _objparam[9].Value = stringErrorMsg;

               _objparam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
               _objparam[10].Direction = ParameterDirection.InputOutput;
               _objparam[10].Value = stringErrorDetails;

               #endregion

               #region Function return
               //Return Parameter
               _objparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
               _objparam[0].Direction = ParameterDirection.ReturnValue;
               #endregion

               _ds = objODBManager.GetDataAdapter(_objparam, stringInfo, out stringStatus, out stringOutputResult);
               if (stringStatus != "SUCCESS") return null;
               intRecordCount = 0;
               // p_count is at index 6. If the slot holds no value, ToString throws a
               // NullReferenceException, and the first catch turns it into a null result.
               Int32.TryParse(_objparam[6].Value.ToString(), out intRecordCount);

               return _ds;
           }
           catch (NullReferenceException ex)
           {
               objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
               ex = null;
               return null;
           }
           catch (Exception ex)
           {
               // Any other failure, such as an Oracle error raised inside GetDataAdapter, ends
               // here. The status comes from objCommonFunction.Exception and the method returns
               // null.
               objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
               ex = null;
               return null;
           }
           finally
           {
           }

       }

        #endregion

    }
}
