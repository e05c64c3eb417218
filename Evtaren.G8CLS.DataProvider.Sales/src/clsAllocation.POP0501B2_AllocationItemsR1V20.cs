/*
 * Turns one DataRow of allocation item data into the 144-slot OracleParameter array for the stored
 * routine PLO0501B2.allocation_items, whose name is handed back through stringCommandText. Text
 * columns are copied with ToString, numeric columns are parsed to double, and date columns go
 * through objCommonFunction.ConvertToOracleDate, with blank dates sent as null. Two helpers on
 * objCommonFunction fill a reference-field block that starts at slot 93 and an audit block that
 * starts at slot 111. The error, id and return-value slots are set up as non-input parameters for
 * the database call to fill. Each helper reports through stringStatus and stringOutputResult, and
 * on a non-SUCCESS status or a thrown exception the method returns null instead of the array.
 */
#region Using statement
using System;
using System.Data;
using Oracle.DataAccess.Client;
#endregion

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsAllocation
    {
        /// <summary>
        /// Callers get one of two results. On success they get the full array, with stringStatus
        /// "SUCCESS" and stringOutputResult null. On failure they get null, with the status and
        /// result left by whichever step failed, so a null return must be checked before the array
        /// is executed. stringInfo is passed through to every helper, and its element 3 becomes the
        /// data source parameter.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] POP0501B2_AllocationItemsR1V20(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned up front because out parameters must be set on every path. The date and
            // helper calls below overwrite it with their own results, and the success path finally
            // sets it to null.
            stringOutputResult = new string[3];
            // Set before the try, so the caller receives the routine name even when building the
            // parameters fails.
            stringCommandText = "PLO0501B2.allocation_items";

            try
            {
                // Slot 0 is reserved for the routine's return value and is filled last, while
                // slots 1 to 143 hold the routine's arguments. The indexes fix the order of the
                // parameters in the returned array, so a new argument needs its own slot and the
                // array size must grow with it.
                OracleParameter[] objOracleParameter = new OracleParameter[144]; //143 +1 (first one return value)

                // Text columns are copied through ToString, so a DBNull column arrives as an empty
                // string rather than a database null.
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

                objOracleParameter[7] = new OracleParameter("p_pick_priority", OracleDbType.Double);
                // double.Parse has no blank-value guard, so a DBNull or empty numeric column
                // throws FormatException here. That exception lands in the catch block and the
                // whole method returns null. The parse also follows the current culture's number
                // format, so the row's numeric text must match it.
                objOracleParameter[7].Value = double.Parse(objDataRow["pick_priority"].ToString());

                objOracleParameter[8] = new OracleParameter("p_qty_required", OracleDbType.Double);
                objOracleParameter[8].Value = double.Parse(objDataRow["qty_required"].ToString());

                objOracleParameter[9] = new OracleParameter("p_qty_picked", OracleDbType.Double);
                objOracleParameter[9].Value = double.Parse(objDataRow["qty_picked"].ToString());

                objOracleParameter[10] = new OracleParameter("p_qty_cancelled", OracleDbType.Double);
                objOracleParameter[10].Value = double.Parse(objDataRow["qty_cancelled"].ToString());

                objOracleParameter[11] = new OracleParameter("p_qty_balance", OracleDbType.Double);
                objOracleParameter[11].Value = double.Parse(objDataRow["qty_balance"].ToString());

                objOracleParameter[12] = new OracleParameter("p_uom_qty", OracleDbType.Double);
                objOracleParameter[12].Value = double.Parse(objDataRow["uom_qty"].ToString());

                objOracleParameter[13] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objOracleParameter[13].Value = double.Parse(objDataRow["unit_price"].ToString());

                objOracleParameter[14] = new OracleParameter("p_exrate", OracleDbType.Double);
                objOracleParameter[14].Value = double.Parse(objDataRow["exrate"].ToString());

                objOracleParameter[15] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                objOracleParameter[15].Value = double.Parse(objDataRow["gross_weight"].ToString());

                objOracleParameter[16] = new OracleParameter("p_net_weight", OracleDbType.Double);
                objOracleParameter[16].Value = double.Parse(objDataRow["net_weight"].ToString());

                objOracleParameter[17] = new OracleParameter("p_volume", OracleDbType.Double);
                objOracleParameter[17].Value = double.Parse(objDataRow["volume"].ToString());

                objOracleParameter[18] = new OracleParameter("p_length", OracleDbType.Double);
                objOracleParameter[18].Value = double.Parse(objDataRow["length"].ToString());

                objOracleParameter[19] = new OracleParameter("p_width", OracleDbType.Double);
                objOracleParameter[19].Value = double.Parse(objDataRow["width"].ToString());

                objOracleParameter[20] = new OracleParameter("p_height", OracleDbType.Double);
                objOracleParameter[20].Value = double.Parse(objDataRow["height"].ToString());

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

                objOracleParameter[33] = new OracleParameter("p_mfg_date", OracleDbType.Date);

                // Date columns follow one pattern. A blank value becomes a null date parameter,
                // and any other text is converted by ConvertToOracleDate using stringInfo.
                if (objDataRow["mfg_date"].ToString() != "")
                {
                    // The conversion writes stringStatus and stringOutputResult straight into this
                    // method's out parameters, so on failure they already hold the helper's report
                    // when null is returned.
                    objOracleParameter[33].Value = objCommonFunction.ConvertToOracleDate(objDataRow["mfg_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    // Stopping at the first failed date means no later parameter is built, and the
                    // caller sees only this date's error.
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[33].Value = null;

                // Uses the same blank-to-null rule as the manufacturing date. The date slots 35,
                // 36, 45, 46, 77, 78 and 82 repeat the same pattern.
                objOracleParameter[34] = new OracleParameter("p_expiry_date", OracleDbType.Date);

                if (objDataRow["expiry_date"].ToString() != "")
                {
                    objOracleParameter[34].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[34].Value = null;

                objOracleParameter[35] = new OracleParameter("p_stock_in_date", OracleDbType.Date);

                if (objDataRow["stock_in_date"].ToString() != "")
                {
                    objOracleParameter[35].Value = objCommonFunction.ConvertToOracleDate(objDataRow["stock_in_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[35].Value = null;

                objOracleParameter[36] = new OracleParameter("p_maintenance_date", OracleDbType.Date);

                if (objDataRow["maintenance_date"].ToString() != "")
                {
                    objOracleParameter[36].Value = objCommonFunction.ConvertToOracleDate(objDataRow["maintenance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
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

                objOracleParameter[45] = new OracleParameter("p_pick_date", OracleDbType.Date);

                if (objDataRow["pick_date"].ToString() != "")
                {
                    objOracleParameter[45].Value = objCommonFunction.ConvertToOracleDate(objDataRow["pick_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[45].Value = null;

                objOracleParameter[46] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);

                if (objDataRow["ext_sys_ref_date"].ToString() != "")
                {
                    objOracleParameter[46].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[46].Value = null;

                objOracleParameter[47] = new OracleParameter("p_picked_by", OracleDbType.Varchar2);
                objOracleParameter[47].Value = objDataRow["picked_by"].ToString();

                objOracleParameter[48] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                objOracleParameter[48].Value = objDataRow["cv_rate"].ToString();

                objOracleParameter[49] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objOracleParameter[49].Value = objDataRow["trans_uom_id"].ToString();

                objOracleParameter[50] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameter[50].Value = objDataRow["besp_id"].ToString();

                objOracleParameter[51] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOracleParameter[51].Value = objDataRow["beo_id"].ToString();

                objOracleParameter[52] = new OracleParameter("p_pick_selection", OracleDbType.Varchar2);
                objOracleParameter[52].Value = objDataRow["pick_selection"].ToString();

                objOracleParameter[53] = new OracleParameter("p_qty_allocated", OracleDbType.Double);
                // This quantity has no blank check, unlike qty_2 further down, so an empty
                // qty_allocated throws and ends the method through the catch block.
                objOracleParameter[53].Value = double.Parse(objDataRow["qty_allocated"].ToString());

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

                objOracleParameter[77] = new OracleParameter("p_eta_date", OracleDbType.Date);

                if (objDataRow["eta_date"].ToString() != "")
                {
                    objOracleParameter[77].Value = objCommonFunction.ConvertToOracleDate(objDataRow["eta_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[77].Value = null;

                objOracleParameter[78] = new OracleParameter("p_etd_date", OracleDbType.Date);

                if (objDataRow["etd_date"].ToString() != "")
                {
                    objOracleParameter[78].Value = objCommonFunction.ConvertToOracleDate(objDataRow["etd_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[78].Value = null;

                objOracleParameter[79] = new OracleParameter("p_trans_id_4", OracleDbType.Varchar2);
                objOracleParameter[79].Value = objDataRow["trans_id_4"].ToString();

                objOracleParameter[80] = new OracleParameter("p_trans_id_5", OracleDbType.Varchar2);
                objOracleParameter[80].Value = objDataRow["trans_id_5"].ToString();

                objOracleParameter[81] = new OracleParameter("p_trans_id_6", OracleDbType.Varchar2);
                objOracleParameter[81].Value = objDataRow["trans_id_6"].ToString();

                objOracleParameter[82] = new OracleParameter("p_trans_date", OracleDbType.Date);

                if (objDataRow["trans_date"].ToString() != "")
                {
                    objOracleParameter[82].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objOracleParameter[82].Value = null;
                }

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

                objOracleParameter[90] = new OracleParameter("p_qty_pick", OracleDbType.Double);
                objOracleParameter[90].Value = double.Parse(objDataRow["qty_pick"].ToString());

                objOracleParameter[91] = new OracleParameter("p_qty_cancel", OracleDbType.Double);
                objOracleParameter[91].Value = double.Parse(objDataRow["qty_cancel"].ToString());

                objOracleParameter[92] = new OracleParameter("p_qty_excess", OracleDbType.Double);
                objOracleParameter[92].Value = double.Parse(objDataRow["qty_excess"].ToString());

                // The helper receives the start index 93 and this same array. Slots 93 through 107
                // are not assigned anywhere else in this method, so the reference-field parameters
                // depend on this call filling them.
                objCommonFunction.ReferenceFieldInfo(93, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                // Checked before continuing, so that a failure inside ReferenceFieldInfo does not
                // lead to an array with unset reference slots.
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[108] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // These are fixed literals, not row data: p_delmark is sent as N and p_gw_status
                // as UNSEND for every item.
                objOracleParameter[108].Value = "N";

                objOracleParameter[109] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[109].Value = "UNSEND";

                objOracleParameter[110] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                // Element 3 of stringInfo supplies the data source. A stringInfo with fewer than
                // four elements throws IndexOutOfRangeException here, which the catch block turns
                // into a null return.
                objOracleParameter[110].Value = stringInfo[3];

                // Follows the same contract as ReferenceFieldInfo, starting at slot 111. Slots 111
                // through 116 are not set elsewhere in this method and rely on this call.
                objCommonFunction.AuditTrialInfo(111, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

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

                // A blank qty_2 is sent as a null number instead of causing a failure, unlike the
                // quantities above that go straight through double.Parse.
                if (objDataRow["qty_2"].ToString() != "")
                    objOracleParameter[131].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());
                else
                    objOracleParameter[131].Value = null;

                objOracleParameter[132] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                objOracleParameter[132].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());

                objOracleParameter[133] = new OracleParameter("p_lot_no_seq", OracleDbType.Double);

                // A blank sequence is sent as 0 rather than null, so a missing value and a real
                // zero look the same once sent.
                if (objDataRow["lot_no_seq"].ToString() != "")
                {
                    objOracleParameter[133].Value = Convert.ToDouble(objDataRow["lot_no_seq"].ToString());
                }
                else
                    objOracleParameter[133].Value = 0;

                objOracleParameter[134] = new OracleParameter("p_warrant_no_seq", OracleDbType.Double);

                // Follows the same rule as lot_no_seq with the test inverted: a blank value gives
                // 0, and anything else must parse or the catch block takes over.
                if (objDataRow["warrant_no_seq"].ToString() == "")
                    objOracleParameter[134].Value = 0;
                else
                    objOracleParameter[134].Value = double.Parse(objDataRow["warrant_no_seq"].ToString());

                objOracleParameter[135] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // A constant module name is passed for every call, whatever the row contains.
                objOracleParameter[135].Value = "OPERATION";

                objOracleParameter[136] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // Always Y in this method, and no row column can change it.
                objOracleParameter[136].Value = "Y";

                objOracleParameter[137] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid text is passed through unchanged; a row whose rowid column is
                // DBNull sends the empty string.
                objOracleParameter[137].Value = objDataRow["rowid"].ToString();

                objOracleParameter[138] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Always sent as N, so this method offers no way to ask the routine to commit.
                objOracleParameter[138].Value = "N";

                // The three error parameters are InputOutput with sizes of 100, 4000 and 4000.
                // These sizes let the routine write text back and cap how long each returned text
                // can be.
                objOracleParameter[139] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[139].Direction = ParameterDirection.InputOutput;
                // The seed value comes from a class-level field rather than a local, so whatever
                // that field holds at build time becomes the input half.
                objOracleParameter[139].Value = stringErrorCode;

                objOracleParameter[140] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[140].Direction = ParameterDirection.InputOutput;
                objOracleParameter[140].Value = stringErrorMsg;

                objOracleParameter[141] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[141].Direction = ParameterDirection.InputOutput;
                objOracleParameter[141].Value = stringErrorDetails;

                // The size of 1 fits a single-character indicator, which is taken from the row's
                // dml_indicator column.
                objOracleParameter[142] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[142].Value = objDataRow["dml_indicator"].ToString();

                // The routine's id comes back through this Output parameter after execution, and
                // the size of 50 caps its length.
                objOracleParameter[143] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOracleParameter[143].Direction = ParameterDirection.Output;
                objOracleParameter[143].Value = stringPrimaryID;

                // Built last but stored in slot 0, which keeps the 255-character return value
                // first in the array ahead of every argument.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Reached only when every conversion and helper succeeded. stringOutputResult is
                // cleared because it may still hold a helper's earlier result.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // Any exception is reported through the shared Exception helper, which sets
                // stringStatus and stringOutputResult. This covers a FormatException from a blank
                // numeric column, an unknown column name and a short stringInfo.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // The partly built array is discarded, so callers get null just as they do when a
                // helper fails.
                return null;
            }
        }
    }
}
