/*
 * Builds, from one DataRow, the complete parameter array for the Oracle routine
 * PLO0501B2.allocation_items and returns it along with that command text; nothing is executed
 * here. Text columns pass through as strings, numeric columns become doubles with 0 for blanks,
 * and date columns go through objCommonFunction.ConvertToOracleDate with null for blanks. Status
 * travels back through the out parameters stringStatus and stringOutputResult. Every helper call
 * overwrites them, and the method stops with a null array as soon as one reports anything but
 * SUCCESS. objCommonFunction.AuditTrialInfo receives the array at index 111, between the row
 * fields and the fixed control, error and return-value slots.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsAllocation
    {
        /// <summary>
        /// Returns the filled array on success, or null on any failure; the caller must test for
        /// null before using it. objDataRow must contain every column named below, because the
        /// DataRow indexer throws for an unknown column and the catch turns that into a null
        /// result. stringInfo is read at index 3 and is also passed to every helper, so it needs at
        /// least four elements. On success stringStatus is "SUCCESS" and stringOutputResult is
        /// null; on failure both hold whatever the failing helper or the exception handler wrote.
        /// </summary>
        public OracleParameter[] POP0501B2_AllocationItemsR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Gives the out array a value before anything can fail. Early returns after a helper
            // call overwrite it, so this three-element array is only what the caller sees if no
            // helper has run yet.
            stringOutputResult = new string[3];
            // Assigned outside the try, so the caller gets the routine name even when parameter
            // building fails and null is returned.
            stringCommandText = "PLO0501B2.allocation_items";

            // Any exception inside this block, such as a missing column, an unparsable number or a
            // short stringInfo, ends in the catch below instead of reaching the caller.
            try
            {
                // The array has 143 slots, 0 through 142. Slot 0 holds the return value and is
                // filled last. Slots 111 to 116 are not assigned in this method. If the command
                // binds by position, which is the ODP.NET default, the array order has to match
                // the routine's parameter order exactly, so a new parameter cannot simply be
                // appended.
                OracleParameter[] objOracleParameter = new OracleParameter[143];

                // Text parameters take the column's ToString(). A DBNull column therefore arrives
                // as an empty string rather than as a database NULL.
                objOracleParameter[1] = new OracleParameter("p_aloc_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = objDataRow["aloc_be_id"].ToString();
                objOracleParameter[2] = new OracleParameter("p_aloc_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["aloc_id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_aloci_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["aloci_id"].ToString();
                objOracleParameter[4] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["berev_id"].ToString();
                objOracleParameter[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["base_uom_id"].ToString();
                objOracleParameter[6] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["becur_id"].ToString();
                // Every Double parameter follows the same rule: an empty string becomes 0, and
                // anything else is parsed.
                objOracleParameter[7] = new OracleParameter("p_pick_priority", OracleDbType.Double);
                // The length test catches DBNull as well as an empty string, because
                // DBNull.ToString() is empty. For example, "12.5" gives 12.5 and a DBNull
                // pick_priority gives 0.
                if (objDataRow["pick_priority"].ToString().Length > 0)
                    objOracleParameter[7].Value = double.Parse(objDataRow["pick_priority"].ToString());
                else
                    objOracleParameter[7].Value = 0;
                objOracleParameter[8] = new OracleParameter("p_qty_required", OracleDbType.Double);
                if (objDataRow["qty_required"].ToString().Length > 0)
                    objOracleParameter[8].Value = double.Parse(objDataRow["qty_required"].ToString());
                else
                    objOracleParameter[8].Value = 0;
                objOracleParameter[9] = new OracleParameter("p_qty_picked", OracleDbType.Double);
                if (objDataRow["qty_picked"].ToString().Length > 0)
                    objOracleParameter[9].Value = double.Parse(objDataRow["qty_picked"].ToString());
                else
                    objOracleParameter[9].Value = 0;
                objOracleParameter[10] = new OracleParameter("p_qty_cancelled", OracleDbType.Double);
                if (objDataRow["qty_cancelled"].ToString().Length > 0)
                    objOracleParameter[10].Value = double.Parse(objDataRow["qty_cancelled"].ToString());
                else
                    objOracleParameter[10].Value = 0;
                objOracleParameter[11] = new OracleParameter("p_qty_balance", OracleDbType.Double);
                if (objDataRow["qty_balance"].ToString().Length > 0)
                    objOracleParameter[11].Value = double.Parse(objDataRow["qty_balance"].ToString());
                else
                    objOracleParameter[11].Value = 0;
                objOracleParameter[12] = new OracleParameter("p_uom_qty", OracleDbType.Double);
                if (objDataRow["uom_qty"].ToString().Length > 0)
                    objOracleParameter[12].Value = double.Parse(objDataRow["uom_qty"].ToString());
                else
                    objOracleParameter[12].Value = 0;
                objOracleParameter[13] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString().Length > 0)
                    objOracleParameter[13].Value = double.Parse(objDataRow["unit_price"].ToString());
                else
                    objOracleParameter[13].Value = 0;
                objOracleParameter[14] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString().Length > 0)
                    objOracleParameter[14].Value = double.Parse(objDataRow["exrate"].ToString());
                else
                    objOracleParameter[14].Value = 0;
                objOracleParameter[15] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                if (objDataRow["gross_weight"].ToString().Length > 0)
                    objOracleParameter[15].Value = double.Parse(objDataRow["gross_weight"].ToString());
                else
                    objOracleParameter[15].Value = 0;
                objOracleParameter[16] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (objDataRow["net_weight"].ToString().Length > 0)
                    objOracleParameter[16].Value = double.Parse(objDataRow["net_weight"].ToString());
                else
                    objOracleParameter[16].Value = 0;
                objOracleParameter[17] = new OracleParameter("p_volume", OracleDbType.Double);
                if (objDataRow["volume"].ToString().Length > 0)
                    objOracleParameter[17].Value = double.Parse(objDataRow["volume"].ToString());
                else
                    objOracleParameter[17].Value = 0;
                objOracleParameter[18] = new OracleParameter("p_length", OracleDbType.Double);
                if (objDataRow["length"].ToString().Length > 0)
                    objOracleParameter[18].Value = double.Parse(objDataRow["length"].ToString());
                else
                    objOracleParameter[18].Value = 0;
                objOracleParameter[19] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString().Length > 0)
                    objOracleParameter[19].Value = double.Parse(objDataRow["width"].ToString());
                else
                    objOracleParameter[19].Value = 0;
                objOracleParameter[20] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString().Length > 0)
                    objOracleParameter[20].Value = double.Parse(objDataRow["height"].ToString());
                else
                    objOracleParameter[20].Value = 0;
                objOracleParameter[21] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = objDataRow["trans_status"].ToString();
                objOracleParameter[22] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOracleParameter[22].Value = objDataRow["besup_id"].ToString();
                objOracleParameter[23] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOracleParameter[23].Value = objDataRow["bezont_id"].ToString();
                objOracleParameter[24] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameter[24].Value = objDataRow["becus_id"].ToString();
                objOracleParameter[25] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOracleParameter[25].Value = objDataRow["bezon_id"].ToString();
                objOracleParameter[26] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objOracleParameter[26].Value = objDataRow["beiqt_id"].ToString();
                objOracleParameter[27] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[27].Value = objDataRow["trans_type"].ToString();
                objOracleParameter[28] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                objOracleParameter[28].Value = objDataRow["batch_no"].ToString();
                objOracleParameter[29] = new OracleParameter("p_despatch_loc_id", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["despatch_loc_id"].ToString();
                objOracleParameter[30] = new OracleParameter("p_store_id", OracleDbType.Varchar2);
                objOracleParameter[30].Value = objDataRow["store_id"].ToString();
                objOracleParameter[31] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                objOracleParameter[31].Value = objDataRow["lot_no"].ToString();
                objOracleParameter[32] = new OracleParameter("p_serial_no", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["serial_no"].ToString();
                // Date parameters follow one pattern: a blank column sends null, and any other
                // value is converted by the shared helper.
                objOracleParameter[33] = new OracleParameter("p_mfg_date", OracleDbType.Date);
                // The comparison with "" has the same effect as the Length tests used for numbers,
                // since a DBNull column also yields an empty string.
                if (objDataRow["mfg_date"].ToString() != "")
                {
                    // The helper converts the row's text using stringInfo and writes its own
                    // status into the method's out parameters. Each date call therefore replaces
                    // the status left by the previous one.
                    objOracleParameter[33].Value = objCommonFunction.ConvertToOracleDate(objDataRow["mfg_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // Returning here exits without building the rest of the array, and it leaves
                    // stringStatus and stringOutputResult exactly as the helper set them, so the
                    // caller sees the conversion error and not a generic one.
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[33].Value = null;
                objOracleParameter[34] = new OracleParameter("p_expiry_date", OracleDbType.Date);
                if (objDataRow["expiry_date"].ToString() != "")
                {
                    objOracleParameter[34].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[34].Value = null;
                objOracleParameter[35] = new OracleParameter("p_stock_in_date", OracleDbType.Date);
                if (objDataRow["stock_in_date"].ToString() != "")
                {
                    objOracleParameter[35].Value = objCommonFunction.ConvertToOracleDate(objDataRow["stock_in_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[35].Value = null;
                objOracleParameter[36] = new OracleParameter("p_maintenance_date", OracleDbType.Date);
                if (objDataRow["maintenance_date"].ToString() != "")
                {
                    objOracleParameter[36].Value = objCommonFunction.ConvertToOracleDate(objDataRow["maintenance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[36].Value = null;
                objOracleParameter[37] = new OracleParameter("p_do_id", OracleDbType.Varchar2);
                objOracleParameter[37].Value = objDataRow["do_id"].ToString();
                objOracleParameter[38] = new OracleParameter("p_check_digit", OracleDbType.Varchar2);
                objOracleParameter[38].Value = objDataRow["check_digit"].ToString();
                objOracleParameter[39] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objOracleParameter[39].Value = objDataRow["ext_sys_ref_no"].ToString();
                objOracleParameter[40] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                objOracleParameter[40].Value = objDataRow["uom_formula"].ToString();
                objOracleParameter[41] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                objOracleParameter[41].Value = objDataRow["trans_id_1"].ToString();
                objOracleParameter[42] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                objOracleParameter[42].Value = objDataRow["trans_id_2"].ToString();
                objOracleParameter[43] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[43].Value = objDataRow["remarks"].ToString();
                objOracleParameter[44] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["bei_id"].ToString();
                // pick_date uses the same convert-or-null rule as the earlier dates, and a
                // conversion failure here also aborts the whole build.
                objOracleParameter[45] = new OracleParameter("p_pick_date", OracleDbType.Date);
                if (objDataRow["pick_date"].ToString() != "")
                {
                    objOracleParameter[45].Value = objCommonFunction.ConvertToOracleDate(objDataRow["pick_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[45].Value = null;
                objOracleParameter[46] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() != "")
                {
                    objOracleParameter[46].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[46].Value = null;
                objOracleParameter[47] = new OracleParameter("p_picked_by", OracleDbType.Varchar2);
                objOracleParameter[47].Value = objDataRow["picked_by"].ToString();
                // cv_rate is a numeric column that sits among text columns, so it must keep the
                // parse-or-zero handling and not the plain ToString() used around it.
                objOracleParameter[48] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                if (objDataRow["cv_rate"].ToString().Length > 0)
                    objOracleParameter[48].Value = double.Parse(objDataRow["cv_rate"].ToString());
                else
                    objOracleParameter[48].Value = 0;
                objOracleParameter[49] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objOracleParameter[49].Value = objDataRow["trans_uom_id"].ToString();
                objOracleParameter[50] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameter[50].Value = objDataRow["besp_id"].ToString();
                objOracleParameter[51] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOracleParameter[51].Value = objDataRow["beo_id"].ToString();
                objOracleParameter[52] = new OracleParameter("p_pick_selection", OracleDbType.Varchar2);
                objOracleParameter[52].Value = objDataRow["pick_selection"].ToString();
                // qty_allocated has a blank value sent as 0, so the routine cannot tell an empty
                // cell from an explicit zero quantity.
                objOracleParameter[53] = new OracleParameter("p_qty_allocated", OracleDbType.Double);
                if (objDataRow["qty_allocated"].ToString().Length > 0)
                    objOracleParameter[53].Value = double.Parse(objDataRow["qty_allocated"].ToString());
                else
                    objOracleParameter[53].Value = 0;
                objOracleParameter[54] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objOracleParameter[54].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                objOracleParameter[55] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objOracleParameter[55].Value = objDataRow["wo_id"].ToString();
                objOracleParameter[56] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                objOracleParameter[56].Value = objDataRow["wo_be_id"].ToString();
                objOracleParameter[57] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                objOracleParameter[57].Value = objDataRow["becda_id"].ToString();
                objOracleParameter[58] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                objOracleParameter[58].Value = objDataRow["becba_id"].ToString();
                objOracleParameter[59] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objOracleParameter[59].Value = objDataRow["delivery_address"].ToString();
                objOracleParameter[60] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                objOracleParameter[60].Value = objDataRow["delivery_name"].ToString();
                objOracleParameter[61] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                objOracleParameter[61].Value = objDataRow["delivery_telephone"].ToString();
                objOracleParameter[62] = new OracleParameter("p_beloc_id_1", OracleDbType.Varchar2);
                objOracleParameter[62].Value = objDataRow["beloc_id_1"].ToString();
                objOracleParameter[63] = new OracleParameter("p_bei_id_1", OracleDbType.Varchar2);
                objOracleParameter[63].Value = objDataRow["bei_id_1"].ToString();
                objOracleParameter[64] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                objOracleParameter[64].Value = objDataRow["billing_name"].ToString();
                objOracleParameter[65] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2);
                objOracleParameter[65].Value = objDataRow["billing_telephone"].ToString();
                objOracleParameter[66] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objOracleParameter[66].Value = objDataRow["billing_address"].ToString();
                objOracleParameter[67] = new OracleParameter("p_ext_trans_type", OracleDbType.Varchar2);
                objOracleParameter[67].Value = objDataRow["ext_trans_type"].ToString();
                objOracleParameter[68] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                objOracleParameter[68].Value = objDataRow["delivery_city"].ToString();
                objOracleParameter[69] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                objOracleParameter[69].Value = objDataRow["delivery_zip_code"].ToString();
                objOracleParameter[70] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2);
                objOracleParameter[70].Value = objDataRow["billing_zip_code"].ToString();
                objOracleParameter[71] = new OracleParameter("p_billing_city", OracleDbType.Varchar2);
                objOracleParameter[71].Value = objDataRow["billing_city"].ToString();
                objOracleParameter[72] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[72].Value = objDataRow["becty_id"].ToString();
                objOracleParameter[73] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objOracleParameter[73].Value = objDataRow["becty_id_1"].ToString();
                objOracleParameter[74] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objOracleParameter[74].Value = objDataRow["in_wo_id"].ToString();
                objOracleParameter[75] = new OracleParameter("p_control_no", OracleDbType.Varchar2);
                objOracleParameter[75].Value = objDataRow["control_no"].ToString();
                objOracleParameter[76] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);
                objOracleParameter[76].Value = objDataRow["trans_id_3"].ToString();
                // eta_date and etd_date each stop the build on a failed conversion, just as the
                // earlier dates do.
                objOracleParameter[77] = new OracleParameter("p_eta_date", OracleDbType.Date);
                if (objDataRow["eta_date"].ToString() != "")
                {
                    objOracleParameter[77].Value = objCommonFunction.ConvertToOracleDate(objDataRow["eta_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[77].Value = null;
                objOracleParameter[78] = new OracleParameter("p_etd_date", OracleDbType.Date);
                if (objDataRow["etd_date"].ToString() != "")
                {
                    objOracleParameter[78].Value = objCommonFunction.ConvertToOracleDate(objDataRow["etd_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[78].Value = null;
                objOracleParameter[79] = new OracleParameter("p_trans_id_4", OracleDbType.Varchar2);
                objOracleParameter[79].Value = objDataRow["trans_id_4"].ToString();
                objOracleParameter[80] = new OracleParameter("p_trans_id_5", OracleDbType.Varchar2);
                objOracleParameter[80].Value = objDataRow["trans_id_5"].ToString();
                objOracleParameter[81] = new OracleParameter("p_trans_id_6", OracleDbType.Varchar2);
                objOracleParameter[81].Value = objDataRow["trans_id_6"].ToString();
                // trans_date follows the same pattern. A bad value here discards everything built
                // so far, because the method returns null.
                objOracleParameter[82] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() != "")
                {
                    objOracleParameter[82].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[82].Value = null;
                objOracleParameter[83] = new OracleParameter("p_truck_no", OracleDbType.Varchar2);
                objOracleParameter[83].Value = objDataRow["truck_no"].ToString();
                objOracleParameter[84] = new OracleParameter("p_job_type", OracleDbType.Varchar2);
                objOracleParameter[84].Value = objDataRow["job_type"].ToString();
                objOracleParameter[85] = new OracleParameter("p_trans_id_7", OracleDbType.Varchar2);
                objOracleParameter[85].Value = objDataRow["trans_id_7"].ToString();
                objOracleParameter[86] = new OracleParameter("p_trans_id_8", OracleDbType.Varchar2);
                objOracleParameter[86].Value = objDataRow["trans_id_8"].ToString();
                objOracleParameter[87] = new OracleParameter("p_trans_id_9", OracleDbType.Varchar2);
                objOracleParameter[87].Value = objDataRow["trans_id_9"].ToString();
                objOracleParameter[88] = new OracleParameter("p_schedule_session", OracleDbType.Varchar2);
                objOracleParameter[88].Value = objDataRow["schedule_session"].ToString();
                objOracleParameter[89] = new OracleParameter("p_grn_ini_id", OracleDbType.Varchar2);
                objOracleParameter[89].Value = objDataRow["grn_ini_id"].ToString();
                // qty_pick, qty_cancel and qty_excess are separate columns from qty_picked and
                // qty_cancelled above. Each is read on its own with the same zero-for-blank rule.
                objOracleParameter[90] = new OracleParameter("p_qty_pick", OracleDbType.Double);
                if (objDataRow["qty_pick"].ToString().Length > 0)
                    objOracleParameter[90].Value = double.Parse(objDataRow["qty_pick"].ToString());
                else
                    objOracleParameter[90].Value = 0;
                objOracleParameter[91] = new OracleParameter("p_qty_cancel", OracleDbType.Double);
                if (objDataRow["qty_cancel"].ToString().Length > 0)
                    objOracleParameter[91].Value = double.Parse(objDataRow["qty_cancel"].ToString());
                else
                    objOracleParameter[91].Value = 0;
                objOracleParameter[92] = new OracleParameter("p_qty_excess", OracleDbType.Double);
                if (objDataRow["qty_excess"].ToString().Length > 0)
                    objOracleParameter[92].Value = double.Parse(objDataRow["qty_excess"].ToString());
                else
                    objOracleParameter[92].Value = 0;
                objOracleParameter[93] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                objOracleParameter[93].Value = objDataRow["reference_1"].ToString();
                objOracleParameter[94] = new OracleParameter("p_reference_2", OracleDbType.Varchar2);
                objOracleParameter[94].Value = objDataRow["reference_2"].ToString();
                objOracleParameter[95] = new OracleParameter("p_reference_3", OracleDbType.Varchar2);
                objOracleParameter[95].Value = objDataRow["reference_3"].ToString();
                objOracleParameter[96] = new OracleParameter("p_reference_4", OracleDbType.Varchar2);
                objOracleParameter[96].Value = objDataRow["reference_4"].ToString();
                objOracleParameter[97] = new OracleParameter("p_reference_5", OracleDbType.Varchar2);
                objOracleParameter[97].Value = objDataRow["reference_5"].ToString();
                objOracleParameter[98] = new OracleParameter("p_reference_6", OracleDbType.Varchar2);
                objOracleParameter[98].Value = objDataRow["reference_6"].ToString();
                objOracleParameter[99] = new OracleParameter("p_reference_7", OracleDbType.Varchar2);
                objOracleParameter[99].Value = objDataRow["reference_7"].ToString();
                objOracleParameter[100] = new OracleParameter("p_reference_8", OracleDbType.Varchar2);
                objOracleParameter[100].Value = objDataRow["reference_8"].ToString();
                objOracleParameter[101] = new OracleParameter("p_reference_9", OracleDbType.Varchar2);
                // Setting Input here changes nothing, because an OracleParameter is created with
                // Input direction by default. The other input parameters rely on that default.
                objOracleParameter[101].Direction = ParameterDirection.Input;
                objOracleParameter[101].Value = objDataRow["reference_9"].ToString();
                // reference_no_1 to reference_no_3 are numeric and use the parse-or-zero rule,
                // unlike the reference_1 to reference_9 text fields above.
                objOracleParameter[102] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                if (objDataRow["reference_no_1"].ToString().Length > 0)
                    objOracleParameter[102].Value = double.Parse(objDataRow["reference_no_1"].ToString());
                else
                    objOracleParameter[102].Value = 0;
                objOracleParameter[103] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                if (objDataRow["reference_no_2"].ToString().Length > 0)
                    objOracleParameter[103].Value = double.Parse(objDataRow["reference_no_2"].ToString());
                else
                    objOracleParameter[103].Value = 0;
                objOracleParameter[104] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                if (objDataRow["reference_no_3"].ToString().Length > 0)
                    objOracleParameter[104].Value = double.Parse(objDataRow["reference_no_3"].ToString());
                else
                    objOracleParameter[104].Value = 0;
                // reference_date_1 to reference_date_3 are always sent as null. The row is not
                // read for them, even if it has such columns.
                objOracleParameter[105] = new OracleParameter("p_reference_date_1", OracleDbType.Date);
                objOracleParameter[105].Value = null;
                objOracleParameter[106] = new OracleParameter("p_reference_date_2", OracleDbType.Date);
                objOracleParameter[106].Value = null;
                objOracleParameter[107] = new OracleParameter("p_reference_date_3", OracleDbType.Date);
                objOracleParameter[107].Value = null;
                // p_delmark is always "N", whatever the row contains.
                objOracleParameter[108] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[108].Value = "N";
                // p_gw_status is always "UNSEND" for every item built here.
                objOracleParameter[109] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[109].Value = "UNSEND";
                // g_data_source comes from the caller's stringInfo, not from the row. An array
                // shorter than four elements throws IndexOutOfRangeException, which the catch
                // handles.
                objOracleParameter[110] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[110].Value = stringInfo[3];

                // The helper receives the starting index 111 together with the row, stringInfo and
                // the array itself. Slots 111 to 116 are left for it, since this method writes
                // nothing there.
                objCommonFunction.AuditTrialInfo(111, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                // A non-success status from the helper aborts the build just like a failed date
                // conversion, and its status and output stay in the out parameters.
                if (stringStatus != "SUCCESS") return null;

                // Row-driven parameters resume at 117, after the block handed to the helper.
                objOracleParameter[117] = new OracleParameter("p_isn_id", OracleDbType.Varchar2);
                objOracleParameter[117].Value = objDataRow["isn_id"].ToString();
                objOracleParameter[118] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2);
                objOracleParameter[118].Value = objDataRow["beloc_id"].ToString();
                objOracleParameter[119] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                objOracleParameter[119].Value = objDataRow["belcat_id"].ToString();
                objOracleParameter[120] = new OracleParameter("p_bl_no", OracleDbType.Varchar2);
                objOracleParameter[120].Value = objDataRow["bl_no"].ToString();
                objOracleParameter[121] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                objOracleParameter[121].Value = objDataRow["invoice_no"].ToString();
                objOracleParameter[122] = new OracleParameter("p_bonded_lot_no", OracleDbType.Varchar2);
                objOracleParameter[122].Value = objDataRow["bonded_lot_no"].ToString();
                objOracleParameter[123] = new OracleParameter("p_container_no", OracleDbType.Varchar2);
                objOracleParameter[123].Value = objDataRow["container_no"].ToString();
                objOracleParameter[124] = new OracleParameter("p_vessel_name", OracleDbType.Varchar2);
                objOracleParameter[124].Value = objDataRow["vessel_name"].ToString();
                objOracleParameter[125] = new OracleParameter("p_inv_attr_1", OracleDbType.Varchar2);
                objOracleParameter[125].Value = objDataRow["inv_attr_1"].ToString();
                objOracleParameter[126] = new OracleParameter("p_inv_attr_2", OracleDbType.Varchar2);
                objOracleParameter[126].Value = objDataRow["inv_attr_2"].ToString();
                objOracleParameter[127] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2);
                objOracleParameter[127].Value = objDataRow["inv_attr_3"].ToString();
                objOracleParameter[128] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objOracleParameter[128].Value = objDataRow["color_id"].ToString();
                objOracleParameter[129] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objOracleParameter[129].Value = objDataRow["weight_uom_id"].ToString();
                objOracleParameter[130] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objOracleParameter[130].Value = objDataRow["volume_uom_id"].ToString();
                objOracleParameter[131] = new OracleParameter("p_qty_2", OracleDbType.Double);
                if (objDataRow["qty_2"].ToString() != "")
                    objOracleParameter[131].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());
                else
                    objOracleParameter[131].Value = 0;
                // tare_weight follows the same parse-or-zero rule, with the length test again
                // treating DBNull as 0.
                objOracleParameter[132] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    objOracleParameter[132].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else
                    objOracleParameter[132].Value = 0;
                // p_s_no is sent as text, so any numbering in it reaches the routine as a string.
                objOracleParameter[133] = new OracleParameter("p_s_no", OracleDbType.Varchar2);
                objOracleParameter[133].Value = objDataRow["s_no"].ToString();

                // g_module_name is always "OPERATION", independent of the row and of stringInfo.
                objOracleParameter[134] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[134].Value = "OPERATION";

                // p_update_id is always "Y" for every call built by this method.
                objOracleParameter[135] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[135].Value = "Y";

                // p_rowid is taken from a column named rowid. A row without that column throws,
                // and the method returns null.
                objOracleParameter[136] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[136].Value = objDataRow["rowid"].ToString();

                // p_commit is always "N", so the routine is told not to commit. Committing is left
                // to whoever executes the command.
                objOracleParameter[137] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[137].Value = "N";

                // Declaring a size on InputOutput parameters sets how much text the routine can
                // return: 100 characters for the code and 4000 each for the message and details.
                objOracleParameter[138] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[138].Direction = ParameterDirection.InputOutput;
                // The initial values come from the class members stringErrorCode, stringErrorMsg
                // and stringErrorDetails. They are read at build time, not when the command is
                // executed.
                objOracleParameter[138].Value = stringErrorCode;

                // p_error_msg is InputOutput, so whatever the routine writes back can be read from
                // this same array element after execution.
                objOracleParameter[139] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[139].Direction = ParameterDirection.InputOutput;
                objOracleParameter[139].Value = stringErrorMsg;

                // p_error_details uses the same 4000-character InputOutput setup as p_error_msg.
                objOracleParameter[140] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[140].Direction = ParameterDirection.InputOutput;
                objOracleParameter[140].Value = stringErrorDetails;

                // The size is 1, so p_dml_indicator carries a one-character flag taken from the
                // row's dml_indicator column.
                objOracleParameter[141] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[141].Value = objDataRow["dml_indicator"].ToString();

                // p_id is Output only, with a size of 50, so it can return an identifier of up to
                // 50 characters after execution.
                objOracleParameter[142] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOracleParameter[142].Direction = ParameterDirection.Output;
                // Because the direction is Output, the value from stringPrimaryID set here is not
                // what the routine reads. The result must be read from this element after the
                // call.
                objOracleParameter[142].Value = stringPrimaryID;

                // The return value sits at slot 0 because with positional binding ODP.NET expects
                // a ReturnValue parameter first. Its 255-character size bounds the text the
                // routine can return.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // This is reached only after every helper call has succeeded and every slot this
                // method owns has been assigned.
                stringStatus = "SUCCESS";
                // On success the output array is cleared to null. Callers must not index into
                // stringOutputResult unless the status reports a failure.
                stringOutputResult = null;
                // The caller receives the array together with the command text set at the start,
                // and executes them itself.
                return objOracleParameter;
            }
            catch (Exception e)
            {
                // The shared exception handler sets both out parameters from the caught exception.
                // This covers failures like a missing column or an unparsable number, which would
                // otherwise leave stringStatus unassigned.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                // Any exception ends with null, the same result as a helper failure, so callers
                // only need to check the return value and stringStatus.
                return null;
            }
        }
    }
}
