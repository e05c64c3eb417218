/*
 * Turns one DataRow describing an item into the argument list for the Oracle routine named
 * PCL0504A0.item. It returns a 209-slot OracleParameter array in which each argument's array index
 * fixes its position. Text columns go through ToString, numeric columns are parsed to doubles with
 * zero for an empty cell, and the one date column goes through the shared date converter. Slot
 * blocks starting at 94 and 112 are passed to the shared reference-field and audit helpers, and a
 * helper status other than SUCCESS stops the build with a null result. The last slots carry fixed
 * control values, in-out error strings, an output id, and slot 0 for the function's return value;
 * any exception also ends in null, so callers must test for null before using the array.
 */
#region Namespaces

using Oracle.DataAccess.Client;
using System;
using System.Data;

#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        /// <summary>
        /// Builds the parameter array for one row. The row must contain every column named below,
        /// and stringInfo must have at least two elements because index 1 is read and the whole
        /// array is handed to the helpers. On success it returns the filled array, stringStatus is
        /// SUCCESS and stringOutputResult is null. On any failure it returns null, and the status
        /// and result come from whichever shared helper reported the problem.
        /// </summary>
        public OracleParameter[] PCL0504A0_ItemsR1V21(DataRow objDataRow, string[] stringInfo,
                                           out string stringCommandText,
                                           out string stringStatus, out string[] stringOutputResult)
        {
            //Spilling Area: Parameter array OracleParameter has to change when there is change in the PR.
            stringCommandText = "PCL0504A0.item";
            try
            {
                // 200 + 9 gives indices 0 to 208, and 208 is the highest index this method writes.
                // Adding an argument means raising this count and moving every later index so that
                // slot order still matches the position the caller expects.
                OracleParameter[] objResultSet = new OracleParameter[200 + 9];

                #region Profile

                // The only profile value taken from stringInfo rather than from the row. If
                // stringInfo has fewer than two elements this line throws
                // IndexOutOfRangeException, which the catch turns into a null result.
                objResultSet[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2) { Value = stringInfo[1] };

                // Text columns are read with ToString on the cell, so a DBNull cell becomes an
                // empty string rather than a database null. The routine therefore receives an
                // empty string wherever the row had no value.
                objResultSet[2] = new OracleParameter("p_id", OracleDbType.Varchar2) { Value = objDataRow["id"].ToString() };

                // Like slot 2, these id columns are passed through as text without any check that
                // the referenced record exists; any validation is left to the routine.
                objResultSet[3] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2) { Value = objDataRow["bezont_id"].ToString() };

                objResultSet[4] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2) { Value = objDataRow["bezon_id"].ToString() };

                objResultSet[5] = new OracleParameter("p_itel_level_id", OracleDbType.Varchar2) { Value = objDataRow["itel_level_id"].ToString() };

                objResultSet[6] = new OracleParameter("p_itel_be_id", OracleDbType.Varchar2) { Value = objDataRow["itel_be_id"].ToString() };

                objResultSet[7] = new OracleParameter("p_itel_id", OracleDbType.Varchar2) { Value = objDataRow["itel_id"].ToString() };

                objResultSet[8] = new OracleParameter("p_itel_level_no", OracleDbType.Double);
                // DBNull and an empty string both fail this length test, so the routine receives
                // the same 0 for an unset level number as for a real zero.
                if (objDataRow["itel_level_no"].ToString().Length > 0)
                    objResultSet[8].Value = Convert.ToDouble(objDataRow["itel_level_no"].ToString());
                else objResultSet[8].Value = 0;

                objResultSet[9] = new OracleParameter("P_base_uom_id", OracleDbType.Varchar2) { Value = objDataRow["base_uom_id"].ToString() };

                // Text ids and the name are sent unchanged, apart from DBNull becoming an empty
                // string.
                objResultSet[10] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2) { Value = objDataRow["bepf_id"].ToString() };

                objResultSet[11] = new OracleParameter("p_name", OracleDbType.Varchar2) { Value = objDataRow["name"].ToString() };

                // Length, width, height and the two weights that follow are each parsed on their
                // own. No relation between them is checked here, such as gross weight being at
                // least net weight, so whatever the row holds is passed on.
                objResultSet[12] = new OracleParameter("p_length", OracleDbType.Double);
                if (objDataRow["length"].ToString().Length > 0)
                    objResultSet[12].Value = Convert.ToDouble(objDataRow["length"].ToString());
                else objResultSet[12].Value = 0;

                objResultSet[13] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString().Length > 0)
                    objResultSet[13].Value = Convert.ToDouble(objDataRow["width"].ToString());
                else objResultSet[13].Value = 0;

                objResultSet[14] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString().Length > 0)
                    objResultSet[14].Value = Convert.ToDouble(objDataRow["height"].ToString());
                else objResultSet[14].Value = 0;

                objResultSet[15] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (objDataRow["net_weight"].ToString().Length > 0)
                    objResultSet[15].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                else objResultSet[15].Value = 0;

                objResultSet[16] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                if (objDataRow["gross_weight"].ToString().Length > 0)
                    objResultSet[16].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                else objResultSet[16].Value = 0;

                // The reorder flag and type are plain text. No allowed-value check is made here,
                // so any string in the row reaches the routine.
                objResultSet[17] = new OracleParameter("p_reorder_flag", OracleDbType.Varchar2) { Value = objDataRow["reorder_flag"].ToString() };

                objResultSet[18] = new OracleParameter("p_reorder_type", OracleDbType.Varchar2) { Value = objDataRow["reorder_type"].ToString() };

                // The reorder, minimum and maximum weights in slots 19 to 21 are parsed
                // separately. Their order (minimum not above maximum) is not enforced in this
                // method.
                objResultSet[19] = new OracleParameter("p_reorder_weight", OracleDbType.Double);
                if (objDataRow["reorder_weight"].ToString().Length > 0)
                    objResultSet[19].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString());
                else objResultSet[19].Value = 0;

                objResultSet[20] = new OracleParameter("p_minimum_weight", OracleDbType.Double);
                if (objDataRow["minimum_weight"].ToString().Length > 0)
                    objResultSet[20].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString());
                else objResultSet[20].Value = 0;

                objResultSet[21] = new OracleParameter("p_maximum_weight", OracleDbType.Double);
                if (objDataRow["maximum_weight"].ToString().Length > 0)
                    objResultSet[21].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                else objResultSet[21].Value = 0;

                // Slots 22 through 38 carry the quantity and tolerance figures, all under the same
                // empty-to-zero rule. No format provider is given, so a text such as 1,5 parses as
                // one and a half under a comma-decimal culture but as fifteen under an
                // invariant-style culture.
                objResultSet[22] = new OracleParameter("p_reorder_qty", OracleDbType.Double);
                if (objDataRow["reorder_qty"].ToString().Length > 0)
                    objResultSet[22].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString());
                else objResultSet[22].Value = 0;

                objResultSet[23] = new OracleParameter("p_minimum_qty", OracleDbType.Double);
                if (objDataRow["minimum_qty"].ToString().Length > 0)
                    objResultSet[23].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString());
                else objResultSet[23].Value = 0;

                objResultSet[24] = new OracleParameter("p_maximum_qty", OracleDbType.Double);
                if (objDataRow["maximum_qty"].ToString().Length > 0)
                    objResultSet[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                else objResultSet[24].Value = 0;

                objResultSet[25] = new OracleParameter("p_pin_qty", OracleDbType.Double);
                if (objDataRow["pin_qty"].ToString().Length > 0)
                    objResultSet[25].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString());
                else objResultSet[25].Value = 0;

                // The stock quantities in slots 26 to 35 are taken as they stand in the row. None
                // is derived from another here; for example, available is not recomputed from
                // location minus reserved.
                objResultSet[26] = new OracleParameter("p_qty_in_location", OracleDbType.Double);
                if (objDataRow["qty_in_location"].ToString().Length > 0)
                    objResultSet[26].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                else objResultSet[26].Value = 0;

                objResultSet[27] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
                if (objDataRow["qty_reserved"].ToString().Length > 0)
                    objResultSet[27].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                else objResultSet[27].Value = 0;

                objResultSet[28] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
                if (objDataRow["qty_delivered"].ToString().Length > 0)
                    objResultSet[28].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                else objResultSet[28].Value = 0;

                objResultSet[29] = new OracleParameter("p_qty_available", OracleDbType.Double);
                if (objDataRow["qty_available"].ToString().Length > 0)
                    objResultSet[29].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                else objResultSet[29].Value = 0;

                objResultSet[30] = new OracleParameter("p_qty_po", OracleDbType.Double);
                if (objDataRow["qty_po"].ToString().Length > 0)
                    objResultSet[30].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                else objResultSet[30].Value = 0;

                objResultSet[31] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
                if (objDataRow["qty_mfg"].ToString().Length > 0)
                    objResultSet[31].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                else objResultSet[31].Value = 0;

                objResultSet[32] = new OracleParameter("p_qty_expected", OracleDbType.Double);
                if (objDataRow["qty_expected"].ToString().Length > 0)
                    objResultSet[32].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                else objResultSet[32].Value = 0;

                objResultSet[33] = new OracleParameter("p_qty_in_transit", OracleDbType.Double);
                if (objDataRow["qty_in_transit"].ToString().Length > 0)
                    objResultSet[33].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                else objResultSet[33].Value = 0;

                objResultSet[34] = new OracleParameter("p_qty_demand", OracleDbType.Double);
                if (objDataRow["qty_demand"].ToString().Length > 0)
                    objResultSet[34].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                else objResultSet[34].Value = 0;

                objResultSet[35] = new OracleParameter("p_qty_system_reserved", OracleDbType.Double);
                if (objDataRow["qty_system_reserved"].ToString().Length > 0)
                    objResultSet[35].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                else objResultSet[35].Value = 0;

                objResultSet[36] = new OracleParameter("p_tolerance_qty", OracleDbType.Double);
                if (objDataRow["tolerance_qty"].ToString().Length > 0)
                    objResultSet[36].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
                else objResultSet[36].Value = 0;

                objResultSet[37] = new OracleParameter("p_tolerance_weight", OracleDbType.Double);
                if (objDataRow["tolerance_weight"].ToString().Length > 0)
                    objResultSet[37].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
                else objResultSet[37].Value = 0;

                objResultSet[38] = new OracleParameter("p_tolerance_volume", OracleDbType.Double);
                if (objDataRow["tolerance_volume"].ToString().Length > 0)
                    objResultSet[38].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
                else objResultSet[38].Value = 0;

                // The costing method is passed as text, and the unit price and exchange rate in
                // the next two slots are doubles that become 0 when empty.
                objResultSet[39] = new OracleParameter("p_costing_method", OracleDbType.Varchar2) { Value = objDataRow["costing_method"].ToString() };

                objResultSet[40] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString().Length > 0)
                    objResultSet[40].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                else objResultSet[40].Value = 0;

                objResultSet[41] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString().Length > 0)
                    objResultSet[41].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else objResultSet[41].Value = 0;

                // Like the other flag columns in this method, the QC flag is a Varchar2 copied
                // from the row. The characters are not checked or normalised, so case and spacing
                // reach the routine as stored.
                objResultSet[42] = new OracleParameter("p_qc_check_need", OracleDbType.Varchar2) { Value = objDataRow["qc_check_need"].ToString() };

                // Day counts and periods here are sent as doubles. A cell with a fractional value
                // such as 2.5 keeps its fraction instead of being rounded to whole days.
                objResultSet[43] = new OracleParameter("p_cycle_count_days", OracleDbType.Double);
                if (objDataRow["cycle_count_days"].ToString().Length > 0)
                    objResultSet[43].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
                else objResultSet[43].Value = 0;

                objResultSet[44] = new OracleParameter("p_shelf_life_flag", OracleDbType.Varchar2) { Value = objDataRow["shelf_life_flag"].ToString() };

                objResultSet[45] = new OracleParameter("p_incubation_period", OracleDbType.Double);
                if (objDataRow["incubation_period"].ToString().Length > 0)
                    objResultSet[45].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString());
                else objResultSet[45].Value = 0;

                objResultSet[46] = new OracleParameter("p_lead_time", OracleDbType.Double);
                if (objDataRow["lead_time"].ToString().Length > 0)
                    objResultSet[46].Value = Convert.ToDouble(objDataRow["lead_time"].ToString());
                else objResultSet[46].Value = 0;

                // Slots 47 through 55 hold a run of flag columns passed as text. Their order
                // follows the slot index, so inserting one means shifting every later index.
                objResultSet[47] = new OracleParameter("p_return_flag", OracleDbType.Varchar2) { Value = objDataRow["return_flag"].ToString() };

                objResultSet[48] = new OracleParameter("p_serial_no_flag", OracleDbType.Varchar2) { Value = objDataRow["serial_no_flag"].ToString() };

                objResultSet[49] = new OracleParameter("p_lot_no_flag", OracleDbType.Varchar2) { Value = objDataRow["lot_no_flag"].ToString() };

                objResultSet[50] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2) { Value = objDataRow["container_no_flag"].ToString() };

                objResultSet[51] = new OracleParameter("p_unique_serial_no_flag", OracleDbType.Varchar2) { Value = objDataRow["unique_serial_no_flag"].ToString() };

                objResultSet[52] = new OracleParameter("p_unique_lot_no_flag", OracleDbType.Varchar2) { Value = objDataRow["unique_lot_no_flag"].ToString() };

                objResultSet[53] = new OracleParameter("p_unique_container_no_flag", OracleDbType.Varchar2) { Value = objDataRow["unique_container_no_flag"].ToString() };

                objResultSet[54] = new OracleParameter("p_fragile", OracleDbType.Varchar2) { Value = objDataRow["fragile"].ToString() };

                objResultSet[55] = new OracleParameter("p_maintenance_flag", OracleDbType.Varchar2) { Value = objDataRow["maintenance_flag"].ToString() };

                objResultSet[56] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2) { Value = objDataRow["bepdtt_id"].ToString() };

                objResultSet[57] = new OracleParameter("p_becur_id", OracleDbType.Varchar2) { Value = objDataRow["becur_id"].ToString() };

                objResultSet[58] = new OracleParameter("p_short_name", OracleDbType.Varchar2) { Value = objDataRow["short_name"].ToString() };

                objResultSet[59] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2) { Value = objDataRow["stock_out_method"].ToString() };

                objResultSet[60] = new OracleParameter("p_model_no", OracleDbType.Varchar2) { Value = objDataRow["model_no"].ToString() };

                objResultSet[61] = new OracleParameter("p_mfg_name", OracleDbType.Varchar2) { Value = objDataRow["mfg_name"].ToString() };

                // The maximum shelf life is parsed like the other numbers, so an empty cell
                // becomes 0 whatever the shelf life flag in slot 44 says.
                objResultSet[62] = new OracleParameter("p_maximum_shelf_life", OracleDbType.Double);
                if (objDataRow["maximum_shelf_life"].ToString().Length > 0)
                    objResultSet[62].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
                else objResultSet[62].Value = 0;

                objResultSet[63] = new OracleParameter("p_location_allocation", OracleDbType.Varchar2) { Value = objDataRow["location_allocation"].ToString() };

                objResultSet[64] = new OracleParameter("p_freeze_at_cycle_count", OracleDbType.Double);
                if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0)
                    objResultSet[64].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
                else objResultSet[64].Value = 0;

                // The UOM formula is sent as opaque text. Nothing here parses or evaluates it.
                objResultSet[65] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2) { Value = objDataRow["uom_formula"].ToString() };

                objResultSet[66] = new OracleParameter("p_reference_type", OracleDbType.Varchar2) { Value = objDataRow["reference_type"].ToString() };

                objResultSet[67] = new OracleParameter("p_remarks", OracleDbType.Varchar2) { Value = objDataRow["remarks"].ToString() };

                objResultSet[68] = new OracleParameter("p_berev_id", OracleDbType.Varchar2) { Value = objDataRow["berev_id"].ToString() };

                objResultSet[69] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2) { Value = objDataRow["beiqt_id"].ToString() };

                // Volume is parsed independently of length, width and height in slots 12 to 14. No
                // product of the dimensions is calculated or compared.
                objResultSet[70] = new OracleParameter("p_volume", OracleDbType.Double);
                if (objDataRow["volume"].ToString().Length > 0)
                    objResultSet[70].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                else objResultSet[70].Value = 0;

                objResultSet[71] = new OracleParameter("p_mfg_flag", OracleDbType.Varchar2) { Value = objDataRow["mfg_flag"].ToString() };

                objResultSet[72] = new OracleParameter("p_bom_flag", OracleDbType.Varchar2) { Value = objDataRow["bom_flag"].ToString() };

                objResultSet[73] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2) { Value = objDataRow["belcat_id"].ToString() };

                // The unloading time is passed as Varchar2 text, not as a date or number. Whatever
                // format the row holds is sent unchanged and is not run through the date converter
                // used for slot 180.
                objResultSet[74] = new OracleParameter("p_unloading_time", OracleDbType.Varchar2) { Value = objDataRow["unloading_time"].ToString() };

                // The three allocated quantities in slots 75 to 77 use the empty-to-zero numeric
                // rule.
                objResultSet[75] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
                if (objDataRow["qty_inv_allocated"].ToString().Length > 0)
                    objResultSet[75].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
                else objResultSet[75].Value = 0;

                objResultSet[76] = new OracleParameter("p_qty_kiv_allocated", OracleDbType.Double);
                if (objDataRow["qty_kiv_allocated"].ToString().Length > 0)
                    objResultSet[76].Value = Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString());
                else objResultSet[76].Value = 0;

                objResultSet[77] = new OracleParameter("p_qty_transit_allocated", OracleDbType.Double);
                if (objDataRow["qty_transit_allocated"].ToString().Length > 0)
                    objResultSet[77].Value = Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString());
                else objResultSet[77].Value = 0;

                objResultSet[78] = new OracleParameter("p_uom_method", OracleDbType.Varchar2) { Value = objDataRow["uom_method"].ToString() };

                objResultSet[79] = new OracleParameter("p_serial_no_based_on", OracleDbType.Varchar2) { Value = objDataRow["serial_no_based_on"].ToString() };

                objResultSet[80] = new OracleParameter("p_becty_id", OracleDbType.Varchar2) { Value = objDataRow["becty_id"].ToString() };

                objResultSet[81] = new OracleParameter("p_serl_no_flag", OracleDbType.Varchar2) { Value = objDataRow["serl_no_flag"].ToString() };

                objResultSet[82] = new OracleParameter("p_batch_no_flag", OracleDbType.Varchar2) { Value = objDataRow["batch_no_flag"].ToString() };

                objResultSet[83] = new OracleParameter("p_billing_uom", OracleDbType.Varchar2) { Value = objDataRow["billing_uom"].ToString() };

                // The five level columns occupy consecutive slots 84 to 88, so level n sits at
                // slot 83 + n; for example level3 is at 86.
                objResultSet[84] = new OracleParameter("p_level1", OracleDbType.Varchar2) { Value = objDataRow["level1"].ToString() };

                objResultSet[85] = new OracleParameter("p_level2", OracleDbType.Varchar2) { Value = objDataRow["level2"].ToString() };

                objResultSet[86] = new OracleParameter("p_level3", OracleDbType.Varchar2) { Value = objDataRow["level3"].ToString() };

                objResultSet[87] = new OracleParameter("p_level4", OracleDbType.Varchar2) { Value = objDataRow["level4"].ToString() };

                objResultSet[88] = new OracleParameter("p_level5", OracleDbType.Varchar2) { Value = objDataRow["level5"].ToString() };

                objResultSet[89] = new OracleParameter("p_ite_lot_id", OracleDbType.Varchar2) { Value = objDataRow["ite_lot_id"].ToString() };

                objResultSet[90] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2) { Value = objDataRow["in_wo_id"].ToString() };

                // The carton and pallet packing figures in slots 91 to 93 are parsed as doubles.
                // They are the last profile values written before the helper block that starts at
                // 94.
                objResultSet[91] = new OracleParameter("p_blocks_per_carton", OracleDbType.Double);
                if (objDataRow["blocks_per_carton"].ToString().Length > 0)
                    objResultSet[91].Value = Convert.ToDouble(objDataRow["blocks_per_carton"].ToString());
                else objResultSet[91].Value = 0;

                objResultSet[92] = new OracleParameter("p_weight_per_block", OracleDbType.Double);
                if (objDataRow["weight_per_block"].ToString().Length > 0)
                    objResultSet[92].Value = Convert.ToDouble(objDataRow["weight_per_block"].ToString());
                else objResultSet[92].Value = 0;

                objResultSet[93] = new OracleParameter("p_carton_per_pallet", OracleDbType.Double);
                if (objDataRow["carton_per_pallet"].ToString().Length > 0)
                    objResultSet[93].Value = Convert.ToDouble(objDataRow["carton_per_pallet"].ToString());
                else objResultSet[93].Value = 0;

               // Passes the start index 94, the row, stringInfo and the array to the shared
               // reference-field helper. This method next writes slot 109 itself, so slots 94
               // through 108 are the ones left to that call. The helper's status and result become
               // this method's out values.
               objCommonFunction.ReferenceFieldInfo(94, objDataRow, stringInfo, objResultSet,
                                      out stringStatus, out stringOutputResult);

               if (stringStatus != "SUCCESS")
                   return null;

                // Written after the helper call at the first index past the helper's range. Moving
                // it below 109 would collide with the slots the helper is given.
                objResultSet[109] = new OracleParameter("p_delmark", OracleDbType.Varchar2) { Value = objDataRow["delmark"].ToString() };

                #endregion

                #region Common Area

                // A fixed value sent for every row, whatever the row contains.
                objResultSet[110] = new OracleParameter("p_gw_status", OracleDbType.Varchar2) { Value = "UNSEND" };

                // Another constant: every call tags the row with this data-source value, and
                // nothing in the row can change it.
                objResultSet[111] = new OracleParameter("g_data_source", OracleDbType.Varchar2) { Value = "APPLICATION" };

                // Hands the audit-trail helper the start index 112. This method next writes slot
                // 118 itself, leaving slots 112 through 117 to that call. It overwrites
                // stringStatus and stringOutputResult from the earlier helper call.
                objCommonFunction.AuditTrialInfo(112, objDataRow, stringInfo,
                                      objResultSet, out stringStatus, out stringOutputResult);

                // The same early exit as after the reference-field helper. It returns null with
                // the audit helper's status, so the caller can tell which step failed only from
                // that status.
                if (stringStatus != "SUCCESS")
                    return null;



                #endregion

                // Row-driven values resume at slot 118, after the audit block, and run to slot
                // 199. These slots sit outside the regions above but follow the same text and
                // number rules.
                objResultSet[118] = new OracleParameter("p_barcode", OracleDbType.Varchar2) { Value = objDataRow["barcode"].ToString() };

                objResultSet[119] = new OracleParameter("p_ecn_id", OracleDbType.Varchar2) { Value = objDataRow["ecn_id"].ToString() };

                objResultSet[120] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2) { Value = objDataRow["trans_uom_id"].ToString() };

                // The conversion rate is parsed like the other numbers. An empty cell sends 0, not
                // 1, so any arithmetic the routine does with this rate sees zero for a missing
                // value.
                objResultSet[121] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                if (objDataRow["cv_rate"].ToString().Length > 0)
                    objResultSet[121].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                else objResultSet[121].Value = 0;

                objResultSet[122] = new OracleParameter("p_variable_weight_flag", OracleDbType.Varchar2) { Value = objDataRow["variable_weight_flag"].ToString() };

                objResultSet[123] = new OracleParameter("p_variable_volume_flag", OracleDbType.Varchar2) { Value = objDataRow["variable_volume_flag"].ToString() };

                objResultSet[124] = new OracleParameter("p_sales_uom_id", OracleDbType.Varchar2) { Value = objDataRow["sales_uom_id"].ToString() };

                objResultSet[125] = new OracleParameter("p_color_id", OracleDbType.Varchar2) { Value = objDataRow["color_id"].ToString() };

                // unit_price_1 is a separate column from unit_price in slot 40. Each is parsed
                // independently and neither is derived from the other.
                objResultSet[126] = new OracleParameter("p_unit_price_1", OracleDbType.Double);
                if (objDataRow["unit_price_1"].ToString().Length > 0)
                    objResultSet[126].Value = Convert.ToDouble(objDataRow["unit_price_1"].ToString());
                else objResultSet[126].Value = 0;

                objResultSet[127] = new OracleParameter("p_default_loc", OracleDbType.Varchar2) { Value = objDataRow["default_loc"].ToString() };

                objResultSet[128] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2) { Value = objDataRow["weight_uom_id"].ToString() };

                objResultSet[129] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2) { Value = objDataRow["volume_uom_id"].ToString() };

                // Tare weight is not checked against the net and gross weights in slots 15 and 16.
                objResultSet[130] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    objResultSet[130].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else objResultSet[130].Value = 0;

                objResultSet[131] = new OracleParameter("p_exchange_approved", OracleDbType.Varchar2) { Value = objDataRow["exchange_approved"].ToString() };

                objResultSet[132] = new OracleParameter("p_anti_dumping", OracleDbType.Varchar2) { Value = objDataRow["anti_dumping"].ToString() };

                // The column name is used exactly as spelled here. Renaming the column in the
                // source table without changing this string makes the indexer throw and the method
                // return null.
                objResultSet[133] = new OracleParameter("p_tarriff_code", OracleDbType.Varchar2) { Value = objDataRow["tarriff_code"].ToString() };

                objResultSet[134] = new OracleParameter("p_hs_code_2", OracleDbType.Varchar2) { Value = objDataRow["hs_code_2"].ToString() };

                objResultSet[135] = new OracleParameter("p_hazards_flag", OracleDbType.Varchar2) { Value = objDataRow["hazards_flag"].ToString() };

                objResultSet[136] = new OracleParameter("p_brand_id", OracleDbType.Varchar2) { Value = objDataRow["brand_id"].ToString() };

                objResultSet[137] = new OracleParameter("p_grade_id", OracleDbType.Varchar2) { Value = objDataRow["grade_id"].ToString() };

                objResultSet[138] = new OracleParameter("p_shape_id", OracleDbType.Varchar2) { Value = objDataRow["shape_id"].ToString() };

                objResultSet[139] = new OracleParameter("p_spec_id", OracleDbType.Varchar2) { Value = objDataRow["spec_id"].ToString() };

                objResultSet[140] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2) { Value = objDataRow["host_sys_id"].ToString() };

                objResultSet[141] = new OracleParameter("p_imo", OracleDbType.Varchar2) { Value = objDataRow["imo"].ToString() };

                objResultSet[142] = new OracleParameter("p_imdg_number", OracleDbType.Varchar2) { Value = objDataRow["imdg_number"].ToString() };

                objResultSet[143] = new OracleParameter("p_hs_code_1", OracleDbType.Varchar2) { Value = objDataRow["hs_code_1"].ToString() };

                objResultSet[144] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2) { Value = objDataRow["bectyl_id"].ToString() };

                objResultSet[145] = new OracleParameter("p_lme_flag", OracleDbType.Varchar2) { Value = objDataRow["lme_flag"].ToString() };

                objResultSet[146] = new OracleParameter("p_coo", OracleDbType.Varchar2) { Value = objDataRow["coo"].ToString() };

                objResultSet[147] = new OracleParameter("p_sword_code", OracleDbType.Varchar2) { Value = objDataRow["sword_code"].ToString() };

                objResultSet[148] = new OracleParameter("p_status", OracleDbType.Varchar2) { Value = objDataRow["status"].ToString() };

                // The twelve category columns occupy consecutive slots 149 to 160, so category_n
                // sits at slot 148 + n; for example category_5 is at 153.
                objResultSet[149] = new OracleParameter("p_category_1", OracleDbType.Varchar2) { Value = objDataRow["category_1"].ToString() };

                objResultSet[150] = new OracleParameter("p_category_2", OracleDbType.Varchar2) { Value = objDataRow["category_2"].ToString() };

                objResultSet[151] = new OracleParameter("p_category_3", OracleDbType.Varchar2) { Value = objDataRow["category_3"].ToString() };

                objResultSet[152] = new OracleParameter("p_category_4", OracleDbType.Varchar2) { Value = objDataRow["category_4"].ToString() };

                objResultSet[153] = new OracleParameter("p_category_5", OracleDbType.Varchar2) { Value = objDataRow["category_5"].ToString() };

                objResultSet[154] = new OracleParameter("p_category_6", OracleDbType.Varchar2) { Value = objDataRow["category_6"].ToString() };

                objResultSet[155] = new OracleParameter("p_category_7", OracleDbType.Varchar2) { Value = objDataRow["category_7"].ToString() };

                objResultSet[156] = new OracleParameter("p_category_8", OracleDbType.Varchar2) { Value = objDataRow["category_8"].ToString() };

                objResultSet[157] = new OracleParameter("p_category_9", OracleDbType.Varchar2) { Value = objDataRow["category_9"].ToString() };

                objResultSet[158] = new OracleParameter("p_category_10", OracleDbType.Varchar2) { Value = objDataRow["category_10"].ToString() };

                objResultSet[159] = new OracleParameter("p_category_11", OracleDbType.Varchar2) { Value = objDataRow["category_11"].ToString() };

                objResultSet[160] = new OracleParameter("p_category_12", OracleDbType.Varchar2) { Value = objDataRow["category_12"].ToString() };

                objResultSet[161] = new OracleParameter("p_sizes", OracleDbType.Varchar2) { Value = objDataRow["sizes"].ToString() };

                // Column lookup by name in a DataRow falls back to a case-insensitive match when
                // no exact-case column exists. It throws if several columns differ only by case,
                // which would also end in the catch.
                objResultSet[162] = new OracleParameter("p_Pick_Allowed", OracleDbType.Varchar2) { Value = objDataRow["Pick_Allowed"].ToString() };

                // The order quantities, margin and price figures in slots 163 to 182 all use the
                // empty-to-zero rule, except the date in slot 180.
                objResultSet[163] = new OracleParameter("p_back_order_qty", OracleDbType.Double);
                if (objDataRow["back_order_qty"].ToString().Length > 0)
                    objResultSet[163].Value = Convert.ToDouble(objDataRow["back_order_qty"].ToString());
                else objResultSet[163].Value = 0;

                objResultSet[164] = new OracleParameter("p_business_category", OracleDbType.Varchar2) { Value = objDataRow["business_category"].ToString() };

                // Density is passed on its own. It is not computed from the weight and volume
                // columns.
                objResultSet[165] = new OracleParameter("p_density", OracleDbType.Double);
                if (objDataRow["density"].ToString().Length > 0)
                    objResultSet[165].Value = Convert.ToDouble(objDataRow["density"].ToString());
                else objResultSet[165].Value = 0;

                objResultSet[166] = new OracleParameter("p_eol", OracleDbType.Varchar2) { Value = objDataRow["eol"].ToString() };

                objResultSet[167] = new OracleParameter("p_exchange_allowed", OracleDbType.Varchar2) { Value = objDataRow["exchange_allowed"].ToString() };

                objResultSet[168] = new OracleParameter("p_expected_margin", OracleDbType.Double);
                if (objDataRow["expected_margin"].ToString().Length > 0)
                    objResultSet[168].Value = Convert.ToDouble(objDataRow["expected_margin"].ToString());
                else objResultSet[168].Value = 0;

                objResultSet[169] = new OracleParameter("p_fabric_type", OracleDbType.Varchar2) { Value = objDataRow["fabric_type"].ToString() };

                // The last unit price and the list price are distinct columns with no relation
                // enforced here.
                objResultSet[170] = new OracleParameter("p_last_unit_price", OracleDbType.Double);
                if (objDataRow["last_unit_price"].ToString().Length > 0)
                    objResultSet[170].Value = Convert.ToDouble(objDataRow["last_unit_price"].ToString());
                else objResultSet[170].Value = 0;

                objResultSet[171] = new OracleParameter("p_life_cycle", OracleDbType.Varchar2) { Value = objDataRow["life_cycle"].ToString() };

                objResultSet[172] = new OracleParameter("p_list_price", OracleDbType.Double);
                if (objDataRow["list_price"].ToString().Length > 0)
                    objResultSet[172].Value = Convert.ToDouble(objDataRow["list_price"].ToString());
                else objResultSet[172].Value = 0;

                // Margin number, on-order quantity and PO cost are each read straight from their
                // own column.
                objResultSet[173] = new OracleParameter("p_margin_no", OracleDbType.Double);
                if (objDataRow["margin_no"].ToString().Length > 0)
                    objResultSet[173].Value = Convert.ToDouble(objDataRow["margin_no"].ToString());
                else objResultSet[173].Value = 0;

                objResultSet[174] = new OracleParameter("p_on_order_qty", OracleDbType.Double);
                if (objDataRow["on_order_qty"].ToString().Length > 0)
                    objResultSet[174].Value = Convert.ToDouble(objDataRow["on_order_qty"].ToString());
                else objResultSet[174].Value = 0;

                objResultSet[175] = new OracleParameter("p_po_cost", OracleDbType.Double);
                if (objDataRow["po_cost"].ToString().Length > 0)
                    objResultSet[175].Value = Convert.ToDouble(objDataRow["po_cost"].ToString());
                else objResultSet[175].Value = 0;

                objResultSet[176] = new OracleParameter("p_product_location", OracleDbType.Varchar2) { Value = objDataRow["product_location"].ToString() };

                objResultSet[177] = new OracleParameter("p_selling_price", OracleDbType.Double);
                if (objDataRow["selling_price"].ToString().Length > 0)
                    objResultSet[177].Value = Convert.ToDouble(objDataRow["selling_price"].ToString());
                else objResultSet[177].Value = 0;

                // Like the other doubles, an empty sor cell sends 0.
                objResultSet[178] = new OracleParameter("p_sor", OracleDbType.Double);
                if (objDataRow["sor"].ToString().Length > 0)
                    objResultSet[178].Value = Convert.ToDouble(objDataRow["sor"].ToString());
                else objResultSet[178].Value = 0;

                objResultSet[179] = new OracleParameter("p_transfer_cost", OracleDbType.Double);
                if (objDataRow["transfer_cost"].ToString().Length > 0)
                    objResultSet[179].Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString());
                else objResultSet[179].Value = 0;

                // The only Date parameter. Unlike the numeric slots, an empty cell leaves the
                // value null instead of a default, while a filled cell goes through the shared
                // converter together with stringInfo.
                objResultSet[180] = new OracleParameter("p_last_trans_date", OracleDbType.Date);
                if (objDataRow["last_trans_date"].ToString().Length > 0)
                {
                    // A failed conversion is reported by status rather than by an exception, so
                    // the check just after is what stops the build. Without it the method would
                    // continue and later overwrite stringStatus with SUCCESS.
                    objResultSet[180].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last_trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else objResultSet[180].Value = null;

                // The upper-case column names SRP and SWP are matched as written, with the
                // DataRow's case-insensitive fallback as for Pick_Allowed.
                objResultSet[181] = new OracleParameter("p_SRP", OracleDbType.Double);
                if (objDataRow["SRP"].ToString().Length > 0)
                    objResultSet[181].Value = Convert.ToDouble(objDataRow["SRP"].ToString());
                else objResultSet[181].Value = 0;

                objResultSet[182] = new OracleParameter("p_SWP", OracleDbType.Double);
                if (objDataRow["SWP"].ToString().Length > 0)
                    objResultSet[182].Value = Convert.ToDouble(objDataRow["SWP"].ToString());
                else objResultSet[182].Value = 0;

                // Slots 183 to 190 hold supplier, location and packing text as stored.
                // default_loc_2 and default_loc_3 are separate from default_loc in slot 127.
                objResultSet[183] = new OracleParameter("p_preferred_supplier", OracleDbType.Varchar2) { Value = objDataRow["preferred_supplier"].ToString() };

                objResultSet[184] = new OracleParameter("p_packing_field", OracleDbType.Varchar2) { Value = objDataRow["packing_field"].ToString() };

                objResultSet[185] = new OracleParameter("p_default_loc_2", OracleDbType.Varchar2) { Value = objDataRow["default_loc_2"].ToString() };

                objResultSet[186] = new OracleParameter("p_default_loc_3", OracleDbType.Varchar2) { Value = objDataRow["default_loc_3"].ToString() };

                objResultSet[187] = new OracleParameter("p_packing_format", OracleDbType.Varchar2) { Value = objDataRow["packing_format"].ToString() };

                objResultSet[188] = new OracleParameter("p_packing_format_1", OracleDbType.Varchar2) { Value = objDataRow["packing_format_1"].ToString() };

                objResultSet[189] = new OracleParameter("p_packing_format_2", OracleDbType.Varchar2) { Value = objDataRow["packing_format_2"].ToString() };

                objResultSet[190] = new OracleParameter("p_packing_format_3", OracleDbType.Varchar2) { Value = objDataRow["packing_format_3"].ToString() };

                // The four packing quantities in slots 191 to 194 pair by suffix with the packing
                // format texts in slots 187 to 190. For example, packing_format_2 at 189 matches
                // packing_format_qty_2 at 193.
                objResultSet[191] = new OracleParameter("p_packing_format_qty", OracleDbType.Double);
                if (objDataRow["packing_format_qty"].ToString().Length > 0)
                    objResultSet[191].Value = Convert.ToDouble(objDataRow["packing_format_qty"].ToString());
                else objResultSet[191].Value = 0;

                objResultSet[192] = new OracleParameter("p_packing_format_qty_1", OracleDbType.Double);
                if (objDataRow["packing_format_qty_1"].ToString().Length > 0)
                    objResultSet[192].Value = Convert.ToDouble(objDataRow["packing_format_qty_1"].ToString());
                else objResultSet[192].Value = 0;

                objResultSet[193] = new OracleParameter("p_packing_format_qty_2", OracleDbType.Double);
                if (objDataRow["packing_format_qty_2"].ToString().Length > 0)
                    objResultSet[193].Value = Convert.ToDouble(objDataRow["packing_format_qty_2"].ToString());
                else objResultSet[193].Value = 0;

                objResultSet[194] = new OracleParameter("p_packing_format_qty_3", OracleDbType.Double);
                if (objDataRow["packing_format_qty_3"].ToString().Length > 0)
                    objResultSet[194].Value = Convert.ToDouble(objDataRow["packing_format_qty_3"].ToString());
                else objResultSet[194].Value = 0;

                // The corporate and retail prices and mark-ups in slots 195 to 198 are read
                // independently. No mark-up is worked out from price and cost in this method.
                objResultSet[195] = new OracleParameter("p_corporate_sales_price", OracleDbType.Double);
                if (objDataRow["corporate_sales_price"].ToString().Length > 0)
                    objResultSet[195].Value = Convert.ToDouble(objDataRow["corporate_sales_price"].ToString());
                else objResultSet[195].Value = 0;

                objResultSet[196] = new OracleParameter("p_retail_sales_price", OracleDbType.Double);
                if (objDataRow["retail_sales_price"].ToString().Length > 0)
                    objResultSet[196].Value = Convert.ToDouble(objDataRow["retail_sales_price"].ToString());
                else objResultSet[196].Value = 0;

                objResultSet[197] = new OracleParameter("p_corporate_mark_up", OracleDbType.Double);
                if (objDataRow["corporate_mark_up"].ToString().Length > 0)
                    objResultSet[197].Value = Convert.ToDouble(objDataRow["corporate_mark_up"].ToString());
                else objResultSet[197].Value = 0;

                objResultSet[198] = new OracleParameter("p_retail_mark_up", OracleDbType.Double);
                if (objDataRow["retail_mark_up"].ToString().Length > 0)
                    objResultSet[198].Value = Convert.ToDouble(objDataRow["retail_mark_up"].ToString());
                else objResultSet[198].Value = 0;

                // The last row-driven numeric slot. From here on the slots carry fixed control
                // values and the error and output parameters.
                objResultSet[199] = new OracleParameter("p_last_po_cost", OracleDbType.Double);
                if (objDataRow["last_po_cost"].ToString().Length > 0)
                    objResultSet[199].Value = Convert.ToDouble(objDataRow["last_po_cost"].ToString());
                else objResultSet[199].Value = 0;


                #region Common Area

                // A constant module tag, the same on every call.
                objResultSet[200] = new OracleParameter("g_module_name", OracleDbType.Varchar2) { Value = "COLLABORATION" };

                // Sent as the constant Y on every call. The row has no column that can change it.
                objResultSet[201] = new OracleParameter("p_update_id", OracleDbType.Varchar2) { Value = "Y" };

                // The row's rowid text is passed through. A DBNull rowid becomes an empty string,
                // like every other text column.
                objResultSet[202] = new OracleParameter("p_rowid", OracleDbType.Varchar2) { Value = objDataRow["rowid"].ToString() };

                // The constant N is sent on every call. The row cannot change this value.
                objResultSet[203] = new OracleParameter("p_commit", OracleDbType.Varchar2) { Value = "N" };

                // Declared with a size because an in-out string needs room for whatever text comes
                // back. 100 characters are allowed for the code, and 4000 each for the message and
                // details below.
                objResultSet[204] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objResultSet[204].Direction = ParameterDirection.InputOutput;
                // Seeded from the class-level stringErrorCode, so the routine receives whatever
                // that field holds when this method runs.
                objResultSet[204].Value = stringErrorCode;

                // Same in-out setup as the error code, with room for 4000 characters and seeded
                // from stringErrorMsg.
                objResultSet[205] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objResultSet[205].Direction = ParameterDirection.InputOutput;
                objResultSet[205].Value = stringErrorMsg;

                // Seeded from stringErrorDetails, with the same 4000-character size as the
                // message.
                objResultSet[206] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objResultSet[206].Direction = ParameterDirection.InputOutput;
                objResultSet[206].Value = stringErrorDetails;

                // The size of 1 matches the single-character DML indicator taken from the row.
                objResultSet[207] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1) { Value = objDataRow["dml_indicator"].ToString() };

                // The output id slot is sized at 950 characters so the provider has room for the
                // value the routine returns.
                objResultSet[208] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objResultSet[208].Direction = ParameterDirection.Output;
                // The value is taken from the class-level stringPrimaryID before the call.
                objResultSet[208].Value = stringPrimaryID;

                #endregion

                #region Return type definition

                // Created last but placed at slot 0. With ReturnValue direction it receives the
                // result of the function named in stringCommandText, allowing up to 255
                // characters.
                objResultSet[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objResultSet[0].Direction = ParameterDirection.ReturnValue;

                #endregion

                // Reached only when no helper failed and nothing threw. The caller gets the full
                // array, a SUCCESS status and a null result.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objResultSet;
            }
            #region Catch
            catch (Exception objException)
            {
                // Every exception thrown above is routed here. The shared handler fills
                // stringStatus and stringOutputResult, so the caller reads the failure from those
                // out values.
                objCommonFunction.Exception(stringInfo, objException,
                                               out stringStatus, out stringOutputResult);
                objException = null;
                // A null array signals failure on this path, as it does after the helper status
                // checks. The caller must not run the command when the array is null.
                return null;
            }
            #endregion

            #region Finally
            finally
            {
            }
            #endregion
        }
    }
}
