/*
 * Turns one item row of a DataTable, plus caller context in stringInfo, into the complete, ordered
 * OracleParameter array for the database routine PCL0504A0.item, and hands that routine name back
 * through stringCommandText. Slots are filled in index order: text cells go in as strings and
 * numeric cells are parsed into doubles, while two blocks of slots go to objCommonFunction helpers
 * (ReferenceFieldInfo from index 94, AuditTrialInfo from index 112). Each helper reports through
 * stringStatus. Any status other than SUCCESS, or any exception, ends the method with null. Only a
 * fully built array is returned, with SUCCESS and a null stringOutputResult, so callers must test
 * for null before running the command.
 */
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using System.Data;
using System;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        /// <summary>
        /// On success the result holds 216 parameters and stringStatus is SUCCESS. On every failure
        /// the result is null, and stringStatus and stringOutputResult hold whatever the failing
        /// helper or objCommonFunction.Exception wrote. The row must carry every column named
        /// below: the DataRow indexer throws for an unknown column name, and one absent column
        /// sends the whole call to the catch block.
        /// </summary>
        public OracleParameter[] PCL0504A0_ItemsR6V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try, so this out parameter holds the routine name on every path,
            // including the early null returns and the catch. It is therefore set even when no
            // parameter array comes back.
            stringCommandText = "PCL0504A0.item";
            try
            {
                // 216 slots give indices 0 to 215. Index 0 is kept for the return value, which is
                // created last, and indices 1 to 215 must follow the routine's argument order
                // whenever the command binds by position, the ODP.NET default unless BindByName is
                // set. Adding or removing an argument means shifting every later index, the start
                // indices 94 and 112 passed to the helpers, and the array size together. A slot
                // never assigned stays null in the array.
                OracleParameter[] objParameter = new OracleParameter[216];
                // p_be_id is the only argument this method takes directly from stringInfo instead
                // of the row. stringInfo[1] is read without a length check, so stringInfo needs at
                // least two elements; otherwise the read throws and the method returns null
                // through the catch.
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Text arguments call ToString on the cell, so a DBNull cell becomes an empty
                // string and other cell types become their default text form. Oracle treats a
                // zero-length VARCHAR2 as NULL, so a blank cell reaches the routine as NULL. Every
                // Varchar2 argument below follows this pattern, with no trimming or length checks.
                objParameter[2].Value = objDataRow["id"].ToString();
                objParameter[3] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objParameter[3].Value = objDataRow["bezont_id"].ToString();
                objParameter[4] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objParameter[4].Value = objDataRow["bezon_id"].ToString();
                objParameter[5] = new OracleParameter("p_itel_level_id", OracleDbType.Varchar2);
                objParameter[5].Value = objDataRow["itel_level_id"].ToString();
                objParameter[6] = new OracleParameter("p_itel_be_id", OracleDbType.Varchar2);
                objParameter[6].Value = objDataRow["itel_be_id"].ToString();
                objParameter[7] = new OracleParameter("p_itel_id", OracleDbType.Varchar2);
                objParameter[7].Value = objDataRow["itel_id"].ToString();
                objParameter[8] = new OracleParameter("p_itel_level_no", OracleDbType.Double);
                if (objDataRow["itel_level_no"].ToString().Length > 0)
                    objParameter[8].Value = Convert.ToDouble(objDataRow["itel_level_no"].ToString());
                else
                    objParameter[8].Value = 0;
                objParameter[9] = new OracleParameter("P_base_uom_id", OracleDbType.Varchar2);
                objParameter[9].Value = objDataRow["base_uom_id"].ToString();
                objParameter[10] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2);
                objParameter[10].Value = objDataRow["bepf_id"].ToString();
                objParameter[11] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objParameter[11].Value = objDataRow["name"].ToString();
                objParameter[12] = new OracleParameter("p_length", OracleDbType.Double);
                if (objDataRow["length"].ToString().Length > 0)
                    objParameter[12].Value = Convert.ToDouble(objDataRow["length"].ToString());
                else
                    objParameter[12].Value = 0;
                objParameter[13] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString().Length > 0)
                    objParameter[13].Value = Convert.ToDouble(objDataRow["width"].ToString());
                else
                    objParameter[13].Value = 0;
                objParameter[14] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString().Length > 0)
                    objParameter[14].Value = Convert.ToDouble(objDataRow["height"].ToString());
                else
                    objParameter[14].Value = 0;
                // Net and gross weight are read from separate columns and converted independently.
                // Nothing here requires gross_weight to be at least net_weight, so a row with net
                // 12 and gross 10 is passed on unchanged.
                objParameter[15] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (objDataRow["net_weight"].ToString().Length > 0)
                    objParameter[15].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                else
                    objParameter[15].Value = 0;
                objParameter[16] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                if (objDataRow["gross_weight"].ToString().Length > 0)
                    objParameter[16].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                else
                    objParameter[16].Value = 0;
                objParameter[17] = new OracleParameter("p_reorder_flag", OracleDbType.Varchar2);
                objParameter[17].Value = objDataRow["reorder_flag"].ToString();
                objParameter[18] = new OracleParameter("p_reorder_type", OracleDbType.Varchar2);
                objParameter[18].Value = objDataRow["reorder_type"].ToString();
                objParameter[19] = new OracleParameter("p_reorder_weight", OracleDbType.Double);
                if (objDataRow["reorder_weight"].ToString().Length > 0)
                    objParameter[19].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString());
                else
                    objParameter[19].Value = 0;
                // Reorder, minimum and maximum weights are converted one by one with no
                // cross-check. A minimum of 50 with a maximum of 20, or a blank maximum sent as 0,
                // goes to the routine as it stands.
                objParameter[20] = new OracleParameter("p_minimum_weight", OracleDbType.Double);
                if (objDataRow["minimum_weight"].ToString().Length > 0)
                    objParameter[20].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString());
                else
                    objParameter[20].Value = 0;
                objParameter[21] = new OracleParameter("p_maximum_weight", OracleDbType.Double);
                if (objDataRow["maximum_weight"].ToString().Length > 0)
                    objParameter[21].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                else
                    objParameter[21].Value = 0;
                objParameter[22] = new OracleParameter("p_reorder_qty", OracleDbType.Double);
                if (objDataRow["reorder_qty"].ToString().Length > 0)
                    objParameter[22].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString());
                else
                    objParameter[22].Value = 0;
                objParameter[23] = new OracleParameter("p_minimum_qty", OracleDbType.Double);
                if (objDataRow["minimum_qty"].ToString().Length > 0)
                    objParameter[23].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString());
                else
                    objParameter[23].Value = 0;
                // A blank maximum_qty becomes 0 like any other blank number. A row with
                // minimum_qty 10 and no maximum therefore sends a maximum below its minimum, and
                // no check here catches that.
                objParameter[24] = new OracleParameter("p_maximum_qty", OracleDbType.Double);
                if (objDataRow["maximum_qty"].ToString().Length > 0)
                    objParameter[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                else
                    objParameter[24].Value = 0;
                objParameter[25] = new OracleParameter("p_pin_qty", OracleDbType.Double);
                if (objDataRow["pin_qty"].ToString().Length > 0)
                    objParameter[25].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString());
                else
                    objParameter[25].Value = 0;
                // The parse also accepts a leading sign, surrounding white space and exponent
                // notation: " -5 " becomes -5 and "1e3" becomes 1000. Nothing here rejects a
                // negative or unusually large quantity.
                objParameter[26] = new OracleParameter("p_qty_in_location", OracleDbType.Double);
                if (objDataRow["qty_in_location"].ToString().Length > 0)
                    objParameter[26].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                else
                    objParameter[26].Value = 0;
                objParameter[27] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
                if (objDataRow["qty_reserved"].ToString().Length > 0)
                    objParameter[27].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                else
                    objParameter[27].Value = 0;
                objParameter[28] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
                if (objDataRow["qty_delivered"].ToString().Length > 0)
                    objParameter[28].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                else
                    objParameter[28].Value = 0;
                // qty_available and the other quantity fields are read from the row, not derived
                // from one another. With qty_in_location 100 and qty_reserved 30, a blank
                // qty_available is still sent as 0, not 70.
                objParameter[29] = new OracleParameter("p_qty_available", OracleDbType.Double);
                if (objDataRow["qty_available"].ToString().Length > 0)
                    objParameter[29].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                else
                    objParameter[29].Value = 0;
                objParameter[30] = new OracleParameter("p_qty_po", OracleDbType.Double);
                if (objDataRow["qty_po"].ToString().Length > 0)
                    objParameter[30].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                else
                    objParameter[30].Value = 0;
                objParameter[31] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
                if (objDataRow["qty_mfg"].ToString().Length > 0)
                    objParameter[31].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                else
                    objParameter[31].Value = 0;
                objParameter[32] = new OracleParameter("p_qty_expected", OracleDbType.Double);
                if (objDataRow["qty_expected"].ToString().Length > 0)
                    objParameter[32].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                else
                    objParameter[32].Value = 0;
                objParameter[33] = new OracleParameter("p_qty_in_transit", OracleDbType.Double);
                if (objDataRow["qty_in_transit"].ToString().Length > 0)
                    objParameter[33].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                else
                    objParameter[33].Value = 0;
                objParameter[34] = new OracleParameter("p_qty_demand", OracleDbType.Double);
                if (objDataRow["qty_demand"].ToString().Length > 0)
                    objParameter[34].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                else
                    objParameter[34].Value = 0;
                objParameter[35] = new OracleParameter("p_qty_system_reserved", OracleDbType.Double);
                if (objDataRow["qty_system_reserved"].ToString().Length > 0)
                    objParameter[35].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                else
                    objParameter[35].Value = 0;
                objParameter[36] = new OracleParameter("p_tolerance_qty", OracleDbType.Double);
                if (objDataRow["tolerance_qty"].ToString().Length > 0)
                    objParameter[36].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
                else
                    objParameter[36].Value = 0;
                objParameter[37] = new OracleParameter("p_tolerance_weight", OracleDbType.Double);
                if (objDataRow["tolerance_weight"].ToString().Length > 0)
                    objParameter[37].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
                else
                    objParameter[37].Value = 0;
                objParameter[38] = new OracleParameter("p_tolerance_volume", OracleDbType.Double);
                if (objDataRow["tolerance_volume"].ToString().Length > 0)
                    objParameter[38].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
                else
                    objParameter[38].Value = 0;
                objParameter[39] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
                objParameter[39].Value = objDataRow["costing_method"].ToString();
                // unit_price and exrate sit side by side but are passed independently, with no
                // conversion of the price by the rate. A price of 10 with a rate of 1.3 is sent as
                // the two numbers 10 and 1.3, not as 13.
                objParameter[40] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString().Length > 0)
                    objParameter[40].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                else
                    objParameter[40].Value = 0;
                // A blank exrate is sent as 0, not as a neutral rate of 1, because the shared
                // numeric blank default applies here too.
                objParameter[41] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString().Length > 0)
                    objParameter[41].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else
                    objParameter[41].Value = 0;
                objParameter[42] = new OracleParameter("p_qc_check_need", OracleDbType.Varchar2);
                objParameter[42].Value = objDataRow["qc_check_need"].ToString();
                // cycle_count_days is parsed as a double, so fractional text such as "7.5" is
                // accepted and sent as 7.5, with no rounding to whole days.
                objParameter[43] = new OracleParameter("p_cycle_count_days", OracleDbType.Double);
                if (objDataRow["cycle_count_days"].ToString().Length > 0)
                    objParameter[43].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
                else
                    objParameter[43].Value = 0;
                // Flag columns such as shelf_life_flag are passed as raw text. No value set such
                // as Y or N is checked or normalised here, so "y", "Yes" and "Y" all reach the
                // routine as written.
                objParameter[44] = new OracleParameter("p_shelf_life_flag", OracleDbType.Varchar2);
                objParameter[44].Value = objDataRow["shelf_life_flag"].ToString();
                objParameter[45] = new OracleParameter("p_incubation_period", OracleDbType.Double);
                if (objDataRow["incubation_period"].ToString().Length > 0)
                    objParameter[45].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString());
                else
                    objParameter[45].Value = 0;
                objParameter[46] = new OracleParameter("p_lead_time", OracleDbType.Double);
                if (objDataRow["lead_time"].ToString().Length > 0)
                    objParameter[46].Value = Convert.ToDouble(objDataRow["lead_time"].ToString());
                else
                    objParameter[46].Value = 0;
                objParameter[47] = new OracleParameter("p_return_flag", OracleDbType.Varchar2);
                objParameter[47].Value = objDataRow["return_flag"].ToString();
                objParameter[48] = new OracleParameter("p_serial_no_flag", OracleDbType.Varchar2);
                objParameter[48].Value = objDataRow["serial_no_flag"].ToString();
                objParameter[49] = new OracleParameter("p_lot_no_flag", OracleDbType.Varchar2);
                objParameter[49].Value = objDataRow["lot_no_flag"].ToString();
                objParameter[50] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2);
                objParameter[50].Value = objDataRow["container_no_flag"].ToString();
                objParameter[51] = new OracleParameter("p_unique_serial_no_flag", OracleDbType.Varchar2);
                objParameter[51].Value = objDataRow["unique_serial_no_flag"].ToString();
                objParameter[52] = new OracleParameter("p_unique_lot_no_flag", OracleDbType.Varchar2);
                objParameter[52].Value = objDataRow["unique_lot_no_flag"].ToString();
                objParameter[53] = new OracleParameter("p_unique_container_no_flag", OracleDbType.Varchar2);
                objParameter[53].Value = objDataRow["unique_container_no_flag"].ToString();
                objParameter[54] = new OracleParameter("p_fragile", OracleDbType.Varchar2);
                objParameter[54].Value = objDataRow["fragile"].ToString();
                objParameter[55] = new OracleParameter("p_maintenance_flag", OracleDbType.Varchar2);
                objParameter[55].Value = objDataRow["maintenance_flag"].ToString();
                objParameter[56] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objParameter[56].Value = objDataRow["bepdtt_id"].ToString();
                objParameter[57] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParameter[57].Value = objDataRow["becur_id"].ToString();
                objParameter[58] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objParameter[58].Value = objDataRow["short_name"].ToString();
                objParameter[59] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2);
                objParameter[59].Value = objDataRow["stock_out_method"].ToString();
                objParameter[60] = new OracleParameter("p_model_no", OracleDbType.Varchar2);
                objParameter[60].Value = objDataRow["model_no"].ToString();
                objParameter[61] = new OracleParameter("p_mfg_name", OracleDbType.Varchar2);
                objParameter[61].Value = objDataRow["mfg_name"].ToString();
                objParameter[62] = new OracleParameter("p_maximum_shelf_life", OracleDbType.Double);
                if (objDataRow["maximum_shelf_life"].ToString().Length > 0)
                    objParameter[62].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
                else
                    objParameter[62].Value = 0;
                objParameter[63] = new OracleParameter("p_location_allocation", OracleDbType.Varchar2);
                objParameter[63].Value = objDataRow["location_allocation"].ToString();
                objParameter[64] = new OracleParameter("p_freeze_at_cycle_count", OracleDbType.Double);
                if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0)
                    objParameter[64].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
                else
                    objParameter[64].Value = 0;
                // uom_formula is sent as raw text. It is neither evaluated nor checked here, so
                // whatever expression the row holds reaches the routine unchanged.
                objParameter[65] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                objParameter[65].Value = objDataRow["uom_formula"].ToString();
                objParameter[66] = new OracleParameter("p_reference_type", OracleDbType.Varchar2);
                objParameter[66].Value = objDataRow["reference_type"].ToString();
                objParameter[67] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameter[67].Value = objDataRow["remarks"].ToString();
                objParameter[68] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objParameter[68].Value = objDataRow["berev_id"].ToString();
                objParameter[69] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objParameter[69].Value = objDataRow["beiqt_id"].ToString();
                // volume is read from its own column rather than computed from the dimensions. A
                // row with length 2, width 3, height 4 and a blank volume sends 0, not 24.
                objParameter[70] = new OracleParameter("p_volume", OracleDbType.Double);
                if (objDataRow["volume"].ToString().Length > 0)
                    objParameter[70].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                else
                    objParameter[70].Value = 0;
                objParameter[71] = new OracleParameter("p_mfg_flag", OracleDbType.Varchar2);
                objParameter[71].Value = objDataRow["mfg_flag"].ToString();
                objParameter[72] = new OracleParameter("p_bom_flag", OracleDbType.Varchar2);
                objParameter[72].Value = objDataRow["bom_flag"].ToString();
                objParameter[73] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                objParameter[73].Value = objDataRow["belcat_id"].ToString();
                // unloading_time is passed as plain text with no time parsing, unlike
                // last_trans_date further down, so its format is whatever the row holds.
                objParameter[74] = new OracleParameter("p_unloading_time", OracleDbType.Varchar2);
                objParameter[74].Value = objDataRow["unloading_time"].ToString();
                objParameter[75] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
                if (objDataRow["qty_inv_allocated"].ToString().Length > 0)
                    objParameter[75].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
                else
                    objParameter[75].Value = 0;
                objParameter[76] = new OracleParameter("p_qty_kiv_allocated", OracleDbType.Double);
                if (objDataRow["qty_kiv_allocated"].ToString().Length > 0)
                    objParameter[76].Value = Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString());
                else
                    objParameter[76].Value = 0;
                objParameter[77] = new OracleParameter("p_qty_transit_allocated", OracleDbType.Double);
                if (objDataRow["qty_transit_allocated"].ToString().Length > 0)
                    objParameter[77].Value = Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString());
                else
                    objParameter[77].Value = 0;
                objParameter[78] = new OracleParameter("p_uom_method", OracleDbType.Varchar2);
                objParameter[78].Value = objDataRow["uom_method"].ToString();
                objParameter[79] = new OracleParameter("p_serial_no_based_on", OracleDbType.Varchar2);
                objParameter[79].Value = objDataRow["serial_no_based_on"].ToString();
                objParameter[80] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParameter[80].Value = objDataRow["becty_id"].ToString();
                objParameter[81] = new OracleParameter("p_serl_no_flag", OracleDbType.Varchar2);
                objParameter[81].Value = objDataRow["serl_no_flag"].ToString();
                objParameter[82] = new OracleParameter("p_batch_no_flag", OracleDbType.Varchar2);
                objParameter[82].Value = objDataRow["batch_no_flag"].ToString();
                objParameter[83] = new OracleParameter("p_billing_uom", OracleDbType.Varchar2);
                objParameter[83].Value = objDataRow["billing_uom"].ToString();
                objParameter[84] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objParameter[84].Value = objDataRow["level1"].ToString();
                objParameter[85] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objParameter[85].Value = objDataRow["level2"].ToString();
                objParameter[86] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objParameter[86].Value = objDataRow["level3"].ToString();
                objParameter[87] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objParameter[87].Value = objDataRow["level4"].ToString();
                objParameter[88] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objParameter[88].Value = objDataRow["level5"].ToString();
                objParameter[89] = new OracleParameter("p_ite_lot_id", OracleDbType.Varchar2);
                objParameter[89].Value = objDataRow["ite_lot_id"].ToString();
                objParameter[90] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objParameter[90].Value = objDataRow["in_wo_id"].ToString();
                // blocks_per_carton, weight_per_block and carton_per_pallet are independent
                // inputs, and no carton or pallet weight is computed from them here. Ten blocks of
                // 2.5 each are sent as the two numbers 10 and 2.5, not as 25.
                objParameter[91] = new OracleParameter("p_blocks_per_carton", OracleDbType.Double);
                if (objDataRow["blocks_per_carton"].ToString().Length > 0)
                    objParameter[91].Value = Convert.ToDouble(objDataRow["blocks_per_carton"].ToString());
                else
                    objParameter[91].Value = 0;
                objParameter[92] = new OracleParameter("p_weight_per_block", OracleDbType.Double);
                if (objDataRow["weight_per_block"].ToString().Length > 0)
                    objParameter[92].Value = Convert.ToDouble(objDataRow["weight_per_block"].ToString());
                else
                    objParameter[92].Value = 0;
                objParameter[93] = new OracleParameter("p_carton_per_pallet", OracleDbType.Double);
                if (objDataRow["carton_per_pallet"].ToString().Length > 0)
                    objParameter[93].Value = Convert.ToDouble(objDataRow["carton_per_pallet"].ToString());
                else
                    objParameter[93].Value = 0;
                // This method next sets index 109, so slots 94 to 108 are left to
                // ReferenceFieldInfo, which receives the same array, the row, stringInfo and the
                // start index 94. The helper overwrites both out parameters, so the status tested
                // on the next line is the helper's own. If the fields before it grow, this start
                // index and the gap up to 109 must move with them.
                objCommonFunction.ReferenceFieldInfo(94, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                // The test is exact, case-sensitive string equality with SUCCESS, so any other
                // text, including null or a different casing, counts as failure. The early return
                // discards everything built so far and leaves the helper's stringOutputResult for
                // the caller.
                if (stringStatus != "SUCCESS")
                    return null;

                objParameter[109] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameter[109].Value = objDataRow["delmark"].ToString();
                // p_gw_status and g_data_source ignore the row entirely. Every item built here is
                // sent as UNSEND from APPLICATION, whatever status the source row carried.
                objParameter[110] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameter[110].Value = "UNSEND";
                objParameter[111] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameter[111].Value = "APPLICATION";

                // Same contract as the reference-field call. This method resumes at index 118, so
                // slots 112 to 117 are left to AuditTrialInfo starting at 112, and a status other
                // than SUCCESS returns null. It runs only after ReferenceFieldInfo has succeeded,
                // so a failure there means this helper is never called.
                objCommonFunction.AuditTrialInfo(112, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objParameter[118] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objParameter[118].Value = objDataRow["barcode"].ToString();
                objParameter[119] = new OracleParameter("p_ecn_id", OracleDbType.Varchar2);
                objParameter[119].Value = objDataRow["ecn_id"].ToString();
                objParameter[120] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objParameter[120].Value = objDataRow["trans_uom_id"].ToString();
                // trans_uom_id and cv_rate are read separately, and a blank cv_rate is sent as 0
                // even when a transaction unit is given.
                objParameter[121] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                if (objDataRow["cv_rate"].ToString().Length > 0)
                    objParameter[121].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                else
                    objParameter[121].Value = 0;
                objParameter[122] = new OracleParameter("p_variable_weight_flag", OracleDbType.Varchar2);
                objParameter[122].Value = objDataRow["variable_weight_flag"].ToString();
                objParameter[123] = new OracleParameter("p_variable_volume_flag", OracleDbType.Varchar2);
                objParameter[123].Value = objDataRow["variable_volume_flag"].ToString();
                objParameter[124] = new OracleParameter("p_sales_uom_id", OracleDbType.Varchar2);
                objParameter[124].Value = objDataRow["sales_uom_id"].ToString();
                objParameter[125] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objParameter[125].Value = objDataRow["color_id"].ToString();
                objParameter[126] = new OracleParameter("p_unit_price_1", OracleDbType.Double);
                if (objDataRow["unit_price_1"].ToString().Length > 0)
                    objParameter[126].Value = Convert.ToDouble(objDataRow["unit_price_1"].ToString());
                else
                    objParameter[126].Value = 0;
                objParameter[127] = new OracleParameter("p_default_loc", OracleDbType.Varchar2);
                objParameter[127].Value = objDataRow["default_loc"].ToString();
                objParameter[128] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objParameter[128].Value = objDataRow["weight_uom_id"].ToString();
                objParameter[129] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objParameter[129].Value = objDataRow["volume_uom_id"].ToString();
                // tare_weight comes from its own column and is not derived from the other weights.
                // Gross 10 and net 8 with a blank tare sends 0, not 2.
                objParameter[130] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    objParameter[130].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else
                    objParameter[130].Value = 0;
                objParameter[131] = new OracleParameter("p_exchange_approved", OracleDbType.Varchar2);
                objParameter[131].Value = objDataRow["exchange_approved"].ToString();
                objParameter[132] = new OracleParameter("p_anti_dumping", OracleDbType.Varchar2);
                objParameter[132].Value = objDataRow["anti_dumping"].ToString();
                objParameter[133] = new OracleParameter("p_tarriff_code", OracleDbType.Varchar2);
                objParameter[133].Value = objDataRow["tarriff_code"].ToString();
                objParameter[134] = new OracleParameter("p_hs_code_2", OracleDbType.Varchar2);
                objParameter[134].Value = objDataRow["hs_code_2"].ToString();
                objParameter[135] = new OracleParameter("p_hazards_flag", OracleDbType.Varchar2);
                objParameter[135].Value = objDataRow["hazards_flag"].ToString();
                objParameter[136] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objParameter[136].Value = objDataRow["brand_id"].ToString();
                objParameter[137] = new OracleParameter("p_grade_id", OracleDbType.Varchar2);
                objParameter[137].Value = objDataRow["grade_id"].ToString();
                objParameter[138] = new OracleParameter("p_shape_id", OracleDbType.Varchar2);
                objParameter[138].Value = objDataRow["shape_id"].ToString();
                objParameter[139] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                objParameter[139].Value = objDataRow["spec_id"].ToString();
                objParameter[140] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objParameter[140].Value = objDataRow["host_sys_id"].ToString();
                objParameter[141] = new OracleParameter("p_imo", OracleDbType.Varchar2);
                objParameter[141].Value = objDataRow["imo"].ToString();
                objParameter[142] = new OracleParameter("p_imdg_number", OracleDbType.Varchar2);
                objParameter[142].Value = objDataRow["imdg_number"].ToString();
                objParameter[143] = new OracleParameter("p_hs_code_1", OracleDbType.Varchar2);
                objParameter[143].Value = objDataRow["hs_code_1"].ToString();
                objParameter[144] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParameter[144].Value = objDataRow["bectyl_id"].ToString();
                objParameter[145] = new OracleParameter("p_lme_flag", OracleDbType.Varchar2);
                objParameter[145].Value = objDataRow["lme_flag"].ToString();
                objParameter[146] = new OracleParameter("p_coo", OracleDbType.Varchar2);
                objParameter[146].Value = objDataRow["coo"].ToString();
                objParameter[147] = new OracleParameter("p_sword_code", OracleDbType.Varchar2);
                objParameter[147].Value = objDataRow["sword_code"].ToString();
                // p_status carries the row's own status column. It is unrelated to the
                // stringStatus out parameter, which only reports how this method and its helpers
                // went.
                objParameter[148] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objParameter[148].Value = objDataRow["status"].ToString();
                // Categories 1 to 12 take consecutive slots 149 to 160, while category_13 and
                // category_14 sit much later at 205 and 206. The fourteen categories are therefore
                // not one contiguous block, and inserting near either group shifts different
                // neighbours.
                objParameter[149] = new OracleParameter("p_category_1", OracleDbType.Varchar2);
                objParameter[149].Value = objDataRow["category_1"].ToString();
                objParameter[150] = new OracleParameter("p_category_2", OracleDbType.Varchar2);
                objParameter[150].Value = objDataRow["category_2"].ToString();
                objParameter[151] = new OracleParameter("p_category_3", OracleDbType.Varchar2);
                objParameter[151].Value = objDataRow["category_3"].ToString();
                objParameter[152] = new OracleParameter("p_category_4", OracleDbType.Varchar2);
                objParameter[152].Value = objDataRow["category_4"].ToString();
                objParameter[153] = new OracleParameter("p_category_5", OracleDbType.Varchar2);
                objParameter[153].Value = objDataRow["category_5"].ToString();
                objParameter[154] = new OracleParameter("p_category_6", OracleDbType.Varchar2);
                objParameter[154].Value = objDataRow["category_6"].ToString();
                objParameter[155] = new OracleParameter("p_category_7", OracleDbType.Varchar2);
                objParameter[155].Value = objDataRow["category_7"].ToString();
                objParameter[156] = new OracleParameter("p_category_8", OracleDbType.Varchar2);
                objParameter[156].Value = objDataRow["category_8"].ToString();
                objParameter[157] = new OracleParameter("p_category_9", OracleDbType.Varchar2);
                objParameter[157].Value = objDataRow["category_9"].ToString();
                objParameter[158] = new OracleParameter("p_category_10", OracleDbType.Varchar2);
                objParameter[158].Value = objDataRow["category_10"].ToString();
                objParameter[159] = new OracleParameter("p_category_11", OracleDbType.Varchar2);
                objParameter[159].Value = objDataRow["category_11"].ToString();
                objParameter[160] = new OracleParameter("p_category_12", OracleDbType.Varchar2);
                objParameter[160].Value = objDataRow["category_12"].ToString();
                objParameter[161] = new OracleParameter("p_sizes", OracleDbType.Varchar2);
                objParameter[161].Value = objDataRow["sizes"].ToString();
                objParameter[162] = new OracleParameter("p_Pick_Allowed", OracleDbType.Varchar2);
                objParameter[162].Value = objDataRow["Pick_Allowed"].ToString();
                objParameter[163] = new OracleParameter("p_back_order_qty", OracleDbType.Double);
                if (objDataRow["back_order_qty"].ToString().Length > 0)
                    objParameter[163].Value = Convert.ToDouble(objDataRow["back_order_qty"].ToString());
                else
                    objParameter[163].Value = 0;
                objParameter[164] = new OracleParameter("p_business_category", OracleDbType.Varchar2);
                objParameter[164].Value = objDataRow["business_category"].ToString();
                objParameter[165] = new OracleParameter("p_density", OracleDbType.Double);
                if (objDataRow["density"].ToString().Length > 0)
                    objParameter[165].Value = Convert.ToDouble(objDataRow["density"].ToString());
                else
                    objParameter[165].Value = 0;
                objParameter[166] = new OracleParameter("p_eol", OracleDbType.Varchar2);
                objParameter[166].Value = objDataRow["eol"].ToString();
                objParameter[167] = new OracleParameter("p_exchange_allowed", OracleDbType.Varchar2);
                objParameter[167].Value = objDataRow["exchange_allowed"].ToString();
                objParameter[168] = new OracleParameter("p_expected_margin", OracleDbType.Double);
                if (objDataRow["expected_margin"].ToString().Length > 0)
                    objParameter[168].Value = Convert.ToDouble(objDataRow["expected_margin"].ToString());
                else
                    objParameter[168].Value = 0;
                objParameter[169] = new OracleParameter("p_fabric_type", OracleDbType.Varchar2);
                objParameter[169].Value = objDataRow["fabric_type"].ToString();
                objParameter[170] = new OracleParameter("p_last_unit_price", OracleDbType.Double);
                if (objDataRow["last_unit_price"].ToString().Length > 0)
                    objParameter[170].Value = Convert.ToDouble(objDataRow["last_unit_price"].ToString());
                else
                    objParameter[170].Value = 0;
                objParameter[171] = new OracleParameter("p_life_cycle", OracleDbType.Varchar2);
                objParameter[171].Value = objDataRow["life_cycle"].ToString();
                objParameter[172] = new OracleParameter("p_list_price", OracleDbType.Double);
                if (objDataRow["list_price"].ToString().Length > 0)
                    objParameter[172].Value = Convert.ToDouble(objDataRow["list_price"].ToString());
                else
                    objParameter[172].Value = 0;
                objParameter[173] = new OracleParameter("p_margin_no", OracleDbType.Double);
                if (objDataRow["margin_no"].ToString().Length > 0)
                    objParameter[173].Value = Convert.ToDouble(objDataRow["margin_no"].ToString());
                else
                    objParameter[173].Value = 0;
                objParameter[174] = new OracleParameter("p_on_order_qty", OracleDbType.Double);
                if (objDataRow["on_order_qty"].ToString().Length > 0)
                    objParameter[174].Value = Convert.ToDouble(objDataRow["on_order_qty"].ToString());
                else
                    objParameter[174].Value = 0;
                objParameter[175] = new OracleParameter("p_po_cost", OracleDbType.Double);
                if (objDataRow["po_cost"].ToString().Length > 0)
                    objParameter[175].Value = Convert.ToDouble(objDataRow["po_cost"].ToString());
                else
                    objParameter[175].Value = 0;
                objParameter[176] = new OracleParameter("p_product_location", OracleDbType.Varchar2);
                objParameter[176].Value = objDataRow["product_location"].ToString();
                objParameter[177] = new OracleParameter("p_selling_price", OracleDbType.Double);
                if (objDataRow["selling_price"].ToString().Length > 0)
                    objParameter[177].Value = Convert.ToDouble(objDataRow["selling_price"].ToString());
                else
                    objParameter[177].Value = 0;
                objParameter[178] = new OracleParameter("p_sor", OracleDbType.Double);
                if (objDataRow["sor"].ToString().Length > 0)
                    objParameter[178].Value = Convert.ToDouble(objDataRow["sor"].ToString());
                else
                    objParameter[178].Value = 0;
                objParameter[179] = new OracleParameter("p_transfer_cost", OracleDbType.Double);
                if (objDataRow["transfer_cost"].ToString().Length > 0)
                    objParameter[179].Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString());
                else
                    objParameter[179].Value = 0;
                // Dates differ from the numeric fields. A blank cell sends null instead of a
                // default value, and non-blank text is converted by
                // objCommonFunction.ConvertToOracleDate rather than by a direct parse.
                objParameter[180] = new OracleParameter("p_last_trans_date", OracleDbType.Date);
                if (objDataRow["last_trans_date"].ToString().Length > 0)
                {
                    // The cell is turned into text with ToString before conversion, so a DateTime
                    // cell is rendered in the current culture and must be readable by
                    // ConvertToOracleDate in that form. The helper sets both out parameters. A bad
                    // date ends the method with null through this status check, while a bad number
                    // ends it through the catch.
                    objParameter[180].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last_trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objParameter[180].Value = null;
                // SRP and SWP are looked up by their uppercase column names exactly as written,
                // and a blank in either is sent as 0.
                objParameter[181] = new OracleParameter("p_SRP", OracleDbType.Double);
                if (objDataRow["SRP"].ToString().Length > 0)
                    objParameter[181].Value = Convert.ToDouble(objDataRow["SRP"].ToString());
                else
                    objParameter[181].Value = 0;
                objParameter[182] = new OracleParameter("p_SWP", OracleDbType.Double);
                if (objDataRow["SWP"].ToString().Length > 0)
                    objParameter[182].Value = Convert.ToDouble(objDataRow["SWP"].ToString());
                else
                    objParameter[182].Value = 0;
                objParameter[183] = new OracleParameter("p_preferred_supplier", OracleDbType.Varchar2);
                objParameter[183].Value = objDataRow["preferred_supplier"].ToString();
                objParameter[184] = new OracleParameter("p_packing_field", OracleDbType.Varchar2);
                objParameter[184].Value = objDataRow["packing_field"].ToString();
                objParameter[185] = new OracleParameter("p_default_loc_2", OracleDbType.Varchar2);
                objParameter[185].Value = objDataRow["default_loc_2"].ToString();
                objParameter[186] = new OracleParameter("p_default_loc_3", OracleDbType.Varchar2);
                objParameter[186].Value = objDataRow["default_loc_3"].ToString();
                objParameter[187] = new OracleParameter("p_packing_format", OracleDbType.Varchar2);
                objParameter[187].Value = objDataRow["packing_format"].ToString();
                objParameter[188] = new OracleParameter("p_packing_format_1", OracleDbType.Varchar2);
                objParameter[188].Value = objDataRow["packing_format_1"].ToString();
                objParameter[189] = new OracleParameter("p_packing_format_2", OracleDbType.Varchar2);
                objParameter[189].Value = objDataRow["packing_format_2"].ToString();
                objParameter[190] = new OracleParameter("p_packing_format_3", OracleDbType.Varchar2);
                objParameter[190].Value = objDataRow["packing_format_3"].ToString();
                // The four packing_format_qty values match the four packing_format texts only by
                // suffix (none, _1, _2, _3). Nothing here checks that a quantity is present when
                // its format is, so a format with a blank quantity sends 0.
                objParameter[191] = new OracleParameter("p_packing_format_qty", OracleDbType.Double);
                if (objDataRow["packing_format_qty"].ToString().Length > 0)
                    objParameter[191].Value = Convert.ToDouble(objDataRow["packing_format_qty"].ToString());
                else
                    objParameter[191].Value = 0;
                objParameter[192] = new OracleParameter("p_packing_format_qty_1", OracleDbType.Double);
                if (objDataRow["packing_format_qty_1"].ToString().Length > 0)
                    objParameter[192].Value = Convert.ToDouble(objDataRow["packing_format_qty_1"].ToString());
                else
                    objParameter[192].Value = 0;
                objParameter[193] = new OracleParameter("p_packing_format_qty_2", OracleDbType.Double);
                if (objDataRow["packing_format_qty_2"].ToString().Length > 0)
                    objParameter[193].Value = Convert.ToDouble(objDataRow["packing_format_qty_2"].ToString());
                else
                    objParameter[193].Value = 0;
                objParameter[194] = new OracleParameter("p_packing_format_qty_3", OracleDbType.Double);
                if (objDataRow["packing_format_qty_3"].ToString().Length > 0)
                    objParameter[194].Value = Convert.ToDouble(objDataRow["packing_format_qty_3"].ToString());
                else
                    objParameter[194].Value = 0;
                // Prices and mark-ups are not derived from each other here. A
                // corporate_sales_price of 120 with a corporate_mark_up of 20 goes out as those
                // two numbers, and a blank price is not filled in from cost plus mark-up.
                objParameter[195] = new OracleParameter("p_corporate_sales_price", OracleDbType.Double);
                if (objDataRow["corporate_sales_price"].ToString().Length > 0)
                    objParameter[195].Value = Convert.ToDouble(objDataRow["corporate_sales_price"].ToString());
                else
                    objParameter[195].Value = 0;
                objParameter[196] = new OracleParameter("p_retail_sales_price", OracleDbType.Double);
                if (objDataRow["retail_sales_price"].ToString().Length > 0)
                    objParameter[196].Value = Convert.ToDouble(objDataRow["retail_sales_price"].ToString());
                else
                    objParameter[196].Value = 0;
                objParameter[197] = new OracleParameter("p_corporate_mark_up", OracleDbType.Double);
                if (objDataRow["corporate_mark_up"].ToString().Length > 0)
                    objParameter[197].Value = Convert.ToDouble(objDataRow["corporate_mark_up"].ToString());
                else
                    objParameter[197].Value = 0;
                objParameter[198] = new OracleParameter("p_retail_mark_up", OracleDbType.Double);
                if (objDataRow["retail_mark_up"].ToString().Length > 0)
                    objParameter[198].Value = Convert.ToDouble(objDataRow["retail_mark_up"].ToString());
                else
                    objParameter[198].Value = 0;
                objParameter[199] = new OracleParameter("p_last_po_cost", OracleDbType.Double);
                if (objDataRow["last_po_cost"].ToString().Length > 0)
                    objParameter[199].Value = Convert.ToDouble(objDataRow["last_po_cost"].ToString());
                else
                    objParameter[199].Value = 0;
                // min_price_percentage is passed as read with no scaling, so "15" is sent as 15,
                // not 0.15. The same holds for expected_margin and the mark-up fields.
                objParameter[200] = new OracleParameter("p_min_price_percentage", OracleDbType.Double);
                if (objDataRow["min_price_percentage"].ToString().Length > 0)
                    objParameter[200].Value = Convert.ToDouble(objDataRow["min_price_percentage"].ToString());
                else
                    objParameter[200].Value = 0;
                objParameter[201] = new OracleParameter("p_mark_up_type", OracleDbType.Varchar2);
                objParameter[201].Value = objDataRow["mark_up_type"].ToString();
                // min_price and min_price_percentage are independent: a row may fill both, either
                // or neither, and each blank becomes 0.
                objParameter[202] = new OracleParameter("p_min_price", OracleDbType.Double);
                if (objDataRow["min_price"].ToString().Length > 0)
                    objParameter[202].Value = Convert.ToDouble(objDataRow["min_price"].ToString());
                else
                    objParameter[202].Value = 0;
                objParameter[203] = new OracleParameter("p_avg_sales_qty", OracleDbType.Double);
                if (objDataRow["avg_sales_qty"].ToString().Length > 0)
                    objParameter[203].Value = Convert.ToDouble(objDataRow["avg_sales_qty"].ToString());
                else
                    objParameter[203].Value = 0;
                objParameter[204] = new OracleParameter("p_online_price", OracleDbType.Double);
                if (objDataRow["online_price"].ToString().Length > 0)
                    objParameter[204].Value = Convert.ToDouble(objDataRow["online_price"].ToString());
                else
                    objParameter[204].Value = 0;
                objParameter[205] = new OracleParameter("p_category_13", OracleDbType.Varchar2);
                objParameter[205].Value = objDataRow["category_13"].ToString();
                objParameter[206] = new OracleParameter("p_category_14", OracleDbType.Varchar2);
                objParameter[206].Value = objDataRow["category_14"].ToString();
                // g_module_name, p_update_id and p_commit are fixed values set on every call,
                // regardless of the row's dml_indicator or any other column.
                objParameter[207] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[207].Value = "COLLABORATION";
                objParameter[208] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameter[208].Value = "Y";
                // p_rowid passes the row's rowid column as text. A blank cell becomes an empty
                // string, which Oracle sees as NULL.
                objParameter[209] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameter[209].Value = objDataRow["rowid"].ToString();
                objParameter[210] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameter[210].Value = "N";
                // The three error arguments are InputOutput. The current values of
                // stringErrorCode, stringErrorMsg and stringErrorDetails are sent in, and after
                // the command runs the routine's values replace them in these slots' Value
                // properties, capped at 100, 4000 and 4000 characters. The caller must read them
                // from the array, because the fields are not updated.
                objParameter[211] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[211].Direction = ParameterDirection.InputOutput;
                objParameter[211].Value = stringErrorCode;
                objParameter[212] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[212].Direction = ParameterDirection.InputOutput;
                objParameter[212].Value = stringErrorMsg;
                objParameter[213] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[213].Direction = ParameterDirection.InputOutput;
                objParameter[213].Value = stringErrorDetails;
                // p_dml_indicator is declared with a size of 1 and filled from the row's
                // dml_indicator column. It is plain input, unlike the parameters on either side of
                // it.
                objParameter[214] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameter[214].Value = objDataRow["dml_indicator"].ToString();
                // Output direction means the stringPrimaryID value assigned here is not sent to
                // the routine. After execution this slot holds the value the routine returned, up
                // to 950 characters, and is the place to read it from.
                objParameter[215] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objParameter[215].Direction = ParameterDirection.Output;
                objParameter[215].Value = stringPrimaryID;
                // Created last but stored at index 0, because under positional binding ODP.NET
                // expects a ReturnValue parameter to come first; moving it would shift every
                // argument by one. Its 255-character size limits the returned text.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // Reset after the helpers and the date conversion, which may all have overwritten
                // these out parameters. Without this the caller could see whatever the last helper
                // left, including a non-null output result, even though the array is complete.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameter;
            }
            catch (Exception ex)
            {
                // objCommonFunction.Exception receives stringInfo and the exception and fills both
                // out parameters, so a failure anywhere in the try still reports through
                // stringStatus and stringOutputResult. The partly built array is dropped and null
                // is returned, the same result the status checks give.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
    }
}
