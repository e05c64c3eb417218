/*
 * Wraps three Oracle stored-procedure calls for the partial clsItems class, each returning a
 * DataSet: a paged, filtered item list with a total count, an item fetched by stringID, and one
 * call that opens a long list of lookup cursors. Every method follows the same path. It sets the
 * command text and StoredProcedure type on the shared objODBManager, fills an OracleParameter
 * array, and passes that array and stringInfo to GetDataAdapter, which sets stringStatus and
 * stringOutputResult. stringInfo[1] always feeds p_be_id. Any exception goes through
 * objCommonFunction.Exception, which supplies the status and output values, and the method then
 * returns null.
 */
using System;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        #region PCL0504A1-Item REGISTERATION
        /// <summary>
        /// Returns one window of items matching stringExpression, sorted by stringOrderBy, with the
        /// window bounds passed as intRecordFrom and intRecordTo. The full match count is reported
        /// separately in intTotal. It returns null both when GetDataAdapter reports a status other
        /// than SUCCESS and when an exception is thrown.
        /// </summary>
        public System.Data.DataSet PCL0504A1_GetItemListsR1V1(string stringExpression, string stringOrderBy
                , string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus
                , out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleParameter[] objOleParam;
            System.Data.DataSet DataSetInfo = new System.Data.DataSet();
            // Assigned before the try so intTotal holds 0 on every exit that does not reach the
            // TryParse, including the catch path; C# requires every out parameter to be set before
            // any return.
            intTotal = 0;

            try
            {
                // Command text and type are stored on the shared objODBManager rather than passed
                // to GetDataAdapter. They must be set before that call, and each method here
                // overwrites whatever the previous call on the same instance left there.
                objODBManager._stringCommand = "PCL0504A1.get_item_lists";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Each parameter's array index is its place in the call list. When adding a
                // parameter, grow this size and keep indexes and names in step so that no slot is
                // left null.
                objOleParam = new Oracle.DataAccess.Client.OracleParameter[8];
                objOleParam[0] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo needs at least two elements. A null or shorter array throws here,
                // inside the try, so the catch path runs and the method returns null.
                objOleParam[0].Value = stringInfo[1];
                objOleParam[1] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOleParam[1].Value = intRecordFrom;
                objOleParam[2] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOleParam[2].Value = intRecordTo;
                objOleParam[3] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The filter and sort texts are handed to the procedure as plain Varchar2 values;
                // this method does not inspect or change them.
                objOleParam[3].Value = stringExpression;
                objOleParam[4] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOleParam[4].Value = stringOrderBy;
                objOleParam[5] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                // Output parameter: the 0 stored as its value is only a starting value, and the
                // procedure's count is read back from this slot by the TryParse below.
                objOleParam[5].Direction = System.Data.ParameterDirection.Output;
                objOleParam[5].Value = intTotal;
                // The only cursor in this call, so the page of item rows comes back through it.
                objOleParam[6] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[6].Direction = System.Data.ParameterDirection.Output;
                objOleParam[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                // InputOutput: the class-level stringErrorMsg is sent in, and the procedure can
                // write a message back into this parameter, up to the size of 4000 set here.
                objOleParam[7].Direction = System.Data.ParameterDirection.InputOutput;
                objOleParam[7].Value = stringErrorMsg;
                DataSetInfo = objODBManager.GetDataAdapter(objOleParam, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than the exact string SUCCESS discards the DataSet and returns
                // null. intTotal stays 0, and stringStatus and stringOutputResult keep what
                // GetDataAdapter set, so callers read those for the reason.
                if (stringStatus != "SUCCESS") { return null; }
                // The count arrives as a provider value object, so it is turned into text and
                // parsed. For example, a returned 125 gives intTotal 125, while text that does not
                // parse as an int makes TryParse set intTotal to 0 instead of throwing.
                int.TryParse(objOleParam[5].Value.ToString(), out intTotal);
                return DataSetInfo;
            }
            catch (System.Exception ex)
            {
                // Fills stringStatus and stringOutputResult from the exception and stringInfo,
                // which satisfies both out parameters before null is returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // These assignments run after the return value has already been taken, so the
                // DataSet handed to the caller is unaffected. Nulling DataSetInfo only drops this
                // method's own reference.
                stringOrderBy = null;
                objOleParam = null;
                DataSetInfo = null;
                objOleParam = null;
            }
        }

        /// <summary>
        /// Fetches an item by stringID through PCL0504A1.get_item_all. Unlike the list method, it
        /// returns whatever GetDataAdapter produced without checking stringStatus, so callers must
        /// test stringStatus themselves before using the DataSet.
        /// </summary>
        public System.Data.DataSet PCL0504A1_GetItemLastRecordR1V1(string stringID
                , String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleParameter[] objOleParam;
            System.Data.DataSet DataSetInfo = new System.Data.DataSet();
            try
            {
                objODBManager._stringCommand = "PCL0504A1.get_item_all";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Slot 0 is left empty here and filled last with the return-value parameter. The
                // index, not the order of these statements, fixes each parameter's place, and the
                // array is complete before GetDataAdapter sees it.
                objOleParam = new Oracle.DataAccess.Client.OracleParameter[8];

                objOleParam[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOleParam[1].Direction = System.Data.ParameterDirection.Input;
                // As in the list method, a stringInfo shorter than two elements throws here and is
                // handled by the catch path.
                objOleParam[1].Value = stringInfo[1];
                objOleParam[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOleParam[2].Direction = System.Data.ParameterDirection.Input;
                objOleParam[2].Value = stringID;
                objOleParam[3] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                // Declared InputOutput with no value assigned, unlike the Output cursors in the
                // other two methods; the item rows come back through it.
                objOleParam[3].Direction = System.Data.ParameterDirection.InputOutput;

                objOleParam[4] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOleParam[4].Direction = System.Data.ParameterDirection.Input;
                // g_module_name always receives this fixed literal, sent exactly as written.
                objOleParam[4].Value = "COLLOBORATION";
                objOleParam[5] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOleParam[5].Direction = System.Data.ParameterDirection.InputOutput;
                // The three error parameters are InputOutput and seeded from the class-level
                // stringErrorCode, stringErrorMsg and stringErrorDetails. The code is sized 100,
                // and the message and details are each sized 4000.
                objOleParam[5].Value = stringErrorCode;
                objOleParam[6] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOleParam[6].Direction = System.Data.ParameterDirection.InputOutput;
                objOleParam[6].Value = stringErrorMsg;
                objOleParam[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOleParam[7].Direction = System.Data.ParameterDirection.InputOutput;
                objOleParam[7].Value = stringErrorDetails;
                // ReturnValue direction marks this as the function result rather than an argument.
                // It is created after the others but sits in slot 0.
                objOleParam[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOleParam[0].Direction = System.Data.ParameterDirection.ReturnValue;

                DataSetInfo = objODBManager.GetDataAdapter(objOleParam, stringInfo, out stringStatus, out stringOutputResult);
                return DataSetInfo;
            }
            catch (System.Exception ex)
            {
                // Same failure path as the list method: status and output come from
                // objCommonFunction.Exception, and the caller gets null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objOleParam = null;
                DataSetInfo = null;
                objOleParam = null;
            }
        }
        #endregion

        /// <summary>
        /// Loads the lookup lists from PLO0905A0.get_itemcur_lov_tables in one call. It sends a
        /// single input, p_be_id, and opens 43 ref-cursor outputs, one per list, such as currency,
        /// item, supplier, UOM, warehouse and vessel. Like the fetch-by-ID method, it returns
        /// GetDataAdapter's result without checking stringStatus.
        /// </summary>
        public System.Data.DataSet PCL0504A1_GetCentralisedMasterDetailR1V1(String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleParameter[] objOleParam;
            System.Data.DataSet DataSetInfo = new System.Data.DataSet();
            try
            {
                objODBManager._stringCommand = "PLO0905A0.get_itemcur_lov_tables";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // There are 48 slots: 0 for the return value, 1 for p_be_id, 2 through 44 for the
                // cursors, and 45 through 47 for error code, message and details. Adding a cursor
                // means growing this size and moving the error slots up, so that no index is left
                // null or filled twice.
                objOleParam = new Oracle.DataAccess.Client.OracleParameter[48];

                objOleParam[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOleParam[1].Direction = System.Data.ParameterDirection.Input;
                // Same two-element requirement on stringInfo as the other methods; a shorter array
                // lands in the catch path.
                objOleParam[1].Value = stringInfo[1];
                // Each cursor parameter is Output and given no value; each one carries a single
                // lookup list back from the procedure.
                objOleParam[2] = new Oracle.DataAccess.Client.OracleParameter("p_currency", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[2].Direction = System.Data.ParameterDirection.Output;
                objOleParam[3] = new Oracle.DataAccess.Client.OracleParameter("p_item", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[3].Direction = System.Data.ParameterDirection.Output;
                objOleParam[4] = new Oracle.DataAccess.Client.OracleParameter("p_supplier_type", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[4].Direction = System.Data.ParameterDirection.Output;
                objOleParam[5] = new Oracle.DataAccess.Client.OracleParameter("p_supplier", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[5].Direction = System.Data.ParameterDirection.Output;
                objOleParam[6] = new Oracle.DataAccess.Client.OracleParameter("p_service_point_type", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[6].Direction = System.Data.ParameterDirection.Output;
                objOleParam[7] = new Oracle.DataAccess.Client.OracleParameter("p_service_point", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[7].Direction = System.Data.ParameterDirection.Output;
                objOleParam[8] = new Oracle.DataAccess.Client.OracleParameter("p_service_provider_type", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[8].Direction = System.Data.ParameterDirection.Output;
                objOleParam[9] = new Oracle.DataAccess.Client.OracleParameter("p_service_provider", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[9].Direction = System.Data.ParameterDirection.Output;
                objOleParam[10] = new Oracle.DataAccess.Client.OracleParameter("p_uom", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[10].Direction = System.Data.ParameterDirection.Output;
                objOleParam[11] = new Oracle.DataAccess.Client.OracleParameter("p_revision", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[11].Direction = System.Data.ParameterDirection.Output;
                objOleParam[12] = new Oracle.DataAccess.Client.OracleParameter("p_zone", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[12].Direction = System.Data.ParameterDirection.Output;
                objOleParam[13] = new Oracle.DataAccess.Client.OracleParameter("p_zone_type", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[13].Direction = System.Data.ParameterDirection.Output;
                objOleParam[14] = new Oracle.DataAccess.Client.OracleParameter("p_warehouse", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[14].Direction = System.Data.ParameterDirection.Output;
                objOleParam[15] = new Oracle.DataAccess.Client.OracleParameter("p_location", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[15].Direction = System.Data.ParameterDirection.Output;
                objOleParam[16] = new Oracle.DataAccess.Client.OracleParameter("p_location_category", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[16].Direction = System.Data.ParameterDirection.Output;
                objOleParam[17] = new Oracle.DataAccess.Client.OracleParameter("p_customer_type", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[17].Direction = System.Data.ParameterDirection.Output;
                objOleParam[18] = new Oracle.DataAccess.Client.OracleParameter("p_customer", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[18].Direction = System.Data.ParameterDirection.Output;
                objOleParam[19] = new Oracle.DataAccess.Client.OracleParameter("p_product_type", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[19].Direction = System.Data.ParameterDirection.Output;
                objOleParam[20] = new Oracle.DataAccess.Client.OracleParameter("p_location_type", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[20].Direction = System.Data.ParameterDirection.Output;
                objOleParam[21] = new Oracle.DataAccess.Client.OracleParameter("p_payment_type", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[21].Direction = System.Data.ParameterDirection.Output;
                objOleParam[22] = new Oracle.DataAccess.Client.OracleParameter("p_credit_terms", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[22].Direction = System.Data.ParameterDirection.Output;
                objOleParam[23] = new Oracle.DataAccess.Client.OracleParameter("p_country", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[23].Direction = System.Data.ParameterDirection.Output;
                objOleParam[24] = new Oracle.DataAccess.Client.OracleParameter("p_service_group", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[24].Direction = System.Data.ParameterDirection.Output;
                objOleParam[25] = new Oracle.DataAccess.Client.OracleParameter("p_service_group_service", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[25].Direction = System.Data.ParameterDirection.Output;
                objOleParam[26] = new Oracle.DataAccess.Client.OracleParameter("p_country_loc", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[26].Direction = System.Data.ParameterDirection.Output;
                objOleParam[27] = new Oracle.DataAccess.Client.OracleParameter("p_tax_type", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[27].Direction = System.Data.ParameterDirection.Output;
                objOleParam[28] = new Oracle.DataAccess.Client.OracleParameter("p_department", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[28].Direction = System.Data.ParameterDirection.Output;
                objOleParam[29] = new Oracle.DataAccess.Client.OracleParameter("p_service_type", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[29].Direction = System.Data.ParameterDirection.Output;
                objOleParam[30] = new Oracle.DataAccess.Client.OracleParameter("p_service", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[30].Direction = System.Data.ParameterDirection.Output;
                objOleParam[31] = new Oracle.DataAccess.Client.OracleParameter("p_service_package", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[31].Direction = System.Data.ParameterDirection.Output;
                objOleParam[32] = new Oracle.DataAccess.Client.OracleParameter("p_brand", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[32].Direction = System.Data.ParameterDirection.Output;
                objOleParam[33] = new Oracle.DataAccess.Client.OracleParameter("p_shape", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[33].Direction = System.Data.ParameterDirection.Output;
                objOleParam[34] = new Oracle.DataAccess.Client.OracleParameter("p_grade", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[34].Direction = System.Data.ParameterDirection.Output;
                objOleParam[35] = new Oracle.DataAccess.Client.OracleParameter("p_spec", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[35].Direction = System.Data.ParameterDirection.Output;
                objOleParam[36] = new Oracle.DataAccess.Client.OracleParameter("p_manufacturer", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[36].Direction = System.Data.ParameterDirection.Output;
                objOleParam[37] = new Oracle.DataAccess.Client.OracleParameter("p_color", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[37].Direction = System.Data.ParameterDirection.Output;
                objOleParam[38] = new Oracle.DataAccess.Client.OracleParameter("p_exchange_rate", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[38].Direction = System.Data.ParameterDirection.Output;
                objOleParam[39] = new Oracle.DataAccess.Client.OracleParameter("p_tax_exrate", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[39].Direction = System.Data.ParameterDirection.Output;
                objOleParam[40] = new Oracle.DataAccess.Client.OracleParameter("p_tax_type_detail", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[40].Direction = System.Data.ParameterDirection.Output;
                objOleParam[41] = new Oracle.DataAccess.Client.OracleParameter("p_term", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[41].Direction = System.Data.ParameterDirection.Output;
                objOleParam[42] = new Oracle.DataAccess.Client.OracleParameter("p_party_group", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[42].Direction = System.Data.ParameterDirection.Output;
                objOleParam[43] = new Oracle.DataAccess.Client.OracleParameter("p_vessel_type", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[43].Direction = System.Data.ParameterDirection.Output;
                objOleParam[44] = new Oracle.DataAccess.Client.OracleParameter("p_vessel", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOleParam[44].Direction = System.Data.ParameterDirection.Output;
                // The error parameters follow the last cursor and match the fetch-by-ID method:
                // InputOutput, seeded from the class-level stringErrorCode, stringErrorMsg and
                // stringErrorDetails, sized 100, 4000 and 4000.
                objOleParam[45] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOleParam[45].Direction = System.Data.ParameterDirection.InputOutput;
                objOleParam[45].Value = stringErrorCode;
                objOleParam[46] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOleParam[46].Direction = System.Data.ParameterDirection.InputOutput;
                objOleParam[46].Value = stringErrorMsg;
                objOleParam[47] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOleParam[47].Direction = System.Data.ParameterDirection.InputOutput;
                objOleParam[47].Value = stringErrorDetails;
                // Created last but placed in slot 0, the same layout the fetch-by-ID method uses
                // for its return value.
                objOleParam[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOleParam[0].Direction = System.Data.ParameterDirection.ReturnValue;
                // All 48 parameters go to GetDataAdapter in one call. How the cursors become
                // tables in DataSetInfo is decided there, not in this method.
                DataSetInfo = objODBManager.GetDataAdapter(objOleParam, stringInfo, out stringStatus, out stringOutputResult);
                return DataSetInfo;
            }
            catch (System.Exception ex)
            {
                // On any exception, including a failure while building the parameters, status and
                // output come from objCommonFunction.Exception and null is returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // As in the other methods, this cleanup runs after the return value is fixed, so
                // it does not affect the DataSet the caller receives.
                objOleParam = null;
                DataSetInfo = null;
                objOleParam = null;
            }
        }
    }
}
