/*
 * Turns one DataRow into the full set of 175 Oracle parameters for a single call of the stored
 * routine named in the command text. Row columns are read by name: text columns become Varchar2
 * parameters and numeric columns become Decimal parameters, with empty cells sent as zero. Two
 * ranges of slots are left to shared helpers on objCommonFunction, one starting at slot 94 and one
 * starting at slot 112. Fixed literals fill the source, module, status and flag slots. The last
 * slots hold error, key and return-value parameters that the database writes back. The caller
 * receives either the finished array with status SUCCESS, or null together with whatever status
 * and output text the failing helper or the exception handler produced.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;



namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        #region Batch Item

        /// <summary>
        /// Builds but does not run the call: it returns the parameter array and names the routine
        /// through stringCommandText, and the caller executes it. Preconditions: objDataRow must
        /// contain every column read below, and stringInfo must have at least two entries. The slot
        /// number of each parameter is its position in the array, so inserting or removing a
        /// parameter means renumbering every later slot and the start indexes given to the helpers.
        /// A non-null result always comes with stringStatus "SUCCESS" and a null
        /// stringOutputResult. A null result means the status and output text explain the failure.
        /// </summary>
        public OracleParameter[] PCL0504A0_ItemsR1V14(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            // The command text is set before the try block, so it is already assigned when an
            // early return or the catch block hands back null. C# requires every out parameter to
            // be assigned on every path, and this line covers stringCommandText for all of them.
            stringCommandText = "PCL0504A0.item";

            try
            {
                // The array has 175 slots, indexed 0 to 174, and every index matters. Slot 0 is
                // filled last with the return-value parameter. Slots 1 to 93, 109 to 111 and 118
                // to 174 are filled directly in this method. The method itself never writes slots
                // 94 to 108 or 112 to 117; anything placed there comes from the two helper calls.
                OracleParameter[] objOraParam = new OracleParameter[175];

                // Parameters Starts Block
                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // This is the only parameter taken from stringInfo instead of the row. Index 1
                // means stringInfo needs at least two elements. A shorter array throws
                // IndexOutOfRangeException, which the catch block turns into a failure status and
                // a null result.
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // DataRow's indexer throws ArgumentException when a column is missing, and the
                // catch block handles that like any other failure. A DBNull cell gives an empty
                // string from ToString(), and Oracle treats a zero-length Varchar2 the same as
                // NULL. So null text columns reach the routine as NULL and never raise an error
                // here.
                objOraParam[2].Value = objDataRow["id"].ToString();

                objOraParam[3] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOraParam[3].Value = objDataRow["bezont_id"].ToString();

                objOraParam[4] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOraParam[4].Value = objDataRow["bezon_id"].ToString();

                objOraParam[5] = new OracleParameter("p_itel_level_id", OracleDbType.Varchar2);
                objOraParam[5].Value = objDataRow["itel_level_id"].ToString();

                objOraParam[6] = new OracleParameter("p_itel_be_id", OracleDbType.Varchar2);
                objOraParam[6].Value = objDataRow["itel_be_id"].ToString();

                objOraParam[7] = new OracleParameter("p_itel_id", OracleDbType.Varchar2);
                objOraParam[7].Value = objDataRow["itel_id"].ToString();

                objOraParam[8] = new OracleParameter("p_itel_level_no", OracleDbType.Decimal);
                if (objDataRow["itel_level_no"].ToString().Length > 0)
                    objOraParam[8].Value = Convert.ToDouble(objDataRow["itel_level_no"].ToString());
                else
                    objOraParam[8].Value = 0;

                // The unit-of-measure, profile and name columns are copied as text with no checks.
                // Whatever string the row holds is passed on unchanged, and an empty cell gives an
                // empty string.
                objOraParam[9] = new OracleParameter("P_base_uom_id", OracleDbType.Varchar2);
                objOraParam[9].Value = objDataRow["base_uom_id"].ToString();

                objOraParam[10] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2);
                objOraParam[10].Value = objDataRow["bepf_id"].ToString();

                objOraParam[11] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraParam[11].Value = objDataRow["name"].ToString();

                // Slots 12 to 16 hold the dimensions and weights, all using the same empty-to-zero
                // parsing. Example: length "" and width "40" reach the routine as 0 and 40. The
                // routine receives no marker that tells a missing dimension apart from a zero one.
                objOraParam[12] = new OracleParameter("p_length", OracleDbType.Decimal);
                if (objDataRow["length"].ToString().Length > 0)
                    objOraParam[12].Value = Convert.ToDouble(objDataRow["length"].ToString());
                else
                    objOraParam[12].Value = 0;

                objOraParam[13] = new OracleParameter("p_width", OracleDbType.Decimal);
                if (objDataRow["width"].ToString().Length > 0)
                    objOraParam[13].Value = Convert.ToDouble(objDataRow["width"].ToString());
                else
                    objOraParam[13].Value = 0;

                objOraParam[14] = new OracleParameter("p_height", OracleDbType.Decimal);
                if (objDataRow["height"].ToString().Length > 0)
                    objOraParam[14].Value = Convert.ToDouble(objDataRow["height"].ToString());
                else
                    objOraParam[14].Value = 0;

                objOraParam[15] = new OracleParameter("p_net_weight", OracleDbType.Decimal);
                if (objDataRow["net_weight"].ToString().Length > 0)
                    objOraParam[15].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                else
                    objOraParam[15].Value = 0;

                objOraParam[16] = new OracleParameter("p_gross_weight", OracleDbType.Decimal);
                if (objDataRow["gross_weight"].ToString().Length > 0)
                    objOraParam[16].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                else
                    objOraParam[16].Value = 0;

                // Flag and type columns are passed through as raw text. No value is mapped or
                // validated here, so the routine sees exactly what the row stores, case included.
                objOraParam[17] = new OracleParameter("p_reorder_flag", OracleDbType.Varchar2);
                objOraParam[17].Value = objDataRow["reorder_flag"].ToString();

                objOraParam[18] = new OracleParameter("p_reorder_type", OracleDbType.Varchar2);
                objOraParam[18].Value = objDataRow["reorder_type"].ToString();

                // Slots 19 to 24 cover the weight and quantity thresholds. Each one is parsed on
                // its own, so a single malformed number, for example in minimum_qty, fails the
                // whole call, not just that field.
                objOraParam[19] = new OracleParameter("p_reorder_weight", OracleDbType.Decimal);
                if (objDataRow["reorder_weight"].ToString().Length > 0)
                    objOraParam[19].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString());
                else
                    objOraParam[19].Value = 0;

                objOraParam[20] = new OracleParameter("p_minimum_weight", OracleDbType.Decimal);
                if (objDataRow["minimum_weight"].ToString().Length > 0)
                    objOraParam[20].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString());
                else
                    objOraParam[20].Value = 0;

                objOraParam[21] = new OracleParameter("p_maximum_weight", OracleDbType.Decimal);
                if (objDataRow["maximum_weight"].ToString().Length > 0)
                    objOraParam[21].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                else
                    objOraParam[21].Value = 0;

                objOraParam[22] = new OracleParameter("p_reorder_qty", OracleDbType.Decimal);
                if (objDataRow["reorder_qty"].ToString().Length > 0)
                    objOraParam[22].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString());
                else
                    objOraParam[22].Value = 0;

                objOraParam[23] = new OracleParameter("p_minimum_qty", OracleDbType.Decimal);
                if (objDataRow["minimum_qty"].ToString().Length > 0)
                    objOraParam[23].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString());
                else
                    objOraParam[23].Value = 0;

                objOraParam[24] = new OracleParameter("p_maximum_qty", OracleDbType.Decimal);
                if (objDataRow["maximum_qty"].ToString().Length > 0)
                    objOraParam[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                else
                    objOraParam[24].Value = 0;

                // Slots 25 to 35 carry the stock quantity figures, each parsed the same way. No
                // field is derived from another here: qty_available is read from its own column
                // and is not computed from the reserved or delivered amounts.
                objOraParam[25] = new OracleParameter("p_pin_qty", OracleDbType.Decimal);
                if (objDataRow["pin_qty"].ToString().Length > 0)
                    objOraParam[25].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString());
                else
                    objOraParam[25].Value = 0;

                objOraParam[26] = new OracleParameter("p_qty_in_location", OracleDbType.Decimal);
                if (objDataRow["qty_in_location"].ToString().Length > 0)
                    objOraParam[26].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                else
                    objOraParam[26].Value = 0;

                objOraParam[27] = new OracleParameter("p_qty_reserved", OracleDbType.Decimal);
                if (objDataRow["qty_reserved"].ToString().Length > 0)
                    objOraParam[27].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                else
                    objOraParam[27].Value = 0;

                objOraParam[28] = new OracleParameter("p_qty_delivered", OracleDbType.Decimal);
                if (objDataRow["qty_delivered"].ToString().Length > 0)
                    objOraParam[28].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                else
                    objOraParam[28].Value = 0;

                objOraParam[29] = new OracleParameter("p_qty_available", OracleDbType.Decimal);
                if (objDataRow["qty_available"].ToString().Length > 0)
                    objOraParam[29].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                else
                    objOraParam[29].Value = 0;

                objOraParam[30] = new OracleParameter("p_qty_po", OracleDbType.Decimal);
                if (objDataRow["qty_po"].ToString().Length > 0)
                    objOraParam[30].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                else
                    objOraParam[30].Value = 0;

                objOraParam[31] = new OracleParameter("p_qty_mfg", OracleDbType.Decimal);
                if (objDataRow["qty_mfg"].ToString().Length > 0)
                    objOraParam[31].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                else
                    objOraParam[31].Value = 0;

                objOraParam[32] = new OracleParameter("p_qty_expected", OracleDbType.Decimal);
                if (objDataRow["qty_expected"].ToString().Length > 0)
                    objOraParam[32].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                else
                    objOraParam[32].Value = 0;

                objOraParam[33] = new OracleParameter("p_qty_in_transit", OracleDbType.Decimal);
                if (objDataRow["qty_in_transit"].ToString().Length > 0)
                    objOraParam[33].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                else
                    objOraParam[33].Value = 0;

                objOraParam[34] = new OracleParameter("p_qty_demand", OracleDbType.Decimal);
                if (objDataRow["qty_demand"].ToString().Length > 0)
                     objOraParam[34].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                else
                    objOraParam[34].Value = 0;

                objOraParam[35] = new OracleParameter("p_qty_system_reserved", OracleDbType.Decimal);
                if (objDataRow["qty_system_reserved"].ToString().Length > 0)
                    objOraParam[35].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                else
                    objOraParam[35].Value = 0;

                // Slots 36 to 38 hold the tolerances, each parsed independently, with an empty
                // cell becoming 0.
                objOraParam[36] = new OracleParameter("p_tolerance_qty", OracleDbType.Decimal);
                if (objDataRow["tolerance_qty"].ToString().Length > 0)
                    objOraParam[36].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
                else
                    objOraParam[36].Value = 0;

                objOraParam[37] = new OracleParameter("p_tolerance_weight", OracleDbType.Decimal);
                if (objDataRow["tolerance_weight"].ToString().Length > 0)
                    objOraParam[37].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
                else
                    objOraParam[37].Value = 0;

                objOraParam[38] = new OracleParameter("p_tolerance_volume", OracleDbType.Decimal);
                if (objDataRow["tolerance_volume"].ToString().Length > 0)
                    objOraParam[38].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
                else
                    objOraParam[38].Value = 0;

                // costing_method is text, placed between the tolerance and price numbers, so slot
                // 39 keeps the numeric run from being contiguous.
                objOraParam[39] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
                objOraParam[39].Value = objDataRow["costing_method"].ToString();

                // Prices pass through double before the provider turns them into an Oracle number.
                // A double holds roughly 15 to 17 significant digits, so that precision bounds
                // what arrives. Example: "12.50" arrives as 12.5.
                objOraParam[40] = new OracleParameter("p_unit_price", OracleDbType.Decimal);
                if (objDataRow["unit_price"].ToString().Length > 0)
                    objOraParam[40].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                else
                    objOraParam[40].Value = 0;

                // exrate follows the same rule: an empty cell becomes 0, and the routine gets no
                // sign that the rate was missing and not actually zero.
                objOraParam[41] = new OracleParameter("p_exrate", OracleDbType.Decimal);
                if (objDataRow["exrate"].ToString().Length > 0)
                    objOraParam[41].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else
                    objOraParam[41].Value = 0;

                objOraParam[42] = new OracleParameter("p_qc_check_need", OracleDbType.Varchar2);
                objOraParam[42].Value = objDataRow["qc_check_need"].ToString();

                // cycle_count_days is parsed as a number. A fractional text such as "7.5" is
                // accepted and sent as 7.5, because no rounding happens here.
                objOraParam[43] = new OracleParameter("p_cycle_count_days", OracleDbType.Decimal);
                if (objDataRow["cycle_count_days"].ToString().Length > 0)
                    objOraParam[43].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
                else
                    objOraParam[43].Value = 0;

                objOraParam[44] = new OracleParameter("p_shelf_life_flag", OracleDbType.Varchar2);
                objOraParam[44].Value = objDataRow["shelf_life_flag"].ToString();

                // incubation_period and lead_time in slots 45 and 46 use the same empty-to-zero
                // parsing.
                objOraParam[45] = new OracleParameter("p_incubation_period", OracleDbType.Decimal);
                if (objDataRow["incubation_period"].ToString().Length > 0)
                    objOraParam[45].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString());
                else
                    objOraParam[45].Value = 0;

                objOraParam[46] = new OracleParameter("p_lead_time", OracleDbType.Decimal);
                if (objDataRow["lead_time"].ToString().Length > 0)
                    objOraParam[46].Value = Convert.ToDouble(objDataRow["lead_time"].ToString());
                else
                    objOraParam[46].Value = 0;

                // Slots 47 to 55 are text flags copied unchanged. The three-line gap after slot 53
                // does not affect numbering; slot 54 follows directly.
                objOraParam[47] = new OracleParameter("p_return_flag", OracleDbType.Varchar2);
                objOraParam[47].Value = objDataRow["return_flag"].ToString();

                objOraParam[48] = new OracleParameter("p_serial_no_flag", OracleDbType.Varchar2);
                objOraParam[48].Value = objDataRow["serial_no_flag"].ToString();

                objOraParam[49] = new OracleParameter("p_lot_no_flag", OracleDbType.Varchar2);
                objOraParam[49].Value = objDataRow["lot_no_flag"].ToString();

                objOraParam[50] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2);
                objOraParam[50].Value = objDataRow["container_no_flag"].ToString();

                objOraParam[51] = new OracleParameter("p_unique_serial_no_flag", OracleDbType.Varchar2);
                objOraParam[51].Value = objDataRow["unique_serial_no_flag"].ToString();

                objOraParam[52] = new OracleParameter("p_unique_lot_no_flag", OracleDbType.Varchar2);
                objOraParam[52].Value = objDataRow["unique_lot_no_flag"].ToString();

                objOraParam[53] = new OracleParameter("p_unique_container_no_flag", OracleDbType.Varchar2);
                objOraParam[53].Value = objDataRow["unique_container_no_flag"].ToString();



                objOraParam[54] = new OracleParameter("p_fragile", OracleDbType.Varchar2);
                objOraParam[54].Value = objDataRow["fragile"].ToString();

                objOraParam[55] = new OracleParameter("p_maintenance_flag", OracleDbType.Varchar2);
                objOraParam[55].Value = objDataRow["maintenance_flag"].ToString();

                // These identifier columns are sent as text even when they hold digits, so no
                // numeric parsing can fail on them.
                objOraParam[56] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objOraParam[56].Value = objDataRow["bepdtt_id"].ToString();

                objOraParam[57] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraParam[57].Value = objDataRow["becur_id"].ToString();

                objOraParam[58] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOraParam[58].Value = objDataRow["short_name"].ToString();

                objOraParam[59] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2);
                objOraParam[59].Value = objDataRow["stock_out_method"].ToString();

                objOraParam[60] = new OracleParameter("p_model_no", OracleDbType.Varchar2);
                objOraParam[60].Value = objDataRow["model_no"].ToString();

                objOraParam[61] = new OracleParameter("p_mfg_name", OracleDbType.Varchar2);
                objOraParam[61].Value = objDataRow["mfg_name"].ToString();

                // maximum_shelf_life is numeric; the shelf_life_flag text in slot 44 is sent
                // separately and is not checked against it.
                objOraParam[62] = new OracleParameter("p_maximum_shelf_life", OracleDbType.Decimal);
                if (objDataRow["maximum_shelf_life"].ToString().Length > 0)
                    objOraParam[62].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
                else
                    objOraParam[62].Value = 0;

                objOraParam[63] = new OracleParameter("p_location_allocation", OracleDbType.Varchar2);
                objOraParam[63].Value = objDataRow["location_allocation"].ToString();

                // freeze_at_cycle_count is bound as Decimal, so the row must hold numeric text
                // here. A text value such as "Y" would throw FormatException and fail the call.
                objOraParam[64] = new OracleParameter("p_freeze_at_cycle_count", OracleDbType.Decimal);
                if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0)
                    objOraParam[64].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
                else
                    objOraParam[64].Value = 0;

                // The formula, reference-type and remarks text is passed as is. Length is not
                // limited on this side, because these Varchar2 parameters are created without a
                // size.
                objOraParam[65] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                objOraParam[65].Value = objDataRow["uom_formula"].ToString();

                objOraParam[66] = new OracleParameter("p_reference_type", OracleDbType.Varchar2);
                objOraParam[66].Value = objDataRow["reference_type"].ToString();

                objOraParam[67] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParam[67].Value = objDataRow["remarks"].ToString();

                objOraParam[68] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objOraParam[68].Value = objDataRow["berev_id"].ToString();

                objOraParam[69] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objOraParam[69].Value = objDataRow["beiqt_id"].ToString();

                // volume is parsed on its own, and nothing here links it to length, width or
                // height.
                objOraParam[70] = new OracleParameter("p_volume", OracleDbType.Decimal);
                if (objDataRow["volume"].ToString().Length > 0)
                    objOraParam[70].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                else
                    objOraParam[70].Value = 0;

                objOraParam[71] = new OracleParameter("p_mfg_flag", OracleDbType.Varchar2);
                objOraParam[71].Value = objDataRow["mfg_flag"].ToString();

                objOraParam[72] = new OracleParameter("p_bom_flag", OracleDbType.Varchar2);
                objOraParam[72].Value = objDataRow["bom_flag"].ToString();

                objOraParam[73] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                objOraParam[73].Value = objDataRow["belcat_id"].ToString();

                // unloading_time is sent as Varchar2, unlike the numeric slots around it, so any
                // format the row holds passes through without parsing.
                objOraParam[74] = new OracleParameter("p_unloading_time", OracleDbType.Varchar2);
                objOraParam[74].Value = objDataRow["unloading_time"].ToString();

                // Slots 75 to 77 are the allocated quantities, each with the empty-to-zero
                // parsing.
                objOraParam[75] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Decimal);
                if (objDataRow["qty_inv_allocated"].ToString().Length > 0)
                    objOraParam[75].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
                else
                    objOraParam[75].Value = 0;

                objOraParam[76] = new OracleParameter("p_qty_kiv_allocated", OracleDbType.Decimal);
                if (objDataRow["qty_kiv_allocated"].ToString().Length > 0)
                    objOraParam[76].Value = Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString());
                else
                    objOraParam[76].Value = 0;

                objOraParam[77] = new OracleParameter("p_qty_transit_allocated", OracleDbType.Decimal);
                if (objDataRow["qty_transit_allocated"].ToString().Length > 0)
                    objOraParam[77].Value = Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString());
                else
                    objOraParam[77].Value = 0;

                objOraParam[78] = new OracleParameter("p_uom_method", OracleDbType.Varchar2);
                objOraParam[78].Value = objDataRow["uom_method"].ToString();

                objOraParam[79] = new OracleParameter("p_serial_no_based_on", OracleDbType.Varchar2);
                objOraParam[79].Value = objDataRow["serial_no_based_on"].ToString();

                objOraParam[80] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraParam[80].Value = objDataRow["becty_id"].ToString();

                // serl_no_flag in slot 81 and serial_no_flag in slot 48 are two separate columns,
                // sent to two separate parameters.
                objOraParam[81] = new OracleParameter("p_serl_no_flag", OracleDbType.Varchar2);
                objOraParam[81].Value = objDataRow["serl_no_flag"].ToString();

                objOraParam[82] = new OracleParameter("p_batch_no_flag", OracleDbType.Varchar2);
                objOraParam[82].Value = objDataRow["batch_no_flag"].ToString();

                objOraParam[83] = new OracleParameter("p_billing_uom", OracleDbType.Varchar2);
                objOraParam[83].Value = objDataRow["billing_uom"].ToString();

                // Slots 84 to 88 map level1 to level5 in order. A new level would need new slot
                // numbers and a shift of everything after it.
                objOraParam[84] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOraParam[84].Value = objDataRow["level1"].ToString();

                objOraParam[85] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOraParam[85].Value = objDataRow["level2"].ToString();

                objOraParam[86] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOraParam[86].Value = objDataRow["level3"].ToString();

                objOraParam[87] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOraParam[87].Value = objDataRow["level4"].ToString();

                objOraParam[88] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOraParam[88].Value = objDataRow["level5"].ToString();

                objOraParam[89] = new OracleParameter("p_ite_lot_id", OracleDbType.Varchar2);
                objOraParam[89].Value = objDataRow["ite_lot_id"].ToString();

                objOraParam[90] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objOraParam[90].Value = objDataRow["in_wo_id"].ToString();

                // Slots 91 to 93 are the last directly filled numbers before the first helper
                // range.
                objOraParam[91] = new OracleParameter("p_blocks_per_carton", OracleDbType.Decimal);
                if (objDataRow["blocks_per_carton"].ToString().Length > 0)
                    objOraParam[91].Value = Convert.ToDouble(objDataRow["blocks_per_carton"].ToString());
                else
                    objOraParam[91].Value = 0;

                objOraParam[92] = new OracleParameter("p_weight_per_block", OracleDbType.Decimal);
                if (objDataRow["weight_per_block"].ToString().Length > 0)
                    objOraParam[92].Value = Convert.ToDouble(objDataRow["weight_per_block"].ToString());
                else
                    objOraParam[92].Value = 0;

                objOraParam[93] = new OracleParameter("p_carton_per_pallet", OracleDbType.Decimal);
                if (objDataRow["carton_per_pallet"].ToString().Length > 0)
                    objOraParam[93].Value = Convert.ToDouble(objDataRow["carton_per_pallet"].ToString());
                else
                    objOraParam[93].Value = 0;


                // The helper receives start index 94 along with the row, stringInfo and the array
                // itself. The method's own next slot is 109, so slots 94 to 108 are left to this
                // call. The helper sets stringStatus and stringOutputResult, and any status other
                // than "SUCCESS" ends the method with null while keeping the helper's values for
                // the caller. Moving the start index or the later slot numbers requires keeping
                // both in step.
                objCommonFunction.ReferenceFieldInfo(94, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                // The comparison is exact and case-sensitive, so only the literal "SUCCESS" lets
                // the build continue.
                if (stringStatus != "SUCCESS")
                    return null;

                objOraParam[109] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParam[109].Value = objDataRow["delmark"].ToString();

                // The routine always receives "UNSEND" in slot 110; the row has no say in this
                // value.
                objOraParam[110] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParam[110].Value = "UNSEND";


                // Unlike the p_ names, this slot uses a g_ prefix and a fixed literal, so every
                // call made through this builder reports the same source.
                objOraParam[111] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParam[111].Value = "APPLICATION";

                // This is the second helper range: it starts at 112, and the method resumes at
                // 118, leaving slots 112 to 117 to the call. On failure the method returns null,
                // and any slots already filled are discarded with the array. The status check
                // works exactly as it does for the reference block.
                objCommonFunction.AuditTrialInfo(112, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                // From slot 118 the method goes back to copying row columns directly, starting
                // with text identifiers.
                objOraParam[118] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objOraParam[118].Value = objDataRow["barcode"].ToString();

                objOraParam[119] = new OracleParameter("p_ecn_id", OracleDbType.Varchar2);
                objOraParam[119].Value = objDataRow["ecn_id"].ToString();

                objOraParam[120] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objOraParam[120].Value = objDataRow["trans_uom_id"].ToString();

                // cv_rate uses the same parsing; example: "0.25" becomes 0.25, and an empty cell
                // becomes 0.
                objOraParam[121] = new OracleParameter("p_cv_rate", OracleDbType.Decimal);
                if (objDataRow["cv_rate"].ToString().Length > 0)
                    objOraParam[121].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                else
                    objOraParam[121].Value = 0;


                objOraParam[122] = new OracleParameter("p_variable_weight_flag", OracleDbType.Varchar2);
                objOraParam[122].Value = objDataRow["variable_weight_flag"].ToString();

                objOraParam[123] = new OracleParameter("p_variable_volume_flag", OracleDbType.Varchar2);
                objOraParam[123].Value = objDataRow["variable_volume_flag"].ToString();

                objOraParam[124] = new OracleParameter("p_sales_uom_id", OracleDbType.Varchar2);
                objOraParam[124].Value = objDataRow["sales_uom_id"].ToString();

                objOraParam[125] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objOraParam[125].Value = objDataRow["color_id"].ToString();

                // unit_price_1 is parsed independently of unit_price in slot 40.
                objOraParam[126] = new OracleParameter("p_unit_price_1", OracleDbType.Decimal);
                if (objDataRow["unit_price_1"].ToString().Length > 0)
                    objOraParam[126].Value = Convert.ToDouble(objDataRow["unit_price_1"].ToString());
                else
                    objOraParam[126].Value = 0;


                objOraParam[127] = new OracleParameter("p_default_loc", OracleDbType.Varchar2);
                objOraParam[127].Value = objDataRow["default_loc"].ToString();

                objOraParam[128] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objOraParam[128].Value = objDataRow["weight_uom_id"].ToString();

                objOraParam[129] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objOraParam[129].Value = objDataRow["volume_uom_id"].ToString();

                // tare_weight is parsed on its own; nothing here checks it against gross_weight or
                // net_weight.
                objOraParam[130] = new OracleParameter("p_tare_weight", OracleDbType.Decimal);
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    objOraParam[130].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else
                    objOraParam[130].Value = 0;

                objOraParam[131] = new OracleParameter("p_exchange_approved", OracleDbType.Varchar2);
                objOraParam[131].Value = objDataRow["exchange_approved"].ToString();

                objOraParam[132] = new OracleParameter("p_anti_dumping", OracleDbType.Varchar2);
                objOraParam[132].Value = objDataRow["anti_dumping"].ToString();

                // The parameter and the column use the same spelling, so a rename has to change
                // both strings together.
                objOraParam[133] = new OracleParameter("p_tarriff_code", OracleDbType.Varchar2);
                objOraParam[133].Value = objDataRow["tarriff_code"].ToString();

                objOraParam[134] = new OracleParameter("p_hs_code_2", OracleDbType.Varchar2);
                objOraParam[134].Value = objDataRow["hs_code_2"].ToString();

                objOraParam[135] = new OracleParameter("p_hazards_flag", OracleDbType.Varchar2);
                objOraParam[135].Value = objDataRow["hazards_flag"].ToString();

                objOraParam[136] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objOraParam[136].Value = objDataRow["brand_id"].ToString();

                objOraParam[137] = new OracleParameter("p_grade_id", OracleDbType.Varchar2);
                objOraParam[137].Value = objDataRow["grade_id"].ToString();

                objOraParam[138] = new OracleParameter("p_shape_id", OracleDbType.Varchar2);
                objOraParam[138].Value = objDataRow["shape_id"].ToString();

                objOraParam[139] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                objOraParam[139].Value = objDataRow["spec_id"].ToString();

                objOraParam[140] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objOraParam[140].Value = objDataRow["host_sys_id"].ToString();

                objOraParam[141] = new OracleParameter("p_imo", OracleDbType.Varchar2);
                objOraParam[141].Value = objDataRow["imo"].ToString();

                objOraParam[142] = new OracleParameter("p_imdg_number", OracleDbType.Varchar2);
                objOraParam[142].Value = objDataRow["imdg_number"].ToString();

                objOraParam[143] = new OracleParameter("p_hs_code_1", OracleDbType.Varchar2);
                objOraParam[143].Value = objDataRow["hs_code_1"].ToString();

                objOraParam[144] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraParam[144].Value = objDataRow["bectyl_id"].ToString();

                objOraParam[145] = new OracleParameter("p_lme_flag", OracleDbType.Varchar2);
                objOraParam[145].Value = objDataRow["lme_flag"].ToString();

                objOraParam[146] = new OracleParameter("p_coo", OracleDbType.Varchar2);
                objOraParam[146].Value = objDataRow["coo"].ToString();

                objOraParam[147] = new OracleParameter("p_sword_code", OracleDbType.Varchar2);
                objOraParam[147].Value = objDataRow["sword_code"].ToString();

                // status is read from the row as text and is unrelated to the stringStatus out
                // parameter.
                objOraParam[148] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objOraParam[148].Value = objDataRow["status"].ToString();

                // Slots 149 to 160 map category_1 to category_12 in order, each copied as text.
                objOraParam[149] = new OracleParameter("p_category_1", OracleDbType.Varchar2);
                objOraParam[149].Value = objDataRow["category_1"].ToString();

                objOraParam[150] = new OracleParameter("p_category_2", OracleDbType.Varchar2);
                objOraParam[150].Value = objDataRow["category_2"].ToString();

                objOraParam[151] = new OracleParameter("p_category_3", OracleDbType.Varchar2);
                objOraParam[151].Value = objDataRow["category_3"].ToString();

                objOraParam[152] = new OracleParameter("p_category_4", OracleDbType.Varchar2);
                objOraParam[152].Value = objDataRow["category_4"].ToString();

                objOraParam[153] = new OracleParameter("p_category_5", OracleDbType.Varchar2);
                objOraParam[153].Value = objDataRow["category_5"].ToString();

                objOraParam[154] = new OracleParameter("p_category_6", OracleDbType.Varchar2);
                objOraParam[154].Value = objDataRow["category_6"].ToString();

                objOraParam[155] = new OracleParameter("p_category_7", OracleDbType.Varchar2);
                objOraParam[155].Value = objDataRow["category_7"].ToString();

                objOraParam[156] = new OracleParameter("p_category_8", OracleDbType.Varchar2);
                objOraParam[156].Value = objDataRow["category_8"].ToString();

                objOraParam[157] = new OracleParameter("p_category_9", OracleDbType.Varchar2);
                objOraParam[157].Value = objDataRow["category_9"].ToString();

                objOraParam[158] = new OracleParameter("p_category_10", OracleDbType.Varchar2);
                objOraParam[158].Value = objDataRow["category_10"].ToString();

                objOraParam[159] = new OracleParameter("p_category_11", OracleDbType.Varchar2);
                objOraParam[159].Value = objDataRow["category_11"].ToString();

                objOraParam[160] = new OracleParameter("p_category_12", OracleDbType.Varchar2);
                objOraParam[160].Value = objDataRow["category_12"].ToString();

                objOraParam[161] = new OracleParameter("p_sizes", OracleDbType.Varchar2);
                objOraParam[161].Value = objDataRow["sizes"].ToString();

                // DataRow falls back to a case-insensitive column lookup when there is no exact
                // match, so this mixed-case name also finds a lowercase column.
                objOraParam[162] = new OracleParameter("p_Pick_Allowed", OracleDbType.Varchar2);
                objOraParam[162].Value = objDataRow["Pick_Allowed"].ToString();

                objOraParam[163] = new OracleParameter("p_foc_flag", OracleDbType.Varchar2);
                objOraParam[163].Value = objDataRow["foc_flag"].ToString();

                objOraParam[164] = new OracleParameter("p_non_weight_flag", OracleDbType.Varchar2);
                objOraParam[164].Value = objDataRow["non_weight_flag"].ToString();

                objOraParam[165] = new OracleParameter("p_non_volume_flag", OracleDbType.Varchar2);
                objOraParam[165].Value = objDataRow["non_volume_flag"].ToString();


                // Every call made through this builder sends the same module literal, whatever the
                // row contains.
                objOraParam[166] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParam[166].Value = "COLLABORATION";

                // The values in slots 167 and 169 are fixed literals and never depend on the row.
                objOraParam[167] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParam[167].Value = "Y";

                // rowid is taken from the row as text; an empty cell becomes an empty string,
                // which Oracle treats as NULL.
                objOraParam[168] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParam[168].Value = objDataRow["rowid"].ToString();


                objOraParam[169] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParam[169].Value = "N";

                // The error slots are InputOutput parameters. Their starting values come from
                // class-level fields, and the routine writes back into the same parameter objects.
                // The declared size of 100 caps the length of the error code. After execution the
                // caller reads the result from slot 170, not from the field.
                objOraParam[170] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[170].Direction = ParameterDirection.InputOutput;
                objOraParam[170].Value = stringErrorCode;

                // The message and details slots allow up to 4000 characters, the usual Varchar2
                // limit, and are read back from slots 171 and 172.
                objOraParam[171] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[171].Direction = ParameterDirection.InputOutput;
                objOraParam[171].Value = stringErrorMsg;

                objOraParam[172] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[172].Direction = ParameterDirection.InputOutput;
                objOraParam[172].Value = stringErrorDetails;

                // dml_indicator is declared with size 1 and taken from the row, so the routine is
                // expected to receive a single character.
                objOraParam[173] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParam[173].Value = objDataRow["dml_indicator"].ToString();

                // This Output parameter returns the key, up to 950 characters, in slot 174. For an
                // Output direction the starting value is not what the routine reads, so the caller
                // must take the result from this slot after execution.
                objOraParam[174] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objOraParam[174].Direction = ParameterDirection.Output;
                objOraParam[174].Value = stringPrimaryID;

                // The return value is created last but sits in index 0, so it leads the array
                // ahead of every input however the slots were filled. Its size of 255 limits the
                // length of the returned text.
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS is set only after every direct slot has been built, so an exception in
                // any earlier line never leaves a success status behind.
                stringStatus = "SUCCESS";

                // On success no output text is returned, so callers can treat a non-null
                // stringOutputResult as a failure signal.
                stringOutputResult = null;


                // The array is returned without being executed. The caller runs it against the
                // routine in stringCommandText and reads back slots 0 and 170 to 174.
                return objOraParam;
            }
            catch (Exception e)
            {
                // Every failure here ends in this block: a missing column, unparsable numeric
                // text, a short stringInfo, or an exception thrown by a helper. The shared
                // Exception helper fills stringStatus and stringOutputResult from the exception,
                // so the caller sees one failure shape whatever the cause.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out  stringOutputResult);
                e = null;
                // Null is the only failure signal in the return value. Any partly built array is
                // dropped, and callers must check for null before executing.
                return null;
            }
            finally
            {

            }
        }

        #endregion
    }
}
