/*
 * Builds, without running it, the parameter array for a call to the stored procedure
 * PCL0403A0.supplier_product from one supplier-product DataRow and the caller's stringInfo array.
 * Each column is copied into a fixed numbered slot. Text columns pass through ToString. Numeric
 * columns become doubles, with empty text sent as 0. The three validity dates go through
 * objCommonFunction.ConvertToOracleDate, with empty text sent as null. Two blocks of slots go to
 * objCommonFunction helpers, ReferenceFieldInfo at 73 and AuditTrialInfo at 91. Any helper status
 * other than SUCCESS ends the build with a null return. The caller receives the command text and
 * the array and runs the command.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;


namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	public partial class clsSupplierProducts
	{
      /// <summary>
      /// Returns a 168-slot array, or null on failure. Slot 0 is the function return value and
      /// slots 1 to 167 carry the named arguments. stringStatus is set to SUCCESS just before the
      /// array is returned; on a null return it holds whatever the failing helper or the exception
      /// handler wrote. objDataRow must contain every column read below, since a missing column
      /// makes the indexer throw and the catch returns null. stringInfo needs at least two entries,
      /// because entry 1 supplies p_be_id.
      /// </summary>
      public OracleParameter[] PCL0403A0_supplier_productsR2V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus,out string[]stringOutputResult)
        {

            // The command text is assigned before the try block, so the caller sees the procedure
            // name even when the array comes back null.
            stringCommandText = "PCL0403A0.supplier_product";
            // The command type is set on the shared objODBManager before any parameter is built,
            // so the change stays in place even when the build fails and null is returned. Whoever
            // executes stringCommandText relies on this setting to treat the name as a procedure
            // rather than SQL text.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // The length 168 covers slots 0 to 167. Slot 0 is filled last, but it is still the
                // first element of the array, so the order of the array matches the slot numbers
                // and not the order of the statements below.
                OracleParameter[] objParam = new OracleParameter[168];
                // The business-entity id comes from the session array, not from the row. With a
                // stringInfo of length 1, this index throws IndexOutOfRangeException, which the
                // catch turns into a null return.
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                // A column holding DBNull gives an empty string through ToString, so null text
                // columns reach the procedure as empty strings rather than as database nulls.
                objParam[2].Value = objDataRow["bei_id"].ToString();
                objParam[3] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objParam[3].Value = objDataRow["besup_id"].ToString();
                objParam[4] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // id is the only column that is trimmed. For example, " SP01 " is sent as "SP01",
                // while every other text column is sent with its spaces kept.
                objParam[4].Value = objDataRow["id"].ToString().Trim();
                objParam[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objParam[5].Value = objDataRow["base_uom_id"].ToString();
                objParam[6] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2);
                objParam[6].Value = objDataRow["bepf_id"].ToString();
                objParam[7] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objParam[7].Value = objDataRow["name"].ToString();
                objParam[8] = new OracleParameter("p_length", OracleDbType.Double);
                // The length test runs on the ToString result, so a value of 0 stored in the row
                // and a null value both end up as 0 in the parameter.
                if (objDataRow["length"].ToString().Length > 0)
                    objParam[8].Value = Convert.ToDouble(objDataRow["length"].ToString());
                else objParam[8].Value = 0;
                objParam[9] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString().Length > 0)
                    objParam[9].Value = Convert.ToDouble(objDataRow["width"].ToString());
                else objParam[9].Value = 0;
                objParam[10] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString().Length > 0)
                    objParam[10].Value = Convert.ToDouble(objDataRow["height"].ToString());
                else objParam[10].Value = 0;
                objParam[11] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (objDataRow["net_weight"].ToString().Length > 0)
                    objParam[11].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                else objParam[11].Value = 0;
                objParam[12] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                if (objDataRow["gross_weight"].ToString().Length > 0)
                    objParam[12].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                else objParam[12].Value = 0;
                objParam[13] = new OracleParameter("p_lead_time", OracleDbType.Double);
                if (objDataRow["lead_time"].ToString().Length > 0)
                    objParam[13].Value = Convert.ToDouble(objDataRow["lead_time"].ToString());
                else objParam[13].Value = 0;
                objParam[14] = new OracleParameter("p_qty_in_location", OracleDbType.Double);
                if (objDataRow["qty_in_location"].ToString().Length > 0)
                    objParam[14].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                else objParam[14].Value = 0;
                objParam[15] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
                if (objDataRow["qty_reserved"].ToString().Length > 0)
                    objParam[15].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                else objParam[15].Value = 0;
                objParam[16] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
                if (objDataRow["qty_delivered"].ToString().Length > 0)
                    objParam[16].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                else objParam[16].Value = 0;
                objParam[17] = new OracleParameter("p_qty_available", OracleDbType.Double);
                if (objDataRow["qty_available"].ToString().Length > 0)
                    objParam[17].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                else objParam[17].Value = 0;
                objParam[18] = new OracleParameter("p_qty_po", OracleDbType.Double);
                if (objDataRow["qty_po"].ToString().Length > 0)
                    objParam[18].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                else objParam[18].Value = 0;
                objParam[19] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
                if (objDataRow["qty_mfg"].ToString().Length > 0)
                    objParam[19].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                else objParam[19].Value = 0;
                objParam[20] = new OracleParameter("p_qty_expected", OracleDbType.Double);
                if (objDataRow["qty_expected"].ToString().Length > 0)
                    objParam[20].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                else objParam[20].Value = 0;
                objParam[21] = new OracleParameter("p_qty_in_transit", OracleDbType.Double);
                if (objDataRow["qty_in_transit"].ToString().Length > 0)
                    objParam[21].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                else objParam[21].Value = 0;
                objParam[22] = new OracleParameter("p_qty_demand", OracleDbType.Double);
                if (objDataRow["qty_demand"].ToString().Length > 0)
                    objParam[22].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                else objParam[22].Value = 0;
                objParam[23] = new OracleParameter("p_qty_system_reserved", OracleDbType.Double);
                if (objDataRow["qty_system_reserved"].ToString().Length > 0)
                    objParam[23].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                else objParam[23].Value = 0;
                objParam[24] = new OracleParameter("p_tolerance_qty", OracleDbType.Double);
                if (objDataRow["tolerance_qty"].ToString().Length > 0)
                    objParam[24].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
                else objParam[24].Value = 0;
                objParam[25] = new OracleParameter("p_tolerance_weight", OracleDbType.Double);
                if (objDataRow["tolerance_weight"].ToString().Length > 0)
                    objParam[25].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
                else objParam[25].Value = 0;
                objParam[26] = new OracleParameter("p_tolerance_volume", OracleDbType.Double);
                if (objDataRow["tolerance_volume"].ToString().Length > 0)
                    objParam[26].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
                else objParam[26].Value = 0;
                // Flag and type columns such as reorder_flag are sent as the row's text with no
                // check of their values. Whatever letters the row holds reach the procedure
                // unchanged.
                objParam[27] = new OracleParameter("p_reorder_flag", OracleDbType.Varchar2);
                objParam[27].Value = objDataRow["reorder_flag"].ToString();
                objParam[28] = new OracleParameter("p_reorder_type", OracleDbType.Varchar2);
                objParam[28].Value = objDataRow["reorder_type"].ToString();
                objParam[29] = new OracleParameter("p_reorder_weight", OracleDbType.Double);
                if (objDataRow["reorder_weight"].ToString().Length > 0)
                    objParam[29].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString());
                else objParam[29].Value = 0;
                objParam[30] = new OracleParameter("p_minimum_weight", OracleDbType.Double);
                if (objDataRow["minimum_weight"].ToString().Length > 0)
                    objParam[30].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString());
                else objParam[30].Value = 0;
                objParam[31] = new OracleParameter("p_maximum_weight", OracleDbType.Double);
                if (objDataRow["maximum_weight"].ToString().Length > 0)
                    objParam[31].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                else objParam[31].Value = 0;
                objParam[32] = new OracleParameter("p_reorder_qty", OracleDbType.Double);
                if (objDataRow["reorder_qty"].ToString().Length > 0)
                    objParam[32].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString());
                else objParam[32].Value = 0;
                objParam[33] = new OracleParameter("p_minimum_qty", OracleDbType.Double);
                if (objDataRow["minimum_qty"].ToString().Length > 0)
                    objParam[33].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString());
                else objParam[33].Value = 0;
                objParam[34] = new OracleParameter("p_maximum_qty", OracleDbType.Double);
                if (objDataRow["maximum_qty"].ToString().Length > 0)
                    objParam[34].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                else objParam[34].Value = 0;
                objParam[35] = new OracleParameter("p_pin_qty", OracleDbType.Double);
                if (objDataRow["pin_qty"].ToString().Length > 0)
                    objParam[35].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString());
                else objParam[35].Value = 0;
                // costing_method is text, so it goes in as it stands, unlike unit_price and exrate
                // just below, which go through the numeric pattern.
                objParam[36] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
                objParam[36].Value = objDataRow["costing_method"].ToString();
                objParam[37] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString().Length > 0)
                    objParam[37].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                else objParam[37].Value = 0;
                // exrate follows the numeric rule as well, so a blank rate is sent as 0 rather
                // than as a missing value.
                objParam[38] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString().Length > 0)
                    objParam[38].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else objParam[38].Value = 0;
                objParam[39] = new OracleParameter("p_qc_check_need", OracleDbType.Varchar2);
                objParam[39].Value = objDataRow["qc_check_need"].ToString();
                objParam[40] = new OracleParameter("p_cycle_count_days", OracleDbType.Double);
                if (objDataRow["cycle_count_days"].ToString().Length > 0)
                    objParam[40].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
                else objParam[40].Value = 0;
                objParam[41] = new OracleParameter("p_shelf_life_flag", OracleDbType.Varchar2);
                objParam[41].Value = objDataRow["shelf_life_flag"].ToString();
                objParam[42] = new OracleParameter("p_incubation_period", OracleDbType.Double);
                if (objDataRow["incubation_period"].ToString().Length > 0)
                    objParam[42].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString());
                else objParam[42].Value = 0;
                objParam[43] = new OracleParameter("p_return_flag", OracleDbType.Varchar2);
                objParam[43].Value = objDataRow["return_flag"].ToString();
                objParam[44] = new OracleParameter("p_serial_no_flag", OracleDbType.Varchar2);
                objParam[44].Value = objDataRow["serial_no_flag"].ToString();
                objParam[45] = new OracleParameter("p_lot_no_flag", OracleDbType.Varchar2);
                objParam[45].Value = objDataRow["lot_no_flag"].ToString();
                objParam[46] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2);
                objParam[46].Value = objDataRow["container_no_flag"].ToString();
                objParam[47] = new OracleParameter("p_unique_serial_no_flag", OracleDbType.Varchar2);
                objParam[47].Value = objDataRow["unique_serial_no_flag"].ToString();
                objParam[48] = new OracleParameter("p_unique_lot_no_flag", OracleDbType.Varchar2);
                objParam[48].Value = objDataRow["unique_lot_no_flag"].ToString();
                objParam[49] = new OracleParameter("p_unique_container_no_flag", OracleDbType.Varchar2);
                objParam[49].Value = objDataRow["unique_container_no_flag"].ToString();
                objParam[50] = new OracleParameter("p_fragile", OracleDbType.Varchar2);
                objParam[50].Value = objDataRow["fragile"].ToString();
                objParam[51] = new OracleParameter("p_maintenance_flag", OracleDbType.Varchar2);
                objParam[51].Value = objDataRow["maintenance_flag"].ToString();
                objParam[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParam[52].Value = objDataRow["becur_id"].ToString();
                objParam[53] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objParam[53].Value = objDataRow["short_name"].ToString();
                objParam[54] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2);
                objParam[54].Value = objDataRow["stock_out_method"].ToString();
                objParam[55] = new OracleParameter("p_model_no", OracleDbType.Varchar2);
                objParam[55].Value = objDataRow["model_no"].ToString();
                objParam[56] = new OracleParameter("p_mfg_name", OracleDbType.Varchar2);
                objParam[56].Value = objDataRow["mfg_name"].ToString();
                objParam[57] = new OracleParameter("p_maximum_shelf_life", OracleDbType.Double);
                if (objDataRow["maximum_shelf_life"].ToString().Length > 0)
                    objParam[57].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
                else objParam[57].Value = 0;
                objParam[58] = new OracleParameter("p_location_allocation", OracleDbType.Varchar2);
                objParam[58].Value = objDataRow["location_allocation"].ToString();
                // freeze_at_cycle_count is sent as a Double, although many other flag-like columns
                // in this method are text. An empty value therefore becomes 0 here, not an empty
                // string.
                objParam[59] = new OracleParameter("p_freeze_at_cycle_count", OracleDbType.Double);
                if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0)
                    objParam[59].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
                else objParam[59].Value = 0;
                objParam[60] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                objParam[60].Value = objDataRow["uom_formula"].ToString();
                objParam[61] = new OracleParameter("p_reference_type", OracleDbType.Varchar2);
                objParam[61].Value = objDataRow["reference_type"].ToString();
                objParam[62] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objParam[62].Value = objDataRow["beiqt_id"].ToString();
                objParam[63] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objParam[63].Value = objDataRow["berev_id"].ToString();
                objParam[64] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objParam[64].Value = objDataRow["bezon_id"].ToString();
                objParam[65] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objParam[65].Value = objDataRow["bezont_id"].ToString();
                objParam[66] = new OracleParameter("p_volume", OracleDbType.Double);
                if (objDataRow["volume"].ToString().Length > 0)
                    objParam[66].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                else objParam[66].Value = 0;
                objParam[67] = new OracleParameter("p_mfg_flag", OracleDbType.Varchar2);
                objParam[67].Value = objDataRow["mfg_flag"].ToString();
                objParam[68] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objParam[68].Value = objDataRow["bepdtt_id"].ToString();
                objParam[69] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParam[69].Value = objDataRow["remarks"].ToString();
                objParam[70] = new OracleParameter("p_bom_flag", OracleDbType.Varchar2);
                objParam[70].Value = objDataRow["bom_flag"].ToString();
                objParam[71] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                objParam[71].Value = objDataRow["belcat_id"].ToString();
                objParam[72] = new OracleParameter("p_batch_no_flag", OracleDbType.Varchar2);
                objParam[72].Value = objDataRow["batch_no_flag"].ToString();

                // The next free slot number, 73, is handed to ReferenceFieldInfo together with the
                // same row, session array and parameter array. This method assigns no slot from 73
                // to 87 itself and resumes at 88. Moving this call, or changing the number passed,
                // shifts which slots the helper writes relative to the fixed slots around it.
                objCommonFunction.ReferenceFieldInfo(73, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                // A helper failure stops the build at once. The status and output result stay as
                // ReferenceFieldInfo set them, so the caller can report them. The partly built
                // array is dropped and null is returned.
                if (stringStatus != "SUCCESS") return null;

                // Slot 88 is the first fixed slot after the block handed to ReferenceFieldInfo, so
                // this numbering must stay in step with the starting index passed above.
                objParam[88] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParam[88].Value = objDataRow["delmark"].ToString();
                // The gateway status is always sent as the constant UNSEND, whatever the row
                // holds.
                objParam[89] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParam[89].Value = "UNSEND";
                // The data source is always sent as the constant APPLICATION.
                objParam[90] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParam[90].Value = "APPLICATION";
                // AuditTrialInfo receives slot 91 as its start. This method assigns nothing from
                // 91 to 96 and continues at 97. As with the reference block, a status other than
                // SUCCESS returns null and keeps the helper's status and output result for the
                // caller.
                objCommonFunction.AuditTrialInfo(91, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Slot 97 must come right after the audit block, so it depends on the index 91
                // passed just above.
                objParam[97] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objParam[97].Value = objDataRow["trans_uom_id"].ToString();
                objParam[98] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objParam[98].Value = objDataRow["barcode"].ToString();
                objParam[99] = new OracleParameter("p_ecn_id", OracleDbType.Varchar2);
                objParam[99].Value = objDataRow["ecn_id"].ToString();
                // cv_rate uses the same empty-to-0 numeric rule as the slots before the helper
                // blocks.
                objParam[100] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                if (objDataRow["cv_rate"].ToString().Length > 0)
                    objParam[100].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                else objParam[100].Value = 0;
                objParam[101] = new OracleParameter("p_variable_weight_flag", OracleDbType.Varchar2);
                objParam[101].Value = objDataRow["variable_weight_flag"].ToString();
                objParam[102] = new OracleParameter("p_variable_volume_flag", OracleDbType.Varchar2);
                objParam[102].Value = objDataRow["variable_volume_flag"].ToString();
                objParam[103] = new OracleParameter("p_sales_uom_id", OracleDbType.Varchar2);
                objParam[103].Value = objDataRow["sales_uom_id"].ToString();
                objParam[104] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objParam[104].Value = objDataRow["color_id"].ToString();
                objParam[105] = new OracleParameter("p_default_loc", OracleDbType.Varchar2);
                objParam[105].Value = objDataRow["default_loc"].ToString();
                objParam[106] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objParam[106].Value = objDataRow["weight_uom_id"].ToString();
                objParam[107] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objParam[107].Value = objDataRow["volume_uom_id"].ToString();
                objParam[108] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    objParam[108].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else objParam[108].Value = 0;
                objParam[109] = new OracleParameter("p_pick_allowed", OracleDbType.Varchar2);
                objParam[109].Value = objDataRow["pick_allowed"].ToString();
                objParam[110] = new OracleParameter("p_category_1", OracleDbType.Varchar2);
                objParam[110].Value = objDataRow["category_1"].ToString();
                objParam[111] = new OracleParameter("p_category_2", OracleDbType.Varchar2);
                objParam[111].Value = objDataRow["category_2"].ToString();
                objParam[112] = new OracleParameter("p_category_3", OracleDbType.Varchar2);
                objParam[112].Value = objDataRow["category_3"].ToString();
                objParam[113] = new OracleParameter("p_category_4", OracleDbType.Varchar2);
                objParam[113].Value = objDataRow["category_4"].ToString();
                objParam[114] = new OracleParameter("p_category_5", OracleDbType.Varchar2);
                objParam[114].Value = objDataRow["category_5"].ToString();
                objParam[115] = new OracleParameter("p_category_6", OracleDbType.Varchar2);
                objParam[115].Value = objDataRow["category_6"].ToString();
                objParam[116] = new OracleParameter("p_category_7", OracleDbType.Varchar2);
                objParam[116].Value = objDataRow["category_7"].ToString();
                objParam[117] = new OracleParameter("p_category_8", OracleDbType.Varchar2);
                objParam[117].Value = objDataRow["category_8"].ToString();
                objParam[118] = new OracleParameter("p_category_9", OracleDbType.Varchar2);
                objParam[118].Value = objDataRow["category_9"].ToString();
                objParam[119] = new OracleParameter("p_category_10", OracleDbType.Varchar2);
                objParam[119].Value = objDataRow["category_10"].ToString();
                objParam[120] = new OracleParameter("p_category_11", OracleDbType.Varchar2);
                objParam[120].Value = objDataRow["category_11"].ToString();
                objParam[121] = new OracleParameter("p_category_12", OracleDbType.Varchar2);
                objParam[121].Value = objDataRow["category_12"].ToString();
                // The four price and cost slots from 122 to 125 each parse their own column. A bad
                // value in any one of them fails the whole build through the catch.
                objParam[122] = new OracleParameter("p_po_cost", OracleDbType.Double);
                if (objDataRow["po_cost"].ToString().Length > 0)
                    objParam[122].Value = Convert.ToDouble(objDataRow["po_cost"].ToString());
                else objParam[122].Value = 0;
                objParam[123] = new OracleParameter("p_selling_price", OracleDbType.Double);
                if (objDataRow["selling_price"].ToString().Length > 0)
                    objParam[123].Value = Convert.ToDouble(objDataRow["selling_price"].ToString());
                else objParam[123].Value = 0;
                objParam[124] = new OracleParameter("p_transfer_cost", OracleDbType.Double);
                if (objDataRow["transfer_cost"].ToString().Length > 0)
                    objParam[124].Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString());
                else objParam[124].Value = 0;
                objParam[125] = new OracleParameter("p_list_price", OracleDbType.Double);
                if (objDataRow["list_price"].ToString().Length > 0)
                    objParam[125].Value = Convert.ToDouble(objDataRow["list_price"].ToString());
                else objParam[125].Value = 0;
                objParam[126] = new OracleParameter("p_exchange_allowed", OracleDbType.Varchar2);
                objParam[126].Value = objDataRow["exchange_allowed"].ToString();
                objParam[127] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objParam[127].Value = objDataRow["brand_id"].ToString();
                // sor is parsed as a number, so the row must hold numeric text or be empty.
                objParam[128] = new OracleParameter("p_sor", OracleDbType.Double);
                if (objDataRow["sor"].ToString().Length > 0)
                    objParam[128].Value = Convert.ToDouble(objDataRow["sor"].ToString());
                else objParam[128].Value = 0;
                objParam[129] = new OracleParameter("p_life_cycle", OracleDbType.Varchar2);
                objParam[129].Value = objDataRow["life_cycle"].ToString();
                objParam[130] = new OracleParameter("p_business_category", OracleDbType.Varchar2);
                objParam[130].Value = objDataRow["business_category"].ToString();
                objParam[131] = new OracleParameter("p_eol", OracleDbType.Varchar2);
                objParam[131].Value = objDataRow["eol"].ToString();
                objParam[132] = new OracleParameter("p_expected_margin", OracleDbType.Double);
                if (objDataRow["expected_margin"].ToString().Length > 0)
                    objParam[132].Value = Convert.ToDouble(objDataRow["expected_margin"].ToString());
                else objParam[132].Value = 0;
                objParam[133] = new OracleParameter("p_margin_no", OracleDbType.Double);
                if (objDataRow["margin_no"].ToString().Length > 0)
                    objParam[133].Value = Convert.ToDouble(objDataRow["margin_no"].ToString());
                else objParam[133].Value = 0;
                objParam[134] = new OracleParameter("p_buying_code", OracleDbType.Varchar2);
                objParam[134].Value = objDataRow["buying_code"].ToString();
                objParam[135] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParam[135].Value = objDataRow["becty_id"].ToString();
                objParam[136] = new OracleParameter("p_buy_cur_id", OracleDbType.Varchar2);
                objParam[136].Value = objDataRow["buy_cur_id"].ToString();
                objParam[137] = new OracleParameter("p_buy_price", OracleDbType.Double);
                if (objDataRow["buy_price"].ToString().Length > 0)
                    objParam[137].Value = Convert.ToDouble(objDataRow["buy_price"].ToString());
                else objParam[137].Value = 0;
                objParam[138] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString().Length > 0)
                    objParam[138].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                else objParam[138].Value = 0;
                objParam[139] = new OracleParameter("p_disc_amt_1", OracleDbType.Double);
                if (objDataRow["disc_amt_1"].ToString().Length > 0)
                    objParam[139].Value = Convert.ToDouble(objDataRow["disc_amt_1"].ToString());
                else objParam[139].Value = 0;
                objParam[140] = new OracleParameter("p_disc_amt_2", OracleDbType.Double);
                if (objDataRow["disc_amt_2"].ToString().Length > 0)
                    objParam[140].Value = Convert.ToDouble(objDataRow["disc_amt_2"].ToString());
                else objParam[140].Value = 0;
                objParam[141] = new OracleParameter("p_disc_amt_3", OracleDbType.Double);
                if (objDataRow["disc_amt_3"].ToString().Length > 0)
                    objParam[141].Value = Convert.ToDouble(objDataRow["disc_amt_3"].ToString());
                else objParam[141].Value = 0;
                // Only qty_1 and qty_3 are sent, and both use the numeric rule.
                objParam[142] = new OracleParameter("p_qty_1", OracleDbType.Double);
                if (objDataRow["qty_1"].ToString().Length > 0)
                    objParam[142].Value = Convert.ToDouble(objDataRow["qty_1"].ToString());
                else objParam[142].Value = 0;
                objParam[143] = new OracleParameter("p_qty_3", OracleDbType.Double);
                if (objDataRow["qty_3"].ToString().Length > 0)
                    objParam[143].Value = Convert.ToDouble(objDataRow["qty_3"].ToString());
                else objParam[143].Value = 0;
                objParam[144] = new OracleParameter("p_retail_cost", OracleDbType.Double);
                if (objDataRow["retail_cost"].ToString().Length > 0)
                    objParam[144].Value = Convert.ToDouble(objDataRow["retail_cost"].ToString());
                else objParam[144].Value = 0;
                objParam[145] = new OracleParameter("p_sell_cur_id", OracleDbType.Varchar2);
                objParam[145].Value = objDataRow["sell_cur_id"].ToString();
                objParam[146] = new OracleParameter("p_sizes", OracleDbType.Varchar2);
                objParam[146].Value = objDataRow["sizes"].ToString();
                objParam[147] = new OracleParameter("p_speci_id", OracleDbType.Varchar2);
                objParam[147].Value = objDataRow["speci_id"].ToString();
                objParam[148] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                objParam[148].Value = objDataRow["spec_id"].ToString();
                objParam[149] = new OracleParameter("p_transfer_cur_id", OracleDbType.Varchar2);
                objParam[149].Value = objDataRow["transfer_cur_id"].ToString();
                // Date slots differ from the numeric ones. An empty value is sent as null instead
                // of a default, and any other text is converted by the shared helper with the
                // session array.
                objParam[150] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                if (objDataRow["valid_from_date"].ToString() != "")
                {
                    // ConvertToOracleDate reports through the same out parameters. Each date is
                    // checked right after its conversion, so a bad valid_from_date stops the build
                    // before valid_till_date is read.
                    objParam[150].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objParam[150].Value = null;
                // valid_till_date follows the same rule: empty text gives a null value, and a
                // conversion status other than SUCCESS returns null at once.
                objParam[151] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                if (objDataRow["valid_till_date"].ToString() != "")
                {
                    objParam[151].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objParam[151].Value = null;
                // valid_to_date is the third date slot and follows the same rule. A failure here
                // throws away the dates already converted in slots 150 and 151.
                objParam[152] = new OracleParameter("p_valid_to_date", OracleDbType.Date);
                if (objDataRow["valid_to_date"].ToString() != "")
                {
                    objParam[152].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objParam[152].Value = null;
                // The fields from preferred_supplier to internal_barcode are plain text copies,
                // with empty strings for null columns.
                objParam[153] = new OracleParameter("p_preferred_supplier", OracleDbType.Varchar2);
                objParam[153].Value = objDataRow["preferred_supplier"].ToString();
                objParam[154] = new OracleParameter("p_packing_field", OracleDbType.Varchar2);
                objParam[154].Value = objDataRow["packing_field"].ToString();
                objParam[155] = new OracleParameter("p_default_loc_2", OracleDbType.Varchar2);
                objParam[155].Value = objDataRow["default_loc_2"].ToString();
                objParam[156] = new OracleParameter("p_default_loc_3", OracleDbType.Varchar2);
                objParam[156].Value = objDataRow["default_loc_3"].ToString();
                objParam[157] = new OracleParameter("p_internal_barcode", OracleDbType.Varchar2);
                objParam[157].Value = objDataRow["internal_barcode"].ToString();
                // no_of_copy is the last row-sourced numeric slot, and a blank value is sent as 0.
                objParam[158] = new OracleParameter("p_no_of_copy", OracleDbType.Double);
                if (objDataRow["no_of_copy"].ToString().Length > 0)
                    objParam[158].Value = Convert.ToDouble(objDataRow["no_of_copy"].ToString());
                else objParam[158].Value = 0;
                objParam[159] = new OracleParameter("p_new_internal_barcode", OracleDbType.Varchar2);
                objParam[159].Value = objDataRow["new_internal_barcode"].ToString();
                // The module name is always sent as the constant COLLABORATION.
                objParam[160] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParam[160].Value = "COLLABORATION";
                // p_update_id is always sent as "Y", whatever the row holds.
                objParam[161] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParam[161].Value = "Y";
                // The row's rowid column is copied as text. An empty or null rowid is sent as an
                // empty string.
                objParam[162] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParam[162].Value = objDataRow["rowid"].ToString();
                // p_commit is always "N". Any commit of the work this procedure does is left to
                // whoever runs the command.
                objParam[163] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParam[163].Value = "N";
                // The three error slots are input-output, so the procedure can write back into
                // them. Their sizes, 100 characters for the code and 4000 for the message and the
                // details, limit how much text can come back through each one.
                objParam[164] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[164].Direction = ParameterDirection.InputOutput;
                // The starting value comes from the class field stringErrorCode rather than from
                // the row, so whatever that field holds when this method runs is what the
                // procedure receives.
                objParam[164].Value = stringErrorCode;
                objParam[165] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[165].Direction = ParameterDirection.InputOutput;
                objParam[165].Value = stringErrorMsg;
                // p_error_details is seeded from stringErrorDetails in the same way as the code
                // and the message just above.
                objParam[166] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[166].Direction = ParameterDirection.InputOutput;
                objParam[166].Value = stringErrorDetails;
                // p_dml_indicator is input-only with size 1, and it is filled from the row's
                // dml_indicator column.
                objParam[167] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParam[167].Value = objDataRow["dml_indicator"].ToString();
                // The return-value slot is filled last but lives at index 0. Its size of 255
                // limits the text that the function result can pass back to the caller.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;
                // SUCCESS is set only here, after every slot and helper call has been done without
                // error.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                // The returned array still holds nulls at every slot the two helpers were handed
                // but did not fill, if any. The array is returned as built, with no check for such
                // gaps.
                return objParam;
            }
            catch (Exception objExp)
            {
                // Any exception, such as a missing column, bad numeric text or a short stringInfo,
                // is passed to the shared handler, which sets the status and output result before
                // null is returned.
                objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult);
                objExp = null;
                return null;
            }
            finally
            {
            }
        }
    }
}
