/*
 * Builds the argument list for the Oracle stored procedure PCL0504A0.item from one item DataRow.
 * Columns are read by name, numeric columns become doubles with blanks sent as zero, and text
 * columns go through as strings, each into a fixed slot of a 177-element OracleParameter array.
 * Two objCommonFunction helpers receive the same array and fill it from start indexes 94 and 112.
 * Fixed literals and error and id slots for the procedure's output are added after that. Results
 * come back through out parameters: the command text, a status string compared with "SUCCESS", and
 * an output result; on any failure the method returns null instead of the array.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;


namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        /// <summary>
        /// Returns the filled array, or null when a helper reports a status other than "SUCCESS" or
        /// any step throws. stringInfo[1] is read directly, so stringInfo needs at least two
        /// entries; a shorter array throws IndexOutOfRangeException, which the catch turns into a
        /// null result. objDataRow must contain every column named below, because the DataRow
        /// string indexer throws ArgumentException for an unknown column, and that too ends in
        /// null.
        /// </summary>
        public OracleParameter[] PCL0504A0_ItemsR2V14(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so this out parameter is set on every path, the catch
            // included; C# requires each out parameter to be assigned before any return.
            stringCommandText = "PCL0504A0.item";
            // Every conversion and helper call sits inside this try, so one bad column anywhere
            // aborts the whole row rather than returning a partly filled array.
            try
            {
                // Slot 0 is reserved for the return value and filled near the end; slots 1 to 176
                // hold the arguments in the order given here. If a caller binds by position, as
                // ODP.NET does unless BindByName is set, moving or inserting a slot shifts every
                // later argument, so a new argument needs its matching index and a larger array
                // size.
                OracleParameter[] objParams = new OracleParameter[177];

                // p_be_id is the one argument taken from the caller's stringInfo instead of the
                // row, so every row built with the same stringInfo sends the same value here.
                objParams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParams[1].Value = stringInfo[1];

                // ToString on a DBNull column yields an empty string, so a null text column is
                // sent as a zero-length Varchar2, which Oracle treats as NULL.
                objParams[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParams[2].Value = objDataRow["id"].ToString();

                objParams[3] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objParams[3].Value = objDataRow["bezont_id"].ToString();

                objParams[4] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objParams[4].Value = objDataRow["bezon_id"].ToString();

                objParams[5] = new OracleParameter("p_itel_level_id", OracleDbType.Varchar2);
                objParams[5].Value = objDataRow["itel_level_id"].ToString();

                objParams[6] = new OracleParameter("p_itel_be_id", OracleDbType.Varchar2);
                objParams[6].Value = objDataRow["itel_be_id"].ToString();

                objParams[7] = new OracleParameter("p_itel_id", OracleDbType.Varchar2);
                objParams[7].Value = objDataRow["itel_id"].ToString();

                objParams[8] = new OracleParameter("p_itel_level_no", OracleDbType.Double);
               if(objDataRow["itel_level_no"].ToString().Length >0)
                objParams[8].Value = Convert.ToDouble(objDataRow["itel_level_no"].ToString());
               else
                objParams[8].Value = 0;
                // Only this parameter name starts with a capital P; the column read is base_uom_id
                // in lower case.
                objParams[9] = new OracleParameter("P_base_uom_id", OracleDbType.Varchar2);
                objParams[9].Value = objDataRow["base_uom_id"].ToString();

                objParams[10] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2);
                objParams[10].Value = objDataRow["bepf_id"].ToString();

                objParams[11] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objParams[11].Value = objDataRow["name"].ToString();

                objParams[12] = new OracleParameter("p_length", OracleDbType.Double);
               if(objDataRow["length"].ToString().Length >0)
                objParams[12].Value = Convert.ToDouble(objDataRow["length"].ToString());
               else
                objParams[12].Value = 0;
                // Width and height follow the same blank-to-zero rule as length, so a row with all
                // three dimensions DBNull sends 0, 0 and 0.
                objParams[13] = new OracleParameter("p_width", OracleDbType.Double);
               if(objDataRow["width"].ToString().Length >0)
                objParams[13].Value = Convert.ToDouble(objDataRow["width"].ToString());
               else
                objParams[13].Value = 0;
                objParams[14] = new OracleParameter("p_height", OracleDbType.Double);
               if(objDataRow["height"].ToString().Length >0)
                objParams[14].Value = Convert.ToDouble(objDataRow["height"].ToString());
               else
                objParams[14].Value = 0;
                // Blank weights become 0 just like dimensions, so these arguments cannot tell an
                // unset net_weight or gross_weight apart from a true zero.
                objParams[15] = new OracleParameter("p_net_weight", OracleDbType.Double);
               if(objDataRow["net_weight"].ToString().Length >0)
                objParams[15].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
               else
                objParams[15].Value = 0;
                objParams[16] = new OracleParameter("p_gross_weight", OracleDbType.Double);
               if(objDataRow["gross_weight"].ToString().Length >0)
                objParams[16].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
               else
                objParams[16].Value = 0;
                // Flag columns go through as the row's text unchanged; no value check happens
                // here, so whatever the row holds, including an empty string for DBNull, reaches
                // the procedure.
                objParams[17] = new OracleParameter("p_reorder_flag", OracleDbType.Varchar2);
                objParams[17].Value = objDataRow["reorder_flag"].ToString();

                objParams[18] = new OracleParameter("p_reorder_type", OracleDbType.Varchar2);
                objParams[18].Value = objDataRow["reorder_type"].ToString();

                // reorder_weight, minimum_weight and maximum_weight are converted one by one;
                // nothing here checks that the minimum is below the maximum.
                objParams[19] = new OracleParameter("p_reorder_weight", OracleDbType.Double);
               if(objDataRow["reorder_weight"].ToString().Length >0)
                objParams[19].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString());
               else
                objParams[19].Value = 0;
                objParams[20] = new OracleParameter("p_minimum_weight", OracleDbType.Double);
               if(objDataRow["minimum_weight"].ToString().Length >0)
                objParams[20].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString());
               else
                objParams[20].Value = 0;
                objParams[21] = new OracleParameter("p_maximum_weight", OracleDbType.Double);
               if(objDataRow["maximum_weight"].ToString().Length >0)
                objParams[21].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
               else
                objParams[21].Value = 0;
                // The three quantity limits are likewise sent independently, with no ordering
                // check between minimum_qty, reorder_qty and maximum_qty.
                objParams[22] = new OracleParameter("p_reorder_qty", OracleDbType.Double);
               if(objDataRow["reorder_qty"].ToString().Length >0)
                objParams[22].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString());
               else
                objParams[22].Value = 0;
                objParams[23] = new OracleParameter("p_minimum_qty", OracleDbType.Double);
               if(objDataRow["minimum_qty"].ToString().Length >0)
                objParams[23].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString());
               else
                objParams[23].Value = 0;
                objParams[24] = new OracleParameter("p_maximum_qty", OracleDbType.Double);
               if(objDataRow["maximum_qty"].ToString().Length >0)
                objParams[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
               else
                objParams[24].Value = 0;
                objParams[25] = new OracleParameter("p_pin_qty", OracleDbType.Double);
               if(objDataRow["pin_qty"].ToString().Length >0)
                objParams[25].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString());
               else
                objParams[25].Value = 0;
                // Each stock quantity column from qty_in_location through qty_system_reserved gets
                // the blank-to-zero conversion. A row whose quantity columns are all DBNull still
                // yields a complete argument list, with zeros in those slots.
                objParams[26] = new OracleParameter("p_qty_in_location", OracleDbType.Double);
               if(objDataRow["qty_in_location"].ToString().Length >0)
                objParams[26].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
               else
                objParams[26].Value = 0;
                objParams[27] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
               if(objDataRow["qty_reserved"].ToString().Length >0)
                objParams[27].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
               else
                objParams[27].Value = 0;
                objParams[28] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
               if(objDataRow["qty_delivered"].ToString().Length >0)
                objParams[28].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
               else
                objParams[28].Value = 0;
                objParams[29] = new OracleParameter("p_qty_available", OracleDbType.Double);
               if(objDataRow["qty_available"].ToString().Length >0)
                objParams[29].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
               else
                objParams[29].Value = 0;
                objParams[30] = new OracleParameter("p_qty_po", OracleDbType.Double);
               if(objDataRow["qty_po"].ToString().Length >0)
                objParams[30].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
               else
                objParams[30].Value = 0;
                objParams[31] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
               if(objDataRow["qty_mfg"].ToString().Length >0)
                objParams[31].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
               else
                objParams[31].Value = 0;
                objParams[32] = new OracleParameter("p_qty_expected", OracleDbType.Double);
               if(objDataRow["qty_expected"].ToString().Length >0)
                objParams[32].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
               else
                objParams[32].Value = 0;
                objParams[33] = new OracleParameter("p_qty_in_transit", OracleDbType.Double);
               if(objDataRow["qty_in_transit"].ToString().Length >0)
                objParams[33].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
               else
                objParams[33].Value = 0;
                objParams[34] = new OracleParameter("p_qty_demand", OracleDbType.Double);
               if(objDataRow["qty_demand"].ToString().Length >0)
                objParams[34].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
               else
                objParams[34].Value = 0;
                objParams[35] = new OracleParameter("p_qty_system_reserved", OracleDbType.Double);
               if(objDataRow["qty_system_reserved"].ToString().Length >0)
                objParams[35].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
               else
                objParams[35].Value = 0;
                // Tolerance values for qty, weight and volume are each sent as doubles; a blank
                // tolerance becomes 0.
                objParams[36] = new OracleParameter("p_tolerance_qty", OracleDbType.Double);
               if(objDataRow["tolerance_qty"].ToString().Length >0)
                objParams[36].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
               else
                objParams[36].Value = 0;
                objParams[37] = new OracleParameter("p_tolerance_weight", OracleDbType.Double);
               if(objDataRow["tolerance_weight"].ToString().Length >0)
                objParams[37].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
               else
                objParams[37].Value = 0;
                objParams[38] = new OracleParameter("p_tolerance_volume", OracleDbType.Double);
               if(objDataRow["tolerance_volume"].ToString().Length >0)
                objParams[38].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
               else
                objParams[38].Value = 0;
                // costing_method is passed as text with no conversion, so a blank stays an empty
                // string here, unlike the numeric neighbours that turn into 0.
                objParams[39] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
                objParams[39].Value = objDataRow["costing_method"].ToString();

                // A unit_price held as text with a currency symbol or other non-numeric characters
                // throws FormatException here and aborts the row.
                objParams[40] = new OracleParameter("p_unit_price", OracleDbType.Double);
               if(objDataRow["unit_price"].ToString().Length >0)
                objParams[40].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
               else
                objParams[40].Value = 0;
                // A blank exrate becomes 0 rather than 1, the same default every numeric column in
                // this method gets.
                objParams[41] = new OracleParameter("p_exrate", OracleDbType.Double);
               if(objDataRow["exrate"].ToString().Length >0)
                objParams[41].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
               else
                objParams[41].Value = 0;
                // qc_check_need is sent as text, so any non-empty value passes, whatever spelling
                // the row uses.
                objParams[42] = new OracleParameter("p_qc_check_need", OracleDbType.Varchar2);
                objParams[42].Value = objDataRow["qc_check_need"].ToString();

                // cycle_count_days is converted as a double, so a fractional value such as "7.5"
                // is sent as 7.5 without rounding.
                objParams[43] = new OracleParameter("p_cycle_count_days", OracleDbType.Double);
               if(objDataRow["cycle_count_days"].ToString().Length >0)
                objParams[43].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
               else
                objParams[43].Value = 0;
                // shelf_life_flag is text, while the related incubation_period and
                // maximum_shelf_life values are numeric and default to 0.
                objParams[44] = new OracleParameter("p_shelf_life_flag", OracleDbType.Varchar2);
                objParams[44].Value = objDataRow["shelf_life_flag"].ToString();

                objParams[45] = new OracleParameter("p_incubation_period", OracleDbType.Double);
               if(objDataRow["incubation_period"].ToString().Length >0)
                objParams[45].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString());
               else
                objParams[45].Value = 0;
                // lead_time goes as a double; an integer string like "14" is sent as 14.0.
                objParams[46] = new OracleParameter("p_lead_time", OracleDbType.Double);
               if(objDataRow["lead_time"].ToString().Length >0)
                objParams[46].Value = Convert.ToDouble(objDataRow["lead_time"].ToString());
               else
                objParams[46].Value = 0;
                objParams[47] = new OracleParameter("p_return_flag", OracleDbType.Varchar2);
                objParams[47].Value = objDataRow["return_flag"].ToString();

                // The serial, lot and container flags and their unique variants are six separate
                // text columns; each must exist in the row, even when empty.
                objParams[48] = new OracleParameter("p_serial_no_flag", OracleDbType.Varchar2);
                objParams[48].Value = objDataRow["serial_no_flag"].ToString();

                objParams[49] = new OracleParameter("p_lot_no_flag", OracleDbType.Varchar2);
                objParams[49].Value = objDataRow["lot_no_flag"].ToString();

                objParams[50] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2);
                objParams[50].Value = objDataRow["container_no_flag"].ToString();

                objParams[51] = new OracleParameter("p_unique_serial_no_flag", OracleDbType.Varchar2);
                objParams[51].Value = objDataRow["unique_serial_no_flag"].ToString();

                objParams[52] = new OracleParameter("p_unique_lot_no_flag", OracleDbType.Varchar2);
                objParams[52].Value = objDataRow["unique_lot_no_flag"].ToString();

                objParams[53] = new OracleParameter("p_unique_container_no_flag", OracleDbType.Varchar2);
                objParams[53].Value = objDataRow["unique_container_no_flag"].ToString();

                objParams[54] = new OracleParameter("p_fragile", OracleDbType.Varchar2);
                objParams[54].Value = objDataRow["fragile"].ToString();

                objParams[55] = new OracleParameter("p_maintenance_flag", OracleDbType.Varchar2);
                objParams[55].Value = objDataRow["maintenance_flag"].ToString();

                // Id columns such as bepdtt_id and becur_id are passed as text; an id column typed
                // as a number is sent in its ToString form.
                objParams[56] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objParams[56].Value = objDataRow["bepdtt_id"].ToString();

                objParams[57] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParams[57].Value = objDataRow["becur_id"].ToString();

                objParams[58] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objParams[58].Value = objDataRow["short_name"].ToString();

                objParams[59] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2);
                objParams[59].Value = objDataRow["stock_out_method"].ToString();

                objParams[60] = new OracleParameter("p_model_no", OracleDbType.Varchar2);
                objParams[60].Value = objDataRow["model_no"].ToString();

                objParams[61] = new OracleParameter("p_mfg_name", OracleDbType.Varchar2);
                objParams[61].Value = objDataRow["mfg_name"].ToString();

                // maximum_shelf_life is numeric even though it sits among text columns, so a
                // non-numeric value here throws and the row is rejected.
                objParams[62] = new OracleParameter("p_maximum_shelf_life", OracleDbType.Double);
               if(objDataRow["maximum_shelf_life"].ToString().Length >0)
                objParams[62].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
               else
                objParams[62].Value = 0;
                objParams[63] = new OracleParameter("p_location_allocation", OracleDbType.Varchar2);
                objParams[63].Value = objDataRow["location_allocation"].ToString();

                // freeze_at_cycle_count is sent as a Double, so the row must hold a number or a
                // blank here; a text flag such as "Y" throws FormatException and the method
                // returns null.
                objParams[64] = new OracleParameter("p_freeze_at_cycle_count", OracleDbType.Double);
               if(objDataRow["freeze_at_cycle_count"].ToString().Length >0)
                objParams[64].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
               else
                objParams[64].Value = 0;
                // uom_formula is passed as raw text; nothing here evaluates or checks it.
                objParams[65] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                objParams[65].Value = objDataRow["uom_formula"].ToString();

                objParams[66] = new OracleParameter("p_reference_type", OracleDbType.Varchar2);
                objParams[66].Value = objDataRow["reference_type"].ToString();

                objParams[67] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParams[67].Value = objDataRow["remarks"].ToString();

                objParams[68] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objParams[68].Value = objDataRow["berev_id"].ToString();

                objParams[69] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objParams[69].Value = objDataRow["beiqt_id"].ToString();

                // volume follows the blank-to-zero rule; its unit travels separately in
                // volume_uom_id further down.
                objParams[70] = new OracleParameter("p_volume", OracleDbType.Double);
               if(objDataRow["volume"].ToString().Length >0)
                objParams[70].Value = Convert.ToDouble(objDataRow["volume"].ToString());
               else
                objParams[70].Value = 0;
                objParams[71] = new OracleParameter("p_mfg_flag", OracleDbType.Varchar2);
                objParams[71].Value = objDataRow["mfg_flag"].ToString();

                objParams[72] = new OracleParameter("p_bom_flag", OracleDbType.Varchar2);
                objParams[72].Value = objDataRow["bom_flag"].ToString();

                objParams[73] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                objParams[73].Value = objDataRow["belcat_id"].ToString();

                // unloading_time is passed as text without numeric conversion, so a blank stays an
                // empty string rather than becoming 0, and any format the row holds is sent
                // unchanged.
                objParams[74] = new OracleParameter("p_unloading_time", OracleDbType.Varchar2);
                objParams[74].Value = objDataRow["unloading_time"].ToString();

                // The three allocated quantities (inv, kiv, transit) are converted independently;
                // nothing here checks their sum against the stock quantities sent above.
                objParams[75] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
               if(objDataRow["qty_inv_allocated"].ToString().Length >0)
                objParams[75].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
               else
                objParams[75].Value = 0;
                objParams[76] = new OracleParameter("p_qty_kiv_allocated", OracleDbType.Double);
               if(objDataRow["qty_kiv_allocated"].ToString().Length >0)
                objParams[76].Value = Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString());
               else
                objParams[76].Value = 0;
                objParams[77] = new OracleParameter("p_qty_transit_allocated", OracleDbType.Double);
               if(objDataRow["qty_transit_allocated"].ToString().Length >0)
                objParams[77].Value = Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString());
               else
                objParams[77].Value = 0;
                objParams[78] = new OracleParameter("p_uom_method", OracleDbType.Varchar2);
                objParams[78].Value = objDataRow["uom_method"].ToString();

                objParams[79] = new OracleParameter("p_serial_no_based_on", OracleDbType.Varchar2);
                objParams[79].Value = objDataRow["serial_no_based_on"].ToString();

                objParams[80] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParams[80].Value = objDataRow["becty_id"].ToString();

                // serl_no_flag is a separate column from serial_no_flag sent earlier; both are
                // read and sent, each under its own parameter name.
                objParams[81] = new OracleParameter("p_serl_no_flag", OracleDbType.Varchar2);
                objParams[81].Value = objDataRow["serl_no_flag"].ToString();

                objParams[82] = new OracleParameter("p_batch_no_flag", OracleDbType.Varchar2);
                objParams[82].Value = objDataRow["batch_no_flag"].ToString();

                objParams[83] = new OracleParameter("p_billing_uom", OracleDbType.Varchar2);
                objParams[83].Value = objDataRow["billing_uom"].ToString();

                // level1 through level5 are five text slots filled in order; each column must
                // exist in the row.
                objParams[84] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objParams[84].Value = objDataRow["level1"].ToString();

                objParams[85] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objParams[85].Value = objDataRow["level2"].ToString();

                objParams[86] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objParams[86].Value = objDataRow["level3"].ToString();

                objParams[87] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objParams[87].Value = objDataRow["level4"].ToString();

                objParams[88] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objParams[88].Value = objDataRow["level5"].ToString();

                objParams[89] = new OracleParameter("p_ite_lot_id", OracleDbType.Varchar2);
                objParams[89].Value = objDataRow["ite_lot_id"].ToString();

                objParams[90] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objParams[90].Value = objDataRow["in_wo_id"].ToString();

                // blocks_per_carton, weight_per_block and carton_per_pallet are sent as
                // independent doubles; nothing here computes one from another.
                objParams[91] = new OracleParameter("p_blocks_per_carton", OracleDbType.Double);
               if(objDataRow["blocks_per_carton"].ToString().Length >0)
                objParams[91].Value = Convert.ToDouble(objDataRow["blocks_per_carton"].ToString());
               else
                objParams[91].Value = 0;
                objParams[92] = new OracleParameter("p_weight_per_block", OracleDbType.Double);
               if(objDataRow["weight_per_block"].ToString().Length >0)
                objParams[92].Value = Convert.ToDouble(objDataRow["weight_per_block"].ToString());
               else
                objParams[92].Value = 0;
                objParams[93] = new OracleParameter("p_carton_per_pallet", OracleDbType.Double);
               if(objDataRow["carton_per_pallet"].ToString().Length >0)
                objParams[93].Value = Convert.ToDouble(objDataRow["carton_per_pallet"].ToString());
               else
                objParams[93].Value = 0;
                // The helper gets the array, the start index 94, the row and stringInfo. The
                // explicit assignments jump from 93 to 109, so slots 94 through 108 hold only what
                // this helper puts there. It also sets stringStatus and stringOutputResult, which
                // become this method's result if it fails.
                objCommonFunction.ReferenceFieldInfo(94,objDataRow,stringInfo,objParams,out  stringStatus, out  stringOutputResult);
                // Any status other than the exact, case-sensitive "SUCCESS" stops the build.
                // stringStatus and stringOutputResult are left as the helper set them, so the
                // caller sees the helper's reason.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
               
                objParams[109] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParams[109].Value = objDataRow["delmark"].ToString();

                // p_gw_status is the literal "UNSEND" for every row; the row is not read for this
                // argument.
                objParams[110] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParams[110].Value = "UNSEND";

                // g_data_source is likewise fixed to "APPLICATION" regardless of the row.
                objParams[111] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParams[111].Value = "APPLICATION";
                // Same contract as ReferenceFieldInfo, with start index 112. Explicit slots resume
                // at 118, so 112 through 117 are left to this helper. Its status replaces the one
                // from the first helper, so a failure here is reported even though the first call
                // succeeded.
                objCommonFunction.AuditTrialInfo(112, objDataRow,stringInfo, objParams, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                
                // From here on, explicit slots run without gaps up to 176, each read from the row
                // or set to a literal.
                objParams[118] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objParams[118].Value = objDataRow["barcode"].ToString();

                objParams[119] = new OracleParameter("p_ecn_id", OracleDbType.Varchar2);
                objParams[119].Value = objDataRow["ecn_id"].ToString();

                objParams[120] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objParams[120].Value = objDataRow["trans_uom_id"].ToString();

                // cv_rate defaults to 0 when blank; a rate of "1" must be present in the row to
                // send 1.
                objParams[121] = new OracleParameter("p_cv_rate", OracleDbType.Double);
               if(objDataRow["cv_rate"].ToString().Length >0)
                objParams[121].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
               else
                objParams[121].Value = 0;
                // variable_weight_flag and variable_volume_flag are independent text columns, sent
                // as the row holds them.
                objParams[122] = new OracleParameter("p_variable_weight_flag", OracleDbType.Varchar2);
                objParams[122].Value = objDataRow["variable_weight_flag"].ToString();

                objParams[123] = new OracleParameter("p_variable_volume_flag", OracleDbType.Varchar2);
                objParams[123].Value = objDataRow["variable_volume_flag"].ToString();

                objParams[124] = new OracleParameter("p_sales_uom_id", OracleDbType.Varchar2);
                objParams[124].Value = objDataRow["sales_uom_id"].ToString();

                objParams[125] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objParams[125].Value = objDataRow["color_id"].ToString();

                // unit_price_1 is a second price column, converted separately from unit_price with
                // the same blank-to-zero rule.
                objParams[126] = new OracleParameter("p_unit_price_1", OracleDbType.Double);
               if(objDataRow["unit_price_1"].ToString().Length >0)
                objParams[126].Value = Convert.ToDouble(objDataRow["unit_price_1"].ToString());
               else
                objParams[126].Value = 0;
                objParams[127] = new OracleParameter("p_default_loc", OracleDbType.Varchar2);
                objParams[127].Value = objDataRow["default_loc"].ToString();

                objParams[128] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objParams[128].Value = objDataRow["weight_uom_id"].ToString();

                objParams[129] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objParams[129].Value = objDataRow["volume_uom_id"].ToString();

                // tare_weight is numeric; a blank sends 0, which the procedure receives the same
                // as an explicit zero.
                objParams[130] = new OracleParameter("p_tare_weight", OracleDbType.Double);
               if(objDataRow["tare_weight"].ToString().Length >0)
                objParams[130].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
               else
                objParams[130].Value = 0;
                objParams[131] = new OracleParameter("p_exchange_approved", OracleDbType.Varchar2);
                objParams[131].Value = objDataRow["exchange_approved"].ToString();

                objParams[132] = new OracleParameter("p_anti_dumping", OracleDbType.Varchar2);
                objParams[132].Value = objDataRow["anti_dumping"].ToString();

                objParams[133] = new OracleParameter("p_tarriff_code", OracleDbType.Varchar2);
                objParams[133].Value = objDataRow["tarriff_code"].ToString();

                objParams[134] = new OracleParameter("p_hs_code_2", OracleDbType.Varchar2);
                objParams[134].Value = objDataRow["hs_code_2"].ToString();

                objParams[135] = new OracleParameter("p_hazards_flag", OracleDbType.Varchar2);
                objParams[135].Value = objDataRow["hazards_flag"].ToString();

                objParams[136] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objParams[136].Value = objDataRow["brand_id"].ToString();

                objParams[137] = new OracleParameter("p_grade_id", OracleDbType.Varchar2);
                objParams[137].Value = objDataRow["grade_id"].ToString();

                objParams[138] = new OracleParameter("p_shape_id", OracleDbType.Varchar2);
                objParams[138].Value = objDataRow["shape_id"].ToString();

                objParams[139] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                objParams[139].Value = objDataRow["spec_id"].ToString();

                // host_sys_id is passed as text exactly as the row holds it.
                objParams[140] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objParams[140].Value = objDataRow["host_sys_id"].ToString();

                objParams[141] = new OracleParameter("p_imo", OracleDbType.Varchar2);
                objParams[141].Value = objDataRow["imo"].ToString();

                objParams[142] = new OracleParameter("p_imdg_number", OracleDbType.Varchar2);
                objParams[142].Value = objDataRow["imdg_number"].ToString();

                objParams[143] = new OracleParameter("p_hs_code_1", OracleDbType.Varchar2);
                objParams[143].Value = objDataRow["hs_code_1"].ToString();

                objParams[144] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParams[144].Value = objDataRow["bectyl_id"].ToString();

                objParams[145] = new OracleParameter("p_lme_flag", OracleDbType.Varchar2);
                objParams[145].Value = objDataRow["lme_flag"].ToString();

                objParams[146] = new OracleParameter("p_coo", OracleDbType.Varchar2);
                objParams[146].Value = objDataRow["coo"].ToString();

                objParams[147] = new OracleParameter("p_sword_code", OracleDbType.Varchar2);
                objParams[147].Value = objDataRow["sword_code"].ToString();

                // The row's status column is sent as p_status; it is separate from the
                // stringStatus out parameter, which reports this method's own outcome.
                objParams[148] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objParams[148].Value = objDataRow["status"].ToString();

                // category_1 through category_12 fill twelve consecutive slots, 149 to 160; all
                // twelve columns must exist in the row.
                objParams[149] = new OracleParameter("p_category_1", OracleDbType.Varchar2);
                objParams[149].Value = objDataRow["category_1"].ToString();

                objParams[150] = new OracleParameter("p_category_2", OracleDbType.Varchar2);
                objParams[150].Value = objDataRow["category_2"].ToString();

                objParams[151] = new OracleParameter("p_category_3", OracleDbType.Varchar2);
                objParams[151].Value = objDataRow["category_3"].ToString();

                objParams[152] = new OracleParameter("p_category_4", OracleDbType.Varchar2);
                objParams[152].Value = objDataRow["category_4"].ToString();

                objParams[153] = new OracleParameter("p_category_5", OracleDbType.Varchar2);
                objParams[153].Value = objDataRow["category_5"].ToString();

                objParams[154] = new OracleParameter("p_category_6", OracleDbType.Varchar2);
                objParams[154].Value = objDataRow["category_6"].ToString();

                objParams[155] = new OracleParameter("p_category_7", OracleDbType.Varchar2);
                objParams[155].Value = objDataRow["category_7"].ToString();

                objParams[156] = new OracleParameter("p_category_8", OracleDbType.Varchar2);
                objParams[156].Value = objDataRow["category_8"].ToString();

                objParams[157] = new OracleParameter("p_category_9", OracleDbType.Varchar2);
                objParams[157].Value = objDataRow["category_9"].ToString();

                objParams[158] = new OracleParameter("p_category_10", OracleDbType.Varchar2);
                objParams[158].Value = objDataRow["category_10"].ToString();

                objParams[159] = new OracleParameter("p_category_11", OracleDbType.Varchar2);
                objParams[159].Value = objDataRow["category_11"].ToString();

                objParams[160] = new OracleParameter("p_category_12", OracleDbType.Varchar2);
                objParams[160].Value = objDataRow["category_12"].ToString();

                objParams[161] = new OracleParameter("p_sizes", OracleDbType.Varchar2);
                objParams[161].Value = objDataRow["sizes"].ToString();

                // Pick_Allowed is the one column written with capitals. DataRow lookup tries an
                // exact match first and then a case-insensitive one, so a lowercase pick_allowed
                // column is still found unless two columns differ only by case.
                objParams[162] = new OracleParameter("p_Pick_Allowed", OracleDbType.Varchar2);
                objParams[162].Value = objDataRow["Pick_Allowed"].ToString();

                objParams[163] = new OracleParameter("p_foc_flag", OracleDbType.Varchar2);
                objParams[163].Value = objDataRow["foc_flag"].ToString();

                // non_weight_flag and non_volume_flag are text; nothing here checks them against
                // the variable weight and volume flags sent earlier.
                objParams[164] = new OracleParameter("p_non_weight_flag", OracleDbType.Varchar2);
                objParams[164].Value = objDataRow["non_weight_flag"].ToString();

                objParams[165] = new OracleParameter("p_non_volume_flag", OracleDbType.Varchar2);
                objParams[165].Value = objDataRow["non_volume_flag"].ToString();

                // Multiplier columns also default to 0 when blank, so a missing factor becomes a
                // zero factor, not a neutral 1.
                objParams[166] = new OracleParameter("p_org_mul_factor", OracleDbType.Double);
               if(objDataRow["org_mul_factor"].ToString().Length >0)
                objParams[166].Value = Convert.ToDouble(objDataRow["org_mul_factor"].ToString());
               else
                objParams[166].Value = 0;
                objParams[167] = new OracleParameter("p_m3_mul_by", OracleDbType.Double);
               if(objDataRow["m3_mul_by"].ToString().Length >0)
                objParams[167].Value = Convert.ToDouble(objDataRow["m3_mul_by"].ToString());
               else
                objParams[167].Value = 0;
               

                // g_module_name is fixed to "COLLABORATION" for every row built here.
                objParams[168] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParams[168].Value = "COLLABORATION";

                // p_update_id is always "Y"; the row has no say in it.
                objParams[169] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParams[169].Value = "Y";

                // The row must carry a rowid column; when it holds DBNull the argument goes as an
                // empty string.
                objParams[170] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParams[170].Value = objDataRow["rowid"].ToString();

                // p_commit is always "N" for every row built by this method.
                objParams[171] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParams[171].Value = "N";

                // The three error arguments are InputOutput with sizes 100, 4000 and 4000. The
                // size sets the buffer ODP.NET reserves for the returned text, so output from the
                // procedure must fit within it. Their starting values come from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails.
                objParams[172] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParams[172].Direction = ParameterDirection.InputOutput;
                objParams[172].Value = stringErrorCode;

                objParams[173] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParams[173].Direction = ParameterDirection.InputOutput;
                objParams[173].Value = stringErrorMsg;

                objParams[174] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParams[174].Direction = ParameterDirection.InputOutput;
                objParams[174].Value = stringErrorDetails;

                // Declared with size 1 and filled from the row's dml_indicator text as-is, so a
                // single character is expected in that column.
                objParams[175] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParams[175].Value = objDataRow["dml_indicator"].ToString();

                // Output only, so the value copied from stringPrimaryID is not sent in; after
                // execution the caller reads the produced id from slot 176, up to 950 characters.
                objParams[176] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objParams[176].Direction = ParameterDirection.Output;
                objParams[176].Value = stringPrimaryID;

                // Created last but stored in slot 0. With ODP.NET positional binding, a
                // ReturnValue parameter must be the first one added, which this slot gives when
                // the array is added in index order. Size 255 bounds the returned Varchar2.
                objParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParams[0].Direction = ParameterDirection.ReturnValue;

  
                // Reached only when both helpers returned "SUCCESS" and no conversion threw.
                // Status is set again here and stringOutputResult is cleared, so no helper output
                // is passed back on success.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParams;
            }

            catch (Exception e)
            {
                // A missing column, a bad number, a short stringInfo or an error inside a helper
                // all land here. objCommonFunction.Exception fills stringStatus and
                // stringOutputResult from the exception, and the null return tells the caller no
                // array was built.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
        }
    }
}
