/*
 * Turns one item DataRow into the positional OracleParameter array for the packaged function
 * PCL0504A0.item, and returns that function name through stringCommandText without executing
 * anything. Text columns are copied with ToString, numeric columns are parsed to double with a
 * zero fallback, and a few slots hold constants. ReferenceFieldInfo writes into the same array
 * from index 94 and AuditTrialInfo from index 112, and each reports a status that decides whether
 * building continues. Class fields supply the starting values of the error and identifier slots,
 * and objCommonFunction.Exception turns any thrown exception into the out status and result.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        #region PCL0504 : New Items
        /// <summary>
        /// Builds the positional parameter list for the procedure named in stringCommandText,
        /// taking one DataRow and the caller context array. On success it returns the array with
        /// stringStatus set to "SUCCESS" and stringOutputResult set to null. On any failure it
        /// returns null and the status and result come from the failing helper or from the
        /// exception handler. The row must contain every column read below. A missing column
        /// throws, which lands in the catch block rather than producing a partial array. stringInfo
        /// must have at least two elements, because index 1 is read.
        /// </summary>
        public OracleParameter[] PCL0504A0_ItemsR1V9(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text names a packaged function. Because slot 0 is declared as a
            // ReturnValue, the command has to be executed as a stored procedure call so that the
            // value returned by the function is captured in that slot.
            stringCommandText = "PCL0504A0.item";
            // Everything from creating the array through both helper calls sits inside this try.
            // An exception thrown by ReferenceFieldInfo or AuditTrialInfo is therefore routed to
            // the catch below. A non-SUCCESS status that they report without throwing takes the
            // early return instead. Both failure routes end in null, so only the out status and
            // out result tell the caller which route was taken.
            try
            {
                #region DataObject

                // The size 171 covers slot 0 for the return value plus slots 1 through 170. Any
                // slot that neither this method nor the two helper calls assigns stays null in the
                // array, and whatever consumes the array receives that null entry. Keep this size
                // equal to the highest index used plus one.
                OracleParameter[] objOracleParameter = new OracleParameter[171];
                // String columns are passed through ToString(), so DBNull arrives as an empty
                // string. Oracle stores an empty VARCHAR2 as NULL, which means the procedure sees
                // NULL rather than an empty value.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOracleParameter[1].Value = stringInfo[1];
                // Slot 1 is filled from stringInfo[1], and every slot from 2 onward that is not a
                // constant or helper-written comes from the row. The value of p_be_id therefore
                // cannot be changed through a column. A row that happens to carry a be_id column
                // still sends the context value.
                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2); objOracleParameter[2].Value = objDataRow["id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2); objOracleParameter[3].Value = objDataRow["bezont_id"].ToString();
                objOracleParameter[4] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2); objOracleParameter[4].Value = objDataRow["bezon_id"].ToString();
                // Slots 5 to 7 are text copies of three columns that share a prefix, and slot 8
                // right after them is the numeric level number. Keep the four together in this
                // order when editing the group.
                objOracleParameter[5] = new OracleParameter("p_itel_level_id", OracleDbType.Varchar2); objOracleParameter[5].Value = objDataRow["itel_level_id"].ToString();
                objOracleParameter[6] = new OracleParameter("p_itel_be_id", OracleDbType.Varchar2); objOracleParameter[6].Value = objDataRow["itel_be_id"].ToString();
                objOracleParameter[7] = new OracleParameter("p_itel_id", OracleDbType.Varchar2); objOracleParameter[7].Value = objDataRow["itel_id"].ToString();
                objOracleParameter[8] = new OracleParameter("p_itel_level_no", OracleDbType.Double); if (objDataRow["itel_level_no"].ToString().Length > 0) objOracleParameter[8].Value = Convert.ToDouble(objDataRow["itel_level_no"].ToString()); else objOracleParameter[8].Value = 0;
                // The base unit identifier is passed as text, and each of the other unit columns
                // (slots 83, 120, 124, 128 and 129) is copied independently. This method does not
                // cross-check them against one another.
                objOracleParameter[9] = new OracleParameter("P_base_uom_id", OracleDbType.Varchar2); objOracleParameter[9].Value = objDataRow["base_uom_id"].ToString();
                objOracleParameter[10] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2); objOracleParameter[10].Value = objDataRow["bepf_id"].ToString();
                objOracleParameter[11] = new OracleParameter("p_name", OracleDbType.Varchar2); objOracleParameter[11].Value = objDataRow["name"].ToString();
                // Length, width and height are converted separately, each with its own zero
                // fallback. A row with length "2.5", an empty width and height "4" sends 2.5, 0
                // and 4. The procedure therefore cannot tell a zero dimension apart from one that
                // was never entered.
                objOracleParameter[12] = new OracleParameter("p_length", OracleDbType.Double); if (objDataRow["length"].ToString().Length > 0) objOracleParameter[12].Value = Convert.ToDouble(objDataRow["length"].ToString()); else objOracleParameter[12].Value = 0;
                objOracleParameter[13] = new OracleParameter("p_width", OracleDbType.Double); if (objDataRow["width"].ToString().Length > 0) objOracleParameter[13].Value = Convert.ToDouble(objDataRow["width"].ToString()); else objOracleParameter[13].Value = 0;
                objOracleParameter[14] = new OracleParameter("p_height", OracleDbType.Double); if (objDataRow["height"].ToString().Length > 0) objOracleParameter[14].Value = Convert.ToDouble(objDataRow["height"].ToString()); else objOracleParameter[14].Value = 0;
                objOracleParameter[15] = new OracleParameter("p_net_weight", OracleDbType.Double); if (objDataRow["net_weight"].ToString().Length > 0) objOracleParameter[15].Value = Convert.ToDouble(objDataRow["net_weight"].ToString()); else objOracleParameter[15].Value = 0;
                // Net and gross weight are each converted on their own, and this method does not
                // compare them. Whatever pair the row holds is sent as given.
                objOracleParameter[16] = new OracleParameter("p_gross_weight", OracleDbType.Double); if (objDataRow["gross_weight"].ToString().Length > 0) objOracleParameter[16].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString()); else objOracleParameter[16].Value = 0;
                // Flag columns like this one are copied as text with no check of their content. If
                // the DataRow column is typed Boolean, ToString produces "True" or "False", so the
                // procedure receives those words rather than a single letter.
                objOracleParameter[17] = new OracleParameter("p_reorder_flag", OracleDbType.Varchar2); objOracleParameter[17].Value = objDataRow["reorder_flag"].ToString();
                objOracleParameter[18] = new OracleParameter("p_reorder_type", OracleDbType.Varchar2); objOracleParameter[18].Value = objDataRow["reorder_type"].ToString();
                // The reorder, minimum and maximum weights in slots 19 to 21 are independent
                // conversions. No ordering between them is required here, and a row with all three
                // empty sends three zeros.
                objOracleParameter[19] = new OracleParameter("p_reorder_weight", OracleDbType.Double); if (objDataRow["reorder_weight"].ToString().Length > 0) objOracleParameter[19].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString()); else objOracleParameter[19].Value = 0;
                objOracleParameter[20] = new OracleParameter("p_minimum_weight", OracleDbType.Double); if (objDataRow["minimum_weight"].ToString().Length > 0) objOracleParameter[20].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString()); else objOracleParameter[20].Value = 0;
                objOracleParameter[21] = new OracleParameter("p_maximum_weight", OracleDbType.Double); if (objDataRow["maximum_weight"].ToString().Length > 0) objOracleParameter[21].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString()); else objOracleParameter[21].Value = 0;
                // Slots 22 to 35 carry fourteen quantity columns, all Double, in an order that
                // must match the procedure's arguments one for one. Each uses the zero fallback,
                // so "1e3" sends 1000 and an empty cell sends 0.
                objOracleParameter[22] = new OracleParameter("p_reorder_qty", OracleDbType.Double); if (objDataRow["reorder_qty"].ToString().Length > 0) objOracleParameter[22].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString()); else objOracleParameter[22].Value = 0;
                objOracleParameter[23] = new OracleParameter("p_minimum_qty", OracleDbType.Double); if (objDataRow["minimum_qty"].ToString().Length > 0) objOracleParameter[23].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString()); else objOracleParameter[23].Value = 0;
                objOracleParameter[24] = new OracleParameter("p_maximum_qty", OracleDbType.Double); if (objDataRow["maximum_qty"].ToString().Length > 0) objOracleParameter[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString()); else objOracleParameter[24].Value = 0;
                objOracleParameter[25] = new OracleParameter("p_pin_qty", OracleDbType.Double); if (objDataRow["pin_qty"].ToString().Length > 0) objOracleParameter[25].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString()); else objOracleParameter[25].Value = 0;
                objOracleParameter[26] = new OracleParameter("p_qty_in_location", OracleDbType.Double); if (objDataRow["qty_in_location"].ToString().Length > 0) objOracleParameter[26].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString()); else objOracleParameter[26].Value = 0;
                objOracleParameter[27] = new OracleParameter("p_qty_reserved", OracleDbType.Double); if (objDataRow["qty_reserved"].ToString().Length > 0) objOracleParameter[27].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString()); else objOracleParameter[27].Value = 0;
                objOracleParameter[28] = new OracleParameter("p_qty_delivered", OracleDbType.Double); if (objDataRow["qty_delivered"].ToString().Length > 0) objOracleParameter[28].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString()); else objOracleParameter[28].Value = 0;
                objOracleParameter[29] = new OracleParameter("p_qty_available", OracleDbType.Double); if (objDataRow["qty_available"].ToString().Length > 0) objOracleParameter[29].Value = Convert.ToDouble(objDataRow["qty_available"].ToString()); else objOracleParameter[29].Value = 0;
                objOracleParameter[30] = new OracleParameter("p_qty_po", OracleDbType.Double); if (objDataRow["qty_po"].ToString().Length > 0) objOracleParameter[30].Value = Convert.ToDouble(objDataRow["qty_po"].ToString()); else objOracleParameter[30].Value = 0;
                objOracleParameter[31] = new OracleParameter("p_qty_mfg", OracleDbType.Double); if (objDataRow["qty_mfg"].ToString().Length > 0) objOracleParameter[31].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString()); else objOracleParameter[31].Value = 0;
                objOracleParameter[32] = new OracleParameter("p_qty_expected", OracleDbType.Double); if (objDataRow["qty_expected"].ToString().Length > 0) objOracleParameter[32].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString()); else objOracleParameter[32].Value = 0;
                objOracleParameter[33] = new OracleParameter("p_qty_in_transit", OracleDbType.Double); if (objDataRow["qty_in_transit"].ToString().Length > 0) objOracleParameter[33].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString()); else objOracleParameter[33].Value = 0;
                objOracleParameter[34] = new OracleParameter("p_qty_demand", OracleDbType.Double); if (objDataRow["qty_demand"].ToString().Length > 0) objOracleParameter[34].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString()); else objOracleParameter[34].Value = 0;
                objOracleParameter[35] = new OracleParameter("p_qty_system_reserved", OracleDbType.Double); if (objDataRow["qty_system_reserved"].ToString().Length > 0) objOracleParameter[35].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString()); else objOracleParameter[35].Value = 0;
                // The three tolerance values in slots 36 to 38 are sent as plain numbers. They are
                // not scaled or combined with the quantity, weight or volume figures in other
                // slots.
                objOracleParameter[36] = new OracleParameter("p_tolerance_qty", OracleDbType.Double); if (objDataRow["tolerance_qty"].ToString().Length > 0) objOracleParameter[36].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString()); else objOracleParameter[36].Value = 0;
                objOracleParameter[37] = new OracleParameter("p_tolerance_weight", OracleDbType.Double); if (objDataRow["tolerance_weight"].ToString().Length > 0) objOracleParameter[37].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString()); else objOracleParameter[37].Value = 0;
                objOracleParameter[38] = new OracleParameter("p_tolerance_volume", OracleDbType.Double); if (objDataRow["tolerance_volume"].ToString().Length > 0) objOracleParameter[38].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString()); else objOracleParameter[38].Value = 0;
                objOracleParameter[39] = new OracleParameter("p_costing_method", OracleDbType.Varchar2); objOracleParameter[39].Value = objDataRow["costing_method"].ToString();
                // A decimal column holding more digits than a double can keep is rounded at this
                // point. For example, the decimal 0.12345678901234567890 prints in full, but
                // parsing it yields the nearest double, which keeps about seventeen significant
                // digits.
                objOracleParameter[40] = new OracleParameter("p_unit_price", OracleDbType.Double); if (objDataRow["unit_price"].ToString().Length > 0) objOracleParameter[40].Value = Convert.ToDouble(objDataRow["unit_price"].ToString()); else objOracleParameter[40].Value = 0;
                // An empty exchange rate becomes 0 here rather than NULL or 1, so the procedure
                // receives zero for any row without a rate.
                objOracleParameter[41] = new OracleParameter("p_exrate", OracleDbType.Double); if (objDataRow["exrate"].ToString().Length > 0) objOracleParameter[41].Value = Convert.ToDouble(objDataRow["exrate"].ToString()); else objOracleParameter[41].Value = 0;
                objOracleParameter[42] = new OracleParameter("p_qc_check_need", OracleDbType.Varchar2); objOracleParameter[42].Value = objDataRow["qc_check_need"].ToString();
                // Day counts are also Double, so "30" arrives as 30.0. A fractional "7.5" is sent
                // unchanged rather than rounded to whole days.
                objOracleParameter[43] = new OracleParameter("p_cycle_count_days", OracleDbType.Double); if (objDataRow["cycle_count_days"].ToString().Length > 0) objOracleParameter[43].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString()); else objOracleParameter[43].Value = 0;
                objOracleParameter[44] = new OracleParameter("p_shelf_life_flag", OracleDbType.Varchar2); objOracleParameter[44].Value = objDataRow["shelf_life_flag"].ToString();
                objOracleParameter[45] = new OracleParameter("p_incubation_period", OracleDbType.Double); if (objDataRow["incubation_period"].ToString().Length > 0) objOracleParameter[45].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString()); else objOracleParameter[45].Value = 0;
                objOracleParameter[46] = new OracleParameter("p_lead_time", OracleDbType.Double); if (objDataRow["lead_time"].ToString().Length > 0) objOracleParameter[46].Value = Convert.ToDouble(objDataRow["lead_time"].ToString()); else objOracleParameter[46].Value = 0;
                objOracleParameter[47] = new OracleParameter("p_return_flag", OracleDbType.Varchar2); objOracleParameter[47].Value = objDataRow["return_flag"].ToString();
                // Slots 48 to 50 and 51 to 53 list serial, lot and container in the same order.
                // Slot 51 therefore pairs with 48, 52 with 49 and 53 with 50. Each of the six is
                // read from its own column, and no dependency between a base flag and its unique_
                // partner is enforced here.
                objOracleParameter[48] = new OracleParameter("p_serial_no_flag", OracleDbType.Varchar2); objOracleParameter[48].Value = objDataRow["serial_no_flag"].ToString();
                objOracleParameter[49] = new OracleParameter("p_lot_no_flag", OracleDbType.Varchar2); objOracleParameter[49].Value = objDataRow["lot_no_flag"].ToString();
                objOracleParameter[50] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2); objOracleParameter[50].Value = objDataRow["container_no_flag"].ToString();
                objOracleParameter[51] = new OracleParameter("p_unique_serial_no_flag", OracleDbType.Varchar2); objOracleParameter[51].Value = objDataRow["unique_serial_no_flag"].ToString();
                objOracleParameter[52] = new OracleParameter("p_unique_lot_no_flag", OracleDbType.Varchar2); objOracleParameter[52].Value = objDataRow["unique_lot_no_flag"].ToString();
                objOracleParameter[53] = new OracleParameter("p_unique_container_no_flag", OracleDbType.Varchar2); objOracleParameter[53].Value = objDataRow["unique_container_no_flag"].ToString();
                objOracleParameter[54] = new OracleParameter("p_fragile", OracleDbType.Varchar2); objOracleParameter[54].Value = objDataRow["fragile"].ToString();
                objOracleParameter[55] = new OracleParameter("p_maintenance_flag", OracleDbType.Varchar2); objOracleParameter[55].Value = objDataRow["maintenance_flag"].ToString();
                objOracleParameter[56] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2); objOracleParameter[56].Value = objDataRow["bepdtt_id"].ToString();
                objOracleParameter[57] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); objOracleParameter[57].Value = objDataRow["becur_id"].ToString();
                objOracleParameter[58] = new OracleParameter("p_short_name", OracleDbType.Varchar2); objOracleParameter[58].Value = objDataRow["short_name"].ToString();
                objOracleParameter[59] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2); objOracleParameter[59].Value = objDataRow["stock_out_method"].ToString();
                objOracleParameter[60] = new OracleParameter("p_model_no", OracleDbType.Varchar2); objOracleParameter[60].Value = objDataRow["model_no"].ToString();
                objOracleParameter[61] = new OracleParameter("p_mfg_name", OracleDbType.Varchar2); objOracleParameter[61].Value = objDataRow["mfg_name"].ToString();
                // maximum_shelf_life is numeric, while shelf_life_flag at slot 44 is text. The two
                // are read from separate columns and are not checked against each other.
                objOracleParameter[62] = new OracleParameter("p_maximum_shelf_life", OracleDbType.Double); if (objDataRow["maximum_shelf_life"].ToString().Length > 0) objOracleParameter[62].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString()); else objOracleParameter[62].Value = 0;
                objOracleParameter[63] = new OracleParameter("p_location_allocation", OracleDbType.Varchar2); objOracleParameter[63].Value = objDataRow["location_allocation"].ToString();
                objOracleParameter[64] = new OracleParameter("p_freeze_at_cycle_count", OracleDbType.Double); if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0) objOracleParameter[64].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString()); else objOracleParameter[64].Value = 0;
                // The unit-of-measure formula is forwarded as text and is neither parsed nor
                // evaluated in this method.
                objOracleParameter[65] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2); objOracleParameter[65].Value = objDataRow["uom_formula"].ToString();
                objOracleParameter[66] = new OracleParameter("p_reference_type", OracleDbType.Varchar2); objOracleParameter[66].Value = objDataRow["reference_type"].ToString();
                objOracleParameter[67] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objOracleParameter[67].Value = objDataRow["remarks"].ToString();
                objOracleParameter[68] = new OracleParameter("p_berev_id", OracleDbType.Varchar2); objOracleParameter[68].Value = objDataRow["berev_id"].ToString();
                objOracleParameter[69] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2); objOracleParameter[69].Value = objDataRow["beiqt_id"].ToString();
                // volume is sent as the row holds it and is not derived from the length, width and
                // height in slots 12 to 14. A row may therefore carry a volume that differs from
                // their product.
                objOracleParameter[70] = new OracleParameter("p_volume", OracleDbType.Double); if (objDataRow["volume"].ToString().Length > 0) objOracleParameter[70].Value = Convert.ToDouble(objDataRow["volume"].ToString()); else objOracleParameter[70].Value = 0;
                objOracleParameter[71] = new OracleParameter("p_mfg_flag", OracleDbType.Varchar2); objOracleParameter[71].Value = objDataRow["mfg_flag"].ToString();
                objOracleParameter[72] = new OracleParameter("p_bom_flag", OracleDbType.Varchar2); objOracleParameter[72].Value = objDataRow["bom_flag"].ToString();
                objOracleParameter[73] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2); objOracleParameter[73].Value = objDataRow["belcat_id"].ToString();
                // This value travels as Varchar2 text. If the DataRow column is typed DateTime,
                // ToString formats it with the current culture, so the text the procedure receives
                // depends on the machine's regional settings.
                objOracleParameter[74] = new OracleParameter("p_unloading_time", OracleDbType.Varchar2); objOracleParameter[74].Value = objDataRow["unloading_time"].ToString();
                // The three allocated quantities in slots 75 to 77 are separate from qty_reserved
                // and qty_system_reserved earlier in the array. Each is converted on its own with
                // the zero fallback.
                objOracleParameter[75] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double); if (objDataRow["qty_inv_allocated"].ToString().Length > 0) objOracleParameter[75].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString()); else objOracleParameter[75].Value = 0;
                objOracleParameter[76] = new OracleParameter("p_qty_kiv_allocated", OracleDbType.Double); if (objDataRow["qty_kiv_allocated"].ToString().Length > 0) objOracleParameter[76].Value = Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString()); else objOracleParameter[76].Value = 0;
                objOracleParameter[77] = new OracleParameter("p_qty_transit_allocated", OracleDbType.Double); if (objDataRow["qty_transit_allocated"].ToString().Length > 0) objOracleParameter[77].Value = Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString()); else objOracleParameter[77].Value = 0;
                objOracleParameter[78] = new OracleParameter("p_uom_method", OracleDbType.Varchar2); objOracleParameter[78].Value = objDataRow["uom_method"].ToString();
                objOracleParameter[79] = new OracleParameter("p_serial_no_based_on", OracleDbType.Varchar2); objOracleParameter[79].Value = objDataRow["serial_no_based_on"].ToString();
                objOracleParameter[80] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); objOracleParameter[80].Value = objDataRow["becty_id"].ToString();
                // This flag and batch_no_flag in slot 82 are read from their own columns, distinct
                // from serial_no_flag and lot_no_flag at slots 48 and 49. A row must contain all
                // four, or the indexer throws.
                objOracleParameter[81] = new OracleParameter("p_serl_no_flag", OracleDbType.Varchar2); objOracleParameter[81].Value = objDataRow["serl_no_flag"].ToString();
                objOracleParameter[82] = new OracleParameter("p_batch_no_flag", OracleDbType.Varchar2); objOracleParameter[82].Value = objDataRow["batch_no_flag"].ToString();
                objOracleParameter[83] = new OracleParameter("p_billing_uom", OracleDbType.Varchar2); objOracleParameter[83].Value = objDataRow["billing_uom"].ToString();
                // level1 to level5 occupy slots 84 to 88, so level n binds at slot 83 + n. For
                // example, level3 lands in slot 86.
                objOracleParameter[84] = new OracleParameter("p_level1", OracleDbType.Varchar2); objOracleParameter[84].Value = objDataRow["level1"].ToString();
                objOracleParameter[85] = new OracleParameter("p_level2", OracleDbType.Varchar2); objOracleParameter[85].Value = objDataRow["level2"].ToString();
                objOracleParameter[86] = new OracleParameter("p_level3", OracleDbType.Varchar2); objOracleParameter[86].Value = objDataRow["level3"].ToString();
                objOracleParameter[87] = new OracleParameter("p_level4", OracleDbType.Varchar2); objOracleParameter[87].Value = objDataRow["level4"].ToString();
                objOracleParameter[88] = new OracleParameter("p_level5", OracleDbType.Varchar2); objOracleParameter[88].Value = objDataRow["level5"].ToString();
                objOracleParameter[89] = new OracleParameter("p_ite_lot_id", OracleDbType.Varchar2); objOracleParameter[89].Value = objDataRow["ite_lot_id"].ToString();
                objOracleParameter[90] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2); objOracleParameter[90].Value = objDataRow["in_wo_id"].ToString();
                // The packing figures in slots 91 to 93 are three independent numbers. No weight
                // per carton or per pallet is computed from them here.
                objOracleParameter[91] = new OracleParameter("p_blocks_per_carton", OracleDbType.Double); if (objDataRow["blocks_per_carton"].ToString().Length > 0) objOracleParameter[91].Value = Convert.ToDouble(objDataRow["blocks_per_carton"].ToString()); else objOracleParameter[91].Value = 0;
                objOracleParameter[92] = new OracleParameter("p_weight_per_block", OracleDbType.Double); if (objDataRow["weight_per_block"].ToString().Length > 0) objOracleParameter[92].Value = Convert.ToDouble(objDataRow["weight_per_block"].ToString()); else objOracleParameter[92].Value = 0;
                // Slot 93 is the last one filled before ReferenceFieldInfo is called with start
                // index 94. The explicit range and the helper's range therefore meet with no gap
                // and no overlap.
                objOracleParameter[93] = new OracleParameter("p_carton_per_pallet", OracleDbType.Double); if (objDataRow["carton_per_pallet"].ToString().Length > 0) objOracleParameter[93].Value = Convert.ToDouble(objDataRow["carton_per_pallet"].ToString()); else objOracleParameter[93].Value = 0;
                // Slots 94 through 108 are never assigned in this method, so this call is expected
                // to fill them starting at index 94. The next explicit slot is 109, which means
                // the call must leave exactly fifteen parameters in place. If it writes more or
                // fewer, later values land on the wrong procedure arguments. A status other than
                // "SUCCESS" returns null and keeps the status and output result the call produced,
                // so the caller must check for null before using the array.
                objCommonFunction.ReferenceFieldInfo(94, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") { return null; }
                // delmark is the only row-driven value between the two helper ranges, because
                // slots 110 and 111 right after it are constants. Any change in what the procedure
                // gets for these three slots, from row to row, comes from this column alone.
                objOracleParameter[109] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOracleParameter[109].Value = objDataRow["delmark"].ToString();
                // These values are fixed and never come from the row. Every record saved through
                // this method is sent with this gateway status and this data source, no matter
                // what the row holds.
                objOracleParameter[110] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOracleParameter[110].Value = "UNSEND";
                // Both constants are written after ReferenceFieldInfo has returned SUCCESS and
                // before AuditTrialInfo runs. A failure in the first helper therefore returns
                // before slots 109 to 111 are ever set.
                objOracleParameter[111] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objOracleParameter[111].Value = "APPLICATION";
                // The same contract applies here. This call is expected to fill slots 112 through
                // 117, because explicit assignment resumes at 118. Changing the number of audit
                // parameters it writes means renumbering everything from 118 to 170 and the array
                // size.
                objCommonFunction.AuditTrialInfo(112, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") { return null; }
                // From this slot through slot 161, every entry reads a row column, 44 in a row.
                // The DataRow's table must define all of them, and one missing name makes the
                // indexer throw into the catch block.
                objOracleParameter[118] = new OracleParameter("p_barcode", OracleDbType.Varchar2); objOracleParameter[118].Value = objDataRow["barcode"].ToString();
                objOracleParameter[119] = new OracleParameter("p_ecn_id", OracleDbType.Varchar2); objOracleParameter[119].Value = objDataRow["ecn_id"].ToString();
                objOracleParameter[120] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2); objOracleParameter[120].Value = objDataRow["trans_uom_id"].ToString();
                // A numeric slot in the middle of a text run. A row holding "0.5" sends 0.5, while
                // an empty cell sends 0, not 1, so a missing conversion rate reaches the procedure
                // as zero.
                objOracleParameter[121] = new OracleParameter("p_cv_rate", OracleDbType.Double); if (objDataRow["cv_rate"].ToString().Length > 0) objOracleParameter[121].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString()); else objOracleParameter[121].Value = 0;
                objOracleParameter[122] = new OracleParameter("p_variable_weight_flag", OracleDbType.Varchar2); objOracleParameter[122].Value = objDataRow["variable_weight_flag"].ToString();
                objOracleParameter[123] = new OracleParameter("p_variable_volume_flag", OracleDbType.Varchar2); objOracleParameter[123].Value = objDataRow["variable_volume_flag"].ToString();
                objOracleParameter[124] = new OracleParameter("p_sales_uom_id", OracleDbType.Varchar2); objOracleParameter[124].Value = objDataRow["sales_uom_id"].ToString();
                objOracleParameter[125] = new OracleParameter("p_color_id", OracleDbType.Varchar2); objOracleParameter[125].Value = objDataRow["color_id"].ToString();
                // unit_price_1 is a separate column from unit_price at slot 40. Both are numeric
                // with the zero fallback, and neither is derived from the other here.
                objOracleParameter[126] = new OracleParameter("p_unit_price_1", OracleDbType.Double); if (objDataRow["unit_price_1"].ToString().Length > 0) objOracleParameter[126].Value = Convert.ToDouble(objDataRow["unit_price_1"].ToString()); else objOracleParameter[126].Value = 0;
                objOracleParameter[127] = new OracleParameter("p_default_loc", OracleDbType.Varchar2); objOracleParameter[127].Value = objDataRow["default_loc"].ToString();
                objOracleParameter[128] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2); objOracleParameter[128].Value = objDataRow["weight_uom_id"].ToString();
                objOracleParameter[129] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2); objOracleParameter[129].Value = objDataRow["volume_uom_id"].ToString();
                // Tare weight is converted on its own and is not compared with net_weight or
                // gross_weight in slots 15 and 16.
                objOracleParameter[130] = new OracleParameter("p_tare_weight", OracleDbType.Double); if (objDataRow["tare_weight"].ToString().Length > 0) objOracleParameter[130].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString()); else objOracleParameter[130].Value = 0;
                objOracleParameter[131] = new OracleParameter("p_exchange_approved", OracleDbType.Varchar2); objOracleParameter[131].Value = objDataRow["exchange_approved"].ToString();
                objOracleParameter[132] = new OracleParameter("p_anti_dumping", OracleDbType.Varchar2); objOracleParameter[132].Value = objDataRow["anti_dumping"].ToString();
                objOracleParameter[133] = new OracleParameter("p_tarriff_code", OracleDbType.Varchar2); objOracleParameter[133].Value = objDataRow["tarriff_code"].ToString();
                // hs_code_2 binds at slot 134, ahead of hs_code_1 at slot 143. The array follows
                // the procedure's argument positions, not the numbering in the names, so swapping
                // these two lines would send each code to the other's argument.
                objOracleParameter[134] = new OracleParameter("p_hs_code_2", OracleDbType.Varchar2); objOracleParameter[134].Value = objDataRow["hs_code_2"].ToString();
                objOracleParameter[135] = new OracleParameter("p_hazards_flag", OracleDbType.Varchar2); objOracleParameter[135].Value = objDataRow["hazards_flag"].ToString();
                objOracleParameter[136] = new OracleParameter("p_brand_id", OracleDbType.Varchar2); objOracleParameter[136].Value = objDataRow["brand_id"].ToString();
                objOracleParameter[137] = new OracleParameter("p_grade_id", OracleDbType.Varchar2); objOracleParameter[137].Value = objDataRow["grade_id"].ToString();
                objOracleParameter[138] = new OracleParameter("p_shape_id", OracleDbType.Varchar2); objOracleParameter[138].Value = objDataRow["shape_id"].ToString();
                objOracleParameter[139] = new OracleParameter("p_spec_id", OracleDbType.Varchar2); objOracleParameter[139].Value = objDataRow["spec_id"].ToString();
                objOracleParameter[140] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2); objOracleParameter[140].Value = objDataRow["host_sys_id"].ToString();
                objOracleParameter[141] = new OracleParameter("p_imo", OracleDbType.Varchar2); objOracleParameter[141].Value = objDataRow["imo"].ToString();
                objOracleParameter[142] = new OracleParameter("p_imdg_number", OracleDbType.Varchar2); objOracleParameter[142].Value = objDataRow["imdg_number"].ToString();
                objOracleParameter[143] = new OracleParameter("p_hs_code_1", OracleDbType.Varchar2); objOracleParameter[143].Value = objDataRow["hs_code_1"].ToString();
                objOracleParameter[144] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); objOracleParameter[144].Value = objDataRow["bectyl_id"].ToString();
                objOracleParameter[145] = new OracleParameter("p_lme_flag", OracleDbType.Varchar2); objOracleParameter[145].Value = objDataRow["lme_flag"].ToString();
                objOracleParameter[146] = new OracleParameter("p_coo", OracleDbType.Varchar2); objOracleParameter[146].Value = objDataRow["coo"].ToString();
                objOracleParameter[147] = new OracleParameter("p_sword_code", OracleDbType.Varchar2); objOracleParameter[147].Value = objDataRow["sword_code"].ToString();
                // The row's status column goes to p_status. It has no connection to this method's
                // out stringStatus, which only reports whether the array was built.
                objOracleParameter[148] = new OracleParameter("p_status", OracleDbType.Varchar2); objOracleParameter[148].Value = objDataRow["status"].ToString();
                // category_1 to category_12 occupy slots 149 to 160, so category n binds at slot
                // 148 + n. For example, category_12 lands in slot 160.
                objOracleParameter[149] = new OracleParameter("p_category_1", OracleDbType.Varchar2); objOracleParameter[149].Value = objDataRow["category_1"].ToString();
                objOracleParameter[150] = new OracleParameter("p_category_2", OracleDbType.Varchar2); objOracleParameter[150].Value = objDataRow["category_2"].ToString();
                objOracleParameter[151] = new OracleParameter("p_category_3", OracleDbType.Varchar2); objOracleParameter[151].Value = objDataRow["category_3"].ToString();
                objOracleParameter[152] = new OracleParameter("p_category_4", OracleDbType.Varchar2); objOracleParameter[152].Value = objDataRow["category_4"].ToString();
                objOracleParameter[153] = new OracleParameter("p_category_5", OracleDbType.Varchar2); objOracleParameter[153].Value = objDataRow["category_5"].ToString();
                objOracleParameter[154] = new OracleParameter("p_category_6", OracleDbType.Varchar2); objOracleParameter[154].Value = objDataRow["category_6"].ToString();
                objOracleParameter[155] = new OracleParameter("p_category_7", OracleDbType.Varchar2); objOracleParameter[155].Value = objDataRow["category_7"].ToString();
                objOracleParameter[156] = new OracleParameter("p_category_8", OracleDbType.Varchar2); objOracleParameter[156].Value = objDataRow["category_8"].ToString();
                objOracleParameter[157] = new OracleParameter("p_category_9", OracleDbType.Varchar2); objOracleParameter[157].Value = objDataRow["category_9"].ToString();
                objOracleParameter[158] = new OracleParameter("p_category_10", OracleDbType.Varchar2); objOracleParameter[158].Value = objDataRow["category_10"].ToString();
                objOracleParameter[159] = new OracleParameter("p_category_11", OracleDbType.Varchar2); objOracleParameter[159].Value = objDataRow["category_11"].ToString();
                // These parameters are constants as well. The module name, the update indicator
                // "Y" and the commit flag "N" are identical on every call. Because the commit flag
                // is "N", any commit is left to the caller's own transaction handling, assuming
                // the procedure honours that flag.
                objOracleParameter[160] = new OracleParameter("p_category_12", OracleDbType.Varchar2); objOracleParameter[160].Value = objDataRow["category_12"].ToString();
                // sizes is the last column read in the long row-driven run. After it, only p_rowid
                // at slot 164 and p_dml_indicator at slot 169 still come from the row.
                objOracleParameter[161] = new OracleParameter("p_sizes", OracleDbType.Varchar2); objOracleParameter[161].Value = objDataRow["sizes"].ToString();
                // The rowid is taken from the row as text. Together with p_dml_indicator, it is
                // presumably what lets the procedure find the existing record, but the code here
                // passes both through unchanged.
                objOracleParameter[162] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objOracleParameter[162].Value = "COLLABORATION";
                // p_update_id is fixed at "Y", while p_dml_indicator in slot 169 comes from the
                // row. Of the two, only the latter can vary per row.
                objOracleParameter[163] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objOracleParameter[163].Value = "Y";
                // The three error parameters are InputOutput and carry explicit sizes, 100 and
                // 4000 characters. For output strings, ODP.NET relies on the declared Size as the
                // buffer length, so a message longer than the buffer can fail or be cut. Whatever
                // values the class fields hold at call time are sent in as the initial input.
                objOracleParameter[164] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOracleParameter[164].Value = objDataRow["rowid"].ToString();
                // Only slots 166 to 168, slot 170 and slot 0 set a Direction. Every other slot
                // keeps the OracleParameter default of Input, so the procedure cannot hand values
                // back through them.
                objOracleParameter[165] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOracleParameter[165].Value = "N";
                // Assigning stringErrorCode to Value copies the current reference into the
                // parameter and does not bind the field to it. After execution the returned code
                // is found in this parameter's Value, and the field keeps its old content unless
                // it is reassigned from there.
                objOracleParameter[166] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOracleParameter[166].Direction = ParameterDirection.InputOutput; objOracleParameter[166].Value = stringErrorCode;
                objOracleParameter[167] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOracleParameter[167].Direction = ParameterDirection.InputOutput; objOracleParameter[167].Value = stringErrorMsg;
                objOracleParameter[168] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOracleParameter[168].Direction = ParameterDirection.InputOutput; objOracleParameter[168].Value = stringErrorDetails;
                // Declared with a size of 1, so only a single-character indicator fits in this
                // parameter.
                objOracleParameter[169] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objOracleParameter[169].Value = objDataRow["dml_indicator"].ToString();
                // This is a pure Output parameter, so the value assigned here is not sent to the
                // procedure. The size of 950 caps the length of the returned identifier.
                objOracleParameter[170] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950); objOracleParameter[170].Direction = ParameterDirection.Output; objOracleParameter[170].Value = stringPrimaryID;
                // Index 0 is filled last but sits first in the array because the array is a
                // positional binding list and the function return value must come first. ODP.NET
                // binds parameters by position unless the command's BindByName is set, so the
                // array index of every parameter, not its name, decides which procedure argument
                // receives it. Moving, inserting or removing any slot shifts every parameter after
                // it.
                objOracleParameter[0]=new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                #endregion DataObject

                // The output result is cleared only on this success path. The early returns after
                // the helper calls keep whatever output result those helpers set.
                stringStatus = "SUCCESS"; stringOutputResult = null;
                // The caller gets the same OracleParameter objects it will execute with. After
                // execution, the return value and outputs can be read back from slots 0, 166 to
                // 168 and 170 by index.
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // Any exception raised while building the array, such as a missing column, a bad
                // number or a short stringInfo, is handed to the shared handler. The handler
                // supplies the status and output result, and the method returns null, so a
                // partially built array never reaches the caller.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null; return null;
            }
            finally { }
        }
        #endregion
    }
}
