/*
 * Builds the complete parameter array for a call to the PCL0403A0.supplier_product stored routine
 * from one supplier-product DataRow and the caller's stringInfo context, without executing
 * anything. Row columns fill slots 1 to 142: text columns become Varchar2 strings, and numeric
 * columns become Double values, with a blank cell turned into 0. Two shared helpers on
 * objCommonFunction fill the reference-field and audit blocks from fixed starting offsets, and a
 * few slots get constant values. The method also switches the shared objODBManager to
 * stored-procedure mode, so the command that later uses the returned array is treated as a stored
 * procedure. Success means stringStatus is "SUCCESS" and the array is non-null; any failure
 * returns null, with status and output set by the helper that failed or by the exception handler.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;


namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsSupplierProducts
    {
        /// <summary>
        /// objDataRow must contain every column read below, including rowid and dml_indicator, or
        /// the DataRow indexer throws and the catch returns null. stringInfo needs at least two
        /// elements because element 1 becomes p_be_id. All three out values are assigned on every
        /// path: stringCommandText before anything can fail, and stringStatus and
        /// stringOutputResult by the success path, a failing helper, or the exception handler.
        /// </summary>
        public OracleParameter[] PCL0403A0_supplier_productsR1V9(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set ahead of the try block so the out parameter holds the package-qualified routine
            // name even when parameter building fails and null is returned.
            stringCommandText = "PCL0403A0.supplier_product";
            // This changes shared state on objODBManager rather than the returned array. Because
            // it runs outside the try, the command type becomes StoredProcedure even if this
            // method ends up returning null.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            // The try covers every column lookup, parse and helper call, so a failure becomes a
            // null return with a status instead of an exception reaching the caller.
            try
            {
                // There are 143 slots: index 0 is reserved for the return value and indices 1 to
                // 142 carry the arguments. Each parameter's position comes from its array index,
                // not from the order the statements run in. Adding or removing a parameter
                // therefore means renumbering every later index and changing this length to match.
                OracleParameter[] CommandParameters = new OracleParameter[143];
                // p_be_id is the only ordinary argument taken from stringInfo instead of the row,
                // so the caller's context decides it. A stringInfo with fewer than two entries
                // throws IndexOutOfRangeException, which lands in the catch.
                CommandParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); CommandParameters[1].Value = stringInfo[1];
                // Text columns go through ToString() with no null check. A DBNull cell becomes an
                // empty string, so a missing value is sent as "" rather than as a database NULL.
                CommandParameters[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2); CommandParameters[2].Value = objDataRow["bei_id"].ToString();
                CommandParameters[3] = new OracleParameter("p_besup_id", OracleDbType.Varchar2); CommandParameters[3].Value = objDataRow["besup_id"].ToString();
                // Only the id column is trimmed: " AB12 " is sent as "AB12", while every other
                // text column keeps its surrounding spaces.
                CommandParameters[4] = new OracleParameter("p_id", OracleDbType.Varchar2); CommandParameters[4].Value = objDataRow["id"].ToString().Trim();
                CommandParameters[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2); CommandParameters[5].Value = objDataRow["base_uom_id"].ToString();
                CommandParameters[6] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2); CommandParameters[6].Value = objDataRow["bepf_id"].ToString();
                CommandParameters[7] = new OracleParameter("p_name", OracleDbType.Varchar2); CommandParameters[7].Value = objDataRow["name"].ToString();
                CommandParameters[8] = new OracleParameter("p_length", OracleDbType.Double); if (objDataRow["length"].ToString().Length > 0) CommandParameters[8].Value = Convert.ToDouble(objDataRow["length"].ToString()); else CommandParameters[8].Value = 0;
                CommandParameters[9] = new OracleParameter("p_width", OracleDbType.Double); if (objDataRow["width"].ToString().Length > 0) CommandParameters[9].Value = Convert.ToDouble(objDataRow["width"].ToString()); else CommandParameters[9].Value = 0;
                CommandParameters[10] = new OracleParameter("p_height", OracleDbType.Double); if (objDataRow["height"].ToString().Length > 0) CommandParameters[10].Value = Convert.ToDouble(objDataRow["height"].ToString()); else CommandParameters[10].Value = 0;
                CommandParameters[11] = new OracleParameter("p_net_weight", OracleDbType.Double); if (objDataRow["net_weight"].ToString().Length > 0) CommandParameters[11].Value = Convert.ToDouble(objDataRow["net_weight"].ToString()); else CommandParameters[11].Value = 0;
                CommandParameters[12] = new OracleParameter("p_gross_weight", OracleDbType.Double); if (objDataRow["gross_weight"].ToString().Length > 0) CommandParameters[12].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString()); else CommandParameters[12].Value = 0;
                CommandParameters[13] = new OracleParameter("p_lead_time", OracleDbType.Double); if (objDataRow["lead_time"].ToString().Length > 0) CommandParameters[13].Value = Convert.ToDouble(objDataRow["lead_time"].ToString()); else CommandParameters[13].Value = 0;
                CommandParameters[14] = new OracleParameter("p_qty_in_location", OracleDbType.Double); if (objDataRow["qty_in_location"].ToString().Length > 0) CommandParameters[14].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString()); else CommandParameters[14].Value = 0;
                CommandParameters[15] = new OracleParameter("p_qty_reserved", OracleDbType.Double); if (objDataRow["qty_reserved"].ToString().Length > 0) CommandParameters[15].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString()); else CommandParameters[15].Value = 0;
                CommandParameters[16] = new OracleParameter("p_qty_delivered", OracleDbType.Double); if (objDataRow["qty_delivered"].ToString().Length > 0) CommandParameters[16].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString()); else CommandParameters[16].Value = 0;
                CommandParameters[17] = new OracleParameter("p_qty_available", OracleDbType.Double); if (objDataRow["qty_available"].ToString().Length > 0) CommandParameters[17].Value = Convert.ToDouble(objDataRow["qty_available"].ToString()); else CommandParameters[17].Value = 0;
                CommandParameters[18] = new OracleParameter("p_qty_po", OracleDbType.Double); if (objDataRow["qty_po"].ToString().Length > 0) CommandParameters[18].Value = Convert.ToDouble(objDataRow["qty_po"].ToString()); else CommandParameters[18].Value = 0;
                CommandParameters[19] = new OracleParameter("p_qty_mfg", OracleDbType.Double); if (objDataRow["qty_mfg"].ToString().Length > 0) CommandParameters[19].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString()); else CommandParameters[19].Value = 0;
                CommandParameters[20] = new OracleParameter("p_qty_expected", OracleDbType.Double); if (objDataRow["qty_expected"].ToString().Length > 0) CommandParameters[20].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString()); else CommandParameters[20].Value = 0;
                CommandParameters[21] = new OracleParameter("p_qty_in_transit", OracleDbType.Double); if (objDataRow["qty_in_transit"].ToString().Length > 0) CommandParameters[21].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString()); else CommandParameters[21].Value = 0;
                CommandParameters[22] = new OracleParameter("p_qty_demand", OracleDbType.Double); if (objDataRow["qty_demand"].ToString().Length > 0) CommandParameters[22].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString()); else CommandParameters[22].Value = 0;
                CommandParameters[23] = new OracleParameter("p_qty_system_reserved", OracleDbType.Double); if (objDataRow["qty_system_reserved"].ToString().Length > 0) CommandParameters[23].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString()); else CommandParameters[23].Value = 0;
                CommandParameters[24] = new OracleParameter("p_tolerance_qty", OracleDbType.Double); if (objDataRow["tolerance_qty"].ToString().Length > 0) CommandParameters[24].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString()); else CommandParameters[24].Value = 0;
                CommandParameters[25] = new OracleParameter("p_tolerance_weight", OracleDbType.Double); if (objDataRow["tolerance_weight"].ToString().Length > 0) CommandParameters[25].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString()); else CommandParameters[25].Value = 0;
                CommandParameters[26] = new OracleParameter("p_tolerance_volume", OracleDbType.Double); if (objDataRow["tolerance_volume"].ToString().Length > 0) CommandParameters[26].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString()); else CommandParameters[26].Value = 0;
                // Flag and type columns such as reorder_flag and reorder_type are sent as raw
                // strings; their values are not checked or normalised here.
                CommandParameters[27] = new OracleParameter("p_reorder_flag", OracleDbType.Varchar2); CommandParameters[27].Value = objDataRow["reorder_flag"].ToString();
                CommandParameters[28] = new OracleParameter("p_reorder_type", OracleDbType.Varchar2); CommandParameters[28].Value = objDataRow["reorder_type"].ToString();
                CommandParameters[29] = new OracleParameter("p_reorder_weight", OracleDbType.Double); if (objDataRow["reorder_weight"].ToString().Length > 0) CommandParameters[29].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString()); else CommandParameters[29].Value = 0;
                CommandParameters[30] = new OracleParameter("p_minimum_weight", OracleDbType.Double); if (objDataRow["minimum_weight"].ToString().Length > 0) CommandParameters[30].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString()); else CommandParameters[30].Value = 0;
                CommandParameters[31] = new OracleParameter("p_maximum_weight", OracleDbType.Double); if (objDataRow["maximum_weight"].ToString().Length > 0) CommandParameters[31].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString()); else CommandParameters[31].Value = 0;
                CommandParameters[32] = new OracleParameter("p_reorder_qty", OracleDbType.Double); if (objDataRow["reorder_qty"].ToString().Length > 0) CommandParameters[32].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString()); else CommandParameters[32].Value = 0;
                CommandParameters[33] = new OracleParameter("p_minimum_qty", OracleDbType.Double); if (objDataRow["minimum_qty"].ToString().Length > 0) CommandParameters[33].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString()); else CommandParameters[33].Value = 0;
                CommandParameters[34] = new OracleParameter("p_maximum_qty", OracleDbType.Double); if (objDataRow["maximum_qty"].ToString().Length > 0) CommandParameters[34].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString()); else CommandParameters[34].Value = 0;
                CommandParameters[35] = new OracleParameter("p_pin_qty", OracleDbType.Double); if (objDataRow["pin_qty"].ToString().Length > 0) CommandParameters[35].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString()); else CommandParameters[35].Value = 0;
                CommandParameters[36] = new OracleParameter("p_costing_method", OracleDbType.Varchar2); CommandParameters[36].Value = objDataRow["costing_method"].ToString();
                CommandParameters[37] = new OracleParameter("p_unit_price", OracleDbType.Double); if (objDataRow["unit_price"].ToString().Length > 0) CommandParameters[37].Value = Convert.ToDouble(objDataRow["unit_price"].ToString()); else CommandParameters[37].Value = 0;
                CommandParameters[38] = new OracleParameter("p_exrate", OracleDbType.Double); if (objDataRow["exrate"].ToString().Length > 0) CommandParameters[38].Value = Convert.ToDouble(objDataRow["exrate"].ToString()); else CommandParameters[38].Value = 0;
                CommandParameters[39] = new OracleParameter("p_qc_check_need", OracleDbType.Varchar2); CommandParameters[39].Value = objDataRow["qc_check_need"].ToString();
                // cycle_count_days is sent as a Double by the blank-to-0 rule, so an empty cell
                // and a stored 0 are indistinguishable, the same as the quantity and weight slots
                // above.
                CommandParameters[40] = new OracleParameter("p_cycle_count_days", OracleDbType.Double); if (objDataRow["cycle_count_days"].ToString().Length > 0) CommandParameters[40].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString()); else CommandParameters[40].Value = 0;
                CommandParameters[41] = new OracleParameter("p_shelf_life_flag", OracleDbType.Varchar2); CommandParameters[41].Value = objDataRow["shelf_life_flag"].ToString();
                CommandParameters[42] = new OracleParameter("p_incubation_period", OracleDbType.Double); if (objDataRow["incubation_period"].ToString().Length > 0) CommandParameters[42].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString()); else CommandParameters[42].Value = 0;
                CommandParameters[43] = new OracleParameter("p_return_flag", OracleDbType.Varchar2); CommandParameters[43].Value = objDataRow["return_flag"].ToString();
                CommandParameters[44] = new OracleParameter("p_serial_no_flag", OracleDbType.Varchar2); CommandParameters[44].Value = objDataRow["serial_no_flag"].ToString();
                CommandParameters[45] = new OracleParameter("p_lot_no_flag", OracleDbType.Varchar2); CommandParameters[45].Value = objDataRow["lot_no_flag"].ToString();
                CommandParameters[46] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2); CommandParameters[46].Value = objDataRow["container_no_flag"].ToString();
                CommandParameters[47] = new OracleParameter("p_unique_serial_no_flag", OracleDbType.Varchar2); CommandParameters[47].Value = objDataRow["unique_serial_no_flag"].ToString();
                CommandParameters[48] = new OracleParameter("p_unique_lot_no_flag", OracleDbType.Varchar2); CommandParameters[48].Value = objDataRow["unique_lot_no_flag"].ToString();
                CommandParameters[49] = new OracleParameter("p_unique_container_no_flag", OracleDbType.Varchar2); CommandParameters[49].Value = objDataRow["unique_container_no_flag"].ToString();
                CommandParameters[50] = new OracleParameter("p_fragile", OracleDbType.Varchar2); CommandParameters[50].Value = objDataRow["fragile"].ToString();
                CommandParameters[51] = new OracleParameter("p_maintenance_flag", OracleDbType.Varchar2); CommandParameters[51].Value = objDataRow["maintenance_flag"].ToString();
                CommandParameters[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); CommandParameters[52].Value = objDataRow["becur_id"].ToString();
                CommandParameters[53] = new OracleParameter("p_short_name", OracleDbType.Varchar2); CommandParameters[53].Value = objDataRow["short_name"].ToString();
                CommandParameters[54] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2); CommandParameters[54].Value = objDataRow["stock_out_method"].ToString();
                CommandParameters[55] = new OracleParameter("p_model_no", OracleDbType.Varchar2); CommandParameters[55].Value = objDataRow["model_no"].ToString();
                CommandParameters[56] = new OracleParameter("p_mfg_name", OracleDbType.Varchar2); CommandParameters[56].Value = objDataRow["mfg_name"].ToString();
                CommandParameters[57] = new OracleParameter("p_maximum_shelf_life", OracleDbType.Double); if (objDataRow["maximum_shelf_life"].ToString().Length > 0) CommandParameters[57].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString()); else CommandParameters[57].Value = 0;
                CommandParameters[58] = new OracleParameter("p_location_allocation", OracleDbType.Varchar2); CommandParameters[58].Value = objDataRow["location_allocation"].ToString();
                CommandParameters[59] = new OracleParameter("p_freeze_at_cycle_count", OracleDbType.Double); if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0) CommandParameters[59].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString()); else CommandParameters[59].Value = 0;
                CommandParameters[60] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2); CommandParameters[60].Value = objDataRow["uom_formula"].ToString();
                CommandParameters[61] = new OracleParameter("p_reference_type", OracleDbType.Varchar2); CommandParameters[61].Value = objDataRow["reference_type"].ToString();
                CommandParameters[62] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2); CommandParameters[62].Value = objDataRow["beiqt_id"].ToString();
                CommandParameters[63] = new OracleParameter("p_berev_id", OracleDbType.Varchar2); CommandParameters[63].Value = objDataRow["berev_id"].ToString();
                CommandParameters[64] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2); CommandParameters[64].Value = objDataRow["bezon_id"].ToString();
                CommandParameters[65] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2); CommandParameters[65].Value = objDataRow["bezont_id"].ToString();
                CommandParameters[66] = new OracleParameter("p_volume", OracleDbType.Double); if (objDataRow["volume"].ToString().Length > 0) CommandParameters[66].Value = Convert.ToDouble(objDataRow["volume"].ToString()); else CommandParameters[66].Value = 0;
                CommandParameters[67] = new OracleParameter("p_mfg_flag", OracleDbType.Varchar2); CommandParameters[67].Value = objDataRow["mfg_flag"].ToString();
                CommandParameters[68] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2); CommandParameters[68].Value = objDataRow["bepdtt_id"].ToString();
                CommandParameters[69] = new OracleParameter("p_remarks", OracleDbType.Varchar2); CommandParameters[69].Value = objDataRow["remarks"].ToString();
                CommandParameters[70] = new OracleParameter("p_bom_flag", OracleDbType.Varchar2); CommandParameters[70].Value = objDataRow["bom_flag"].ToString();
                CommandParameters[71] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2); CommandParameters[71].Value = objDataRow["belcat_id"].ToString();
                CommandParameters[72] = new OracleParameter("p_batch_no_flag", OracleDbType.Varchar2); CommandParameters[72].Value = objDataRow["batch_no_flag"].ToString();
                // ReferenceFieldInfo receives the same array and the starting index 73. This
                // method assigns nothing at indices 73 through 87 and resumes its own assignments
                // at 88. The helper reports through stringStatus and stringOutputResult. Any
                // status other than "SUCCESS" stops the build and returns null, leaving the out
                // values exactly as the helper set them.
                objCommonFunction.ReferenceFieldInfo(73, objDataRow, stringInfo, CommandParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                CommandParameters[88] = new OracleParameter("p_delmark", OracleDbType.Varchar2); CommandParameters[88].Value = objDataRow["delmark"].ToString();
                // p_gw_status is always "UNSEND", whatever the row holds, so every call built here
                // carries the same value.
                CommandParameters[89] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); CommandParameters[89].Value = "UNSEND";
                // This slot's name starts with g_ rather than p_, and its value is fixed to
                // "APPLICATION"; the name must stay exactly as written if the command binds
                // parameters by name.
                CommandParameters[90] = new OracleParameter("g_data_source", OracleDbType.Varchar2); CommandParameters[90].Value = "APPLICATION";
                // AuditTrialInfo follows the same contract as the reference-field call. It is
                // handed start index 91, this method sets nothing at 91 through 96, and a
                // non-"SUCCESS" status returns null with the helper's output passed through.
                // Because it runs second, its status replaces the one from the reference-field
                // call.
                objCommonFunction.AuditTrialInfo(91, objDataRow, stringInfo, CommandParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                // The unit-of-measure ids (trans_uom_id here, and sales, weight and volume below)
                // are passed as plain strings next to base_uom_id; this method does no conversion
                // between units.
                CommandParameters[97] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2); CommandParameters[97].Value = objDataRow["trans_uom_id"].ToString();
                CommandParameters[98] = new OracleParameter("p_barcode", OracleDbType.Varchar2); CommandParameters[98].Value = objDataRow["barcode"].ToString();
                CommandParameters[99] = new OracleParameter("p_ecn_id", OracleDbType.Varchar2); CommandParameters[99].Value = objDataRow["ecn_id"].ToString();
                // cv_rate follows the blank-to-0 numeric rule, so an empty cell reaches the
                // routine as 0 and a non-numeric one fails the whole build.
                CommandParameters[100] = new OracleParameter("p_cv_rate", OracleDbType.Double); if (objDataRow["cv_rate"].ToString().Length > 0) CommandParameters[100].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString()); else CommandParameters[100].Value = 0;
                CommandParameters[101] = new OracleParameter("p_variable_weight_flag", OracleDbType.Varchar2); CommandParameters[101].Value = objDataRow["variable_weight_flag"].ToString();
                CommandParameters[102] = new OracleParameter("p_variable_volume_flag", OracleDbType.Varchar2); CommandParameters[102].Value = objDataRow["variable_volume_flag"].ToString();
                CommandParameters[103] = new OracleParameter("p_sales_uom_id", OracleDbType.Varchar2); CommandParameters[103].Value = objDataRow["sales_uom_id"].ToString();
                CommandParameters[104] = new OracleParameter("p_color_id", OracleDbType.Varchar2); CommandParameters[104].Value = objDataRow["color_id"].ToString();
                CommandParameters[105] = new OracleParameter("p_default_loc", OracleDbType.Varchar2); CommandParameters[105].Value = objDataRow["default_loc"].ToString();
                CommandParameters[106] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2); CommandParameters[106].Value = objDataRow["weight_uom_id"].ToString();
                CommandParameters[107] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2); CommandParameters[107].Value = objDataRow["volume_uom_id"].ToString();
                // tare_weight uses the same Double parsing as the other weights, while
                // pick_allowed just below stays text.
                CommandParameters[108] = new OracleParameter("p_tare_weight", OracleDbType.Double); if (objDataRow["tare_weight"].ToString().Length > 0) CommandParameters[108].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString()); else CommandParameters[108].Value = 0;
                CommandParameters[109] = new OracleParameter("p_pick_allowed", OracleDbType.Varchar2); CommandParameters[109].Value = objDataRow["pick_allowed"].ToString();

                // The twelve category columns fill consecutive slots 110 to 121, each slot equal
                // to the category number plus 109; for example, category_5 lands at 114.
                CommandParameters[110] = new OracleParameter("p_category_1", OracleDbType.Varchar2); CommandParameters[110].Value = objDataRow["category_1"].ToString();
                CommandParameters[111] = new OracleParameter("p_category_2", OracleDbType.Varchar2); CommandParameters[111].Value = objDataRow["category_2"].ToString();
                CommandParameters[112] = new OracleParameter("p_category_3", OracleDbType.Varchar2); CommandParameters[112].Value = objDataRow["category_3"].ToString();
                CommandParameters[113] = new OracleParameter("p_category_4", OracleDbType.Varchar2); CommandParameters[113].Value = objDataRow["category_4"].ToString();
                CommandParameters[114] = new OracleParameter("p_category_5", OracleDbType.Varchar2); CommandParameters[114].Value = objDataRow["category_5"].ToString();
                CommandParameters[115] = new OracleParameter("p_category_6", OracleDbType.Varchar2); CommandParameters[115].Value = objDataRow["category_6"].ToString();
                CommandParameters[116] = new OracleParameter("p_category_7", OracleDbType.Varchar2); CommandParameters[116].Value = objDataRow["category_7"].ToString();
                CommandParameters[117] = new OracleParameter("p_category_8", OracleDbType.Varchar2); CommandParameters[117].Value = objDataRow["category_8"].ToString();
                CommandParameters[118] = new OracleParameter("p_category_9", OracleDbType.Varchar2); CommandParameters[118].Value = objDataRow["category_9"].ToString();
                // The four price and cost amounts in slots 122 to 125 share the blank-to-0 rule,
                // so an unset selling_price is sent as 0 rather than left empty.
                CommandParameters[119] = new OracleParameter("p_category_10", OracleDbType.Varchar2); CommandParameters[119].Value = objDataRow["category_10"].ToString();
                CommandParameters[120] = new OracleParameter("p_category_11", OracleDbType.Varchar2); CommandParameters[120].Value = objDataRow["category_11"].ToString();
                CommandParameters[121] = new OracleParameter("p_category_12", OracleDbType.Varchar2); CommandParameters[121].Value = objDataRow["category_12"].ToString();

                CommandParameters[122] = new OracleParameter("p_po_cost", OracleDbType.Double); if (objDataRow["po_cost"].ToString().Length > 0) CommandParameters[122].Value = Convert.ToDouble(objDataRow["po_cost"].ToString()); else CommandParameters[122].Value = 0;
                CommandParameters[123] = new OracleParameter("p_selling_price", OracleDbType.Double); if (objDataRow["selling_price"].ToString().Length > 0) CommandParameters[123].Value = Convert.ToDouble(objDataRow["selling_price"].ToString()); else CommandParameters[123].Value = 0;
                // sor, expected_margin and margin_no are parsed as Double, while life_cycle,
                // business_category and eol stay text. A non-numeric value in any of the three
                // numeric columns fails the whole call.
                CommandParameters[124] = new OracleParameter("p_transfer_cost", OracleDbType.Double); if (objDataRow["transfer_cost"].ToString().Length > 0) CommandParameters[124].Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString()); else CommandParameters[124].Value = 0;
                CommandParameters[125] = new OracleParameter("p_list_price", OracleDbType.Double); if (objDataRow["list_price"].ToString().Length > 0) CommandParameters[125].Value = Convert.ToDouble(objDataRow["list_price"].ToString()); else CommandParameters[125].Value = 0;
                CommandParameters[126] = new OracleParameter("p_exchange_allowed", OracleDbType.Varchar2); CommandParameters[126].Value = objDataRow["exchange_allowed"].ToString();
                CommandParameters[127] = new OracleParameter("p_brand_id", OracleDbType.Varchar2); CommandParameters[127].Value = objDataRow["brand_id"].ToString();

                CommandParameters[128] = new OracleParameter("p_sor", OracleDbType.Double); if (objDataRow["sor"].ToString().Length > 0) CommandParameters[128].Value = Convert.ToDouble(objDataRow["sor"].ToString()); else CommandParameters[128].Value = 0;
                CommandParameters[129] = new OracleParameter("p_life_cycle", OracleDbType.Varchar2); CommandParameters[129].Value = objDataRow["life_cycle"].ToString();
                CommandParameters[130] = new OracleParameter("p_business_category", OracleDbType.Varchar2); CommandParameters[130].Value = objDataRow["business_category"].ToString();
                CommandParameters[131] = new OracleParameter("p_eol", OracleDbType.Varchar2); CommandParameters[131].Value = objDataRow["eol"].ToString();
                CommandParameters[132] = new OracleParameter("p_expected_margin", OracleDbType.Double); if (objDataRow["expected_margin"].ToString().Length > 0) CommandParameters[132].Value = Convert.ToDouble(objDataRow["expected_margin"].ToString()); else CommandParameters[132].Value = 0;
                CommandParameters[133] = new OracleParameter("p_margin_no", OracleDbType.Double); if (objDataRow["margin_no"].ToString().Length > 0) CommandParameters[133].Value = Convert.ToDouble(objDataRow["margin_no"].ToString()); else CommandParameters[133].Value = 0;
                CommandParameters[134] = new OracleParameter("p_buying_code", OracleDbType.Varchar2); CommandParameters[134].Value = objDataRow["buying_code"].ToString();



                // Slots 135 and 136 are constants rather than row data: the module name
                // "COLLABORATION" and the update flag "Y" are the same on every call built by this
                // method.
                CommandParameters[135] = new OracleParameter("g_module_name", OracleDbType.Varchar2); CommandParameters[135].Value = "COLLABORATION";
                CommandParameters[136] = new OracleParameter("p_update_id", OracleDbType.Varchar2); CommandParameters[136].Value = "Y";
                // rowid is read from the row's own rowid column as text; an empty cell is sent as
                // "", like the other text columns.
                CommandParameters[137] = new OracleParameter("p_rowid", OracleDbType.Varchar2); CommandParameters[137].Value = objDataRow["rowid"].ToString();
                // p_commit is always "N". Nothing in this method executes or commits; it only puts
                // the flag in the array.
                CommandParameters[138] = new OracleParameter("p_commit", OracleDbType.Varchar2); CommandParameters[138].Value = "N";
                // The three error slots are InputOutput with explicit sizes (100, 4000, 4000), so
                // the driver has room for the text coming back. Their inputs are the current
                // values of the class fields stringErrorCode, stringErrorMsg and
                // stringErrorDetails. The returned values are read from the array after execution,
                // not by this method.
                CommandParameters[139] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); CommandParameters[139].Direction = ParameterDirection.InputOutput; CommandParameters[139].Value = stringErrorCode;
                CommandParameters[140] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); CommandParameters[140].Direction = ParameterDirection.InputOutput; CommandParameters[140].Value = stringErrorMsg;
                CommandParameters[141] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); CommandParameters[141].Direction = ParameterDirection.InputOutput; CommandParameters[141].Value = stringErrorDetails;
                // p_dml_indicator is declared with size 1 and taken from the row's dml_indicator
                // column. It is the last argument slot before the array is complete.
                CommandParameters[142] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); CommandParameters[142].Value = objDataRow["dml_indicator"].ToString();
                // Created last but stored at index 0, so the ReturnValue parameter sits first in
                // the array; its size of 255 bounds the returned Varchar2 text.
                CommandParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); CommandParameters[0].Direction = ParameterDirection.ReturnValue;
                // Reached only when both helpers reported "SUCCESS" and no lookup or parse threw.
                // Any output result from the helpers is discarded and replaced with null here.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return (CommandParameters);
            }
            catch (Exception e)
            {
                // Every exception lands here: a missing column, a bad number, a short stringInfo,
                // or a helper that throws. objCommonFunction.Exception turns it into the
                // stringStatus and stringOutputResult the caller receives.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                // Returns null instead of a partly filled array, so a null result together with a
                // non-"SUCCESS" status marks a failed build.
                return null;
            }
            finally
            {
            }
        }
    }
}
