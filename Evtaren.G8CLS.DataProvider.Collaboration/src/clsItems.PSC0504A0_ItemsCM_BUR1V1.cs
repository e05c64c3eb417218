/*
 * Builds the complete parameter array for one call to the stored procedure that writes an item
 * record, taking most values from a single DataRow, one from the caller's info array and a few
 * from class members not declared in this method. Slots are filled by fixed index: text columns
 * pass through as strings, numeric columns are parsed to double with zero for empty values, and
 * two index ranges are handed to shared helper calls on objCommonFunction. If either helper
 * reports a status other than SUCCESS, the method stops and returns null. Command text, status and
 * any output result come back through out parameters. Any exception raised while reading,
 * converting or building is routed to objCommonFunction.Exception and also yields null.
 */
using System;

using System.Data;
using System.Data.Common;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {

        /// <summary>
        /// Returns the finished array only on the final success path; every other path returns
        /// null, so callers must test for null and read stringStatus. The row must contain every
        /// column named below, because a missing column makes the DataRow indexer throw, which ends
        /// in the catch. stringInfo must have at least two elements, since element 1 is read for
        /// the first argument.
        /// </summary>
        public OracleParameter[] PSC0504A0_ItemsCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so that this out parameter already holds the procedure name on
            // every exit: the two early null returns, the catch, and success.
            stringCommandText = "PSC0504A0.item";
            try
            {
                // 157 slots: index 0 holds the return value and indexes 1 to 156 hold the
                // procedure arguments in the order they appear in the array. Slots are assigned
                // out of order (index 0 is filled last), but the array position, not the
                // assignment order, fixes the final sequence. This method assigns nothing at 94 to
                // 108 or at 112 to 117. Those ranges are passed to the helper calls, and any slot
                // no one assigns stays null.
                OracleParameter[] objCommandParameter = new OracleParameter[157];

                // The only argument taken from the caller's info array rather than the row. If the
                // array has fewer than two elements, this throws IndexOutOfRangeException and the
                // method returns null through the catch.
                objCommandParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objCommandParameter[1].Value = stringInfo[1];
                objCommandParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Text columns all follow this form. ToString on a DBNull cell yields an empty
                // string, so a null database value reaches the procedure as an empty string, not
                // as a DBNull parameter value. No trimming, length check or case change is applied
                // anywhere below.
                objCommandParameter[2].Value = objDataRow["id"].ToString();

                objCommandParameter[3] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objCommandParameter[3].Value = objDataRow["bezont_id"].ToString();
                objCommandParameter[4] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objCommandParameter[4].Value = objDataRow["bezon_id"].ToString();
                objCommandParameter[5] = new OracleParameter("p_itel_level_id", OracleDbType.Varchar2);
                objCommandParameter[5].Value = objDataRow["itel_level_id"].ToString();
                objCommandParameter[6] = new OracleParameter("p_itel_be_id", OracleDbType.Varchar2);
                objCommandParameter[6].Value = objDataRow["itel_be_id"].ToString();
                objCommandParameter[7] = new OracleParameter("p_itel_id", OracleDbType.Varchar2);
                objCommandParameter[7].Value = objDataRow["itel_id"].ToString();
                objCommandParameter[8] = new OracleParameter("p_itel_level_no", OracleDbType.Double);
                if (objDataRow["itel_level_no"].ToString().Length > 0)
                    objCommandParameter[8].Value = Convert.ToDouble(objDataRow["itel_level_no"].ToString());
                else
                    objCommandParameter[8].Value = 0;
                // The base unit id is passed as plain text, so an empty cell yields an empty
                // string here, unlike the numeric slots, which fall back to 0.
                objCommandParameter[9] = new OracleParameter("P_base_uom_id", OracleDbType.Varchar2);
                objCommandParameter[9].Value = objDataRow["base_uom_id"].ToString();
                objCommandParameter[10] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2);
                objCommandParameter[10].Value = objDataRow["bepf_id"].ToString();
                objCommandParameter[11] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objCommandParameter[11].Value = objDataRow["name"].ToString();
                // Length, width and height are each parsed independently with the numeric pattern.
                // No volume is worked out from them here, since the volume column further down is
                // read from the row as given.
                objCommandParameter[12] = new OracleParameter("p_length", OracleDbType.Double);
                if (objDataRow["length"].ToString().Length > 0)
                    objCommandParameter[12].Value = Convert.ToDouble(objDataRow["length"].ToString());
                else
                    objCommandParameter[12].Value = 0;
                objCommandParameter[13] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString().Length > 0)
                    objCommandParameter[13].Value = Convert.ToDouble(objDataRow["width"].ToString());
                else
                    objCommandParameter[13].Value = 0;
                objCommandParameter[14] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString().Length > 0)
                    objCommandParameter[14].Value = Convert.ToDouble(objDataRow["height"].ToString());
                else
                    objCommandParameter[14].Value = 0;
                // Net and gross weight are taken separately, and nothing here compares them. A row
                // where gross is below net is passed through exactly as it stands.
                objCommandParameter[15] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (objDataRow["net_weight"].ToString().Length > 0)
                    objCommandParameter[15].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                else
                    objCommandParameter[15].Value = 0;
                objCommandParameter[16] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                if (objDataRow["gross_weight"].ToString().Length > 0)
                    objCommandParameter[16].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                else
                    objCommandParameter[16].Value = 0;
                objCommandParameter[17] = new OracleParameter("p_reorder_flag", OracleDbType.Varchar2);
                objCommandParameter[17].Value = objDataRow["reorder_flag"].ToString();
                objCommandParameter[18] = new OracleParameter("p_reorder_type", OracleDbType.Varchar2);
                objCommandParameter[18].Value = objDataRow["reorder_type"].ToString();
                // The reorder weight and its minimum and maximum bounds are independent slots. No
                // ordering between minimum and maximum is enforced before the call, and an empty
                // bound becomes 0 by the numeric fallback.
                objCommandParameter[19] = new OracleParameter("p_reorder_weight", OracleDbType.Double);
                if (objDataRow["reorder_weight"].ToString().Length > 0)
                    objCommandParameter[19].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString());
                else
                    objCommandParameter[19].Value = 0;
                objCommandParameter[20] = new OracleParameter("p_minimum_weight", OracleDbType.Double);
                if (objDataRow["minimum_weight"].ToString().Length > 0)
                    objCommandParameter[20].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString());
                else
                    objCommandParameter[20].Value = 0;
                objCommandParameter[21] = new OracleParameter("p_maximum_weight", OracleDbType.Double);
                if (objDataRow["maximum_weight"].ToString().Length > 0)
                    objCommandParameter[21].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                else
                    objCommandParameter[21].Value = 0;
                // The quantity thresholds follow the same rule as the weight thresholds above:
                // each one is parsed alone, empty means 0, and no relation among reorder, minimum
                // and maximum is checked here.
                objCommandParameter[22] = new OracleParameter("p_reorder_qty", OracleDbType.Double);
                if (objDataRow["reorder_qty"].ToString().Length > 0)
                    objCommandParameter[22].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString());
                else
                    objCommandParameter[22].Value = 0;
                objCommandParameter[23] = new OracleParameter("p_minimum_qty", OracleDbType.Double);
                if (objDataRow["minimum_qty"].ToString().Length > 0)
                    objCommandParameter[23].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString());
                else
                    objCommandParameter[23].Value = 0;
                objCommandParameter[24] = new OracleParameter("p_maximum_qty", OracleDbType.Double);
                if (objDataRow["maximum_qty"].ToString().Length > 0)
                    objCommandParameter[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                else
                    objCommandParameter[24].Value = 0;
                objCommandParameter[25] = new OracleParameter("p_pin_qty", OracleDbType.Double);
                if (objDataRow["pin_qty"].ToString().Length > 0)
                    objCommandParameter[25].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString());
                else
                    objCommandParameter[25].Value = 0;
                // The run of qty_* slots from here to qty_system_reserved copies each stored
                // figure from the row. None is derived from another in this method, so
                // qty_available is whatever the row holds, not a sum or difference of the
                // reserved, delivered or expected amounts.
                objCommandParameter[26] = new OracleParameter("p_qty_in_location", OracleDbType.Double);
                if (objDataRow["qty_in_location"].ToString().Length > 0)
                    objCommandParameter[26].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                else
                    objCommandParameter[26].Value = 0;
                objCommandParameter[27] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
                if (objDataRow["qty_reserved"].ToString().Length > 0)
                    objCommandParameter[27].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                else
                    objCommandParameter[27].Value = 0;
                objCommandParameter[28] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
                if (objDataRow["qty_delivered"].ToString().Length > 0)
                    objCommandParameter[28].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                else
                    objCommandParameter[28].Value = 0;
                objCommandParameter[29] = new OracleParameter("p_qty_available", OracleDbType.Double);
                if (objDataRow["qty_available"].ToString().Length > 0)
                    objCommandParameter[29].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                else
                    objCommandParameter[29].Value = 0;
                objCommandParameter[30] = new OracleParameter("p_qty_po", OracleDbType.Double);
                if (objDataRow["qty_po"].ToString().Length > 0)
                    objCommandParameter[30].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                else
                    objCommandParameter[30].Value = 0;
                objCommandParameter[31] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
                if (objDataRow["qty_mfg"].ToString().Length > 0)
                    objCommandParameter[31].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                else
                    objCommandParameter[31].Value = 0;
                objCommandParameter[32] = new OracleParameter("p_qty_expected", OracleDbType.Double);
                if (objDataRow["qty_expected"].ToString().Length > 0)
                    objCommandParameter[32].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                else
                    objCommandParameter[32].Value = 0;
                objCommandParameter[33] = new OracleParameter("p_qty_in_transit", OracleDbType.Double);
                if (objDataRow["qty_in_transit"].ToString().Length > 0)
                    objCommandParameter[33].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                else
                    objCommandParameter[33].Value = 0;
                objCommandParameter[34] = new OracleParameter("p_qty_demand", OracleDbType.Double);
                if (objDataRow["qty_demand"].ToString().Length > 0)
                    objCommandParameter[34].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                else
                    objCommandParameter[34].Value = 0;
                objCommandParameter[35] = new OracleParameter("p_qty_system_reserved", OracleDbType.Double);
                if (objDataRow["qty_system_reserved"].ToString().Length > 0)
                    objCommandParameter[35].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                else
                    objCommandParameter[35].Value = 0;
                // The three tolerance values for quantity, weight and volume each use the numeric
                // pattern. An absent tolerance is sent as 0, not left unset.
                objCommandParameter[36] = new OracleParameter("p_tolerance_qty", OracleDbType.Double);
                if (objDataRow["tolerance_qty"].ToString().Length > 0)
                    objCommandParameter[36].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
                else
                    objCommandParameter[36].Value = 0;
                objCommandParameter[37] = new OracleParameter("p_tolerance_weight", OracleDbType.Double);
                if (objDataRow["tolerance_weight"].ToString().Length > 0)
                    objCommandParameter[37].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
                else
                    objCommandParameter[37].Value = 0;
                objCommandParameter[38] = new OracleParameter("p_tolerance_volume", OracleDbType.Double);
                if (objDataRow["tolerance_volume"].ToString().Length > 0)
                    objCommandParameter[38].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
                else
                    objCommandParameter[38].Value = 0;
                // The costing method travels as text, while unit price and exchange rate just
                // below are parsed as doubles. An empty exchange rate therefore reaches the
                // procedure as 0, not as an empty value.
                objCommandParameter[39] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
                objCommandParameter[39].Value = objDataRow["costing_method"].ToString();
                objCommandParameter[40] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString().Length > 0)
                    objCommandParameter[40].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                else
                    objCommandParameter[40].Value = 0;
                objCommandParameter[41] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString().Length > 0)
                    objCommandParameter[41].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else
                    objCommandParameter[41].Value = 0;
                objCommandParameter[42] = new OracleParameter("p_qc_check_need", OracleDbType.Varchar2);
                objCommandParameter[42].Value = objDataRow["qc_check_need"].ToString();
                // The day count is parsed as a double, so fractional text such as "7.5" is
                // accepted and passed on unchanged.
                objCommandParameter[43] = new OracleParameter("p_cycle_count_days", OracleDbType.Double);
                if (objDataRow["cycle_count_days"].ToString().Length > 0)
                    objCommandParameter[43].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
                else
                    objCommandParameter[43].Value = 0;
                objCommandParameter[44] = new OracleParameter("p_shelf_life_flag", OracleDbType.Varchar2);
                objCommandParameter[44].Value = objDataRow["shelf_life_flag"].ToString();
                objCommandParameter[45] = new OracleParameter("p_incubation_period", OracleDbType.Double);
                if (objDataRow["incubation_period"].ToString().Length > 0)
                    objCommandParameter[45].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString());
                else
                    objCommandParameter[45].Value = 0;
                objCommandParameter[46] = new OracleParameter("p_lead_time", OracleDbType.Double);
                if (objDataRow["lead_time"].ToString().Length > 0)
                    objCommandParameter[46].Value = Convert.ToDouble(objDataRow["lead_time"].ToString());
                else
                    objCommandParameter[46].Value = 0;
                // The block of *_flag and fragile slots passes each cell's text verbatim. No
                // mapping to a fixed set of values such as Y or N happens here; whatever
                // characters the row holds are sent.
                objCommandParameter[47] = new OracleParameter("p_return_flag", OracleDbType.Varchar2);
                objCommandParameter[47].Value = objDataRow["return_flag"].ToString();
                objCommandParameter[48] = new OracleParameter("p_serial_no_flag", OracleDbType.Varchar2);
                objCommandParameter[48].Value = objDataRow["serial_no_flag"].ToString();
                objCommandParameter[49] = new OracleParameter("p_lot_no_flag", OracleDbType.Varchar2);
                objCommandParameter[49].Value = objDataRow["lot_no_flag"].ToString();
                objCommandParameter[50] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2);
                objCommandParameter[50].Value = objDataRow["container_no_flag"].ToString();
                objCommandParameter[51] = new OracleParameter("p_unique_serial_no_flag", OracleDbType.Varchar2);
                objCommandParameter[51].Value = objDataRow["unique_serial_no_flag"].ToString();
                objCommandParameter[52] = new OracleParameter("p_unique_lot_no_flag", OracleDbType.Varchar2);
                objCommandParameter[52].Value = objDataRow["unique_lot_no_flag"].ToString();
                objCommandParameter[53] = new OracleParameter("p_unique_container_no_flag", OracleDbType.Varchar2);
                objCommandParameter[53].Value = objDataRow["unique_container_no_flag"].ToString();
                objCommandParameter[54] = new OracleParameter("p_fragile", OracleDbType.Varchar2);
                objCommandParameter[54].Value = objDataRow["fragile"].ToString();
                objCommandParameter[55] = new OracleParameter("p_maintenance_flag", OracleDbType.Varchar2);
                objCommandParameter[55].Value = objDataRow["maintenance_flag"].ToString();
                objCommandParameter[56] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objCommandParameter[56].Value = objDataRow["bepdtt_id"].ToString();
                objCommandParameter[57] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objCommandParameter[57].Value = objDataRow["becur_id"].ToString();
                objCommandParameter[58] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objCommandParameter[58].Value = objDataRow["short_name"].ToString();
                objCommandParameter[59] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2);
                objCommandParameter[59].Value = objDataRow["stock_out_method"].ToString();
                objCommandParameter[60] = new OracleParameter("p_model_no", OracleDbType.Varchar2);
                objCommandParameter[60].Value = objDataRow["model_no"].ToString();
                objCommandParameter[61] = new OracleParameter("p_mfg_name", OracleDbType.Varchar2);
                objCommandParameter[61].Value = objDataRow["mfg_name"].ToString();
                // The maximum shelf life is numeric with the zero fallback, whereas the shelf-life
                // flag above is sent as text. The two are read separately and not reconciled here.
                objCommandParameter[62] = new OracleParameter("p_maximum_shelf_life", OracleDbType.Double);
                if (objDataRow["maximum_shelf_life"].ToString().Length > 0)
                    objCommandParameter[62].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
                else
                    objCommandParameter[62].Value = 0;
                objCommandParameter[63] = new OracleParameter("p_location_allocation", OracleDbType.Varchar2);
                objCommandParameter[63].Value = objDataRow["location_allocation"].ToString();
                // This value is bound as Double and parsed, so a non-numeric cell here throws
                // FormatException and ends the call with null, even though the neighbouring text
                // slots would accept any text.
                objCommandParameter[64] = new OracleParameter("p_freeze_at_cycle_count", OracleDbType.Double);
                if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0)
                    objCommandParameter[64].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
                else
                    objCommandParameter[64].Value = 0;
                objCommandParameter[65] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                objCommandParameter[65].Value = objDataRow["uom_formula"].ToString();
                objCommandParameter[66] = new OracleParameter("p_reference_type", OracleDbType.Varchar2);
                objCommandParameter[66].Value = objDataRow["reference_type"].ToString();
                objCommandParameter[67] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objCommandParameter[67].Value = objDataRow["remarks"].ToString();
                objCommandParameter[68] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objCommandParameter[68].Value = objDataRow["berev_id"].ToString();
                objCommandParameter[69] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objCommandParameter[69].Value = objDataRow["beiqt_id"].ToString();
                // Volume is read directly from the row with the numeric pattern, independent of
                // the length, width and height slots.
                objCommandParameter[70] = new OracleParameter("p_volume", OracleDbType.Double);
                if (objDataRow["volume"].ToString().Length > 0)
                    objCommandParameter[70].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                else
                    objCommandParameter[70].Value = 0;
                objCommandParameter[71] = new OracleParameter("p_mfg_flag", OracleDbType.Varchar2);
                objCommandParameter[71].Value = objDataRow["mfg_flag"].ToString();
                objCommandParameter[72] = new OracleParameter("p_bom_flag", OracleDbType.Varchar2);
                objCommandParameter[72].Value = objDataRow["bom_flag"].ToString();
                objCommandParameter[73] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                objCommandParameter[73].Value = objDataRow["belcat_id"].ToString();
                // The unloading time is bound as Varchar2, so it is passed as text without parsing
                // and without the zero fallback the numeric slots use.
                objCommandParameter[74] = new OracleParameter("p_unloading_time", OracleDbType.Varchar2);
                objCommandParameter[74].Value = objDataRow["unloading_time"].ToString();
                // The three allocated quantities are parsed separately with the numeric pattern,
                // and each defaults to 0 when its cell is empty.
                objCommandParameter[75] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
                if (objDataRow["qty_inv_allocated"].ToString().Length > 0)
                    objCommandParameter[75].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
                else
                    objCommandParameter[75].Value = 0;
                objCommandParameter[76] = new OracleParameter("p_qty_kiv_allocated", OracleDbType.Double);
                if (objDataRow["qty_kiv_allocated"].ToString().Length > 0)
                    objCommandParameter[76].Value = Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString());
                else
                    objCommandParameter[76].Value = 0;
                objCommandParameter[77] = new OracleParameter("p_qty_transit_allocated", OracleDbType.Double);
                if (objDataRow["qty_transit_allocated"].ToString().Length > 0)
                    objCommandParameter[77].Value = Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString());
                else
                    objCommandParameter[77].Value = 0;
                objCommandParameter[78] = new OracleParameter("p_uom_method", OracleDbType.Varchar2);
                objCommandParameter[78].Value = objDataRow["uom_method"].ToString();
                objCommandParameter[79] = new OracleParameter("p_serial_no_based_on", OracleDbType.Varchar2);
                objCommandParameter[79].Value = objDataRow["serial_no_based_on"].ToString();
                objCommandParameter[80] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objCommandParameter[80].Value = objDataRow["becty_id"].ToString();
                objCommandParameter[81] = new OracleParameter("p_serl_no_flag", OracleDbType.Varchar2);
                objCommandParameter[81].Value = objDataRow["serl_no_flag"].ToString();
                objCommandParameter[82] = new OracleParameter("p_batch_no_flag", OracleDbType.Varchar2);
                objCommandParameter[82].Value = objDataRow["batch_no_flag"].ToString();
                objCommandParameter[83] = new OracleParameter("p_billing_uom", OracleDbType.Varchar2);
                objCommandParameter[83].Value = objDataRow["billing_uom"].ToString();
                // Five consecutive slots, 84 to 88, take level1 through level5 in order. Each is
                // plain text, and an empty cell becomes an empty string.
                objCommandParameter[84] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objCommandParameter[84].Value = objDataRow["level1"].ToString();
                objCommandParameter[85] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objCommandParameter[85].Value = objDataRow["level2"].ToString();
                objCommandParameter[86] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objCommandParameter[86].Value = objDataRow["level3"].ToString();
                objCommandParameter[87] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objCommandParameter[87].Value = objDataRow["level4"].ToString();
                objCommandParameter[88] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objCommandParameter[88].Value = objDataRow["level5"].ToString();
                objCommandParameter[89] = new OracleParameter("p_ite_lot_id", OracleDbType.Varchar2);
                objCommandParameter[89].Value = objDataRow["ite_lot_id"].ToString();
                objCommandParameter[90] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objCommandParameter[90].Value = objDataRow["in_wo_id"].ToString();
                // The packing figures for blocks per carton, weight per block and cartons per
                // pallet are parsed independently. No total weight or count is computed from them
                // here.
                objCommandParameter[91] = new OracleParameter("p_blocks_per_carton", OracleDbType.Double);
                if (objDataRow["blocks_per_carton"].ToString().Length > 0)
                    objCommandParameter[91].Value = Convert.ToDouble(objDataRow["blocks_per_carton"].ToString());
                else
                    objCommandParameter[91].Value = 0;
                objCommandParameter[92] = new OracleParameter("p_weight_per_block", OracleDbType.Double);
                if (objDataRow["weight_per_block"].ToString().Length > 0)
                    objCommandParameter[92].Value = Convert.ToDouble(objDataRow["weight_per_block"].ToString());
                else
                    objCommandParameter[92].Value = 0;
                objCommandParameter[93] = new OracleParameter("p_carton_per_pallet", OracleDbType.Double);
                if (objDataRow["carton_per_pallet"].ToString().Length > 0)
                    objCommandParameter[93].Value = Convert.ToDouble(objDataRow["carton_per_pallet"].ToString());
                else
                    objCommandParameter[93].Value = 0;

                // Passes the array with 94 as the starting slot. This method writes nothing at 94
                // to 108, so whatever those slots hold comes from this call. Its status is checked
                // at once: on anything other than SUCCESS, the method returns null, leaving
                // stringStatus and stringOutputResult as the helper set them, and no later slot is
                // built.
                objCommonFunction.ReferenceFieldInfo(94, objDataRow, stringInfo, objCommandParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Slot 109 resumes right after the range passed to the helper, and the row's
                // delmark value passes as text.
                objCommandParameter[109] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objCommandParameter[109].Value = objDataRow["delmark"].ToString();

                // Fixed values that ignore the row. Every array this method builds carries UNSEND
                // for p_gw_status and APPLICATION for g_data_source.
                objCommandParameter[110] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objCommandParameter[110].Value = "UNSEND";
                objCommandParameter[111] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objCommandParameter[111].Value = "APPLICATION";

                // Same hand-off as above, this time starting at slot 112. Nothing in 112 to 117 is
                // assigned here, and a non-SUCCESS status again returns null with the helper's
                // status and output left in place.
                objCommonFunction.AuditTrialInfo1(112, objDataRow, stringInfo, objCommandParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Slot 118 resumes right after the second helper range. From here to slot 147, the
                // row columns follow the same text or numeric patterns as before.
                objCommandParameter[118] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objCommandParameter[118].Value = objDataRow["barcode"].ToString();
                objCommandParameter[119] = new OracleParameter("p_ecn_id", OracleDbType.Varchar2);
                objCommandParameter[119].Value = objDataRow["ecn_id"].ToString();
                objCommandParameter[120] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objCommandParameter[120].Value = objDataRow["trans_uom_id"].ToString();
                // The conversion rate uses the numeric pattern. An empty rate is sent as 0, so no
                // separate default ratio is applied here.
                objCommandParameter[121] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                if (objDataRow["cv_rate"].ToString().Length > 0)
                    objCommandParameter[121].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                else
                    objCommandParameter[121].Value = 0;
                objCommandParameter[122] = new OracleParameter("p_variable_weight_flag", OracleDbType.Varchar2);
                objCommandParameter[122].Value = objDataRow["variable_weight_flag"].ToString();
                objCommandParameter[123] = new OracleParameter("p_variable_volume_flag", OracleDbType.Varchar2);
                objCommandParameter[123].Value = objDataRow["variable_volume_flag"].ToString();
                objCommandParameter[124] = new OracleParameter("p_sales_uom_id", OracleDbType.Varchar2);
                objCommandParameter[124].Value = objDataRow["sales_uom_id"].ToString();
                objCommandParameter[125] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objCommandParameter[125].Value = objDataRow["color_id"].ToString();
                // A second unit price held apart from the one at slot 40. Both are read and parsed
                // on their own, and neither is derived from the other.
                objCommandParameter[126] = new OracleParameter("p_unit_price_1", OracleDbType.Double);
                if (objDataRow["unit_price_1"].ToString().Length > 0)
                    objCommandParameter[126].Value = Convert.ToDouble(objDataRow["unit_price_1"].ToString());
                else
                    objCommandParameter[126].Value = 0;
                objCommandParameter[127] = new OracleParameter("p_default_loc", OracleDbType.Varchar2);
                objCommandParameter[127].Value = objDataRow["default_loc"].ToString();
                objCommandParameter[128] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objCommandParameter[128].Value = objDataRow["weight_uom_id"].ToString();
                objCommandParameter[129] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objCommandParameter[129].Value = objDataRow["volume_uom_id"].ToString();
                // Tare weight is parsed on its own and not combined here with the net or gross
                // weight slots.
                objCommandParameter[130] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    objCommandParameter[130].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else
                    objCommandParameter[130].Value = 0;
                objCommandParameter[131] = new OracleParameter("p_exchange_approved", OracleDbType.Varchar2);
                objCommandParameter[131].Value = objDataRow["exchange_approved"].ToString();
                objCommandParameter[132] = new OracleParameter("p_anti_dumping", OracleDbType.Varchar2);
                objCommandParameter[132].Value = objDataRow["anti_dumping"].ToString();
                // The column name is used exactly as the row's schema spells it. Changing the
                // spelling in either place breaks the indexer lookup and sends the method into the
                // catch.
                objCommandParameter[133] = new OracleParameter("p_tarriff_code", OracleDbType.Varchar2);
                objCommandParameter[133].Value = objDataRow["tarriff_code"].ToString();
                objCommandParameter[134] = new OracleParameter("p_hs_code_2", OracleDbType.Varchar2);
                objCommandParameter[134].Value = objDataRow["hs_code_2"].ToString();
                objCommandParameter[135] = new OracleParameter("p_hazards_flag", OracleDbType.Varchar2);
                objCommandParameter[135].Value = objDataRow["hazards_flag"].ToString();
                objCommandParameter[136] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objCommandParameter[136].Value = objDataRow["brand_id"].ToString();
                objCommandParameter[137] = new OracleParameter("p_grade_id", OracleDbType.Varchar2);
                objCommandParameter[137].Value = objDataRow["grade_id"].ToString();
                objCommandParameter[138] = new OracleParameter("p_shape_id", OracleDbType.Varchar2);
                objCommandParameter[138].Value = objDataRow["shape_id"].ToString();
                objCommandParameter[139] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                objCommandParameter[139].Value = objDataRow["spec_id"].ToString();
                objCommandParameter[140] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objCommandParameter[140].Value = objDataRow["host_sys_id"].ToString();
                objCommandParameter[141] = new OracleParameter("p_imo", OracleDbType.Varchar2);
                objCommandParameter[141].Value = objDataRow["imo"].ToString();
                objCommandParameter[142] = new OracleParameter("p_imdg_number", OracleDbType.Varchar2);
                objCommandParameter[142].Value = objDataRow["imdg_number"].ToString();
                objCommandParameter[143] = new OracleParameter("p_hs_code_1", OracleDbType.Varchar2);
                objCommandParameter[143].Value = objDataRow["hs_code_1"].ToString();
                objCommandParameter[144] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objCommandParameter[144].Value = objDataRow["bectyl_id"].ToString();
                objCommandParameter[145] = new OracleParameter("p_lme_flag", OracleDbType.Varchar2);
                objCommandParameter[145].Value = objDataRow["lme_flag"].ToString();
                objCommandParameter[146] = new OracleParameter("p_coo", OracleDbType.Varchar2);
                objCommandParameter[146].Value = objDataRow["coo"].ToString();
                objCommandParameter[147] = new OracleParameter("p_sword_code", OracleDbType.Varchar2);
                objCommandParameter[147].Value = objDataRow["sword_code"].ToString();

                // Another group of row-independent constants: the module name COLLABORATION,
                // p_update_id Y and p_commit N are the same for every record built here.
                objCommandParameter[148] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objCommandParameter[148].Value = "COLLABORATION";
                objCommandParameter[149] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objCommandParameter[149].Value = "Y";
                // The row's rowid cell is passed as text. An empty cell gives an empty string,
                // which the procedure receives as is.
                objCommandParameter[150] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objCommandParameter[150].Value = objDataRow["rowid"].ToString();
                objCommandParameter[151] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objCommandParameter[151].Value = "N";
                // The three error slots are InputOutput, so after execution the procedure's values
                // can be read back from them. Their starting values come from class members, not
                // from the row. A size is given because the driver needs a buffer length for
                // returned strings: 100 for the code and 4000 for the message and details,
                // matching the usual VARCHAR2 limit in SQL.
                objCommandParameter[152] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objCommandParameter[152].Direction = ParameterDirection.InputOutput;
                objCommandParameter[152].Value = stringErrorCode;
                objCommandParameter[153] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objCommandParameter[153].Direction = ParameterDirection.InputOutput;
                objCommandParameter[153].Value = stringErrorMsg;
                objCommandParameter[154] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objCommandParameter[154].Direction = ParameterDirection.InputOutput;
                objCommandParameter[154].Value = stringErrorDetails;
                // A fixed one-character indicator, I, whose length matches the declared size of 1.
                // Unlike the slots above, it is input only.
                objCommandParameter[155] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objCommandParameter[155].Value = "I";
                // The only pure output argument. After execution, the caller reads the returned
                // identifier from this slot's Value. The size of 950 bounds how long that returned
                // string may be.
                objCommandParameter[156] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objCommandParameter[156].Direction = ParameterDirection.Output;
                objCommandParameter[156].Value = stringPrimaryID;
                // Created last but stored at index 0, so it stays first in the array. This matters
                // if the command binds by position, where a function's return value must be the
                // first parameter. Its size of 255 bounds the returned string.
                objCommandParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objCommandParameter[0].Direction = ParameterDirection.ReturnValue;

                // Reached only after both helper checks passed and every slot in this method was
                // built. Here the output result is cleared to null, so on success only the array
                // carries data.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objCommandParameter;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                // Failure by exception returns null like the status failures above, so callers can
                // tell the causes apart only through stringStatus and stringOutputResult.
                return null;
            }
            finally
            {
            }
        }

    }

}
