/*
 * Loads many lookup lists in one round trip by calling an Oracle stored procedure through the
 * shared objODBManager helper, and returns whatever DataSet that helper builds. The method sets
 * the command text and command type on objODBManager, then fills an 84-slot OracleParameter array
 * with a return-value slot, four scalar inputs, 76 ref-cursor outputs and three error fields. It
 * then passes that array and the caller's stringInfo to GetDataAdapter. Success depends only on
 * the status string that call reports; any other status, or any exception, yields null.
 * objODBManager is state shared with the rest of the class, so its command fields must be set
 * before GetDataAdapter runs.
 */
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using System;
using System.Data;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Returns the DataSet on success and null otherwise; both out values are filled on every
        /// path, either by GetDataAdapter or by objCommonFunction.Exception. stringInfo must hold
        /// at least three elements, because indexes 1 and 2 are read below; a shorter or null array
        /// throws inside the try block and is routed to the catch block. stringInfo[0] is not read
        /// here, but the whole array is passed on to both helpers.
        /// </summary>
        public DataSet ReteriveMasterLOVR1V9(string stringCustomerID,
                                                  string stringSupplierID,
                                                  string[] stringInfo,
                                                  out string stringStatus,
                                                  out string[] stringOutputResult)
        {
            // Starts as an empty DataSet, but on the normal path it is replaced by the result of
            // GetDataAdapter, so this instance only matters until that call returns.
            DataSet dsMaster = new DataSet();
            try
            {
                // Names the package-qualified procedure to run; with the next line this must be
                // set on objODBManager before GetDataAdapter, which receives only the parameters,
                // stringInfo and the out slots.
                objODBManager._stringCommand = "PLO0901A4.get_master_lov_tables";
                // StoredProcedure makes the command treat the text above as a procedure name
                // rather than as SQL, so the values travel as bound parameters instead of being
                // written into command text.
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Size 84 is the exact count of slots filled below: 1 return value at index 0, 4
                // inputs at 1 to 4, 76 ref cursors at 5 to 80 and 3 error fields at 81 to 83 (1 +
                // 4 + 76 + 3 = 84). Adding or removing a procedure argument means changing this
                // size and the later indexes together, because every slot from 0 to 83 is assigned
                // and none is left empty.
                OracleParameter[] opcolParameter = new OracleParameter[84];

                //USAGE: (Param Name,DotNet DBType, Length)
                opcolParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Unlike the customer and supplier IDs, this input comes from the caller's
                // stringInfo array at position 1, so callers must put it there.
                opcolParameter[1].Value = stringInfo[1];

                opcolParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                // Customer and supplier IDs are bound unchanged; nothing here checks them for null
                // or empty, so the procedure decides how such values are handled.
                opcolParameter[2].Value = stringCustomerID;

                opcolParameter[3] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                opcolParameter[3].Value = stringSupplierID;

                opcolParameter[4] = new OracleParameter("p_usr_id", OracleDbType.Varchar2);
                // The user ID is read from stringInfo[2], which is why stringInfo needs at least
                // three elements.
                opcolParameter[4].Value = stringInfo[2];

                // From here through index 80, every parameter is an output ref cursor with no
                // input value; these slots only carry result sets back from the procedure.
                opcolParameter[5] = new OracleParameter("p_usr_warehouse", OracleDbType.RefCursor, 500);
                opcolParameter[5].Direction = ParameterDirection.Output;

                opcolParameter[6] = new OracleParameter("p_usr_customer", OracleDbType.RefCursor, 500);
                opcolParameter[6].Direction = ParameterDirection.Output;

                opcolParameter[7] = new OracleParameter("p_usr_product", OracleDbType.RefCursor, 500);
                opcolParameter[7].Direction = ParameterDirection.Output;

                opcolParameter[8] = new OracleParameter("p_supplier", OracleDbType.RefCursor, 500);
                opcolParameter[8].Direction = ParameterDirection.Output;

                opcolParameter[9] = new OracleParameter("p_service_provider", OracleDbType.RefCursor, 500);
                opcolParameter[9].Direction = ParameterDirection.Output;

                opcolParameter[10] = new OracleParameter("p_service_point", OracleDbType.RefCursor, 500);
                opcolParameter[10].Direction = ParameterDirection.Output;

                opcolParameter[11] = new OracleParameter("p_consignee", OracleDbType.RefCursor, 500);
                opcolParameter[11].Direction = ParameterDirection.Output;

                opcolParameter[12] = new OracleParameter("p_stock_code", OracleDbType.RefCursor, 500);
                opcolParameter[12].Direction = ParameterDirection.Output;

                opcolParameter[13] = new OracleParameter("p_uom", OracleDbType.RefCursor, 500);
                opcolParameter[13].Direction = ParameterDirection.Output;

                opcolParameter[14] = new OracleParameter("p_revision", OracleDbType.RefCursor, 500);
                opcolParameter[14].Direction = ParameterDirection.Output;

                opcolParameter[15] = new OracleParameter("p_zone", OracleDbType.RefCursor, 500);
                opcolParameter[15].Direction = ParameterDirection.Output;

                opcolParameter[16] = new OracleParameter("p_zone_type", OracleDbType.RefCursor, 500);
                opcolParameter[16].Direction = ParameterDirection.Output;

                opcolParameter[17] = new OracleParameter("p_location", OracleDbType.RefCursor, 500);
                opcolParameter[17].Direction = ParameterDirection.Output;

                opcolParameter[18] = new OracleParameter("p_grn_location", OracleDbType.RefCursor, 500);
                opcolParameter[18].Direction = ParameterDirection.Output;

                opcolParameter[19] = new OracleParameter("p_putaway_location", OracleDbType.RefCursor, 500);
                opcolParameter[19].Direction = ParameterDirection.Output;

                opcolParameter[20] = new OracleParameter("p_picking_location", OracleDbType.RefCursor, 500);
                opcolParameter[20].Direction = ParameterDirection.Output;

                opcolParameter[21] = new OracleParameter("p_currency", OracleDbType.RefCursor, 500);
                opcolParameter[21].Direction = ParameterDirection.Output;

                opcolParameter[22] = new OracleParameter("p_location_category", OracleDbType.RefCursor, 500);
                opcolParameter[22].Direction = ParameterDirection.Output;

                opcolParameter[23] = new OracleParameter("p_stock_count_strategy", OracleDbType.RefCursor, 500);
                opcolParameter[23].Direction = ParameterDirection.Output;

                opcolParameter[24] = new OracleParameter("p_count_location", OracleDbType.RefCursor, 500);
                opcolParameter[24].Direction = ParameterDirection.Output;

                opcolParameter[25] = new OracleParameter("p_sct_strategy", OracleDbType.RefCursor, 500);
                opcolParameter[25].Direction = ParameterDirection.Output;

                opcolParameter[26] = new OracleParameter("p_config_location", OracleDbType.RefCursor, 500);
                opcolParameter[26].Direction = ParameterDirection.Output;

                // p_customer and p_warehouse are separate cursors from p_usr_customer and
                // p_usr_warehouse at indexes 6 and 5, so both lists come back in the same call.
                opcolParameter[27] = new OracleParameter("p_customer", OracleDbType.RefCursor, 500);
                opcolParameter[27].Direction = ParameterDirection.Output;

                opcolParameter[28] = new OracleParameter("p_warehouse", OracleDbType.RefCursor, 500);
                opcolParameter[28].Direction = ParameterDirection.Output;

                opcolParameter[29] = new OracleParameter("p_item", OracleDbType.RefCursor, 500);
                opcolParameter[29].Direction = ParameterDirection.Output;

                opcolParameter[30] = new OracleParameter("p_customer_type", OracleDbType.RefCursor, 500);
                opcolParameter[30].Direction = ParameterDirection.Output;

                opcolParameter[31] = new OracleParameter("p_product_type", OracleDbType.RefCursor, 500);
                opcolParameter[31].Direction = ParameterDirection.Output;

                opcolParameter[32] = new OracleParameter("p_supplier_type", OracleDbType.RefCursor, 500);
                opcolParameter[32].Direction = ParameterDirection.Output;

                opcolParameter[33] = new OracleParameter("p_location_type", OracleDbType.RefCursor, 500);
                opcolParameter[33].Direction = ParameterDirection.Output;

                opcolParameter[34] = new OracleParameter("p_payment_type", OracleDbType.RefCursor, 500);
                opcolParameter[34].Direction = ParameterDirection.Output;

                opcolParameter[35] = new OracleParameter("p_credit_terms", OracleDbType.RefCursor, 500);
                opcolParameter[35].Direction = ParameterDirection.Output;

                opcolParameter[36] = new OracleParameter("p_country", OracleDbType.RefCursor, 500);
                opcolParameter[36].Direction = ParameterDirection.Output;

                opcolParameter[37] = new OracleParameter("p_customer_group", OracleDbType.RefCursor, 500);
                opcolParameter[37].Direction = ParameterDirection.Output;

                opcolParameter[38] = new OracleParameter("p_consignee_group", OracleDbType.RefCursor, 500);
                opcolParameter[38].Direction = ParameterDirection.Output;

                opcolParameter[39] = new OracleParameter("p_supplier_group", OracleDbType.RefCursor, 500);
                opcolParameter[39].Direction = ParameterDirection.Output;

                opcolParameter[40] = new OracleParameter("p_product_group", OracleDbType.RefCursor, 500);
                opcolParameter[40].Direction = ParameterDirection.Output;

                opcolParameter[41] = new OracleParameter("p_location_group", OracleDbType.RefCursor, 500);
                opcolParameter[41].Direction = ParameterDirection.Output;

                opcolParameter[42] = new OracleParameter("p_ware_houses_group", OracleDbType.RefCursor, 500);
                opcolParameter[42].Direction = ParameterDirection.Output;

                opcolParameter[43] = new OracleParameter("p_service_point_type", OracleDbType.RefCursor, 500);
                opcolParameter[43].Direction = ParameterDirection.Output;

                opcolParameter[44] = new OracleParameter("p_service_provider_type", OracleDbType.RefCursor, 500);
                opcolParameter[44].Direction = ParameterDirection.Output;

                opcolParameter[45] = new OracleParameter("p_service_group", OracleDbType.RefCursor, 500);
                opcolParameter[45].Direction = ParameterDirection.Output;

                opcolParameter[46] = new OracleParameter("p_service_group_service", OracleDbType.RefCursor, 500);
                opcolParameter[46].Direction = ParameterDirection.Output;

                opcolParameter[47] = new OracleParameter("p_country_loc", OracleDbType.RefCursor, 500);
                opcolParameter[47].Direction = ParameterDirection.Output;

                opcolParameter[48] = new OracleParameter("p_tax_type", OracleDbType.RefCursor, 500);
                opcolParameter[48].Direction = ParameterDirection.Output;

                opcolParameter[49] = new OracleParameter("p_department", OracleDbType.RefCursor, 500);
                opcolParameter[49].Direction = ParameterDirection.Output;

                opcolParameter[50] = new OracleParameter("p_service_tree", OracleDbType.RefCursor, 500);
                opcolParameter[50].Direction = ParameterDirection.Output;

                opcolParameter[51] = new OracleParameter("p_service", OracleDbType.RefCursor, 500);
                opcolParameter[51].Direction = ParameterDirection.Output;

                opcolParameter[52] = new OracleParameter("p_service_provider_b", OracleDbType.RefCursor, 500);
                opcolParameter[52].Direction = ParameterDirection.Output;

                opcolParameter[53] = new OracleParameter("p_color", OracleDbType.RefCursor, 500);
                opcolParameter[53].Direction = ParameterDirection.Output;

                opcolParameter[54] = new OracleParameter("p_bank", OracleDbType.RefCursor, 500);
                opcolParameter[54].Direction = ParameterDirection.Output;

                opcolParameter[55] = new OracleParameter("p_business_division", OracleDbType.RefCursor, 500);
                opcolParameter[55].Direction = ParameterDirection.Output;

                opcolParameter[56] = new OracleParameter("p_vessel", OracleDbType.RefCursor, 500);
                opcolParameter[56].Direction = ParameterDirection.Output;

                opcolParameter[57] = new OracleParameter("p_vessel_type", OracleDbType.RefCursor, 500);
                opcolParameter[57].Direction = ParameterDirection.Output;

                opcolParameter[58] = new OracleParameter("p_brands", OracleDbType.RefCursor, 500);
                opcolParameter[58].Direction = ParameterDirection.Output;

                opcolParameter[59] = new OracleParameter("p_truck", OracleDbType.RefCursor, 500);
                opcolParameter[59].Direction = ParameterDirection.Output;

                opcolParameter[60] = new OracleParameter("p_driver", OracleDbType.RefCursor, 500);
                opcolParameter[60].Direction = ParameterDirection.Output;

                opcolParameter[61] = new OracleParameter("p_district", OracleDbType.RefCursor, 500);
                opcolParameter[61].Direction = ParameterDirection.Output;

                opcolParameter[62] = new OracleParameter("p_shape", OracleDbType.RefCursor, 500);
                opcolParameter[62].Direction = ParameterDirection.Output;

                opcolParameter[63] = new OracleParameter("p_grade", OracleDbType.RefCursor, 500);
                opcolParameter[63].Direction = ParameterDirection.Output;

                opcolParameter[64] = new OracleParameter("p_spec", OracleDbType.RefCursor, 500);
                opcolParameter[64].Direction = ParameterDirection.Output;

                opcolParameter[65] = new OracleParameter("p_service_type", OracleDbType.RefCursor, 500);
                opcolParameter[65].Direction = ParameterDirection.Output;

                opcolParameter[66] = new OracleParameter("p_manufacturer", OracleDbType.RefCursor, 500);
                opcolParameter[66].Direction = ParameterDirection.Output;

                opcolParameter[67] = new OracleParameter(" p_service_package", OracleDbType.RefCursor, 500);
                opcolParameter[67].Direction = ParameterDirection.Output;

                // The twelve numbered category cursors, p_category_1 to p_category_12, occupy
                // indexes 68 to 79 in order (68 + 11 = 79).
                opcolParameter[68] = new OracleParameter("p_category_1", OracleDbType.RefCursor, 500);
                opcolParameter[68].Direction = ParameterDirection.Output;

                opcolParameter[69] = new OracleParameter("p_category_2", OracleDbType.RefCursor, 500);
                opcolParameter[69].Direction = ParameterDirection.Output;

                opcolParameter[70] = new OracleParameter("p_category_3", OracleDbType.RefCursor, 500);
                opcolParameter[70].Direction = ParameterDirection.Output;

                opcolParameter[71] = new OracleParameter("p_category_4", OracleDbType.RefCursor, 500);
                opcolParameter[71].Direction = ParameterDirection.Output;

                opcolParameter[72] = new OracleParameter("p_category_5", OracleDbType.RefCursor, 500);
                opcolParameter[72].Direction = ParameterDirection.Output;

                opcolParameter[73] = new OracleParameter("p_category_6", OracleDbType.RefCursor, 500);
                opcolParameter[73].Direction = ParameterDirection.Output;

                opcolParameter[74] = new OracleParameter("p_category_7", OracleDbType.RefCursor, 500);
                opcolParameter[74].Direction = ParameterDirection.Output;

                opcolParameter[75] = new OracleParameter("p_category_8", OracleDbType.RefCursor, 500);
                opcolParameter[75].Direction = ParameterDirection.Output;

                opcolParameter[76] = new OracleParameter("p_category_9", OracleDbType.RefCursor, 500);
                opcolParameter[76].Direction = ParameterDirection.Output;

                opcolParameter[77] = new OracleParameter("p_category_10", OracleDbType.RefCursor, 500);
                opcolParameter[77].Direction = ParameterDirection.Output;

                opcolParameter[78] = new OracleParameter("p_category_11", OracleDbType.RefCursor, 500);
                opcolParameter[78].Direction = ParameterDirection.Output;

                opcolParameter[79] = new OracleParameter("p_category_12", OracleDbType.RefCursor, 500);
                opcolParameter[79].Direction = ParameterDirection.Output;

                opcolParameter[80] = new OracleParameter(" p_sizes", OracleDbType.RefCursor, 500);
                opcolParameter[80].Direction = ParameterDirection.Output;

                // The three error parameters are InputOutput. They take their initial values from
                // stringErrorCode, stringErrorMsg and stringErrorDetails, and the procedure can
                // write back text up to the declared size of 500.
                opcolParameter[81] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 500);
                opcolParameter[81].Direction = ParameterDirection.InputOutput;
                opcolParameter[81].Value = stringErrorCode;

                opcolParameter[82] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 500);
                opcolParameter[82].Direction = ParameterDirection.InputOutput;
                opcolParameter[82].Value = stringErrorMsg;

                opcolParameter[83] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 500);
                opcolParameter[83].Direction = ParameterDirection.InputOutput;
                opcolParameter[83].Value = stringErrorDetails;

                // The return-value slot is created last but sits at index 0, the first element of
                // the array passed to GetDataAdapter; its Varchar2 size of 255 limits how much
                // text it can return.
                opcolParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                opcolParameter[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter receives the full parameter array and stringInfo and reports its
                // outcome through stringStatus and stringOutputResult; these are the caller's own
                // out variables, so no extra mapping happens here.
                dsMaster = objODBManager.GetDataAdapter(opcolParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Only the exact, case-sensitive string "SUCCESS" counts as success. Any other
                // status, including null, returns null to the caller but keeps the status and
                // output messages set by GetDataAdapter, so callers must read stringStatus rather
                // than rely on the DataSet alone.
                if (stringStatus != "SUCCESS")
                    return null;

                // Clears the local array reference on the success path only; the DataSet being
                // returned is not affected.
                opcolParameter = null;
                return dsMaster;
            }
            catch (Exception ex)
            {
                // objCommonFunction.Exception receives the caller's stringInfo and the caught
                // exception, and it fills stringStatus and stringOutputResult whenever something
                // throws. That includes an out-of-range read of stringInfo above or a failure
                // inside GetDataAdapter.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // This runs after the return value has already been evaluated, so clearing the
                // local here does not turn a successful result into null; the caller still gets
                // the DataSet.
                dsMaster = null;
            }
        }
    } //Class
}
