/*
 * Turns one item row into the complete, ordered Oracle parameter list for the routine named in
 * stringCommandText, with extra context taken from stringInfo. The parameters go into a 212-slot
 * array one slot at a time. Text columns are copied as strings, numeric columns are parsed to
 * double with 0 as the default, and one date column goes through
 * objCommonFunction.ConvertToOracleDate. Two blocks of slots are left for objCommonFunction
 * helpers that write into the same array. When a helper reports a status other than "SUCCESS", or
 * anything throws, the method returns null and explains why through stringStatus and
 * stringOutputResult. The return-value parameter is created last but stored in slot 0.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8CLS.DataProvider;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        #region PCL0504A0_ITEMSR3V12
        /// <summary>
        /// Returns the filled array on success, or null on any failure. stringCommandText is set on
        /// every path, while stringStatus and stringOutputResult hold whatever the step that ended
        /// the method wrote into them. The DataRow must contain every column named below, because
        /// the DataRow indexer throws for an unknown column name and that exception lands in the
        /// catch block. stringInfo must have at least two entries, since index 1 is read directly.
        /// </summary>
        public OracleParameter[] PCL0504A0_ItemsR3V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This is set before the try block, so the out parameter has a value on every path:
            // the normal return, the early null returns after helper calls, and the catch block.
            // The text is passed back unchanged for the caller to use as the command text.
            stringCommandText = "PCL0504A0.item";
            // Every step that can throw is inside this try. That includes a missing column, number
            // text that cannot be parsed, and an index past the end of stringInfo. Each of these
            // becomes a status from objCommonFunction.Exception plus a null return, so no
            // exception reaches the caller.
            try
            {
                // Indexes run from 0 to 211. This method fills slots 1 to 93, 109 to 111 and 118
                // to 211 itself, and fills slot 0 at the end. Slots 94 to 108 and 112 to 117 are
                // left for the two helper calls. When the command binds by position, which is
                // ODP.NET's default, the order of this array has to match the routine's parameter
                // order exactly. Inserting a new parameter therefore means shifting every later
                // index, and also moving the start indexes given to the helpers if they change.
                OracleParameter[] objSqlParams = new OracleParameter[212];
                //String First Element Always "return"

                objSqlParams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id comes from caller context, not from the row. If stringInfo has fewer
                // than two entries, reading index 1 throws IndexOutOfRangeException, and the catch
                // block turns that into a null return.
                objSqlParams[1].Value = stringInfo[1];

                objSqlParams[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Text columns go through ToString() with no further handling. A DBNull cell
                // becomes an empty string, so a null column and a blank column reach the routine
                // as the same value.
                objSqlParams[2].Value = objDataRow["id"].ToString();

                objSqlParams[3] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objSqlParams[3].Value = objDataRow["bezont_id"].ToString();

                objSqlParams[4] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objSqlParams[4].Value = objDataRow["bezon_id"].ToString();

                objSqlParams[5] = new OracleParameter("p_itel_level_id", OracleDbType.Varchar2);
                // Identifier columns like this one are copied as plain text. No format or
                // existence check happens here, so whatever the row holds is what the routine
                // receives.
                objSqlParams[5].Value = objDataRow["itel_level_id"].ToString();

                objSqlParams[6] = new OracleParameter("p_itel_be_id", OracleDbType.Varchar2);
                objSqlParams[6].Value = objDataRow["itel_be_id"].ToString();

                objSqlParams[7] = new OracleParameter("p_itel_id", OracleDbType.Varchar2);
                objSqlParams[7].Value = objDataRow["itel_id"].ToString();

                objSqlParams[8] = new OracleParameter("p_itel_level_no", OracleDbType.Double);
                if (objDataRow["itel_level_no"].ToString().Length > 0)
                    objSqlParams[8].Value = Convert.ToDouble(objDataRow["itel_level_no"].ToString());
                else
                    objSqlParams[8].Value = 0;
                
                objSqlParams[9] = new OracleParameter("P_base_uom_id", OracleDbType.Varchar2);
                // The parameter name starts with a capital P, unlike its neighbours. It is kept
                // exactly as written, and the row column it reads is the lower-case base_uom_id.
                objSqlParams[9].Value = objDataRow["base_uom_id"].ToString();
                
                objSqlParams[10] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2);
                objSqlParams[10].Value = objDataRow["bepf_id"].ToString();

                objSqlParams[11] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objSqlParams[11].Value = objDataRow["name"].ToString();

                // Because of the empty-to-zero rule, a missing dimension is sent as 0 rather than
                // as a database null, and the routine cannot tell a blank value from a real zero.
                // Example: length "1.25", width DBNull and height "" produce 1.25, 0 and 0.
                objSqlParams[12] = new OracleParameter("p_length", OracleDbType.Double);
                if (objDataRow["length"].ToString().Length > 0)
                    objSqlParams[12].Value = Convert.ToDouble(objDataRow["length"].ToString());
                else
                    objSqlParams[12].Value = 0;

                objSqlParams[13] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString().Length > 0)
                    objSqlParams[13].Value = Convert.ToDouble(objDataRow["width"].ToString());
                else
                    objSqlParams[13].Value = 0;

                objSqlParams[14] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString().Length > 0)
                    objSqlParams[14].Value = Convert.ToDouble(objDataRow["height"].ToString());
                else
                    objSqlParams[14].Value = 0;

                // Parsing depends on the thread culture. Under a culture whose decimal separator
                // is a comma, text such as "2.5" is read with the dot as a group separator and
                // becomes 25. The row's number format and the running culture therefore have to
                // agree for weights like this one to arrive correctly.
                objSqlParams[15] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (objDataRow["net_weight"].ToString().Length > 0)
                    objSqlParams[15].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                else
                    objSqlParams[15].Value = 0;

                objSqlParams[16] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                if (objDataRow["gross_weight"].ToString().Length > 0)
                    objSqlParams[16].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                else
                    objSqlParams[16].Value = 0;

                objSqlParams[17] = new OracleParameter("p_reorder_flag", OracleDbType.Varchar2);
                // Flag-like columns are copied verbatim. This method enforces no set of allowed
                // values such as Y or N, so any text in the column is forwarded as is.
                objSqlParams[17].Value = objDataRow["reorder_flag"].ToString();

                objSqlParams[18] = new OracleParameter("p_reorder_type", OracleDbType.Varchar2);
                objSqlParams[18].Value = objDataRow["reorder_type"].ToString();

                // The reorder, minimum and maximum weights are read independently. A minimum
                // larger than the maximum, for example 50 and 10, passes through here unchanged.
                objSqlParams[19] = new OracleParameter("p_reorder_weight", OracleDbType.Double);
                if (objDataRow["reorder_weight"].ToString().Length > 0)
                    objSqlParams[19].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString());
                else
                    objSqlParams[19].Value = 0;

                objSqlParams[20] = new OracleParameter("p_minimum_weight", OracleDbType.Double);
                if (objDataRow["minimum_weight"].ToString().Length > 0)
                    objSqlParams[20].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString());
                else
                    objSqlParams[20].Value = 0;

                objSqlParams[21] = new OracleParameter("p_maximum_weight", OracleDbType.Double);
                if (objDataRow["maximum_weight"].ToString().Length > 0)
                    objSqlParams[21].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                else
                    objSqlParams[21].Value = 0;

                objSqlParams[22] = new OracleParameter("p_reorder_qty", OracleDbType.Double);
                if (objDataRow["reorder_qty"].ToString().Length > 0)
                    objSqlParams[22].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString());
                else
                    objSqlParams[22].Value = 0;

                objSqlParams[23] = new OracleParameter("p_minimum_qty", OracleDbType.Double);
                if (objDataRow["minimum_qty"].ToString().Length > 0)
                    objSqlParams[23].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString());
                else
                    objSqlParams[23].Value = 0;

                objSqlParams[24] = new OracleParameter("p_maximum_qty", OracleDbType.Double);
                if (objDataRow["maximum_qty"].ToString().Length > 0)
                    objSqlParams[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                else
                    objSqlParams[24].Value = 0;

                objSqlParams[25] = new OracleParameter("p_pin_qty", OracleDbType.Double);
                if (objDataRow["pin_qty"].ToString().Length > 0)
                    objSqlParams[25].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString());
                else
                    objSqlParams[25].Value = 0;

                // The stock quantities from here to qty_system_reserved are each read straight
                // from their own column. None is computed from another here. For instance,
                // qty_available is not worked out from qty_in_location minus qty_reserved in this
                // method.
                objSqlParams[26] = new OracleParameter("p_qty_in_location", OracleDbType.Double);
                if (objDataRow["qty_in_location"].ToString().Length > 0)
                    objSqlParams[26].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                else
                    objSqlParams[26].Value = 0;

                objSqlParams[27] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
                if (objDataRow["qty_reserved"].ToString().Length > 0)
                    objSqlParams[27].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                else
                    objSqlParams[27].Value = 0;

                objSqlParams[28] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
                if (objDataRow["qty_delivered"].ToString().Length > 0)
                    objSqlParams[28].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                else
                    objSqlParams[28].Value = 0;

                objSqlParams[29] = new OracleParameter("p_qty_available", OracleDbType.Double);
                if (objDataRow["qty_available"].ToString().Length > 0)
                    objSqlParams[29].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                else
                    objSqlParams[29].Value = 0;

                objSqlParams[30] = new OracleParameter("p_qty_po", OracleDbType.Double);
                if (objDataRow["qty_po"].ToString().Length > 0)
                    objSqlParams[30].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                else
                    objSqlParams[30].Value = 0;

                objSqlParams[31] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
                if (objDataRow["qty_mfg"].ToString().Length > 0)
                    objSqlParams[31].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                else
                    objSqlParams[31].Value = 0;

                objSqlParams[32] = new OracleParameter("p_qty_expected", OracleDbType.Double);
                if (objDataRow["qty_expected"].ToString().Length > 0)
                    objSqlParams[32].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                else
                    objSqlParams[32].Value = 0;

                objSqlParams[33] = new OracleParameter("p_qty_in_transit", OracleDbType.Double);
                if (objDataRow["qty_in_transit"].ToString().Length > 0)
                    objSqlParams[33].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                else
                    objSqlParams[33].Value = 0;

                objSqlParams[34] = new OracleParameter("p_qty_demand", OracleDbType.Double);
                if (objDataRow["qty_demand"].ToString().Length > 0)
                    objSqlParams[34].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                else
                    objSqlParams[34].Value = 0;

                objSqlParams[35] = new OracleParameter("p_qty_system_reserved", OracleDbType.Double);
                if (objDataRow["qty_system_reserved"].ToString().Length > 0)
                    objSqlParams[35].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                else
                    objSqlParams[35].Value = 0;

                // The three tolerance values, for quantity, weight and volume, each default to 0
                // when their column is blank.
                objSqlParams[36] = new OracleParameter("p_tolerance_qty", OracleDbType.Double);
                if (objDataRow["tolerance_qty"].ToString().Length > 0)
                    objSqlParams[36].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
                else
                    objSqlParams[36].Value = 0;

                objSqlParams[37] = new OracleParameter("p_tolerance_weight", OracleDbType.Double);
                if (objDataRow["tolerance_weight"].ToString().Length > 0)
                    objSqlParams[37].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
                else
                    objSqlParams[37].Value = 0;

                objSqlParams[38] = new OracleParameter("p_tolerance_volume", OracleDbType.Double);
                if (objDataRow["tolerance_volume"].ToString().Length > 0)
                    objSqlParams[38].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
                else
                    objSqlParams[38].Value = 0;

                // costing_method is text and is passed unchanged. The numeric price and rate
                // values that follow are parsed separately.
                objSqlParams[39] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
                objSqlParams[39].Value = objDataRow["costing_method"].ToString();

                objSqlParams[40] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString().Length > 0)
                    objSqlParams[40].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                else
                    objSqlParams[40].Value = 0;

                // A blank exrate becomes 0, the same default as every other number, not 1. A row
                // with no exchange rate therefore sends a zero rate.
                objSqlParams[41] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString().Length > 0)
                    objSqlParams[41].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else
                    objSqlParams[41].Value = 0;

                objSqlParams[42] = new OracleParameter("p_qc_check_need", OracleDbType.Varchar2);
                objSqlParams[42].Value = objDataRow["qc_check_need"].ToString();

                // cycle_count_days is sent as a double, so fractional text such as "7.5" passes
                // through as 7.5 rather than being rounded.
                objSqlParams[43] = new OracleParameter("p_cycle_count_days", OracleDbType.Double);
                if (objDataRow["cycle_count_days"].ToString().Length > 0)
                    objSqlParams[43].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
                else
                    objSqlParams[43].Value = 0;

                objSqlParams[44] = new OracleParameter("p_shelf_life_flag", OracleDbType.Varchar2);
                objSqlParams[44].Value = objDataRow["shelf_life_flag"].ToString();

                objSqlParams[45] = new OracleParameter("p_incubation_period", OracleDbType.Double);
                if (objDataRow["incubation_period"].ToString().Length > 0)
                    objSqlParams[45].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString());
                else
                    objSqlParams[45].Value = 0;

                // lead_time follows the same empty-to-zero parse as incubation_period just above.
                objSqlParams[46] = new OracleParameter("p_lead_time", OracleDbType.Double);
                if (objDataRow["lead_time"].ToString().Length > 0)
                    objSqlParams[46].Value = Convert.ToDouble(objDataRow["lead_time"].ToString());
                else
                    objSqlParams[46].Value = 0;

                // The return, serial, lot and container flags and their unique variants take
                // consecutive slots 47 to 53. Any reordering here must be matched in the routine's
                // parameter order.
                objSqlParams[47] = new OracleParameter("p_return_flag", OracleDbType.Varchar2);
                objSqlParams[47].Value = objDataRow["return_flag"].ToString();

                objSqlParams[48] = new OracleParameter("p_serial_no_flag", OracleDbType.Varchar2);
                objSqlParams[48].Value = objDataRow["serial_no_flag"].ToString();

                objSqlParams[49] = new OracleParameter("p_lot_no_flag", OracleDbType.Varchar2);
                objSqlParams[49].Value = objDataRow["lot_no_flag"].ToString();

                objSqlParams[50] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2);
                objSqlParams[50].Value = objDataRow["container_no_flag"].ToString();

                objSqlParams[51] = new OracleParameter("p_unique_serial_no_flag", OracleDbType.Varchar2);
                objSqlParams[51].Value = objDataRow["unique_serial_no_flag"].ToString();

                objSqlParams[52] = new OracleParameter("p_unique_lot_no_flag", OracleDbType.Varchar2);
                objSqlParams[52].Value = objDataRow["unique_lot_no_flag"].ToString();

                objSqlParams[53] = new OracleParameter("p_unique_container_no_flag", OracleDbType.Varchar2);
                objSqlParams[53].Value = objDataRow["unique_container_no_flag"].ToString();

                objSqlParams[54] = new OracleParameter("p_fragile", OracleDbType.Varchar2);
                objSqlParams[54].Value = objDataRow["fragile"].ToString();

                objSqlParams[55] = new OracleParameter("p_maintenance_flag", OracleDbType.Varchar2);
                objSqlParams[55].Value = objDataRow["maintenance_flag"].ToString();

                // The identifier and name columns from here to mfg_name are copied as text with no
                // trimming, so leading or trailing spaces in the row are kept.
                objSqlParams[56] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objSqlParams[56].Value = objDataRow["bepdtt_id"].ToString();

                objSqlParams[57] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objSqlParams[57].Value = objDataRow["becur_id"].ToString();

                objSqlParams[58] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objSqlParams[58].Value = objDataRow["short_name"].ToString();

                objSqlParams[59] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2);
                objSqlParams[59].Value = objDataRow["stock_out_method"].ToString();

                objSqlParams[60] = new OracleParameter("p_model_no", OracleDbType.Varchar2);
                objSqlParams[60].Value = objDataRow["model_no"].ToString();

                objSqlParams[61] = new OracleParameter("p_mfg_name", OracleDbType.Varchar2);
                objSqlParams[61].Value = objDataRow["mfg_name"].ToString();

                objSqlParams[62] = new OracleParameter("p_maximum_shelf_life", OracleDbType.Double);
                if (objDataRow["maximum_shelf_life"].ToString().Length > 0)
                    objSqlParams[62].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
                else
                    objSqlParams[62].Value = 0;

                objSqlParams[63] = new OracleParameter("p_location_allocation", OracleDbType.Varchar2);
                objSqlParams[63].Value = objDataRow["location_allocation"].ToString();

                // freeze_at_cycle_count is typed as Double and goes through the numeric parse, so
                // a non-numeric value such as "Y" in that column throws and makes the whole method
                // return null.
                objSqlParams[64] = new OracleParameter("p_freeze_at_cycle_count", OracleDbType.Double);
                if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0)
                    objSqlParams[64].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
                else
                    objSqlParams[64].Value = 0;

                objSqlParams[65] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                objSqlParams[65].Value = objDataRow["uom_formula"].ToString();

                objSqlParams[66] = new OracleParameter("p_reference_type", OracleDbType.Varchar2);
                objSqlParams[66].Value = objDataRow["reference_type"].ToString();

                objSqlParams[67] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objSqlParams[67].Value = objDataRow["remarks"].ToString();

                objSqlParams[68] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objSqlParams[68].Value = objDataRow["berev_id"].ToString();

                objSqlParams[69] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objSqlParams[69].Value = objDataRow["beiqt_id"].ToString();

                // volume defaults to 0 when blank, like the other measures. Its unit column,
                // volume_uom_id, is a separate text parameter further down.
                objSqlParams[70] = new OracleParameter("p_volume", OracleDbType.Double);
                if (objDataRow["volume"].ToString().Length > 0)
                    objSqlParams[70].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                else
                    objSqlParams[70].Value = 0;

                objSqlParams[71] = new OracleParameter("p_mfg_flag", OracleDbType.Varchar2);
                objSqlParams[71].Value = objDataRow["mfg_flag"].ToString();

                objSqlParams[72] = new OracleParameter("p_bom_flag", OracleDbType.Varchar2);
                objSqlParams[72].Value = objDataRow["bom_flag"].ToString();

                objSqlParams[73] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                objSqlParams[73].Value = objDataRow["belcat_id"].ToString();

                objSqlParams[74] = new OracleParameter("p_unloading_time", OracleDbType.Varchar2);
                // unloading_time is bound as Varchar2 text, not as a number or a date, so no
                // parsing or format check happens on it here.
                objSqlParams[74].Value = objDataRow["unloading_time"].ToString();

                // The three allocated quantities take slots 75 to 77 and use the same
                // empty-to-zero rule.
                objSqlParams[75] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
                if (objDataRow["qty_inv_allocated"].ToString().Length > 0)
                    objSqlParams[75].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
                else
                    objSqlParams[75].Value = 0;

                objSqlParams[76] = new OracleParameter("p_qty_kiv_allocated", OracleDbType.Double);
                if (objDataRow["qty_kiv_allocated"].ToString().Length > 0)
                    objSqlParams[76].Value = Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString());
                else
                    objSqlParams[76].Value = 0;

                objSqlParams[77] = new OracleParameter("p_qty_transit_allocated", OracleDbType.Double);
                if (objDataRow["qty_transit_allocated"].ToString().Length > 0)
                    objSqlParams[77].Value = Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString());
                else
                    objSqlParams[77].Value = 0;

                objSqlParams[78] = new OracleParameter("p_uom_method", OracleDbType.Varchar2);
                objSqlParams[78].Value = objDataRow["uom_method"].ToString();

                objSqlParams[79] = new OracleParameter("p_serial_no_based_on", OracleDbType.Varchar2);
                objSqlParams[79].Value = objDataRow["serial_no_based_on"].ToString();

                objSqlParams[80] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objSqlParams[80].Value = objDataRow["becty_id"].ToString();

                objSqlParams[81] = new OracleParameter("p_serl_no_flag", OracleDbType.Varchar2);
                objSqlParams[81].Value = objDataRow["serl_no_flag"].ToString();

                objSqlParams[82] = new OracleParameter("p_batch_no_flag", OracleDbType.Varchar2);
                objSqlParams[82].Value = objDataRow["batch_no_flag"].ToString();

                objSqlParams[83] = new OracleParameter("p_billing_uom", OracleDbType.Varchar2);
                objSqlParams[83].Value = objDataRow["billing_uom"].ToString();

                objSqlParams[84] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                // level1 to level5 fill consecutive slots 84 to 88 and are plain text copies.
                objSqlParams[84].Value = objDataRow["level1"].ToString();

                objSqlParams[85] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objSqlParams[85].Value = objDataRow["level2"].ToString();

                objSqlParams[86] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objSqlParams[86].Value = objDataRow["level3"].ToString();

                objSqlParams[87] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objSqlParams[87].Value = objDataRow["level4"].ToString();

                objSqlParams[88] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objSqlParams[88].Value = objDataRow["level5"].ToString();

                objSqlParams[89] = new OracleParameter("p_ite_lot_id", OracleDbType.Varchar2);
                objSqlParams[89].Value = objDataRow["ite_lot_id"].ToString();

                objSqlParams[90] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objSqlParams[90].Value = objDataRow["in_wo_id"].ToString();

                // The carton and pallet packing counts are doubles, so text such as "12" becomes
                // 12.0. Blank values become 0.
                objSqlParams[91] = new OracleParameter("p_blocks_per_carton", OracleDbType.Double);
                if (objDataRow["blocks_per_carton"].ToString().Length > 0)
                    objSqlParams[91].Value = Convert.ToDouble(objDataRow["blocks_per_carton"].ToString());
                else
                    objSqlParams[91].Value = 0;

                objSqlParams[92] = new OracleParameter("p_weight_per_block", OracleDbType.Double);
                if (objDataRow["weight_per_block"].ToString().Length > 0)
                    objSqlParams[92].Value = Convert.ToDouble(objDataRow["weight_per_block"].ToString());
                else
                    objSqlParams[92].Value = 0;

                objSqlParams[93] = new OracleParameter("p_carton_per_pallet", OracleDbType.Double);
                if (objDataRow["carton_per_pallet"].ToString().Length > 0)
                    objSqlParams[93].Value = Convert.ToDouble(objDataRow["carton_per_pallet"].ToString());
                else
                    objSqlParams[93].Value = 0;

                // The helper receives the array and the start index 94 and writes into
                // objSqlParams in place. The next slot set here is 109, so slots 94 to 108 belong
                // to it. It also sets stringStatus and stringOutputResult, which is how this out
                // pair is first assigned.
                objCommonFunction.ReferenceFieldInfo(94, objDataRow, stringInfo, objSqlParams, out stringStatus, out stringOutputResult);
                // On any status other than the exact string "SUCCESS", the method stops. The
                // partly filled array is dropped, and the helper's own status and output result
                // become the method's result.
                if (stringStatus != "SUCCESS") return null;

                objSqlParams[109] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // delmark comes from the row as text, like the ordinary columns before the helper
                // block.
                objSqlParams[109].Value = objDataRow["delmark"].ToString();

                objSqlParams[110] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status is a fixed "UNSEND" on every call and does not depend on the row.
                objSqlParams[110].Value = "UNSEND";

                objSqlParams[111] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                // g_data_source is a fixed "APPLICATION" on every call.
                objSqlParams[111].Value = "APPLICATION";

                // The second helper starts at index 112, and the next slot set here is 118, so it
                // owns slots 112 to 117. It replaces stringStatus and stringOutputResult, and its
                // result is checked the same way as the first helper's.
                objCommonFunction.AuditTrialInfo(112, objDataRow, stringInfo, objSqlParams, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objSqlParams[118] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objSqlParams[118].Value = objDataRow["barcode"].ToString();

                objSqlParams[119] = new OracleParameter("p_ecn_id", OracleDbType.Varchar2);
                objSqlParams[119].Value = objDataRow["ecn_id"].ToString();

                objSqlParams[120] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                // trans_uom_id is text, and the conversion value cv_rate that follows is a double,
                // which defaults to 0 when the column is blank.
                objSqlParams[120].Value = objDataRow["trans_uom_id"].ToString();

                objSqlParams[121] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                if (objDataRow["cv_rate"].ToString().Length > 0)
                    objSqlParams[121].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                else
                    objSqlParams[121].Value = 0;

                objSqlParams[122] = new OracleParameter("p_variable_weight_flag", OracleDbType.Varchar2);
                objSqlParams[122].Value = objDataRow["variable_weight_flag"].ToString();

                objSqlParams[123] = new OracleParameter("p_variable_volume_flag", OracleDbType.Varchar2);
                objSqlParams[123].Value = objDataRow["variable_volume_flag"].ToString();

                objSqlParams[124] = new OracleParameter("p_sales_uom_id", OracleDbType.Varchar2);
                objSqlParams[124].Value = objDataRow["sales_uom_id"].ToString();

                objSqlParams[125] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objSqlParams[125].Value = objDataRow["color_id"].ToString();

                objSqlParams[126] = new OracleParameter("p_unit_price_1", OracleDbType.Double);
                // unit_price_1 is parsed independently of unit_price in slot 40. Neither value is
                // derived from the other here.
                if (objDataRow["unit_price_1"].ToString().Length > 0)
                    objSqlParams[126].Value = Convert.ToDouble(objDataRow["unit_price_1"].ToString());
                else
                    objSqlParams[126].Value = 0;

                objSqlParams[127] = new OracleParameter("p_default_loc", OracleDbType.Varchar2);
                objSqlParams[127].Value = objDataRow["default_loc"].ToString();

                objSqlParams[128] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objSqlParams[128].Value = objDataRow["weight_uom_id"].ToString();

                objSqlParams[129] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objSqlParams[129].Value = objDataRow["volume_uom_id"].ToString();

                objSqlParams[130] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                // tare_weight defaults to 0 like the net and gross weights. No relation between
                // the three weights is checked.
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    objSqlParams[130].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else
                    objSqlParams[130].Value = 0;

                objSqlParams[131] = new OracleParameter("p_exchange_approved", OracleDbType.Varchar2);
                objSqlParams[131].Value = objDataRow["exchange_approved"].ToString();

                objSqlParams[132] = new OracleParameter("p_anti_dumping", OracleDbType.Varchar2);
                objSqlParams[132].Value = objDataRow["anti_dumping"].ToString();

                objSqlParams[133] = new OracleParameter("p_tarriff_code", OracleDbType.Varchar2);
                // The row lookup uses the column name tarriff_code exactly as spelled here.
                objSqlParams[133].Value = objDataRow["tarriff_code"].ToString();

                objSqlParams[134] = new OracleParameter("p_hs_code_2", OracleDbType.Varchar2);
                objSqlParams[134].Value = objDataRow["hs_code_2"].ToString();

                objSqlParams[135] = new OracleParameter("p_hazards_flag", OracleDbType.Varchar2);
                objSqlParams[135].Value = objDataRow["hazards_flag"].ToString();

                objSqlParams[136] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objSqlParams[136].Value = objDataRow["brand_id"].ToString();

                objSqlParams[137] = new OracleParameter("p_grade_id", OracleDbType.Varchar2);
                objSqlParams[137].Value = objDataRow["grade_id"].ToString();

                objSqlParams[138] = new OracleParameter("p_shape_id", OracleDbType.Varchar2);
                objSqlParams[138].Value = objDataRow["shape_id"].ToString();

                objSqlParams[139] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                objSqlParams[139].Value = objDataRow["spec_id"].ToString();

                objSqlParams[140] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objSqlParams[140].Value = objDataRow["host_sys_id"].ToString();

                objSqlParams[141] = new OracleParameter("p_imo", OracleDbType.Varchar2);
                objSqlParams[141].Value = objDataRow["imo"].ToString();

                objSqlParams[142] = new OracleParameter("p_imdg_number", OracleDbType.Varchar2);
                objSqlParams[142].Value = objDataRow["imdg_number"].ToString();

                objSqlParams[143] = new OracleParameter("p_hs_code_1", OracleDbType.Varchar2);
                objSqlParams[143].Value = objDataRow["hs_code_1"].ToString();

                objSqlParams[144] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objSqlParams[144].Value = objDataRow["bectyl_id"].ToString();

                objSqlParams[145] = new OracleParameter("p_lme_flag", OracleDbType.Varchar2);
                objSqlParams[145].Value = objDataRow["lme_flag"].ToString();

                objSqlParams[146] = new OracleParameter("p_coo", OracleDbType.Varchar2);
                objSqlParams[146].Value = objDataRow["coo"].ToString();

                objSqlParams[147] = new OracleParameter("p_sword_code", OracleDbType.Varchar2);
                objSqlParams[147].Value = objDataRow["sword_code"].ToString();

                objSqlParams[148] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objSqlParams[148].Value = objDataRow["status"].ToString();

                objSqlParams[149] = new OracleParameter("p_category_1", OracleDbType.Varchar2);
                // category_1 to category_12 take consecutive slots 149 to 160, each copied as text
                // from the column of the same number.
                objSqlParams[149].Value = objDataRow["category_1"].ToString();

                objSqlParams[150] = new OracleParameter("p_category_2", OracleDbType.Varchar2);
                objSqlParams[150].Value = objDataRow["category_2"].ToString();

                objSqlParams[151] = new OracleParameter("p_category_3", OracleDbType.Varchar2);
                objSqlParams[151].Value = objDataRow["category_3"].ToString();

                objSqlParams[152] = new OracleParameter("p_category_4", OracleDbType.Varchar2);
                objSqlParams[152].Value = objDataRow["category_4"].ToString();

                objSqlParams[153] = new OracleParameter("p_category_5", OracleDbType.Varchar2);
                objSqlParams[153].Value = objDataRow["category_5"].ToString();

                objSqlParams[154] = new OracleParameter("p_category_6", OracleDbType.Varchar2);
                objSqlParams[154].Value = objDataRow["category_6"].ToString();

                objSqlParams[155] = new OracleParameter("p_category_7", OracleDbType.Varchar2);
                objSqlParams[155].Value = objDataRow["category_7"].ToString();

                objSqlParams[156] = new OracleParameter("p_category_8", OracleDbType.Varchar2);
                objSqlParams[156].Value = objDataRow["category_8"].ToString();

                objSqlParams[157] = new OracleParameter("p_category_9", OracleDbType.Varchar2);
                objSqlParams[157].Value = objDataRow["category_9"].ToString();

                objSqlParams[158] = new OracleParameter("p_category_10", OracleDbType.Varchar2);
                objSqlParams[158].Value = objDataRow["category_10"].ToString();

                objSqlParams[159] = new OracleParameter("p_category_11", OracleDbType.Varchar2);
                objSqlParams[159].Value = objDataRow["category_11"].ToString();

                objSqlParams[160] = new OracleParameter("p_category_12", OracleDbType.Varchar2);
                objSqlParams[160].Value = objDataRow["category_12"].ToString();

                objSqlParams[161] = new OracleParameter("p_sizes", OracleDbType.Varchar2);
                objSqlParams[161].Value = objDataRow["sizes"].ToString();

                objSqlParams[162] = new OracleParameter("p_Pick_Allowed", OracleDbType.Varchar2);
                // The row column is looked up as Pick_Allowed in mixed case, matching the
                // parameter name's suffix.
                objSqlParams[162].Value = objDataRow["Pick_Allowed"].ToString();

                objSqlParams[163] = new OracleParameter("p_back_order_qty", OracleDbType.Double);
                // From here on the if/else blocks use braces. They behave exactly like the
                // unbraced form above: blank gives 0, otherwise the text is parsed.
                if (objDataRow["back_order_qty"].ToString().Length > 0)
                {
                    objSqlParams[163].Value = Convert.ToDouble(objDataRow["back_order_qty"].ToString());
                }
                else
                {
                    objSqlParams[163].Value = 0;
                }

                objSqlParams[164] = new OracleParameter("p_business_category", OracleDbType.Varchar2);
                objSqlParams[164].Value = objDataRow["business_category"].ToString();

                objSqlParams[165] = new OracleParameter("p_density", OracleDbType.Double);
                // density is parsed as a double. For example "0.92" gives 0.92 under a culture
                // with a dot decimal separator.
                if (objDataRow["density"].ToString().Length > 0)
                {
                    objSqlParams[165].Value = Convert.ToDouble(objDataRow["density"].ToString());
                }
                else
                {
                    objSqlParams[165].Value = 0;
                }

                objSqlParams[166] = new OracleParameter("p_eol", OracleDbType.Varchar2);
                objSqlParams[166].Value = objDataRow["eol"].ToString();

                objSqlParams[167] = new OracleParameter("p_exchange_allowed", OracleDbType.Varchar2);
                objSqlParams[167].Value = objDataRow["exchange_allowed"].ToString();

                objSqlParams[168] = new OracleParameter("p_expected_margin", OracleDbType.Double);
                // expected_margin is sent as it is stored. No percentage scaling happens here, so
                // "15" is sent as 15, not 0.15.
                if (objDataRow["expected_margin"].ToString().Length > 0)
                {
                    objSqlParams[168].Value = Convert.ToDouble(objDataRow["expected_margin"].ToString());
                }
                else
                {
                    objSqlParams[168].Value = 0;
                }

                objSqlParams[169] = new OracleParameter("p_fabric_type", OracleDbType.Varchar2);
                objSqlParams[169].Value = objDataRow["fabric_type"].ToString();

                objSqlParams[170] = new OracleParameter("p_last_unit_price", OracleDbType.Double);
                if (objDataRow["last_unit_price"].ToString().Length > 0)
                {
                    objSqlParams[170].Value = Convert.ToDouble(objDataRow["last_unit_price"].ToString());
                }
                else
                {
                    objSqlParams[170].Value = 0;
                }

                objSqlParams[171] = new OracleParameter("p_life_cycle", OracleDbType.Varchar2);
                objSqlParams[171].Value = objDataRow["life_cycle"].ToString();

                objSqlParams[172] = new OracleParameter("p_list_price", OracleDbType.Double);
                if (objDataRow["list_price"].ToString().Length > 0)
                {
                    objSqlParams[172].Value = Convert.ToDouble(objDataRow["list_price"].ToString());
                }
                else
                {
                    objSqlParams[172].Value = 0;
                }

                objSqlParams[173] = new OracleParameter("p_margin_no", OracleDbType.Double);
                // margin_no is typed as Double even though it reads like a number code.
                // Non-numeric text here throws and the method returns null.
                if (objDataRow["margin_no"].ToString().Length > 0)
                {
                    objSqlParams[173].Value = Convert.ToDouble(objDataRow["margin_no"].ToString());
                }
                else
                {
                    objSqlParams[173].Value = 0;
                }

                objSqlParams[174] = new OracleParameter("p_on_order_qty", OracleDbType.Double);
                if (objDataRow["on_order_qty"].ToString().Length > 0)
                {
                    objSqlParams[174].Value = Convert.ToDouble(objDataRow["on_order_qty"].ToString());
                }
                else
                {
                    objSqlParams[174].Value = 0;
                }

                objSqlParams[175] = new OracleParameter("p_po_cost", OracleDbType.Double);
                // po_cost and last_po_cost in slot 199 are separate columns and are parsed
                // separately.
                if (objDataRow["po_cost"].ToString().Length > 0)
                {
                    objSqlParams[175].Value = Convert.ToDouble(objDataRow["po_cost"].ToString());
                }
                else
                {
                    objSqlParams[175].Value = 0;
                }

                objSqlParams[176] = new OracleParameter("p_product_location", OracleDbType.Varchar2);
                objSqlParams[176].Value = objDataRow["product_location"].ToString();

                objSqlParams[177] = new OracleParameter("p_selling_price", OracleDbType.Double);
                if (objDataRow["selling_price"].ToString().Length > 0)
                {
                    objSqlParams[177].Value = Convert.ToDouble(objDataRow["selling_price"].ToString());
                }
                else
                {
                    objSqlParams[177].Value = 0;
                }

                objSqlParams[178] = new OracleParameter("p_sor", OracleDbType.Double);
                // sor uses the same empty-to-zero parse as the price fields around it.
                if (objDataRow["sor"].ToString().Length > 0)
                {
                    objSqlParams[178].Value = Convert.ToDouble(objDataRow["sor"].ToString());
                }
                else
                {
                    objSqlParams[178].Value = 0;
                }

                objSqlParams[179] = new OracleParameter("p_transfer_cost", OracleDbType.Double);
                if (objDataRow["transfer_cost"].ToString().Length > 0)
                {
                    objSqlParams[179].Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString());
                }
                else
                {
                    objSqlParams[179].Value = 0;
                }

                objSqlParams[180] = new OracleParameter("p_last_trans_date", OracleDbType.Date);
                // The one Date parameter handles blanks differently from the numbers. An empty
                // value gives a null Value instead of a default. Non-empty text goes through
                // objCommonFunction.ConvertToOracleDate together with stringInfo, and that call
                // reports its own status.
                if (objDataRow["last_trans_date"].ToString().Length > 0)
                {
                    objSqlParams[180].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last_trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // If the date conversion reports anything but "SUCCESS", the method returns
                    // null. The converter's status and output result are left as the method's
                    // outputs.
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objSqlParams[180].Value = null;

                objSqlParams[181] = new OracleParameter("p_SRP", OracleDbType.Double);
                // SRP and SWP are looked up with upper-case column names and use the empty-to-zero
                // rule.
                if (objDataRow["SRP"].ToString().Length > 0)
                {
                    objSqlParams[181].Value = Convert.ToDouble(objDataRow["SRP"].ToString());
                }
                else
                {
                    objSqlParams[181].Value = 0;
                }

                objSqlParams[182] = new OracleParameter("p_SWP", OracleDbType.Double);
                if (objDataRow["SWP"].ToString().Length > 0)
                {
                    objSqlParams[182].Value = Convert.ToDouble(objDataRow["SWP"].ToString());
                }
                else
                {
                    objSqlParams[182].Value = 0;
                }

                objSqlParams[183] = new OracleParameter("p_preferred_supplier", OracleDbType.Varchar2);
                // preferred_supplier is plain text. No check is made that it refers to an existing
                // supplier.
                objSqlParams[183].Value = objDataRow["preferred_supplier"].ToString();

                objSqlParams[184] = new OracleParameter("p_packing_field", OracleDbType.Varchar2);
                objSqlParams[184].Value = objDataRow["packing_field"].ToString();

                objSqlParams[185] = new OracleParameter("p_default_loc_2", OracleDbType.Varchar2);
                objSqlParams[185].Value = objDataRow["default_loc_2"].ToString();

                objSqlParams[186] = new OracleParameter("p_default_loc_3", OracleDbType.Varchar2);
                objSqlParams[186].Value = objDataRow["default_loc_3"].ToString();

                objSqlParams[187] = new OracleParameter("p_packing_format", OracleDbType.Varchar2);
                // packing_format to packing_format_3 take slots 187 to 190. Their quantities take
                // slots 191 to 194 in the same order.
                objSqlParams[187].Value = objDataRow["packing_format"].ToString();

                objSqlParams[188] = new OracleParameter("p_packing_format_1", OracleDbType.Varchar2);
                objSqlParams[188].Value = objDataRow["packing_format_1"].ToString();

                objSqlParams[189] = new OracleParameter("p_packing_format_2", OracleDbType.Varchar2);
                objSqlParams[189].Value = objDataRow["packing_format_2"].ToString();

                objSqlParams[190] = new OracleParameter("p_packing_format_3", OracleDbType.Varchar2);
                objSqlParams[190].Value = objDataRow["packing_format_3"].ToString();

                objSqlParams[191] = new OracleParameter("p_packing_format_qty", OracleDbType.Double);
                // Each packing format quantity is parsed independently. A blank quantity becomes 0
                // even if its matching format text is filled in.
                if (objDataRow["packing_format_qty"].ToString().Length > 0)
                {
                    objSqlParams[191].Value = Convert.ToDouble(objDataRow["packing_format_qty"].ToString());
                }
                else
                {
                    objSqlParams[191].Value = 0;
                }

                objSqlParams[192] = new OracleParameter("p_packing_format_qty_1", OracleDbType.Double);
                if (objDataRow["packing_format_qty_1"].ToString().Length > 0)
                {
                    objSqlParams[192].Value = Convert.ToDouble(objDataRow["packing_format_qty_1"].ToString());
                }
                else
                {
                    objSqlParams[192].Value = 0;
                }

                objSqlParams[193] = new OracleParameter("p_packing_format_qty_2", OracleDbType.Double);
                if (objDataRow["packing_format_qty_2"].ToString().Length > 0)
                {
                    objSqlParams[193].Value = Convert.ToDouble(objDataRow["packing_format_qty_2"].ToString());
                }
                else
                {
                    objSqlParams[193].Value = 0;
                }

                objSqlParams[194] = new OracleParameter("p_packing_format_qty_3", OracleDbType.Double);
                if (objDataRow["packing_format_qty_3"].ToString().Length > 0)
                {
                    objSqlParams[194].Value = Convert.ToDouble(objDataRow["packing_format_qty_3"].ToString());
                }
                else
                {
                    objSqlParams[194].Value = 0;
                }

                objSqlParams[195] = new OracleParameter("p_corporate_sales_price", OracleDbType.Double);
                // The corporate and retail prices and mark-ups in slots 195 to 198 are each read
                // from their own columns. No price is calculated from a mark-up here.
                if (objDataRow["corporate_sales_price"].ToString().Length > 0)
                {
                    objSqlParams[195].Value = Convert.ToDouble(objDataRow["corporate_sales_price"].ToString());
                }
                else
                {
                    objSqlParams[195].Value = 0;
                }

                objSqlParams[196] = new OracleParameter("p_retail_sales_price", OracleDbType.Double);
                if (objDataRow["retail_sales_price"].ToString().Length > 0)
                {
                    objSqlParams[196].Value = Convert.ToDouble(objDataRow["retail_sales_price"].ToString());
                }
                else
                {
                    objSqlParams[196].Value = 0;
                }

                objSqlParams[197] = new OracleParameter("p_corporate_mark_up", OracleDbType.Double);
                if (objDataRow["corporate_mark_up"].ToString().Length > 0)
                {
                    objSqlParams[197].Value = Convert.ToDouble(objDataRow["corporate_mark_up"].ToString());
                }
                else
                {
                    objSqlParams[197].Value = 0;
                }

                objSqlParams[198] = new OracleParameter("p_retail_mark_up", OracleDbType.Double);
                if (objDataRow["retail_mark_up"].ToString().Length > 0)
                {
                    objSqlParams[198].Value = Convert.ToDouble(objDataRow["retail_mark_up"].ToString());
                }
                else
                {
                    objSqlParams[198].Value = 0;
                }

                objSqlParams[199] = new OracleParameter("p_last_po_cost", OracleDbType.Double);
                if (objDataRow["last_po_cost"].ToString().Length > 0)
                {
                    objSqlParams[199].Value = Convert.ToDouble(objDataRow["last_po_cost"].ToString());
                }
                else
                {
                    objSqlParams[199].Value = 0;
                }

                objSqlParams[200] = new OracleParameter("p_min_price_percentage", OracleDbType.Double);
                // min_price_percentage and min_price in slot 202 are both passed through. This
                // method does not check that they agree with each other or with selling_price.
                if (objDataRow["min_price_percentage"].ToString().Length > 0)
                {
                    objSqlParams[200].Value = Convert.ToDouble(objDataRow["min_price_percentage"].ToString());
                }
                else
                {
                    objSqlParams[200].Value = 0;
                }


                objSqlParams[201] = new OracleParameter("p_mark_up_type", OracleDbType.Varchar2);
                objSqlParams[201].Value = objDataRow["mark_up_type"].ToString();

                objSqlParams[202] = new OracleParameter("p_min_price", OracleDbType.Double);
                if (objDataRow["min_price"].ToString().Length > 0)
                {
                    objSqlParams[202].Value = Convert.ToDouble(objDataRow["min_price"].ToString());
                }
                else
                {
                    objSqlParams[202].Value = 0;
                }


                objSqlParams[203] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // g_module_name is always the fixed text "COLLABORATION".
                objSqlParams[203].Value = "COLLABORATION";

                objSqlParams[204] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always "Y", whatever the row holds.
                objSqlParams[204].Value = "Y";

                objSqlParams[205] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid column is passed as text. When the cell is DBNull, an empty
                // string is sent.
                objSqlParams[205].Value = objDataRow["rowid"].ToString();

                objSqlParams[206] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is sent as "N" on every call.
                objSqlParams[206].Value = "N";

                // InputOutput means the class's stringErrorCode value is sent in, and the
                // routine's value can be read back from this slot after execution. The size sets
                // the text buffer for the returned value: 100 characters here, and 4000 for the
                // two message parameters below.
                objSqlParams[207] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objSqlParams[207].Direction = ParameterDirection.InputOutput;
                objSqlParams[207].Value = stringErrorCode;

                objSqlParams[208] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objSqlParams[208].Direction = ParameterDirection.InputOutput;
                // p_error_msg and p_error_details below follow the same pattern as p_error_code,
                // each starting from the matching class value.
                objSqlParams[208].Value = stringErrorMsg;

                objSqlParams[209] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objSqlParams[209].Direction = ParameterDirection.InputOutput;
                objSqlParams[209].Value = stringErrorDetails;

                objSqlParams[210] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // p_dml_indicator is input only, with size 1, and comes from the row's
                // dml_indicator column.
                objSqlParams[210].Value = objDataRow["dml_indicator"].ToString();

                objSqlParams[211] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                // With Direction set to Output, the assigned stringPrimaryID value is not sent in.
                // After execution the routine's result appears in this slot's Value, in a buffer
                // of 950 characters.
                objSqlParams[211].Direction = ParameterDirection.Output;
                objSqlParams[211].Value = stringPrimaryID;

                // This slot is created last but sits first in the array, in line with the comment
                // that the first element is the return value. Its ReturnValue direction and
                // 255-character size define the buffer for the routine's result.
                objSqlParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objSqlParams[0].Direction = ParameterDirection.ReturnValue;

                // Success is reported only after every slot has been filled. stringOutputResult is
                // cleared to null, so callers can rely on it being empty on the success path.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objSqlParams;
            }
            catch (Exception objException)
            {
                // objCommonFunction.Exception builds stringStatus and stringOutputResult from the
                // caught exception and stringInfo. The method then returns null, so no partly
                // built array is ever handed back.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
    }
}
