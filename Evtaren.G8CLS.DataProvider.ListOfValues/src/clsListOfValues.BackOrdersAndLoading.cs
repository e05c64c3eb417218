using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
//Oracle
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Procedure to return required data to the procedure that handles List of Value
        /// </summary>
        /// <param name="stringExpression">Clause to be used in the search condition of the select statement</param>
        /// <param name="stringOrderBy">Clause to be used to specify the order for the fetched rows</param>
        /// <param name="stringInfo"><para>BU      -Contains Business unit information</para>
        /// 	<para>BE_ID    -Contains Business Unit </para> 
        ///  	<para>USER_ID  -Holds the System User's identification,used for System Auditing purpose</para>
        /// 	<para>TRAN_CODE-in this case for this particular object to track and audit all the transaction updates & errors of this particular object</para>	
        /// 	<para>FORM_NAME-in this case for this particular object to track user's creation/update of transaction from this form </para>	
        /// 	<para>EDGE    -Contains the next identifier for audit and identification purpose</para>
        ///   	<para>EDGE_UPPER-Contains the upper limit of block's "Edge" </para></param>		
        /// <param name="intRecordFrom">Starting record number which needs to be displayed in the list of values</param>
        /// <param name="intRecordTo">Ending record number which needs to be displayed in the list of values</param>
        /// <param name="intTotal">Returns the total no of records</param>		
        /// <param name="stringStatus">Request status - SUCCESS or WARNING or ERROR or FAILURE</param>		
        /// <param name="stringOutputResult">This output parameter contains an output messages instead of output result </param>		
        public DataSet PKWM0913A0_GetPickingInvoiceNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Instantiate required objects.
            objODBManager._stringCommand = "PKWM0913A0.get_picking_invoice_no";
            // The command text and type are set on the shared objODBManager just before each call.
            // Every method in this file sets both, because the manager's fields keep whatever the
            // previous call left in them.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objOraParam;
            DataSet objDataSet = new DataSet();
            // This is assigned before the try so that the catch paths, which return without
            // touching it, still leave the out value definitely assigned. Callers therefore see 0
            // on every failure.
            intTotal = 0;
            try
            {
                // Number of parameters =11.
                objOraParam = new OracleParameter[11];
                #region Input Parameter List
                //BU ID
                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo must be non-null and hold at least two entries. If it does not, this
                // index throws inside the try and the method returns null through one of the catch
                // blocks below.
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objOraParam[2].Value = intRecordFrom;

                objOraParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objOraParam[3].Value = intRecordTo;

                objOraParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParam[4].Value = stringExpression;

                objOraParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParam[5].Value = stringOrderBy;
                #endregion

                #region Output Parameter List
                objOraParam[6] = new OracleParameter("p_count", OracleDbType.Decimal);
                objOraParam[6].Direction = ParameterDirection.Output;
		// The value given to an Output parameter is only a placeholder. The count is read from
		// Value after the call.
		objOraParam[6].Value = intTotal;
			
                objOraParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParam[7].Direction = ParameterDirection.Output;
                
                objOraParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[8].Direction = ParameterDirection.InputOutput;
                // The class field's current value is sent in, and the procedure may overwrite it.
                // This method never reads slots 8 to 10 back, so any returned error text reaches
                // the caller only through the array handed to GetDataAdapter. The sizes 100 and
                // 4000 cap the length of text these slots can carry back.
                objOraParam[8].Value = stringErrorCode;

                objOraParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[9].Direction = ParameterDirection.InputOutput;
                objOraParam[9].Value = stringErrorMsg;

                objOraParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[10].Direction = ParameterDirection.InputOutput;
                objOraParam[10].Value = stringErrorDetails;

                #endregion

                // This parameter is built last but stored in slot 0. What GetDataAdapter receives
                // is the array index, not the order of construction, so slots 1 to 10 must stay
                // exactly as numbered. It has ReturnValue direction, so the package member's
                // result comes back here, but nothing in this method reads it.
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                //call the SP
                objDataSet = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than the exact, case-sensitive "SUCCESS" discards the DataSet
                // and returns null, and that includes "WARNING". In that case intTotal stays 0,
                // and the status and messages are the ones GetDataAdapter set.
                if (stringStatus != "SUCCESS") { return null; }
                if (stringStatus == "SUCCESS")
                    int.TryParse(objOraParam[6].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (NullReferenceException ex)
            {
                // Exception assigns both out parameters, which the compiler requires before return
                // null. This branch and the general one below behave the same.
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
                //Do Nothing
            }
            
        }

        /// <summary>
        /// Procedure to return required data to the procedure that handles List of Value
        /// </summary>
        /// <param name="stringID">Input data. Contains the ID in this function</param>
        /// <param name="stringExpression">Clause to be used in the search condition of the select statement</param>
        /// <param name="stringOrderBy">Clause to be used to specify the order for the fetched rows</param>
        /// <param name="stringInfo"><para>BU      -Contains Business unit information</para>
        /// 	<para>BE_ID    -Contains Business Unit </para> 
        ///  	<para>USER_ID  -Holds the System User's identification,used for System Auditing purpose</para>
        /// 	<para>TRAN_CODE-in this case for this particular object to track and audit all the transaction updates & errors of this particular object</para>	
        /// 	<para>FORM_NAME-in this case for this particular object to track user's creation/update of transaction from this form </para>	
        /// 	<para>EDGE    -Contains the next identifier for audit and identification purpose</para>
        ///   	<para>EDGE_UPPER-Contains the upper limit of block's "Edge" </para></param>		
        /// <param name="intRecordFrom">Starting record number which needs to be displayed in the list of values</param>
        /// <param name="intRecordTo">Ending record number which needs to be displayed in the list of values</param>
        /// <param name="intRecordCount">Returns the total no of records</param>		
        /// <param name="stringStatus">Request status - SUCCESS or WARNING or ERROR or FAILURE</param>		
        /// <param name="stringOutputResult">This output parameter contains an output messages instead of output result </param>		
        public DataSet PKWM0913A0_GetLoadingDetailLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            // This is set before the try so the out value is assigned on the catch paths too.
            // Callers see 0 whenever null is returned.
            intRecordCount = 0;
            try
            {
                // Instantiate required objects.
                objODBManager._stringCommand = "PKWM0913A0.get_loading_details_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOraParam;

                // Number of parameters =14.
                objOraParam = new OracleParameter[14];

                #region Input Parameter List
                //BE ID
                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // This requires stringInfo to hold at least two entries. A null or shorter array
                // throws here and ends in a catch block, which returns null.
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // stringID is passed as given. Nothing here checks it for null or empty.
                objOraParam[2].Value = stringID;

                objOraParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objOraParam[3].Value = intRecordFrom;

                objOraParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objOraParam[4].Value = intRecordTo;

                objOraParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParam[5].Value = stringExpression;

                objOraParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParam[6].Value = stringOrderBy;

                #endregion

                #region Output Parameter List
                objOraParam[7] = new OracleParameter("p_count", OracleDbType.Decimal);
                objOraParam[7].Direction = ParameterDirection.Output;
                objOraParam[7].Value = intRecordCount;

                objOraParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParam[8].Direction = ParameterDirection.Output;

                objOraParam[9] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOraParam[9].Direction = ParameterDirection.Output;

                objOraParam[10] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
                objOraParam[10].Direction = ParameterDirection.Output;

                objOraParam[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[11].Direction = ParameterDirection.InputOutput;
                objOraParam[11].Value = stringErrorCode;

                objOraParam[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[12].Direction = ParameterDirection.InputOutput;
                objOraParam[12].Value = stringErrorMsg;

                objOraParam[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[13].Direction = ParameterDirection.InputOutput;
                objOraParam[13].Value = stringErrorDetails;

                #endregion

                // As in every method here, the return value sits in slot 0 although it is built
                // last. Only the array index matters to GetDataAdapter.
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                //call the SP
                objDataSet = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);
                // Anything but the exact "SUCCESS" returns null, with intRecordCount left at 0.
                // The finally block still runs after this return.
                if (stringStatus != "SUCCESS") { return null; }
                // p_count sits in slot 7 here, not 6, because p_id takes slot 2. Keep this index
                // in step with the array above. An unparsable count leaves intRecordCount at 0.
                int.TryParse(objOraParam[7].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (NullReferenceException ex)
            {
                // Exception fills both out parameters so the method can return null. The
                // connection is still handed to DisposeConnection in finally afterwards.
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
                // This runs on every exit: after a successful return, after the early null return,
                // and after either catch block. It runs after the return value has already been
                // chosen. A DataSet holds its rows in memory, so the one returned stays readable
                // after this call. Only this method and the scan-packing one call
                // DisposeConnection here; the other methods leave finally empty.
                objODBManager.DisposeConnection(stringInfo);
            }
            
        }

        /// <summary>
        /// Procedure to return required data to the procedure that handles List of Value
        /// </summary>
        /// <param name="stringID">Input data. Contains the ID in this function</param>
        /// <param name="stringExpression">Clause to be used in the search condition of the select statement</param>
        /// <param name="stringOrderBy">Clause to be used to specify the order for the fetched rows</param>
        /// <param name="stringInfo"><para>BU      -Contains Business unit information</para>
        /// 	<para>BE_ID    -Contains Business Unit </para> 
        ///  	<para>USER_ID  -Holds the System User's identification,used for System Auditing purpose</para>
        /// 	<para>TRAN_CODE-in this case for this particular object to track and audit all the transaction updates & errors of this particular object</para>	
        /// 	<para>FORM_NAME-in this case for this particular object to track user's creation/update of transaction from this form </para>	
        /// 	<para>EDGE    -Contains the next identifier for audit and identification purpose</para>
        ///   	<para>EDGE_UPPER-Contains the upper limit of block's "Edge" </para></param>		
        /// <param name="intRecordFrom">Starting record number which needs to be displayed in the list of values</param>
        /// <param name="intRecordTo">Ending record number which needs to be displayed in the list of values</param>
        /// <param name="intRecordCount">Returns the total no of records</param>		
        /// <param name="stringStatus">Request status - SUCCESS or WARNING or ERROR or FAILURE</param>		
        /// <param name="stringOutputResult">This output parameter contains an output messages instead of output result </param>		
        public DataSet PKWM0913A0_GetScanPackingItemDetailLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            // This is assigned before the try so every catch path leaves the out value set to 0.
            intRecordCount = 0;
            try
            {
                // Instantiate required objects.
                objODBManager._stringCommand = "PKWM0913A0.get_scan_packing_item_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOraParam;

                // Number of parameters =12.
                objOraParam = new OracleParameter[12];

                #region Input Parameter List
                //BE ID
                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // This requires a non-null stringInfo with at least two entries. If either is
                // missing, the call ends in a catch block with a null result.
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParam[2].Value = stringID;

                objOraParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objOraParam[3].Value = intRecordFrom;

                objOraParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objOraParam[4].Value = intRecordTo;

                objOraParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParam[5].Value = stringExpression;

                objOraParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParam[6].Value = stringOrderBy;

                #endregion

                #region Output Parameter List
                objOraParam[7] = new OracleParameter("p_count", OracleDbType.Decimal);
                objOraParam[7].Direction = ParameterDirection.Output;
                objOraParam[7].Value = intRecordCount;

                objOraParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParam[8].Direction = ParameterDirection.Output;
                
                objOraParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[9].Direction = ParameterDirection.InputOutput;
                objOraParam[9].Value = stringErrorCode;

                objOraParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[10].Direction = ParameterDirection.InputOutput;
                objOraParam[10].Value = stringErrorMsg;

                objOraParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[11].Direction = ParameterDirection.InputOutput;
                objOraParam[11].Value = stringErrorDetails;

                #endregion

                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                //call the SP
                objDataSet = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);
                // Only the exact "SUCCESS" keeps the DataSet. Every other status returns null,
                // with the count left at 0.
                if (stringStatus != "SUCCESS") { return null; }
                // As in the loading-detail method, p_id pushes p_count to slot 7. This index must
                // change if a parameter is added before it.
                int.TryParse(objOraParam[7].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (NullReferenceException ex)
            {
                // Exception supplies both out values so the method can return null here.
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
                // This runs on every exit, including the catch paths and the early null return.
                // The DataSet already chosen for return stays usable afterwards because it holds
                // its rows in memory.
                objODBManager.DisposeConnection(stringInfo);
            }
            
        }

        /// <summary>
        /// Procedure to return required data to the procedure that handles List of Value
        /// </summary>
        /// <param name="stringExpression">Clause to be used in the search condition of the select statement</param>
        /// <param name="stringOrderby">Clause to be used to specify the order for the fetched rows</param>
        /// <param name="stringInfo"><para>BU      -Contains Business unit information</para>
        /// 	<para>BE_ID    -Contains Business Unit </para> 
        ///  	<para>USER_ID  -Holds the System User's identification,used for System Auditing purpose</para>
        /// 	<para>TRAN_CODE-in this case for this particular object to track and audit all the transaction updates & errors of this particular object</para>	
        /// 	<para>FORM_NAME-in this case for this particular object to track user's creation/update of transaction from this form </para>	
        /// 	<para>EDGE    -Contains the next identifier for audit and identification purpose</para>
        ///   	<para>EDGE_UPPER-Contains the upper limit of block's "Edge" </para></param>		
        /// <param name="intRecordFrom">Starting record number which needs to be displayed in the list of values</param>
        /// <param name="intRecordTo">Ending record number which needs to be displayed in the list of values</param>
        /// <param name="intRecordCount">Returns the total no of records</param>		
        /// <param name="stringStatus">Request status - SUCCESS or WARNING or ERROR or FAILURE</param>		
        /// <param name="stringOutputResult">This output parameter contains an output messages instead of output result </param>		
        public DataSet PKWM0509A0_GetBackOrderItemDetailLOVR1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            // This is set before the try so the catch paths, which do not touch it, still return
            // with the out value at 0.
            intRecordCount = 0;

            try
            {
                // Instantiate required objects.
                objODBManager._stringCommand = "PKWM0509A0.get_back_order_item_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOraParam;

                // Number of parameters =11.
                objOraParam = new OracleParameter[11];

                #region Input Parameter List
                //BE ID
                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // This requires stringInfo to hold at least two entries. A shorter or null array
                // is caught below and yields null.
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objOraParam[2].Value = intRecordFrom;

                objOraParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objOraParam[3].Value = intRecordTo;

                objOraParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParam[4].Value = stringExpression;

                objOraParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParam[5].Value = stringOrderby;

                #endregion

                #region Output Parameter List
                objOraParam[6] = new OracleParameter("p_count", OracleDbType.Decimal);
                objOraParam[6].Direction = ParameterDirection.Output;
                objOraParam[6].Value = intRecordCount;

                objOraParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParam[7].Direction = ParameterDirection.Output;

                objOraParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[8].Direction = ParameterDirection.InputOutput;
                objOraParam[8].Value = stringErrorCode;

                objOraParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[9].Direction = ParameterDirection.InputOutput;
                objOraParam[9].Value = stringErrorMsg;

                objOraParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[10].Direction = ParameterDirection.InputOutput;
                objOraParam[10].Value = stringErrorDetails;

                #endregion

                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                //call the SP
                objDataSet = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);
                // WARNING and every other non-"SUCCESS" status return null, with intRecordCount
                // still 0.
                if (stringStatus != "SUCCESS") { return null; }
                // p_count is slot 6 here because this method has no ID input. If the text is not a
                // valid int, the count falls back to 0.
                int.TryParse(objOraParam[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (NullReferenceException ex)
            {
                // Exception assigns both out parameters, which lets this branch return null.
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
                //Do Nothing
            }
            
        }

        /// <summary>
        /// Procedure to return required data to the procedure that handles List of Value
        /// </summary>
        /// <param name="stringProduct">Input data. Contains BE Item ID in this function</param>
        /// <param name="stringColorID">Input data. Contains Color ID in this function</param>
        /// <param name="stringExpression">Clause to be used in the search condition of the select statement</param>
        /// <param name="stringOrderby">Clause to be used to specify the order for the fetched rows</param>
        /// <param name="stringInfo"><para>BU      -Contains Business unit information</para>
        /// 	<para>BE_ID    -Contains Business Unit </para> 
        ///  	<para>USER_ID  -Holds the System User's identification,used for System Auditing purpose</para>
        /// 	<para>TRAN_CODE-in this case for this particular object to track and audit all the transaction updates & errors of this particular object</para>	
        /// 	<para>FORM_NAME-in this case for this particular object to track user's creation/update of transaction from this form </para>	
        /// 	<para>EDGE    -Contains the next identifier for audit and identification purpose</para>
        ///   	<para>EDGE_UPPER-Contains the upper limit of block's "Edge" </para></param>		
        /// <param name="intRecordFrom">Starting record number which needs to be displayed in the list of values</param>
        /// <param name="intRecordTo">Ending record number which needs to be displayed in the list of values</param>
        /// <param name="intTotal">Returns the total no of records</param>		
        /// <param name="stringStatus">Request status - SUCCESS or WARNING or ERROR or FAILURE</param>		
        /// <param name="stringOutputResult">This output parameter contains an output messages instead of output result </param>		
        public DataSet PKWM0509A0_GetBackOrderSORepDetailR1V1(string stringProduct, string stringColorID, string stringExpression,string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Instantiate required objects.
            objODBManager._stringCommand = "PKWM0509A0.get_back_order_so_rep_details";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objOraParam;
            DataSet objDataSet = new DataSet();
            // This is assigned before the try so every catch path still returns with intTotal at
            // 0.
            intTotal = 0;
            try
            {
                // Number of parameters =13.
                objOraParam = new OracleParameter[13];
                #region Input Parameter List
                //BU ID
                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // This needs stringInfo with at least two entries. Otherwise it throws inside the
                // try and ends in a null result.
                objOraParam[1].Value = stringInfo[1];
		
		// stringProduct is bound to p_bei_id, and stringColorID to p_color_id just below. Neither
		// is checked for null or empty before the call.
		objOraParam[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOraParam[2].Value = stringProduct;

		objOraParam[3] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objOraParam[3].Value = stringColorID;

                objOraParam[4] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objOraParam[4].Value = intRecordFrom;

                objOraParam[5] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objOraParam[5].Value = intRecordTo;

                objOraParam[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParam[6].Value = stringExpression;

                objOraParam[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParam[7].Value = stringOrderby;
                #endregion

                #region Output Parameter List
                objOraParam[8] = new OracleParameter("p_count", OracleDbType.Decimal);
                objOraParam[8].Direction = ParameterDirection.Output;
		// This is only a placeholder for an Output parameter. The count is read back from slot 8
		// after the call.
		objOraParam[8].Value = intTotal;
			
                objOraParam[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParam[9].Direction = ParameterDirection.Output;
                
                objOraParam[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[10].Direction = ParameterDirection.InputOutput;
                // The current class field values are sent in on these InputOutput slots, and
                // nothing here reads them back after the call.
                objOraParam[10].Value = stringErrorCode;

                objOraParam[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[11].Direction = ParameterDirection.InputOutput;
                objOraParam[11].Value = stringErrorMsg;

                objOraParam[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[12].Direction = ParameterDirection.InputOutput;
                objOraParam[12].Value = stringErrorDetails;

                #endregion

                // The return value takes slot 0 although it is built last. Slots 1 to 12 must keep
                // their numbers.
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                //call the SP
                objDataSet = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);
                // Only the exact "SUCCESS" keeps the DataSet. Any other status returns null, with
                // intTotal at 0.
                if (stringStatus != "SUCCESS") { return null; }
                 // p_count is slot 8 here because p_bei_id and p_color_id take slots 2 and 3.
                 // Moving either input shifts this index. A count that fails to parse leaves
                 // intTotal at 0.
                 int.TryParse(objOraParam[8].Value.ToString(), out intTotal);
                 return objDataSet;
            }
            catch (NullReferenceException ex)
            {
                // Exception assigns both out parameters so the method can return null.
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
                //Do Nothing
            }
        }

        /// <summary>
        /// Procedure to return required data to the procedure that handles List of Value
        /// </summary>
        /// <param name="stringExpression">Clause to be used in the search condition of the select statement</param>
        /// <param name="stringOrderby">Clause to be used to specify the order for the fetched rows</param>
        /// <param name="stringInfo"><para>BU      -Contains Business unit information</para>
        /// 	<para>BE_ID    -Contains Business Unit </para> 
        ///  	<para>USER_ID  -Holds the System User's identification,used for System Auditing purpose</para>
        /// 	<para>TRAN_CODE-in this case for this particular object to track and audit all the transaction updates & errors of this particular object</para>	
        /// 	<para>FORM_NAME-in this case for this particular object to track user's creation/update of transaction from this form </para>	
        /// 	<para>EDGE    -Contains the next identifier for audit and identification purpose</para>
        ///   	<para>EDGE_UPPER-Contains the upper limit of block's "Edge" </para></param>		
        /// <param name="intRecordFrom">Starting record number which needs to be displayed in the list of values</param>
        /// <param name="intRecordTo">Ending record number which needs to be displayed in the list of values</param>
        /// <param name="intRecordCount">Returns the total no of records</param>		
        /// <param name="stringStatus">Request status - SUCCESS or WARNING or ERROR or FAILURE</param>		
        /// <param name="stringOutputResult">This output parameter contains an output messages instead of output result </param>		
        public DataSet PLO0501A7_GetReplenishNoListLOVR1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            // This is set before the try so the catch paths, which return without touching it,
            // still leave the out value at 0.
            intRecordCount = 0;

            try
            {
                // Instantiate required objects.
                objODBManager._stringCommand = "PLO0501A7.get_replenish_no_list_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOraParam;

                // Number of parameters =11.
                objOraParam = new OracleParameter[11];

                #region Input Parameter List
                //BE ID
                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // This requires a non-null stringInfo of length two or more. Anything less throws
                // here and ends in a catch block with a null result.
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objOraParam[2].Value = intRecordFrom;

                objOraParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objOraParam[3].Value = intRecordTo;

                objOraParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParam[4].Value = stringExpression;

                objOraParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParam[5].Value = stringOrderby;

                #endregion

                #region Output Parameter List

                objOraParam[6] = new OracleParameter("p_count", OracleDbType.Decimal);
                objOraParam[6].Direction = ParameterDirection.Output;
                objOraParam[6].Value = intRecordCount;

                objOraParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParam[7].Direction = ParameterDirection.Output;

                objOraParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[8].Direction = ParameterDirection.InputOutput;
                objOraParam[8].Value = stringErrorCode;

                objOraParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[9].Direction = ParameterDirection.InputOutput;
                objOraParam[9].Value = stringErrorMsg;

                objOraParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[10].Direction = ParameterDirection.InputOutput;
                objOraParam[10].Value = stringErrorDetails;

                #endregion

                // The return value is built last but stored in slot 0. GetDataAdapter sees only
                // the array order.
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                //call the SP
                objDataSet = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than the exact "SUCCESS" returns null, with the count left at
                // 0.
                if (stringStatus != "SUCCESS") { return null; }
                // p_count is slot 6 in this method. A count that does not parse as an int leaves
                // intRecordCount at 0 instead of throwing.
                int.TryParse(objOraParam[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (NullReferenceException ex)
            {
                // Exception fills both out parameters, which is what lets this branch return null.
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
                //Do Nothing
            }
        }

    }
}
