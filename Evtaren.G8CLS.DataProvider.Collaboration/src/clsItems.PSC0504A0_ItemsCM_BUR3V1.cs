/*
 * Builds the complete parameter array for one call to the Oracle routine named in
 * stringCommandText, filling it from a single DataRow and the caller's stringInfo array, and hands
 * it back without executing anything. Most slots are filled inline in index order. Two helper
 * calls on objCommonFunction work on the same array from given start indexes and report through
 * the same out parameters. A status other than SUCCESS from either helper ends the method with a
 * null array. Any exception is passed to objCommonFunction.Exception and also yields null, so
 * callers must check stringStatus or test the array for null before executing.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        /// <summary>
        /// Returns a 159-slot array on success. The row must expose every column named below, or
        /// the DataRow indexer throws ArgumentException, which the catch turns into a null result.
        /// stringInfo needs at least two elements because index 1 is read directly; the whole array
        /// is also forwarded to the helpers. stringOutputResult is null on the success path and
        /// otherwise holds whatever the helper or exception handler puts there.
        /// </summary>
        public OracleParameter[] PSC0504A0_ItemsCM_BUR3V1(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so the out parameter already has its value on every return
            // path, including the early null returns and the catch.
            stringCommandText = "PSC0504A0.item";
            try
            {
                // Holds indices 0 to 158. Slot 0 is kept for the return value and is assigned only
                // at the end. ODP.NET binds by position unless BindByName is set on the command,
                // so in that case the index order here has to match the routine's parameter order,
                // not just the names.
                OracleParameter[] objParam = new OracleParameter[159];
                // p_be_id is the only inline value taken from the caller context rather than the
                // row, so it must be set correctly in stringInfo[1] even when the row itself is
                // complete.
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // ToString on a DBNull cell returns an empty string. Null text columns therefore
                // reach the routine as empty Varchar2 values rather than as database nulls, and
                // the same holds for every text parameter below.
                objParam[2].Value = objDataRow["id"].ToString();

                objParam[3] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objParam[3].Value = objDataRow["bezont_id"].ToString();

                objParam[4] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objParam[4].Value = objDataRow["bezon_id"].ToString();

                objParam[5] = new OracleParameter("p_itel_level_id", OracleDbType.Varchar2);
                objParam[5].Value = objDataRow["itel_level_id"].ToString();

                objParam[6] = new OracleParameter("p_itel_be_id", OracleDbType.Varchar2);
                objParam[6].Value = objDataRow["itel_be_id"].ToString();

                objParam[7] = new OracleParameter("p_itel_id", OracleDbType.Varchar2);
                objParam[7].Value = objDataRow["itel_id"].ToString();

                objParam[8] = new OracleParameter("p_itel_level_no", OracleDbType.Double);
                if (objDataRow["itel_level_no"].ToString().Length > 0)
                    objParam[8].Value = Convert.ToDouble(objDataRow["itel_level_no"].ToString());
                else
                    objParam[8].Value = 0;
                // The parameter name differs in letter case from its neighbours; the row column
                // read is still base_uom_id.
                objParam[9] = new OracleParameter("P_base_uom_id", OracleDbType.Varchar2);
                objParam[9].Value = objDataRow["base_uom_id"].ToString();

                objParam[10] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2);
                objParam[10].Value = objDataRow["bepf_id"].ToString();

                objParam[11] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objParam[11].Value = objDataRow["name"].ToString();

                // The dimension fields length, width and height follow the empty-to-zero rule. A
                // genuinely stored zero and a missing value therefore reach the routine
                // identically as 0.
                objParam[12] = new OracleParameter("p_length", OracleDbType.Double);
                if (objDataRow["length"].ToString().Length > 0)
                    objParam[12].Value = Convert.ToDouble(objDataRow["length"].ToString());
                else
                    objParam[12].Value = 0;
                objParam[13] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString().Length > 0)
                    objParam[13].Value = Convert.ToDouble(objDataRow["width"].ToString());
                else
                    objParam[13].Value = 0;
                objParam[14] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString().Length > 0)
                    objParam[14].Value = Convert.ToDouble(objDataRow["height"].ToString());
                else
                    objParam[14].Value = 0;
                // Net and gross weight are parsed independently. No relation between them, such as
                // gross being at least net, is checked before they are sent.
                objParam[15] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (objDataRow["net_weight"].ToString().Length > 0)
                    objParam[15].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                else
                    objParam[15].Value = 0;
                objParam[16] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                if (objDataRow["gross_weight"].ToString().Length > 0)
                    objParam[16].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                else
                    objParam[16].Value = 0;
                // Flag and type columns are passed through as raw text. No value set is enforced
                // here, so any string in the row, including an empty one, goes to the routine
                // unchanged.
                objParam[17] = new OracleParameter("p_reorder_flag", OracleDbType.Varchar2);
                objParam[17].Value = objDataRow["reorder_flag"].ToString();

                objParam[18] = new OracleParameter("p_reorder_type", OracleDbType.Varchar2);
                objParam[18].Value = objDataRow["reorder_type"].ToString();

                objParam[19] = new OracleParameter("p_reorder_weight", OracleDbType.Double);
                if (objDataRow["reorder_weight"].ToString().Length > 0)
                    objParam[19].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString());
                else
                    objParam[19].Value = 0;
                // The minimum and maximum weights are sent as given, with no check that minimum is
                // at most maximum; the same applies to the quantity limits that follow.
                objParam[20] = new OracleParameter("p_minimum_weight", OracleDbType.Double);
                if (objDataRow["minimum_weight"].ToString().Length > 0)
                    objParam[20].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString());
                else
                    objParam[20].Value = 0;
                objParam[21] = new OracleParameter("p_maximum_weight", OracleDbType.Double);
                if (objDataRow["maximum_weight"].ToString().Length > 0)
                    objParam[21].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                else
                    objParam[21].Value = 0;
                // The reorder, minimum and maximum quantities below use the same empty-to-zero
                // parse. A row with all three cells null sends 0, 0 and 0.
                objParam[22] = new OracleParameter("p_reorder_qty", OracleDbType.Double);
                if (objDataRow["reorder_qty"].ToString().Length > 0)
                    objParam[22].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString());
                else
                    objParam[22].Value = 0;
                objParam[23] = new OracleParameter("p_minimum_qty", OracleDbType.Double);
                if (objDataRow["minimum_qty"].ToString().Length > 0)
                    objParam[23].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString());
                else
                    objParam[23].Value = 0;
                objParam[24] = new OracleParameter("p_maximum_qty", OracleDbType.Double);
                if (objDataRow["maximum_qty"].ToString().Length > 0)
                    objParam[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                else
                    objParam[24].Value = 0;
                objParam[25] = new OracleParameter("p_pin_qty", OracleDbType.Double);
                if (objDataRow["pin_qty"].ToString().Length > 0)
                    objParam[25].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString());
                else
                    objParam[25].Value = 0;
                // The long run of stock quantity columns that follows is converted one by one in
                // the same way. A bad value in any one of them aborts the whole array, not just
                // that field.
                objParam[26] = new OracleParameter("p_qty_in_location", OracleDbType.Double);
                if (objDataRow["qty_in_location"].ToString().Length > 0)
                    objParam[26].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                else
                    objParam[26].Value = 0;
                objParam[27] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
                if (objDataRow["qty_reserved"].ToString().Length > 0)
                    objParam[27].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                else
                    objParam[27].Value = 0;
                objParam[28] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
                if (objDataRow["qty_delivered"].ToString().Length > 0)
                    objParam[28].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                else
                    objParam[28].Value = 0;
                objParam[29] = new OracleParameter("p_qty_available", OracleDbType.Double);
                if (objDataRow["qty_available"].ToString().Length > 0)
                    objParam[29].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                else
                    objParam[29].Value = 0;
                objParam[30] = new OracleParameter("p_qty_po", OracleDbType.Double);
                if (objDataRow["qty_po"].ToString().Length > 0)
                    objParam[30].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                else
                    objParam[30].Value = 0;
                objParam[31] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
                if (objDataRow["qty_mfg"].ToString().Length > 0)
                    objParam[31].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                else
                    objParam[31].Value = 0;
                objParam[32] = new OracleParameter("p_qty_expected", OracleDbType.Double);
                if (objDataRow["qty_expected"].ToString().Length > 0)
                    objParam[32].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                else
                    objParam[32].Value = 0;
                objParam[33] = new OracleParameter("p_qty_in_transit", OracleDbType.Double);
                if (objDataRow["qty_in_transit"].ToString().Length > 0)
                    objParam[33].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                else
                    objParam[33].Value = 0;
                objParam[34] = new OracleParameter("p_qty_demand", OracleDbType.Double);
                if (objDataRow["qty_demand"].ToString().Length > 0)
                    objParam[34].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                else
                    objParam[34].Value = 0;
                objParam[35] = new OracleParameter("p_qty_system_reserved", OracleDbType.Double);
                if (objDataRow["qty_system_reserved"].ToString().Length > 0)
                    objParam[35].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                else
                    objParam[35].Value = 0;
                objParam[36] = new OracleParameter("p_tolerance_qty", OracleDbType.Double);
                if (objDataRow["tolerance_qty"].ToString().Length > 0)
                    objParam[36].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
                else
                    objParam[36].Value = 0;
                objParam[37] = new OracleParameter("p_tolerance_weight", OracleDbType.Double);
                if (objDataRow["tolerance_weight"].ToString().Length > 0)
                    objParam[37].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
                else
                    objParam[37].Value = 0;
                objParam[38] = new OracleParameter("p_tolerance_volume", OracleDbType.Double);
                if (objDataRow["tolerance_volume"].ToString().Length > 0)
                    objParam[38].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
                else
                    objParam[38].Value = 0;
                // costing_method is text and is passed without parsing, unlike the price fields
                // around it.
                objParam[39] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
                objParam[39].Value = objDataRow["costing_method"].ToString();

                objParam[40] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString().Length > 0)
                    objParam[40].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                else
                    objParam[40].Value = 0;
                // exrate defaults to 0 when the cell is empty, the same as every other numeric
                // field; nothing here substitutes 1.
                objParam[41] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString().Length > 0)
                    objParam[41].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else
                    objParam[41].Value = 0;
                objParam[42] = new OracleParameter("p_qc_check_need", OracleDbType.Varchar2);
                objParam[42].Value = objDataRow["qc_check_need"].ToString();

                // cycle_count_days is sent as a Double, so fractional text such as "7.5" is
                // accepted and passed through unrounded.
                objParam[43] = new OracleParameter("p_cycle_count_days", OracleDbType.Double);
                if (objDataRow["cycle_count_days"].ToString().Length > 0)
                    objParam[43].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
                else
                    objParam[43].Value = 0;
                // shelf_life_flag travels as text, while the related period and life values at
                // slots 45 and 62 are numeric.
                objParam[44] = new OracleParameter("p_shelf_life_flag", OracleDbType.Varchar2);
                objParam[44].Value = objDataRow["shelf_life_flag"].ToString();

                objParam[45] = new OracleParameter("p_incubation_period", OracleDbType.Double);
                if (objDataRow["incubation_period"].ToString().Length > 0)
                    objParam[45].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString());
                else
                    objParam[45].Value = 0;
                objParam[46] = new OracleParameter("p_lead_time", OracleDbType.Double);
                if (objDataRow["lead_time"].ToString().Length > 0)
                    objParam[46].Value = Convert.ToDouble(objDataRow["lead_time"].ToString());
                else
                    objParam[46].Value = 0;
                objParam[47] = new OracleParameter("p_return_flag", OracleDbType.Varchar2);
                objParam[47].Value = objDataRow["return_flag"].ToString();

                // The serial, lot and container flags and their unique variants in slots 48 to 53
                // are all plain text copies of their columns.
                objParam[48] = new OracleParameter("p_serial_no_flag", OracleDbType.Varchar2);
                objParam[48].Value = objDataRow["serial_no_flag"].ToString();

                objParam[49] = new OracleParameter("p_lot_no_flag", OracleDbType.Varchar2);
                objParam[49].Value = objDataRow["lot_no_flag"].ToString();

                objParam[50] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2);
                objParam[50].Value = objDataRow["container_no_flag"].ToString();

                objParam[51] = new OracleParameter("p_unique_serial_no_flag", OracleDbType.Varchar2);
                objParam[51].Value = objDataRow["unique_serial_no_flag"].ToString();

                objParam[52] = new OracleParameter("p_unique_lot_no_flag", OracleDbType.Varchar2);
                objParam[52].Value = objDataRow["unique_lot_no_flag"].ToString();

                objParam[53] = new OracleParameter("p_unique_container_no_flag", OracleDbType.Varchar2);
                objParam[53].Value = objDataRow["unique_container_no_flag"].ToString();

                objParam[54] = new OracleParameter("p_fragile", OracleDbType.Varchar2);
                objParam[54].Value = objDataRow["fragile"].ToString();

                objParam[55] = new OracleParameter("p_maintenance_flag", OracleDbType.Varchar2);
                objParam[55].Value = objDataRow["maintenance_flag"].ToString();

                // Identifier columns such as this and the next are copied as text; an empty string
                // is sent when the cell is null.
                objParam[56] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objParam[56].Value = objDataRow["bepdtt_id"].ToString();

                objParam[57] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParam[57].Value = objDataRow["becur_id"].ToString();

                objParam[58] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objParam[58].Value = objDataRow["short_name"].ToString();

                objParam[59] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2);
                objParam[59].Value = objDataRow["stock_out_method"].ToString();

                objParam[60] = new OracleParameter("p_model_no", OracleDbType.Varchar2);
                objParam[60].Value = objDataRow["model_no"].ToString();

                objParam[61] = new OracleParameter("p_mfg_name", OracleDbType.Varchar2);
                objParam[61].Value = objDataRow["mfg_name"].ToString();

                objParam[62] = new OracleParameter("p_maximum_shelf_life", OracleDbType.Double);
                if (objDataRow["maximum_shelf_life"].ToString().Length > 0)
                    objParam[62].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
                else
                    objParam[62].Value = 0;
                objParam[63] = new OracleParameter("p_location_allocation", OracleDbType.Varchar2);
                objParam[63].Value = objDataRow["location_allocation"].ToString();

                // freeze_at_cycle_count is bound as a Double, so its cell must hold numeric text
                // or be empty; a non-numeric value throws and returns null.
                objParam[64] = new OracleParameter("p_freeze_at_cycle_count", OracleDbType.Double);
                if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0)
                    objParam[64].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
                else
                    objParam[64].Value = 0;
                objParam[65] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                objParam[65].Value = objDataRow["uom_formula"].ToString();

                objParam[66] = new OracleParameter("p_reference_type", OracleDbType.Varchar2);
                objParam[66].Value = objDataRow["reference_type"].ToString();

                objParam[67] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParam[67].Value = objDataRow["remarks"].ToString();

                objParam[68] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objParam[68].Value = objDataRow["berev_id"].ToString();

                objParam[69] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objParam[69].Value = objDataRow["beiqt_id"].ToString();

                objParam[70] = new OracleParameter("p_volume", OracleDbType.Double);
                if (objDataRow["volume"].ToString().Length > 0)
                    objParam[70].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                else
                    objParam[70].Value = 0;
                objParam[71] = new OracleParameter("p_mfg_flag", OracleDbType.Varchar2);
                objParam[71].Value = objDataRow["mfg_flag"].ToString();

                objParam[72] = new OracleParameter("p_bom_flag", OracleDbType.Varchar2);
                objParam[72].Value = objDataRow["bom_flag"].ToString();

                objParam[73] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                objParam[73].Value = objDataRow["belcat_id"].ToString();

                // unloading_time is bound as Varchar2, so its cell is passed as text and never
                // parsed, unlike the numeric fields around it.
                objParam[74] = new OracleParameter("p_unloading_time", OracleDbType.Varchar2);
                objParam[74].Value = objDataRow["unloading_time"].ToString();

                // The three allocated quantities in slots 75 to 77 each default to 0
                // independently.
                objParam[75] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
                if (objDataRow["qty_inv_allocated"].ToString().Length > 0)
                    objParam[75].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
                else
                    objParam[75].Value = 0;
                objParam[76] = new OracleParameter("p_qty_kiv_allocated", OracleDbType.Double);
                if (objDataRow["qty_kiv_allocated"].ToString().Length > 0)
                    objParam[76].Value = Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString());
                else
                    objParam[76].Value = 0;
                objParam[77] = new OracleParameter("p_qty_transit_allocated", OracleDbType.Double);
                if (objDataRow["qty_transit_allocated"].ToString().Length > 0)
                    objParam[77].Value = Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString());
                else
                    objParam[77].Value = 0;
                objParam[78] = new OracleParameter("p_uom_method", OracleDbType.Varchar2);
                objParam[78].Value = objDataRow["uom_method"].ToString();

                objParam[79] = new OracleParameter("p_serial_no_based_on", OracleDbType.Varchar2);
                objParam[79].Value = objDataRow["serial_no_based_on"].ToString();

                objParam[80] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParam[80].Value = objDataRow["becty_id"].ToString();

                // serl_no_flag is a separate column from serial_no_flag at slot 48, and both are
                // sent.
                objParam[81] = new OracleParameter("p_serl_no_flag", OracleDbType.Varchar2);
                objParam[81].Value = objDataRow["serl_no_flag"].ToString();

                objParam[82] = new OracleParameter("p_batch_no_flag", OracleDbType.Varchar2);
                objParam[82].Value = objDataRow["batch_no_flag"].ToString();

                objParam[83] = new OracleParameter("p_billing_uom", OracleDbType.Varchar2);
                objParam[83].Value = objDataRow["billing_uom"].ToString();

                // level1 to level5 occupy consecutive slots 84 to 88. Each is copied as text, and
                // an empty level is sent as an empty string.
                objParam[84] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objParam[84].Value = objDataRow["level1"].ToString();

                objParam[85] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objParam[85].Value = objDataRow["level2"].ToString();

                objParam[86] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objParam[86].Value = objDataRow["level3"].ToString();

                objParam[87] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objParam[87].Value = objDataRow["level4"].ToString();

                objParam[88] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objParam[88].Value = objDataRow["level5"].ToString();

                objParam[89] = new OracleParameter("p_ite_lot_id", OracleDbType.Varchar2);
                objParam[89].Value = objDataRow["ite_lot_id"].ToString();

                objParam[90] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objParam[90].Value = objDataRow["in_wo_id"].ToString();

                // The carton and pallet packing figures in slots 91 to 93 are numeric and default
                // to 0 when empty.
                objParam[91] = new OracleParameter("p_blocks_per_carton", OracleDbType.Double);
                if (objDataRow["blocks_per_carton"].ToString().Length > 0)
                    objParam[91].Value = Convert.ToDouble(objDataRow["blocks_per_carton"].ToString());
                else
                    objParam[91].Value = 0;
                objParam[92] = new OracleParameter("p_weight_per_block", OracleDbType.Double);
                if (objDataRow["weight_per_block"].ToString().Length > 0)
                    objParam[92].Value = Convert.ToDouble(objDataRow["weight_per_block"].ToString());
                else
                    objParam[92].Value = 0;
                objParam[93] = new OracleParameter("p_carton_per_pallet", OracleDbType.Double);
                if (objDataRow["carton_per_pallet"].ToString().Length > 0)
                    objParam[93].Value = Convert.ToDouble(objDataRow["carton_per_pallet"].ToString());
                else
                    objParam[93].Value = 0;
                // The helper receives 94 as its start index along with the same row, info and
                // array. No slot from 94 to 108 is assigned in this method; the next inline slot
                // is 109. stringStatus is overwritten by the helper, and anything other than the
                // exact text SUCCESS makes this method return null with whatever
                // stringOutputResult the helper produced.
                objCommonFunction.ReferenceFieldInfo(94, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // delmark is taken from the row as text, like the other pass-through columns.
                objParam[109] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParam[109].Value = objDataRow["delmark"].ToString();

                // The row is not consulted here; p_gw_status is always sent as "UNSEND".
                objParam[110] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParam[110].Value = "UNSEND";

                // This parameter name starts with g_ rather than p_. Its value is the fixed text
                // "APPLICATION" on every call.
                objParam[111] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParam[111].Value = "APPLICATION";

                // The second helper starts at index 112, and slots 112 to 117 are not assigned in
                // this method, since the next inline slot is 118. Its status is checked the same
                // way as the earlier helper, so a failure here also discards the partly built
                // array by returning null.
                objCommonFunction.AuditTrialInfo1(112, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objParam[118] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objParam[118].Value = objDataRow["barcode"].ToString();

                objParam[119] = new OracleParameter("p_ecn_id", OracleDbType.Varchar2);
                objParam[119].Value = objDataRow["ecn_id"].ToString();

                // trans_uom_id is passed as text alongside the other unit identifiers in slots
                // 124, 128 and 129.
                objParam[120] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objParam[120].Value = objDataRow["trans_uom_id"].ToString();

                // cv_rate defaults to 0 when empty, like every other numeric field here.
                objParam[121] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                if (objDataRow["cv_rate"].ToString().Length > 0)
                    objParam[121].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                else
                    objParam[121].Value = 0;
                objParam[122] = new OracleParameter("p_variable_weight_flag", OracleDbType.Varchar2);
                objParam[122].Value = objDataRow["variable_weight_flag"].ToString();

                objParam[123] = new OracleParameter("p_variable_volume_flag", OracleDbType.Varchar2);
                objParam[123].Value = objDataRow["variable_volume_flag"].ToString();

                objParam[124] = new OracleParameter("p_sales_uom_id", OracleDbType.Varchar2);
                objParam[124].Value = objDataRow["sales_uom_id"].ToString();

                objParam[125] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objParam[125].Value = objDataRow["color_id"].ToString();

                // unit_price_1 is a separate column from unit_price at slot 40, and each is parsed
                // on its own.
                objParam[126] = new OracleParameter("p_unit_price_1", OracleDbType.Double);
                if (objDataRow["unit_price_1"].ToString().Length > 0)
                    objParam[126].Value = Convert.ToDouble(objDataRow["unit_price_1"].ToString());
                else
                    objParam[126].Value = 0;
                objParam[127] = new OracleParameter("p_default_loc", OracleDbType.Varchar2);
                objParam[127].Value = objDataRow["default_loc"].ToString();

                objParam[128] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objParam[128].Value = objDataRow["weight_uom_id"].ToString();

                objParam[129] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objParam[129].Value = objDataRow["volume_uom_id"].ToString();

                // tare_weight follows the same numeric rule as the net and gross weights earlier
                // in the array.
                objParam[130] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    objParam[130].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else
                    objParam[130].Value = 0;
                objParam[131] = new OracleParameter("p_exchange_approved", OracleDbType.Varchar2);
                objParam[131].Value = objDataRow["exchange_approved"].ToString();

                objParam[132] = new OracleParameter("p_anti_dumping", OracleDbType.Varchar2);
                objParam[132].Value = objDataRow["anti_dumping"].ToString();

                // The tarriff_code column name is used exactly as spelled, and the row must carry
                // a column with that spelling.
                objParam[133] = new OracleParameter("p_tarriff_code", OracleDbType.Varchar2);
                objParam[133].Value = objDataRow["tarriff_code"].ToString();

                objParam[134] = new OracleParameter("p_hs_code_2", OracleDbType.Varchar2);
                objParam[134].Value = objDataRow["hs_code_2"].ToString();

                objParam[135] = new OracleParameter("p_hazards_flag", OracleDbType.Varchar2);
                objParam[135].Value = objDataRow["hazards_flag"].ToString();

                objParam[136] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objParam[136].Value = objDataRow["brand_id"].ToString();

                objParam[137] = new OracleParameter("p_grade_id", OracleDbType.Varchar2);
                objParam[137].Value = objDataRow["grade_id"].ToString();

                objParam[138] = new OracleParameter("p_shape_id", OracleDbType.Varchar2);
                objParam[138].Value = objDataRow["shape_id"].ToString();

                objParam[139] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                objParam[139].Value = objDataRow["spec_id"].ToString();

                objParam[140] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objParam[140].Value = objDataRow["host_sys_id"].ToString();

                objParam[141] = new OracleParameter("p_imo", OracleDbType.Varchar2);
                objParam[141].Value = objDataRow["imo"].ToString();

                objParam[142] = new OracleParameter("p_imdg_number", OracleDbType.Varchar2);
                objParam[142].Value = objDataRow["imdg_number"].ToString();

                // hs_code_1 sits after hs_code_2 in the slot order. When binding by position, the
                // routine's parameter order is what counts, not the numbering in the names.
                objParam[143] = new OracleParameter("p_hs_code_1", OracleDbType.Varchar2);
                objParam[143].Value = objDataRow["hs_code_1"].ToString();

                objParam[144] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParam[144].Value = objDataRow["bectyl_id"].ToString();

                objParam[145] = new OracleParameter("p_lme_flag", OracleDbType.Varchar2);
                objParam[145].Value = objDataRow["lme_flag"].ToString();

                objParam[146] = new OracleParameter("p_coo", OracleDbType.Varchar2);
                objParam[146].Value = objDataRow["coo"].ToString();

                objParam[147] = new OracleParameter("p_sword_code", OracleDbType.Varchar2);
                objParam[147].Value = objDataRow["sword_code"].ToString();

                objParam[148] = new OracleParameter("p_report_name", OracleDbType.Varchar2);
                objParam[148].Value = objDataRow["report_name"].ToString();

                objParam[149] = new OracleParameter("p_bulk_flag", OracleDbType.Varchar2);
                objParam[149].Value = objDataRow["bulk_flag"].ToString();

                // g_module_name is fixed to "COLLABORATION" and does not come from the row or
                // stringInfo.
                objParam[150] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParam[150].Value = "COLLABORATION";

                // Both p_update_id at 151 and p_commit at 153 are constants, "Y" and "N", so the
                // caller cannot change them through the row.
                objParam[151] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParam[151].Value = "Y";

                // rowid is read from the row as text. When the cell is DBNull, the routine
                // receives an empty string.
                objParam[152] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParam[152].Value = objDataRow["rowid"].ToString();

                objParam[153] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParam[153].Value = "N";

                // This slot is InputOutput with a 100-character size, so it both sends the current
                // value of stringErrorCode and receives the routine's error code. After execution,
                // the caller reads the result from objParam[154].Value. The size caps how much
                // output text can come back.
                objParam[154] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[154].Direction = ParameterDirection.InputOutput;
                objParam[154].Value = stringErrorCode;

                // The error message uses the same InputOutput arrangement, seeded from
                // stringErrorMsg, with room for 4000 characters.
                objParam[155] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[155].Direction = ParameterDirection.InputOutput;
                objParam[155].Value = stringErrorMsg;

                // The error details use the same InputOutput arrangement, seeded from
                // stringErrorDetails, with a 4000-character limit.
                objParam[156] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[156].Direction = ParameterDirection.InputOutput;
                objParam[156].Value = stringErrorDetails;

                // p_dml_indicator is fixed to the single character "I", matching its declared size
                // of 1.
                objParam[157] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParam[157].Value = "I";

                // This slot is Output only, with a 950-character size. The value the routine
                // returns appears in objParam[158].Value after execution.
                objParam[158] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objParam[158].Direction = ParameterDirection.Output;
                objParam[158].Value = stringPrimaryID;

                // This slot is created last but lives at index 0. With ReturnValue direction, it
                // receives the result of the routine named in stringCommandText, truncated to 255
                // characters.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                // These are reached only after both helper statuses were SUCCESS and every field
                // was converted. They reset the out values the helpers may have set.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParam;
            }
            catch (Exception objException)
            {
                // This path catches conversion errors, missing columns and exceptions thrown by
                // the two helpers. The handler sets stringStatus and stringOutputResult, and the
                // partly built array is dropped.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }

    }
}
