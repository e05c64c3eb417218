/*
 * Builds the ordered Oracle parameter list for one item record from a single DataRow plus a string
 * array of context values, and hands back both the array and the command text "PCL0504A0.item".
 * The method creates 158 OracleParameter objects and does not open a connection or run anything
 * itself. Slot 0 holds the return value. Slots 1 to 157 are filled with row columns, fixed
 * literals, three input-output error parameters and one output id. Two objCommonFunction helpers
 * receive the same array with start indexes 94 and 112, and a non-success status from either stops
 * the build. Any exception is routed to objCommonFunction.Exception and yields null, so a caller
 * must check both the returned array and stringStatus before using the result.
 */
using System;
using System.Data;
using System.Data.Common;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        /// <summary>
        /// The only element of stringInfo this method reads itself is index 1, so an array with
        /// fewer than two elements throws IndexOutOfRangeException, which the catch turns into a
        /// null result. On success stringStatus is "SUCCESS" and stringOutputResult is null. On an
        /// early return, both outs hold whatever the failing helper set. On an exception, they hold
        /// whatever objCommonFunction.Exception set.
        /// </summary>
        public OracleParameter[] PCL0504A0_ItemsR6V1(DataRow objDataRow,string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so this out value is set on every path, including both early
            // returns and the catch. The same text comes back whether or not the array was built.
            stringCommandText = "PCL0504A0.item";
            try
            {
                // Size 157 + 1 gives indexes 0 to 157, with 0 reserved for the return value, which
                // is created last. If the caller adds these to an ODP.NET OracleCommand with its
                // default BindByName of false, position alone decides which routine argument each
                // value reaches. In that case, adding or removing a parameter means shifting this
                // size, every later index and both helper start indexes together. Reusing an index
                // silently replaces the earlier parameter in that slot.
                OracleParameter[] paramColl = new OracleParameter[157 + 1];
                // p_be_id is the one business value taken from the context array rather than the
                // row. The same row therefore produces a different call under a different
                // stringInfo[1].
                paramColl[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                paramColl[1].Value = stringInfo[1];
                paramColl[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Text columns go through DataRow indexing plus ToString, so a DBNull column is
                // sent as an empty string, never as a database null. A column name absent from the
                // row's table makes the indexer throw ArgumentException, which lands in the catch
                // and ends the whole build with null.
                paramColl[2].Value = objDataRow["id"].ToString();
                paramColl[3] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                paramColl[3].Value = objDataRow["bezont_id"].ToString();
                paramColl[4] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                paramColl[4].Value = objDataRow["bezon_id"].ToString();
                paramColl[5] = new OracleParameter("p_itel_level_id", OracleDbType.Varchar2);
                paramColl[5].Value = objDataRow["itel_level_id"].ToString();
                paramColl[6] = new OracleParameter("p_itel_be_id", OracleDbType.Varchar2);
                paramColl[6].Value = objDataRow["itel_be_id"].ToString();
                paramColl[7] = new OracleParameter("p_itel_id", OracleDbType.Varchar2);
                paramColl[7].Value = objDataRow["itel_id"].ToString();
                paramColl[8] = new OracleParameter("p_itel_level_no", OracleDbType.Double);
                if (objDataRow["itel_level_no"].ToString().Length > 0)
                    paramColl[8].Value = Convert.ToDouble(objDataRow["itel_level_no"].ToString());
                else
                    paramColl[8].Value = 0;
                // Same text pattern as the other id columns; an empty or DBNull base_uom_id is
                // sent as an empty string.
                paramColl[9] = new OracleParameter("P_base_uom_id", OracleDbType.Varchar2);
                paramColl[9].Value = objDataRow["base_uom_id"].ToString();
                paramColl[10] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2);
                paramColl[10].Value = objDataRow["bepf_id"].ToString();
                paramColl[11] = new OracleParameter("p_name", OracleDbType.Varchar2);
                paramColl[11].Value = objDataRow["name"].ToString();
                // The four dimension and weight columns each use the zero-on-empty rule
                // independently. A row with no length therefore sends 0, and the routine cannot
                // tell a blank value from a real zero.
                paramColl[12] = new OracleParameter("p_length", OracleDbType.Double);
                if (objDataRow["length"].ToString().Length > 0)
                    paramColl[12].Value = Convert.ToDouble(objDataRow["length"].ToString());
                else
                    paramColl[12].Value = 0;
                paramColl[13] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString().Length > 0)
                    paramColl[13].Value = Convert.ToDouble(objDataRow["width"].ToString());
                else
                    paramColl[13].Value = 0;
                paramColl[14] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString().Length > 0)
                    paramColl[14].Value = Convert.ToDouble(objDataRow["height"].ToString());
                else
                    paramColl[14].Value = 0;
                paramColl[15] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (objDataRow["net_weight"].ToString().Length > 0)
                    paramColl[15].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                else
                    paramColl[15].Value = 0;
                paramColl[16] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                if (objDataRow["gross_weight"].ToString().Length > 0)
                    paramColl[16].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                else
                    paramColl[16].Value = 0;
                // Flag columns are passed as their raw text with no check against any set of
                // allowed values. Whatever the row holds, including an empty string, reaches the
                // routine unchanged.
                paramColl[17] = new OracleParameter("p_reorder_flag", OracleDbType.Varchar2);
                paramColl[17].Value = objDataRow["reorder_flag"].ToString();
                paramColl[18] = new OracleParameter("p_reorder_type", OracleDbType.Varchar2);
                paramColl[18].Value = objDataRow["reorder_type"].ToString();
                // Reorder, minimum and maximum weight are converted one by one. Nothing here
                // checks that minimum is below reorder or that reorder is below maximum.
                paramColl[19] = new OracleParameter("p_reorder_weight", OracleDbType.Double);
                if (objDataRow["reorder_weight"].ToString().Length > 0)
                    paramColl[19].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString());
                else
                    paramColl[19].Value = 0;
                paramColl[20] = new OracleParameter("p_minimum_weight", OracleDbType.Double);
                if (objDataRow["minimum_weight"].ToString().Length > 0)
                    paramColl[20].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString());
                else
                    paramColl[20].Value = 0;
                paramColl[21] = new OracleParameter("p_maximum_weight", OracleDbType.Double);
                if (objDataRow["maximum_weight"].ToString().Length > 0)
                    paramColl[21].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                else
                    paramColl[21].Value = 0;
                // The three quantity limits follow the same independent conversion. For example,
                // minimum 10, reorder 5 and maximum 0 are all sent as given.
                paramColl[22] = new OracleParameter("p_reorder_qty", OracleDbType.Double);
                if (objDataRow["reorder_qty"].ToString().Length > 0)
                    paramColl[22].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString());
                else
                    paramColl[22].Value = 0;
                paramColl[23] = new OracleParameter("p_minimum_qty", OracleDbType.Double);
                if (objDataRow["minimum_qty"].ToString().Length > 0)
                    paramColl[23].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString());
                else
                    paramColl[23].Value = 0;
                paramColl[24] = new OracleParameter("p_maximum_qty", OracleDbType.Double);
                if (objDataRow["maximum_qty"].ToString().Length > 0)
                    paramColl[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                else
                    paramColl[24].Value = 0;
                paramColl[25] = new OracleParameter("p_pin_qty", OracleDbType.Double);
                if (objDataRow["pin_qty"].ToString().Length > 0)
                    paramColl[25].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString());
                else
                    paramColl[25].Value = 0;
                // Each stock quantity from qty_in_location through qty_system_reserved is
                // converted on its own. The method does no arithmetic across them, so
                // qty_available is sent exactly as stored in the row and not derived from the
                // other quantities.
                paramColl[26] = new OracleParameter("p_qty_in_location", OracleDbType.Double);
                if (objDataRow["qty_in_location"].ToString().Length > 0)
                    paramColl[26].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                else
                    paramColl[26].Value = 0;
                paramColl[27] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
                if (objDataRow["qty_reserved"].ToString().Length > 0)
                    paramColl[27].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                else
                    paramColl[27].Value = 0;
                paramColl[28] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
                if (objDataRow["qty_delivered"].ToString().Length > 0)
                    paramColl[28].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                else
                    paramColl[28].Value = 0;
                paramColl[29] = new OracleParameter("p_qty_available", OracleDbType.Double);
                if (objDataRow["qty_available"].ToString().Length > 0)
                    paramColl[29].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                else
                    paramColl[29].Value = 0;
                paramColl[30] = new OracleParameter("p_qty_po", OracleDbType.Double);
                if (objDataRow["qty_po"].ToString().Length > 0)
                    paramColl[30].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                else
                    paramColl[30].Value = 0;
                paramColl[31] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
                if (objDataRow["qty_mfg"].ToString().Length > 0)
                    paramColl[31].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                else
                    paramColl[31].Value = 0;
                paramColl[32] = new OracleParameter("p_qty_expected", OracleDbType.Double);
                if (objDataRow["qty_expected"].ToString().Length > 0)
                    paramColl[32].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                else
                    paramColl[32].Value = 0;
                paramColl[33] = new OracleParameter("p_qty_in_transit", OracleDbType.Double);
                if (objDataRow["qty_in_transit"].ToString().Length > 0)
                    paramColl[33].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                else
                    paramColl[33].Value = 0;
                paramColl[34] = new OracleParameter("p_qty_demand", OracleDbType.Double);
                if (objDataRow["qty_demand"].ToString().Length > 0)
                    paramColl[34].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                else
                    paramColl[34].Value = 0;
                paramColl[35] = new OracleParameter("p_qty_system_reserved", OracleDbType.Double);
                if (objDataRow["qty_system_reserved"].ToString().Length > 0)
                    paramColl[35].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                else
                    paramColl[35].Value = 0;
                // The three tolerance values use the zero-on-empty rule, so a blank tolerance
                // reaches the routine as 0.
                paramColl[36] = new OracleParameter("p_tolerance_qty", OracleDbType.Double);
                if (objDataRow["tolerance_qty"].ToString().Length > 0)
                    paramColl[36].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
                else
                    paramColl[36].Value = 0;
                paramColl[37] = new OracleParameter("p_tolerance_weight", OracleDbType.Double);
                if (objDataRow["tolerance_weight"].ToString().Length > 0)
                    paramColl[37].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
                else
                    paramColl[37].Value = 0;
                paramColl[38] = new OracleParameter("p_tolerance_volume", OracleDbType.Double);
                if (objDataRow["tolerance_volume"].ToString().Length > 0)
                    paramColl[38].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
                else
                    paramColl[38].Value = 0;
                // costing_method is sent as text; no parsing or mapping is applied.
                paramColl[39] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
                paramColl[39].Value = objDataRow["costing_method"].ToString();
                // Both unit_price and exrate go through the same conversion, so a blank exchange
                // rate reaches the routine as 0, and a rate like "1.35" becomes 1.35 under a
                // culture with a dot decimal separator.
                paramColl[40] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString().Length > 0)
                    paramColl[40].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                else
                    paramColl[40].Value = 0;
                paramColl[41] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString().Length > 0)
                    paramColl[41].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else
                    paramColl[41].Value = 0;
                paramColl[42] = new OracleParameter("p_qc_check_need", OracleDbType.Varchar2);
                paramColl[42].Value = objDataRow["qc_check_need"].ToString();
                // cycle_count_days is a Double, so a fractional text value such as "7.5" is kept
                // as 7.5 rather than rounded.
                paramColl[43] = new OracleParameter("p_cycle_count_days", OracleDbType.Double);
                if (objDataRow["cycle_count_days"].ToString().Length > 0)
                    paramColl[43].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
                else
                    paramColl[43].Value = 0;
                paramColl[44] = new OracleParameter("p_shelf_life_flag", OracleDbType.Varchar2);
                paramColl[44].Value = objDataRow["shelf_life_flag"].ToString();
                // incubation_period and lead_time each become 0 when the column is empty or
                // DBNull.
                paramColl[45] = new OracleParameter("p_incubation_period", OracleDbType.Double);
                if (objDataRow["incubation_period"].ToString().Length > 0)
                    paramColl[45].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString());
                else
                    paramColl[45].Value = 0;
                paramColl[46] = new OracleParameter("p_lead_time", OracleDbType.Double);
                if (objDataRow["lead_time"].ToString().Length > 0)
                    paramColl[46].Value = Convert.ToDouble(objDataRow["lead_time"].ToString());
                else
                    paramColl[46].Value = 0;
                paramColl[47] = new OracleParameter("p_return_flag", OracleDbType.Varchar2);
                paramColl[47].Value = objDataRow["return_flag"].ToString();
                // The serial, lot and container flags and their unique variants are six separate
                // text values. Nothing here checks how they combine.
                paramColl[48] = new OracleParameter("p_serial_no_flag", OracleDbType.Varchar2);
                paramColl[48].Value = objDataRow["serial_no_flag"].ToString();
                paramColl[49] = new OracleParameter("p_lot_no_flag", OracleDbType.Varchar2);
                paramColl[49].Value = objDataRow["lot_no_flag"].ToString();
                paramColl[50] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2);
                paramColl[50].Value = objDataRow["container_no_flag"].ToString();
                paramColl[51] = new OracleParameter("p_unique_serial_no_flag", OracleDbType.Varchar2);
                paramColl[51].Value = objDataRow["unique_serial_no_flag"].ToString();
                paramColl[52] = new OracleParameter("p_unique_lot_no_flag", OracleDbType.Varchar2);
                paramColl[52].Value = objDataRow["unique_lot_no_flag"].ToString();
                paramColl[53] = new OracleParameter("p_unique_container_no_flag", OracleDbType.Varchar2);
                paramColl[53].Value = objDataRow["unique_container_no_flag"].ToString();
                paramColl[54] = new OracleParameter("p_fragile", OracleDbType.Varchar2);
                paramColl[54].Value = objDataRow["fragile"].ToString();
                paramColl[55] = new OracleParameter("p_maintenance_flag", OracleDbType.Varchar2);
                paramColl[55].Value = objDataRow["maintenance_flag"].ToString();
                paramColl[56] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                paramColl[56].Value = objDataRow["bepdtt_id"].ToString();
                paramColl[57] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                paramColl[57].Value = objDataRow["becur_id"].ToString();
                paramColl[58] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                paramColl[58].Value = objDataRow["short_name"].ToString();
                paramColl[59] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2);
                paramColl[59].Value = objDataRow["stock_out_method"].ToString();
                paramColl[60] = new OracleParameter("p_model_no", OracleDbType.Varchar2);
                paramColl[60].Value = objDataRow["model_no"].ToString();
                paramColl[61] = new OracleParameter("p_mfg_name", OracleDbType.Varchar2);
                paramColl[61].Value = objDataRow["mfg_name"].ToString();
                // maximum_shelf_life is converted independently of shelf_life_flag, so a row can
                // send a nonzero shelf life together with any flag text.
                paramColl[62] = new OracleParameter("p_maximum_shelf_life", OracleDbType.Double);
                if (objDataRow["maximum_shelf_life"].ToString().Length > 0)
                    paramColl[62].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
                else
                    paramColl[62].Value = 0;
                paramColl[63] = new OracleParameter("p_location_allocation", OracleDbType.Varchar2);
                paramColl[63].Value = objDataRow["location_allocation"].ToString();
                // freeze_at_cycle_count is bound as Double, unlike the neighbouring text flags.
                // Its column must therefore hold numeric text or be empty, or the build fails with
                // FormatException.
                paramColl[64] = new OracleParameter("p_freeze_at_cycle_count", OracleDbType.Double);
                if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0)
                    paramColl[64].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
                else
                    paramColl[64].Value = 0;
                paramColl[65] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                paramColl[65].Value = objDataRow["uom_formula"].ToString();
                paramColl[66] = new OracleParameter("p_reference_type", OracleDbType.Varchar2);
                paramColl[66].Value = objDataRow["reference_type"].ToString();
                paramColl[67] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                paramColl[67].Value = objDataRow["remarks"].ToString();
                paramColl[68] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                paramColl[68].Value = objDataRow["berev_id"].ToString();
                paramColl[69] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                paramColl[69].Value = objDataRow["beiqt_id"].ToString();
                // volume uses the zero-on-empty rule like the other measures.
                paramColl[70] = new OracleParameter("p_volume", OracleDbType.Double);
                if (objDataRow["volume"].ToString().Length > 0)
                    paramColl[70].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                else
                    paramColl[70].Value = 0;
                paramColl[71] = new OracleParameter("p_mfg_flag", OracleDbType.Varchar2);
                paramColl[71].Value = objDataRow["mfg_flag"].ToString();
                paramColl[72] = new OracleParameter("p_bom_flag", OracleDbType.Varchar2);
                paramColl[72].Value = objDataRow["bom_flag"].ToString();
                paramColl[73] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                paramColl[73].Value = objDataRow["belcat_id"].ToString();
                // unloading_time is bound as Varchar2, so its value is sent as the row's text form
                // without any numeric or time conversion.
                paramColl[74] = new OracleParameter("p_unloading_time", OracleDbType.Varchar2);
                paramColl[74].Value = objDataRow["unloading_time"].ToString();
                // The three allocated quantities are converted separately; none is checked against
                // qty_available or any other quantity.
                paramColl[75] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
                if (objDataRow["qty_inv_allocated"].ToString().Length > 0)
                    paramColl[75].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
                else
                    paramColl[75].Value = 0;
                paramColl[76] = new OracleParameter("p_qty_kiv_allocated", OracleDbType.Double);
                if (objDataRow["qty_kiv_allocated"].ToString().Length > 0)
                    paramColl[76].Value = Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString());
                else
                    paramColl[76].Value = 0;
                paramColl[77] = new OracleParameter("p_qty_transit_allocated", OracleDbType.Double);
                if (objDataRow["qty_transit_allocated"].ToString().Length > 0)
                    paramColl[77].Value = Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString());
                else
                    paramColl[77].Value = 0;
                paramColl[78] = new OracleParameter("p_uom_method", OracleDbType.Varchar2);
                paramColl[78].Value = objDataRow["uom_method"].ToString();
                paramColl[79] = new OracleParameter("p_serial_no_based_on", OracleDbType.Varchar2);
                paramColl[79].Value = objDataRow["serial_no_based_on"].ToString();
                paramColl[80] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                paramColl[80].Value = objDataRow["becty_id"].ToString();
                paramColl[81] = new OracleParameter("p_serl_no_flag", OracleDbType.Varchar2);
                paramColl[81].Value = objDataRow["serl_no_flag"].ToString();
                paramColl[82] = new OracleParameter("p_batch_no_flag", OracleDbType.Varchar2);
                paramColl[82].Value = objDataRow["batch_no_flag"].ToString();
                paramColl[83] = new OracleParameter("p_billing_uom", OracleDbType.Varchar2);
                paramColl[83].Value = objDataRow["billing_uom"].ToString();
                // level1 to level5 are five independent text values sent in order; an empty level
                // does not stop the later ones from being sent.
                paramColl[84] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                paramColl[84].Value = objDataRow["level1"].ToString();
                paramColl[85] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                paramColl[85].Value = objDataRow["level2"].ToString();
                paramColl[86] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                paramColl[86].Value = objDataRow["level3"].ToString();
                paramColl[87] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                paramColl[87].Value = objDataRow["level4"].ToString();
                paramColl[88] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                paramColl[88].Value = objDataRow["level5"].ToString();
                paramColl[89] = new OracleParameter("p_ite_lot_id", OracleDbType.Varchar2);
                paramColl[89].Value = objDataRow["ite_lot_id"].ToString();
                paramColl[90] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                paramColl[90].Value = objDataRow["in_wo_id"].ToString();
                // blocks_per_carton, weight_per_block and carton_per_pallet are sent as read. No
                // product of them, such as weight per carton, is computed here.
                paramColl[91] = new OracleParameter("p_blocks_per_carton", OracleDbType.Double);
                if (objDataRow["blocks_per_carton"].ToString().Length > 0)
                    paramColl[91].Value = Convert.ToDouble(objDataRow["blocks_per_carton"].ToString());
                else
                    paramColl[91].Value = 0;
                paramColl[92] = new OracleParameter("p_weight_per_block", OracleDbType.Double);
                if (objDataRow["weight_per_block"].ToString().Length > 0)
                    paramColl[92].Value = Convert.ToDouble(objDataRow["weight_per_block"].ToString());
                else
                    paramColl[92].Value = 0;
                paramColl[93] = new OracleParameter("p_carton_per_pallet", OracleDbType.Double);
                if (objDataRow["carton_per_pallet"].ToString().Length > 0)
                    paramColl[93].Value = Convert.ToDouble(objDataRow["carton_per_pallet"].ToString());
                else
                    paramColl[93].Value = 0;

                // The array goes to ReferenceFieldInfo with start index 94. This method assigns
                // nothing between 94 and 108, so that range is the space left for the helper. The
                // helper also assigns both out values, which is why stringStatus holds a value
                // when it is tested on the next line.
                objCommonFunction.ReferenceFieldInfo(94, objDataRow, stringInfo, paramColl, out stringStatus, out stringOutputResult);
                // Any status other than exactly "SUCCESS" returns null at once. The helper's
                // status and result stay in the outs, and slots from 109 onward are never built.
                if (stringStatus != "SUCCESS")
                    return null;

                // delmark is read from the row as text; DBNull becomes an empty string.
                paramColl[109] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                paramColl[109].Value = objDataRow["delmark"].ToString();
                paramColl[110] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status is the literal "UNSEND" on every call built here, whatever the row
                // holds.
                paramColl[110].Value = "UNSEND";


                // g_data_source is the literal "APPLICATION" rather than a row value.
                paramColl[111] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                paramColl[111].Value = "APPLICATION";
                // AuditTrialInfo1 receives start index 112, and this method's own assignments
                // resume at 118, leaving 112 to 117 for it. Its status replaces the one from
                // ReferenceFieldInfo, which must have been "SUCCESS" for control to reach this
                // call.
                objCommonFunction.AuditTrialInfo1(112, objDataRow, stringInfo, paramColl, out stringStatus, out stringOutputResult);
                // A failed audit step also returns null, discarding the slots already filled,
                // including the helper-filled block from 94.
                if (stringStatus != "SUCCESS")
                    return null;


                // From here the method again fills slots itself, continuing the same text and
                // zero-on-empty patterns.
                paramColl[118] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                paramColl[118].Value = objDataRow["barcode"].ToString();
                paramColl[119] = new OracleParameter("p_ecn_id", OracleDbType.Varchar2);
                paramColl[119].Value = objDataRow["ecn_id"].ToString();
                paramColl[120] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                paramColl[120].Value = objDataRow["trans_uom_id"].ToString();
                // cv_rate uses the zero-on-empty rule, so a blank rate is sent as 0.
                paramColl[121] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                if (objDataRow["cv_rate"].ToString().Length > 0)
                    paramColl[121].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                else
                    paramColl[121].Value = 0;
                // The variable weight and variable volume flags are plain text and are not
                // compared with the weight and volume values sent earlier.
                paramColl[122] = new OracleParameter("p_variable_weight_flag", OracleDbType.Varchar2);
                paramColl[122].Value = objDataRow["variable_weight_flag"].ToString();
                paramColl[123] = new OracleParameter("p_variable_volume_flag", OracleDbType.Varchar2);
                paramColl[123].Value = objDataRow["variable_volume_flag"].ToString();
                paramColl[124] = new OracleParameter("p_sales_uom_id", OracleDbType.Varchar2);
                paramColl[124].Value = objDataRow["sales_uom_id"].ToString();
                paramColl[125] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                paramColl[125].Value = objDataRow["color_id"].ToString();
                // unit_price_1 is converted separately from unit_price; the two values are not
                // related in any way by this method.
                paramColl[126] = new OracleParameter("p_unit_price_1", OracleDbType.Double);
                if (objDataRow["unit_price_1"].ToString().Length > 0)
                    paramColl[126].Value = Convert.ToDouble(objDataRow["unit_price_1"].ToString());
                else
                    paramColl[126].Value = 0;
                paramColl[127] = new OracleParameter("p_default_loc", OracleDbType.Varchar2);
                paramColl[127].Value = objDataRow["default_loc"].ToString();
                paramColl[128] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                paramColl[128].Value = objDataRow["weight_uom_id"].ToString();
                paramColl[129] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                paramColl[129].Value = objDataRow["volume_uom_id"].ToString();
                // tare_weight is converted independently of net_weight and gross_weight, so no
                // relation such as gross minus net is enforced.
                paramColl[130] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    paramColl[130].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else
                    paramColl[130].Value = 0;
                paramColl[131] = new OracleParameter("p_exchange_approved", OracleDbType.Varchar2);
                paramColl[131].Value = objDataRow["exchange_approved"].ToString();
                paramColl[132] = new OracleParameter("p_anti_dumping", OracleDbType.Varchar2);
                paramColl[132].Value = objDataRow["anti_dumping"].ToString();
                // tarriff_code is read using exactly this column name, so the row's table must
                // contain a column spelled the same way.
                paramColl[133] = new OracleParameter("p_tarriff_code", OracleDbType.Varchar2);
                paramColl[133].Value = objDataRow["tarriff_code"].ToString();
                paramColl[134] = new OracleParameter("p_hs_code_2", OracleDbType.Varchar2);
                paramColl[134].Value = objDataRow["hs_code_2"].ToString();
                paramColl[135] = new OracleParameter("p_hazards_flag", OracleDbType.Varchar2);
                paramColl[135].Value = objDataRow["hazards_flag"].ToString();
                paramColl[136] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                paramColl[136].Value = objDataRow["brand_id"].ToString();
                paramColl[137] = new OracleParameter("p_grade_id", OracleDbType.Varchar2);
                paramColl[137].Value = objDataRow["grade_id"].ToString();
                paramColl[138] = new OracleParameter("p_shape_id", OracleDbType.Varchar2);
                paramColl[138].Value = objDataRow["shape_id"].ToString();
                paramColl[139] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                paramColl[139].Value = objDataRow["spec_id"].ToString();
                // host_sys_id, imo, imdg_number and the HS codes are plain text; empty columns
                // become empty strings.
                paramColl[140] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                paramColl[140].Value = objDataRow["host_sys_id"].ToString();
                paramColl[141] = new OracleParameter("p_imo", OracleDbType.Varchar2);
                paramColl[141].Value = objDataRow["imo"].ToString();
                paramColl[142] = new OracleParameter("p_imdg_number", OracleDbType.Varchar2);
                paramColl[142].Value = objDataRow["imdg_number"].ToString();
                paramColl[143] = new OracleParameter("p_hs_code_1", OracleDbType.Varchar2);
                paramColl[143].Value = objDataRow["hs_code_1"].ToString();
                paramColl[144] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                paramColl[144].Value = objDataRow["bectyl_id"].ToString();
                paramColl[145] = new OracleParameter("p_lme_flag", OracleDbType.Varchar2);
                paramColl[145].Value = objDataRow["lme_flag"].ToString();
                paramColl[146] = new OracleParameter("p_coo", OracleDbType.Varchar2);
                paramColl[146].Value = objDataRow["coo"].ToString();
                paramColl[147] = new OracleParameter("p_sword_code", OracleDbType.Varchar2);
                paramColl[147].Value = objDataRow["sword_code"].ToString();
                // sync_status comes from the row, unlike p_gw_status, which is fixed.
                paramColl[148] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                paramColl[148].Value = objDataRow["sync_status"].ToString();
                // g_module_name is the literal "COLLABORATION" on every call.
                paramColl[149] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                paramColl[149].Value = "COLLABORATION";
                // p_update_id is always the literal "Y".
                paramColl[150] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                paramColl[150].Value = "Y";
                // rowid is read from the row as text; if the column is DBNull, an empty string is
                // sent.
                paramColl[151] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                paramColl[151].Value = objDataRow["rowid"].ToString();
                // p_commit is the literal "N" on every call built by this method.
                paramColl[152] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                paramColl[152].Value = "N";
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000; each
                // size caps how many characters the routine can write back. Their starting values
                // are copied from the class members stringErrorCode, stringErrorMsg and
                // stringErrorDetails as they stand at the time of building.
                paramColl[153] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                paramColl[153].Direction = ParameterDirection.InputOutput;
                paramColl[153].Value = stringErrorCode;
                paramColl[154] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                paramColl[154].Direction = ParameterDirection.InputOutput;
                paramColl[154].Value = stringErrorMsg;
                paramColl[155] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                paramColl[155].Direction = ParameterDirection.InputOutput;
                paramColl[155].Value = stringErrorDetails;
                // p_dml_indicator is the single-character literal "I"; its declared size of 1
                // matches that one character.
                paramColl[156] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                paramColl[156].Value = "I";
                // p_id_1 is Output with size 950. The value assigned from stringPrimaryID is not
                // sent as input for an Output parameter, and after the command runs, the provider
                // places the routine's result in this slot.
                paramColl[157] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                paramColl[157].Direction = ParameterDirection.Output;
                paramColl[157].Value = stringPrimaryID;

                // Slot 0 is built last but sits first in the array. It is a ReturnValue parameter
                // of up to 255 characters that receives the routine's function result.
                paramColl[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                paramColl[0].Direction = ParameterDirection.ReturnValue;
                // Success is reported only after every slot this method owns has been set and both
                // helpers have returned "SUCCESS".
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return paramColl;
            }
            catch (Exception ex)
            {
                // Exception sets both outs from the caught exception. This path covers a short
                // stringInfo, a missing column, unparseable numeric text and anything thrown by
                // the helpers. In each case the partly built array is dropped and null is
                // returned.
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
