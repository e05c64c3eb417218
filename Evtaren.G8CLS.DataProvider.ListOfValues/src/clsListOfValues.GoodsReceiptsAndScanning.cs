/*
 * Each public method runs one Oracle stored procedure through the shared objODBManager and returns
 * the rows it yields as a DataSet, one row range at a time. Every method follows the same order:
 * set _stringCommand and _objCommandType on objODBManager, build an OracleParameter array whose
 * slot 0 is the return value, bind the business entity from stringInfo[1] along with the search
 * id, row range, filter text and sort text, then call GetDataAdapter. A status other than
 * "SUCCESS" gives a null DataSet; on success the procedure's p_count output also becomes the
 * caller's count. Exceptions go to objCommonFunction.Exception, which fills the status and result
 * outputs, and the method returns null. The first three methods release the connection in their
 * finally blocks; the last three leave finally empty.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;


namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region function PKWM0918A0_GetGoodsReceiptNoteLOVR1V1
        /// <summary>
        /// Method Name                 : PKWM0918A0_GetGoodsReceiptNoteLOVR1V1
        /// Function Overview           : This method returns a DataSet with search criteria provided
        /// </summary>

        public DataSet PKWM0918A0_GetGoodsReceiptNoteLOVR1V1(string stringGRNID, string stringExpression, String stringOrderBy, String[] stringInfo, int intRecordFrom, int intRecordTo,
           out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {


            // Created up front but replaced by whatever GetDataAdapter returns; callers never
            // receive this empty instance, because every failure path returns null instead.
            DataSet objDataSet = new DataSet();
            // An empty array keeps the variable assigned before the try block; it is replaced by
            // the sized array below.
            OracleParameter[] objParams = { };
            // The out parameter must be assigned on every path, including the early null returns,
            // so it starts at 0 and changes only after a successful call.
            intRecordCount = 0;
            try
            {
                // The command text and command type live on the shared objODBManager, so both must
                // be set before GetDataAdapter runs; GetDataAdapter itself receives only the
                // parameters and stringInfo.
                objODBManager._stringCommand = "PKWM0918A0.GET_GOODS_RECEIPT_NOTES_LOV";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Twelve slots: the return value, seven inputs (business entity, id, from, to,
                // condition, order by), the count and cursor outputs, and three error fields.
                objParams = new OracleParameter[12];


                // The business entity always comes from stringInfo[1], so stringInfo must be
                // non-null with at least two elements; otherwise the exception is caught below and
                // the method returns null.
                objParams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParams[1].Value = stringInfo[1];

                objParams[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                // The goods receipt id argument is bound to the parameter named p_becus_id.
                objParams[2].Value = stringGRNID;

                // The two record numbers pass a row window to the procedure, for example 1 and 20
                // for the first twenty rows; the method does not check that from is less than or
                // equal to to.
                objParams[3] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objParams[3].Value = intRecordFrom;

                objParams[4] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objParams[4].Value = intRecordTo;

                objParams[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParams[5].Value = stringExpression;

                objParams[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParams[6].Value = stringOrderBy;

                // p_count is an Output parameter, so the 0 assigned to it only serves as a
                // placeholder; the real total is read back from this slot after the call.
                objParams[7] = new OracleParameter("p_count", OracleDbType.Decimal);
                objParams[7].Direction = ParameterDirection.Output;
                objParams[7].Value = intRecordCount;

                // The ref cursor output carries the rows that GetDataAdapter turns into the
                // DataSet.
                objParams[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParams[8].Direction = ParameterDirection.Output;

                // The three error fields are InputOutput: they go in seeded from the class's
                // stringErrorCode, stringErrorMsg and stringErrorDetails fields, and the stated
                // sizes cap how much text can come back (100 characters for the code, 4000 for the
                // message and details).
                objParams[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParams[9].Direction = ParameterDirection.InputOutput;
                objParams[9].Value = stringErrorCode;

                objParams[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParams[10].Direction = ParameterDirection.InputOutput;
                objParams[10].Value = stringErrorMsg;

                objParams[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParams[11].Direction = ParameterDirection.InputOutput;
                objParams[11].Value = stringErrorDetails;

                // The return value is created last but stored in slot 0, so its position in the
                // array comes from the index, not from the order of these statements.
                objParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParams[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter reports the outcome through stringStatus and stringOutputResult,
                // and both out parameters are set by this call whenever it returns normally.
                objDataSet = objODBManager.GetDataAdapter(objParams,stringInfo, out stringStatus, out stringOutputResult);

                // Any status text other than the exact string "SUCCESS" counts as failure, and the
                // caller gets null rather than a partly filled DataSet.
                if (stringStatus != "SUCCESS")
                    return null;

                // The total is read only after success. For example, a p_count of 57 turns into
                // the text "57" and sets intRecordCount to 57; text that is not a whole number
                // within int range, such as "57.5", makes TryParse store 0.
                int.TryParse(objParams[7].Value.ToString(), out intRecordCount);

                return objDataSet;

            }
            catch (NullReferenceException objNullExp)
            {
                // A null reference, for example a null stringInfo, lands here; the shared handler
                // fills stringStatus and stringOutputResult, so the out parameters are set even
                // when GetDataAdapter never ran.
                objCommonFunction.Exception(stringInfo, objNullExp, out stringStatus, out stringOutputResult);
                objNullExp = null;
                return null;
            }
            catch (Exception objException)
            {
                // All other exceptions, including an index error when stringInfo has fewer than
                // two elements, go through the same handler and also return null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is released on every exit path, whether the method succeeded, got
                // a failing status, or threw.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion Function PKWM0918A0_GetGoodsReceiptNoteLOVR1V1

        #region function PKWM0918A0_GetGrnItemDetailLOVR1V1

        /// <summary>
        /// Method Name                 : PKWM0918A0_GetGrnItemDetailLOVR1V1
        /// Function Overview           : This method returns a DataSet with search criteria provided
        /// </summary>

        public DataSet PKWM0918A0_GetGrnItemDetailLOVR1V1(string stringGRNID, string stringExpression, String stringOrderBy, String[] stringInfo, int intRecordFrom, int intRecordTo,
           out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {


            DataSet objDataSet = new DataSet();
            OracleParameter[] objParams = { };
            intRecordCount = 0;
            try
            {
                // Same flow as the goods receipt lookup, but it targets the item-detail procedure
                // and returns the rows for a single receipt id.
                objODBManager._stringCommand = "PKWM0918A0.GET_GRN_ITEM_DETAILS_LOV";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParams = new OracleParameter[12];


                objParams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParams[1].Value = stringInfo[1];

                // Here the receipt id is bound to p_grn_id, in the same slot that the previous
                // method uses for p_becus_id.
                objParams[2] = new OracleParameter("p_grn_id", OracleDbType.Varchar2);
                objParams[2].Value = stringGRNID;

                objParams[3] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objParams[3].Value = intRecordFrom;

                objParams[4] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objParams[4].Value = intRecordTo;

                objParams[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParams[5].Value = stringExpression;

                objParams[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParams[6].Value = stringOrderBy;

                objParams[7] = new OracleParameter("p_count", OracleDbType.Decimal);
                objParams[7].Direction = ParameterDirection.Output;
                objParams[7].Value = intRecordCount;

                objParams[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParams[8].Direction = ParameterDirection.Output;

                objParams[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParams[9].Direction = ParameterDirection.InputOutput;
                objParams[9].Value = stringErrorCode;

                objParams[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParams[10].Direction = ParameterDirection.InputOutput;
                objParams[10].Value = stringErrorMsg;

                objParams[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParams[11].Direction = ParameterDirection.InputOutput;
                objParams[11].Value = stringErrorDetails;

                objParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParams[0].Direction = ParameterDirection.ReturnValue;

                // The count and cursor sit in slots 7 and 8 here, so the count is read back from
                // index 7 below.
                objDataSet = objODBManager.GetDataAdapter(objParams,stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // A count that does not parse as an int leaves intRecordCount at 0 even though the
                // DataSet is still returned.
                int.TryParse(objParams[7].Value.ToString(), out intRecordCount);
            
                return objDataSet;

            }
            catch (NullReferenceException objNullExp)
            {
                objCommonFunction.Exception(stringInfo, objNullExp, out stringStatus, out stringOutputResult);
                objNullExp = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // As in the goods receipt lookup, the connection is released on every exit path.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion Function PKWM0918A0_GetGrnItemDetailLOVR1V1

        #region function PLO0901A12_GetMasterPalletBarcodeLOVR1V1

        /// <summary>
        /// Method Name                 : PLO0901A12_GetMasterPalletBarcodeLOVR1V1
        /// Function Overview           : This method returns a DataSet with search criteria provided
        /// </summary>

        public DataSet PLO0901A12_GetMasterPalletBarcodeLOVR1V1(string stringPalletID, string stringProcessStatus, string stringExpression, String stringOrderBy, String[] stringInfo, int intRecordFrom, int intRecordTo,
           out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {


            DataSet objDataSet = new DataSet();
            OracleParameter[] objParams = { };
            intRecordCount = 0;
            try
            {
                // The pallet lookup adds a status filter, so its array is one slot longer and
                // every later slot moves up by one compared with the two methods above.
                objODBManager._stringCommand = "PLO0901A12.GET_MASTER_PALLET_BARCODE_LOV";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Thirteen slots: the extra p_trans_status input moves the count to index 8 and
                // the cursor to index 9.
                objParams = new OracleParameter[13];


                objParams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParams[1].Value = stringInfo[1];

                objParams[2] = new OracleParameter("p_pallet_id", OracleDbType.Varchar2);
                objParams[2].Value = stringPalletID;
                
                // stringProcessStatus is passed unchanged as p_trans_status, alongside the pallet
                // id.
                objParams[3] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objParams[3].Value = stringProcessStatus;

                // Because of the extra input, the row window starts at slot 4 here instead of slot
                // 3.
                objParams[4] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objParams[4].Value = intRecordFrom;

                objParams[5] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objParams[5].Value = intRecordTo;

                objParams[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParams[6].Value = stringExpression;

                objParams[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParams[7].Value = stringOrderBy;

                // Any change to the parameter list must keep this index in step with the read-back
                // below, or the wrong parameter's value would be parsed as the count.
                objParams[8] = new OracleParameter("p_count", OracleDbType.Decimal);
                objParams[8].Direction = ParameterDirection.Output;
                objParams[8].Value = intRecordCount;

                // The cursor is in slot 9 in this method only; GetDataAdapter receives the whole
                // array, so the cursor's position needs no separate handling here.
                objParams[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParams[9].Direction = ParameterDirection.Output;

                objParams[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParams[10].Direction = ParameterDirection.InputOutput;
                objParams[10].Value = stringErrorCode;

                objParams[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParams[11].Direction = ParameterDirection.InputOutput;
                objParams[11].Value = stringErrorMsg;

                objParams[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParams[12].Direction = ParameterDirection.InputOutput;
                objParams[12].Value = stringErrorDetails;

                objParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParams[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objParams,stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // The count is read from index 8, matching where p_count sits in this
                // thirteen-slot array.
                int.TryParse(objParams[8].Value.ToString(), out intRecordCount);
              
                return objDataSet;

            }
            catch (NullReferenceException objNullExp)
            {
                objCommonFunction.Exception(stringInfo, objNullExp, out stringStatus, out stringOutputResult);
                objNullExp = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is released here on every exit path, as in the first two methods.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion Function PLO0901A12_GetMasterPalletBarcodeLOVR1V1


        #region function PKWM0913A0_GetPickingNoScanningLOVR1V21

        /// <summary>
        /// Method Name                 : PKWM0913A0_GetPickingNoScanningLOVR1V21
        /// Function Overview           : This method returns a DataSet with search criteria provided
        /// </summary>
        public DataSet PKWM0913A0_GetPickingNoScanningLOVR1V21(string stringPickingID, string stringExpression, String stringOrderBy, String[] stringInfo, int? intRecordFrom, int? intRecordTo,
           out int intTotal, out String stringStatus, out String[] stringOutputResult)
        {

            // Unlike the other methods, the command text and type are set before the try block, so
            // they are already in place on objODBManager when the parameter array is built.
            objODBManager._stringCommand = "PKWM0913A0.get_scaning_picking_no_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objParams;
            DataSet objDataSet = new DataSet();

            intTotal = 0;
            try
            {
                // Same twelve-slot layout as the receipt lookups, with the picking id bound to
                // p_pil_id in slot 2.
                objParams = new OracleParameter[12];
                objParams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParams[1].Value = stringInfo[1];
                objParams[2] = new OracleParameter("p_pil_id", OracleDbType.Varchar2);
                objParams[2].Value = stringPickingID;
                objParams[3] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                // The row bounds are nullable here, so a caller can pass null for either bound and
                // it is stored directly as the parameter value.
                objParams[3].Value = intRecordFrom;
                objParams[4] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objParams[4].Value = intRecordTo;
                objParams[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParams[5].Value = stringExpression;
                objParams[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParams[6].Value = stringOrderBy;
                objParams[7] = new OracleParameter("p_count", OracleDbType.Decimal);
                objParams[7].Direction = ParameterDirection.Output;
                objParams[7].Value = intTotal;
                objParams[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParams[8].Direction = ParameterDirection.Output;
                objParams[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParams[9].Direction = ParameterDirection.InputOutput;
                objParams[9].Value = stringErrorCode;
                objParams[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParams[10].Direction = ParameterDirection.InputOutput;
                objParams[10].Value = stringErrorMsg;
                objParams[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParams[11].Direction = ParameterDirection.InputOutput;
                objParams[11].Value = stringErrorDetails;
                objParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParams[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objParams, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // The status was already checked above, so by the time this runs it is always
                // "SUCCESS" and the count is parsed exactly as in the other methods.
                if (stringStatus == "SUCCESS")
                    int.TryParse(objParams[7].Value.ToString(), out intTotal);

                return objDataSet;

            }
            catch (NullReferenceException nullExp)
            {
                // The handler receives stringInfo for its reporting; the finally block below is
                // empty, so this method does not call DisposeConnection.
                objCommonFunction.Exception(stringInfo, nullExp, out stringStatus, out stringOutputResult);
                nullExp = null;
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

        #endregion Function PKWM0913A0_GetPickingNoScanningLOVR1V21







        #region function PKWM0916A0_GetpackingScanPickNoLOVR1V21

        /// <summary>
        /// Method Name                 : PKWM0916A0_GetpackingScanPickNoLOVR1V21
        /// Function Overview           : This method returns a DataSet with search criteria provided
        /// </summary>
        public DataSet PKWM0916A0_GetpackingScanPickNoLOVR1V21(string stringPickingID, string stringExpression, String stringOrderby, String[] stringInfo, int intRecordFrom, int intRecordTo,
           out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {

            DataSet objDataSet = new DataSet();


            intRecordCount = 0;
            try
            {
                // Packing variant of the picking lookup: same parameter layout and picking id, but
                // a different procedure and plain int row bounds.
                objODBManager._stringCommand = "PKWM0916A0.get_scan_pick_no_for_pack_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The array is declared inside the try block because nothing outside the try block
                // uses it.
                OracleParameter[] objParams = new OracleParameter[12];
                objParams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParams[1].Value = stringInfo[1];
                objParams[2] = new OracleParameter("p_pil_id", OracleDbType.Varchar2);
                objParams[2].Value = stringPickingID;
                objParams[3] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objParams[3].Value = intRecordFrom;
                objParams[4] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objParams[4].Value = intRecordTo;
                objParams[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParams[5].Value = stringExpression;
                objParams[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParams[6].Value = stringOrderby;
                objParams[7] = new OracleParameter("p_count", OracleDbType.Decimal);
                objParams[7].Direction = ParameterDirection.Output;
                objParams[7].Value = intRecordCount;
                objParams[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParams[8].Direction = ParameterDirection.Output;
                objParams[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParams[9].Direction = ParameterDirection.InputOutput;
                objParams[9].Value = stringErrorCode;
                objParams[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParams[10].Direction = ParameterDirection.InputOutput;
                objParams[10].Value = stringErrorMsg;
                objParams[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParams[11].Direction = ParameterDirection.InputOutput;
                objParams[11].Value = stringErrorDetails;
                objParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParams[0].Direction = ParameterDirection.ReturnValue;

                // Same GetDataAdapter call as the others; the status it returns decides whether
                // the count is read.
                objDataSet = objODBManager.GetDataAdapter(objParams,stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // The count comes from slot 7, the p_count output in this twelve-slot layout.
                int.TryParse(objParams[7].Value.ToString(), out intRecordCount);
              
                return objDataSet;

            }
            catch (NullReferenceException objNullExp)
            {
                objCommonFunction.Exception(stringInfo, objNullExp, out stringStatus, out stringOutputResult);
                objNullExp = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        #endregion







        #region function PKWM0918A0_GetInvPdtWhseDetailR1V1

        /// <summary>
        /// Method Name                 : PKWM0918A0_GetInvPdtWhseDetailR1V1
        /// Function Overview           : This method returns a DataSet with search criteria provided
        /// </summary>

        public DataSet PKWM0918A0_GetInvPdtWhseDetailR1V1(string stringExpression, String stringOrderBy, String[] stringInfo, int intRecordFrom, int intRecordTo,
           out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {


            DataSet objDataSet = new DataSet();
            OracleParameter[] objParams = { };
            intRecordCount = 0;
            try
            {
                // This lookup has no id argument, so the rows are narrowed only by the business
                // entity, the filter text and the row window.
                objODBManager._stringCommand = "PKWM0918A0.get_inv_product_whse_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots: with no id input, every later parameter moves down by one compared
                // with the twelve-slot methods.
                objParams = new OracleParameter[11];


                objParams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParams[1].Value = stringInfo[1];

                // The row window starts at slot 2 here because no id parameter comes before it.
                objParams[2] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objParams[2].Value = intRecordFrom;

                objParams[3] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objParams[3].Value = intRecordTo;

                objParams[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParams[4].Value = stringExpression;

                objParams[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParams[5].Value = stringOrderBy;

                // p_count is in slot 6, and the read-back after the call must use the same index.
                objParams[6] = new OracleParameter("p_count", OracleDbType.Decimal);
                objParams[6].Direction = ParameterDirection.Output;
                objParams[6].Value = intRecordCount;

                // The ref cursor in this method is named p_grn_no rather than p_cursor; only the
                // name differs from the other methods.
                objParams[7] = new OracleParameter("p_grn_no", OracleDbType.RefCursor, 950);
                objParams[7].Direction = ParameterDirection.Output;

                objParams[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParams[8].Direction = ParameterDirection.InputOutput;
                objParams[8].Value = stringErrorCode;

                objParams[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParams[9].Direction = ParameterDirection.InputOutput;
                objParams[9].Value = stringErrorMsg;

                objParams[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParams[10].Direction = ParameterDirection.InputOutput;
                objParams[10].Value = stringErrorDetails;

                objParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParams[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objParams,stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // A successful call parses the total from slot 6; as in the other methods, text
                // that is not a whole number within int range gives 0.
                int.TryParse(objParams[6].Value.ToString(), out intRecordCount);
        
                return objDataSet;

            }
            catch (NullReferenceException objNullExp)
            {
                objCommonFunction.Exception(stringInfo, objNullExp, out stringStatus, out stringOutputResult);
                objNullExp = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        #endregion Function PKWM0918A0_GetInvPdtWhseDetailR1V1
    }
}
