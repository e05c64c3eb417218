/*
 * Builds, for one data row, the full argument list for the Oracle command named PCL0504A0.item,
 * and returns it together with that command text and a status. Slot 0 carries the return value,
 * and slots 1 to 203 are written in a fixed order, mostly copied from row columns. Text columns go
 * in as strings, numeric columns as doubles with empty meaning zero, and one date column goes
 * through a helper. Two runs of slots, from 94 and from 112, are filled by objCommonFunction
 * helpers that share the array and the status outputs. Any helper status other than SUCCESS, or
 * any exception, ends the method with null.
 */
#region USING

using System;
using System.Data;
using System.Data.OleDb;

using Oracle.DataAccess.Client;

using Evtaren.G8;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        /// <summary>
        /// On success the result has all 204 slots set, stringStatus is SUCCESS and
        /// stringOutputResult is null. On failure the result is null and the two status outputs
        /// describe why, so callers should test the returned array or stringStatus before building
        /// a command. objDataRow must hold every column named below. stringInfo must be non-null
        /// with at least two elements, because element 1 feeds p_be_id, and the whole array is also
        /// passed to every objCommonFunction call.
        /// </summary>
        public OracleParameter[] PCL0504A0_ItemsR1V20(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try block so the caller gets the command name on every path,
            // including the early null returns and the catch. The other two out parameters are set
            // later, by the helpers or by the final success assignments.
            stringCommandText = "PCL0504A0.item";

            try
            {
                // 204 is one return-value slot plus the 203 parameters in slots 1 to 203. Slots
                // are filled by explicit index. If the caller binds by position, which is the
                // ODP.NET default, then inserting or removing a parameter means renumbering every
                // later slot, moving the helpers' start indices 94 and 112, and changing this size
                // to match.
                OracleParameter[] objOracleParameter = new OracleParameter[204];

                // p_be_id is the only input read from stringInfo rather than from the row. It
                // takes element 1 as it is, with no check for null or empty text.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Text parameters copy the column through ToString(), so a DBNull cell arrives as
                // an empty string rather than as a database null. A non-string column, such as a
                // number, is sent in its current-culture text form. Every Varchar2 input from the
                // row below behaves the same way.
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                // bezont_id and bezon_id, like the itel columns that follow, are passed through
                // unchanged; no lookup or validation of these identifiers happens in this method.
                objOracleParameter[3].Value = objDataRow["bezont_id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["bezon_id"].ToString();

                // itel_level_id in slot 5 is text, while itel_level_no in slot 8 is numeric, so
                // the level number must parse as a double or be empty.
                objOracleParameter[5] = new OracleParameter("p_itel_level_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["itel_level_id"].ToString();

                // p_itel_be_id is taken from the row's itel_be_id column, not from stringInfo like
                // p_be_id in slot 1, so the two values can differ.
                objOracleParameter[6] = new OracleParameter("p_itel_be_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["itel_be_id"].ToString();

                objOracleParameter[7] = new OracleParameter("p_itel_id", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["itel_id"].ToString();

                objOracleParameter[8] = new OracleParameter("p_itel_level_no", OracleDbType.Double);
                if (objDataRow["itel_level_no"].ToString().Length > 0)
                    objOracleParameter[8].Value = Convert.ToDouble(objDataRow["itel_level_no"].ToString());
                else
                    objOracleParameter[8].Value = 0;

                objOracleParameter[9] = new OracleParameter("P_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[9].Value = objDataRow["base_uom_id"].ToString();

                objOracleParameter[10] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["bepf_id"].ToString();

                objOracleParameter[11] = new OracleParameter("p_name", OracleDbType.Varchar2);
                // Unlike the error slots near the end, no Size is given here or on the other
                // row-fed text inputs, so each is sent at whatever length the row holds.
                objOracleParameter[11].Value = objDataRow["name"].ToString();

                // Each numeric value is round-tripped through its string form, so the column's own
                // type does not matter. A decimal 12.5, a double 12.5 or the text "12.5" all reach
                // p_length as the double 12.5, provided the current culture formats and parses the
                // decimal separator the same way.
                objOracleParameter[12] = new OracleParameter("p_length", OracleDbType.Double);
                if (objDataRow["length"].ToString().Length > 0)
                    objOracleParameter[12].Value = Convert.ToDouble(objDataRow["length"].ToString());
                else
                    objOracleParameter[12].Value = 0;

                // Width and height, in slots 13 and 14, follow the same rule as length, so a
                // missing dimension cannot be told apart from a true zero once it reaches the
                // procedure.
                objOracleParameter[13] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString().Length > 0)
                    objOracleParameter[13].Value = Convert.ToDouble(objDataRow["width"].ToString());
                else
                    objOracleParameter[13].Value = 0;

                objOracleParameter[14] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString().Length > 0)
                    objOracleParameter[14].Value = Convert.ToDouble(objDataRow["height"].ToString());
                else
                    objOracleParameter[14].Value = 0;

                // Net and gross weight are converted independently. Nothing here compares them, so
                // a row with gross weight below net weight is passed through as it stands.
                objOracleParameter[15] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (objDataRow["net_weight"].ToString().Length > 0)
                    objOracleParameter[15].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                else
                    objOracleParameter[15].Value = 0;

                objOracleParameter[16] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                if (objDataRow["gross_weight"].ToString().Length > 0)
                    objOracleParameter[16].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                else
                    objOracleParameter[16].Value = 0;

                // Flag columns such as reorder_flag are sent as raw text. No check restricts them
                // to particular letters, so whatever the row holds, including an empty string,
                // reaches the procedure.
                objOracleParameter[17] = new OracleParameter("p_reorder_flag", OracleDbType.Varchar2);
                objOracleParameter[17].Value = objDataRow["reorder_flag"].ToString();

                objOracleParameter[18] = new OracleParameter("p_reorder_type", OracleDbType.Varchar2);
                objOracleParameter[18].Value = objDataRow["reorder_type"].ToString();

                // The weight limits in slots 19 to 21 use the empty-means-zero rule, so an unset
                // minimum or maximum reaches the procedure as 0. Nothing here checks that the
                // minimum is at most the maximum.
                objOracleParameter[19] = new OracleParameter("p_reorder_weight", OracleDbType.Double);
                if (objDataRow["reorder_weight"].ToString().Length > 0)
                    objOracleParameter[19].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString());
                else
                    objOracleParameter[19].Value = 0;

                objOracleParameter[20] = new OracleParameter("p_minimum_weight", OracleDbType.Double);
                if (objDataRow["minimum_weight"].ToString().Length > 0)
                    objOracleParameter[20].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString());
                else
                    objOracleParameter[20].Value = 0;

                objOracleParameter[21] = new OracleParameter("p_maximum_weight", OracleDbType.Double);
                if (objDataRow["maximum_weight"].ToString().Length > 0)
                    objOracleParameter[21].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                else
                    objOracleParameter[21].Value = 0;

                objOracleParameter[22] = new OracleParameter("p_reorder_qty", OracleDbType.Double);
                if (objDataRow["reorder_qty"].ToString().Length > 0)
                    objOracleParameter[22].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString());
                else
                    objOracleParameter[22].Value = 0;

                objOracleParameter[23] = new OracleParameter("p_minimum_qty", OracleDbType.Double);
                if (objDataRow["minimum_qty"].ToString().Length > 0)
                    objOracleParameter[23].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString());
                else
                    objOracleParameter[23].Value = 0;

                objOracleParameter[24] = new OracleParameter("p_maximum_qty", OracleDbType.Double);
                if (objDataRow["maximum_qty"].ToString().Length > 0)
                    objOracleParameter[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                else
                    objOracleParameter[24].Value = 0;

                objOracleParameter[25] = new OracleParameter("p_pin_qty", OracleDbType.Double);
                if (objDataRow["pin_qty"].ToString().Length > 0)
                    objOracleParameter[25].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString());
                else
                    objOracleParameter[25].Value = 0;

                // The stock quantities in slots 26 to 35 are each read from their own column, with
                // no arithmetic between them. For instance, qty_available is not derived from
                // qty_in_location and qty_reserved here, and a negative text such as "-4" is sent
                // as -4.0.
                objOracleParameter[26] = new OracleParameter("p_qty_in_location", OracleDbType.Double);
                if (objDataRow["qty_in_location"].ToString().Length > 0)
                    objOracleParameter[26].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                else
                    objOracleParameter[26].Value = 0;

                objOracleParameter[27] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
                if (objDataRow["qty_reserved"].ToString().Length > 0)
                    objOracleParameter[27].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                else
                    objOracleParameter[27].Value = 0;

                objOracleParameter[28] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
                if (objDataRow["qty_delivered"].ToString().Length > 0)
                    objOracleParameter[28].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                else
                    objOracleParameter[28].Value = 0;

                objOracleParameter[29] = new OracleParameter("p_qty_available", OracleDbType.Double);
                if (objDataRow["qty_available"].ToString().Length > 0)
                    objOracleParameter[29].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                else
                    objOracleParameter[29].Value = 0;

                objOracleParameter[30] = new OracleParameter("p_qty_po", OracleDbType.Double);
                if (objDataRow["qty_po"].ToString().Length > 0)
                    objOracleParameter[30].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                else
                    objOracleParameter[30].Value = 0;

                objOracleParameter[31] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
                if (objDataRow["qty_mfg"].ToString().Length > 0)
                    objOracleParameter[31].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                else
                    objOracleParameter[31].Value = 0;

                objOracleParameter[32] = new OracleParameter("p_qty_expected", OracleDbType.Double);
                if (objDataRow["qty_expected"].ToString().Length > 0)
                    objOracleParameter[32].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                else
                    objOracleParameter[32].Value = 0;

                objOracleParameter[33] = new OracleParameter("p_qty_in_transit", OracleDbType.Double);
                if (objDataRow["qty_in_transit"].ToString().Length > 0)
                    objOracleParameter[33].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                else
                    objOracleParameter[33].Value = 0;

                objOracleParameter[34] = new OracleParameter("p_qty_demand", OracleDbType.Double);
                if (objDataRow["qty_demand"].ToString().Length > 0)
                    objOracleParameter[34].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                else
                    objOracleParameter[34].Value = 0;

                objOracleParameter[35] = new OracleParameter("p_qty_system_reserved", OracleDbType.Double);
                if (objDataRow["qty_system_reserved"].ToString().Length > 0)
                    objOracleParameter[35].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                else
                    objOracleParameter[35].Value = 0;

                objOracleParameter[36] = new OracleParameter("p_tolerance_qty", OracleDbType.Double);
                if (objDataRow["tolerance_qty"].ToString().Length > 0)
                    objOracleParameter[36].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
                else
                    objOracleParameter[36].Value = 0;

                objOracleParameter[37] = new OracleParameter("p_tolerance_weight", OracleDbType.Double);
                if (objDataRow["tolerance_weight"].ToString().Length > 0)
                    objOracleParameter[37].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
                else
                    objOracleParameter[37].Value = 0;

                objOracleParameter[38] = new OracleParameter("p_tolerance_volume", OracleDbType.Double);
                if (objDataRow["tolerance_volume"].ToString().Length > 0)
                    objOracleParameter[38].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
                else
                    objOracleParameter[38].Value = 0;

                objOracleParameter[39] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
                objOracleParameter[39].Value = objDataRow["costing_method"].ToString();

                objOracleParameter[40] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString().Length > 0)
                    objOracleParameter[40].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                else
                    objOracleParameter[40].Value = 0;

                // An empty exrate is sent as 0 by the same rule as the prices, not as 1, so the
                // procedure receives 0 whenever the row has no rate.
                objOracleParameter[41] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString().Length > 0)
                    objOracleParameter[41].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else
                    objOracleParameter[41].Value = 0;

                objOracleParameter[42] = new OracleParameter("p_qc_check_need", OracleDbType.Varchar2);
                objOracleParameter[42].Value = objDataRow["qc_check_need"].ToString();

                // cycle_count_days is bound as a Double rather than an integer, so a fractional
                // text such as "7.5" is kept as 7.5 instead of being rounded.
                objOracleParameter[43] = new OracleParameter("p_cycle_count_days", OracleDbType.Double);
                if (objDataRow["cycle_count_days"].ToString().Length > 0)
                    objOracleParameter[43].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
                else
                    objOracleParameter[43].Value = 0;

                objOracleParameter[44] = new OracleParameter("p_shelf_life_flag", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["shelf_life_flag"].ToString();

                // incubation_period and lead_time, in slots 45 and 46, are sent as bare numbers
                // with no unit attached or conversion applied in this method.
                objOracleParameter[45] = new OracleParameter("p_incubation_period", OracleDbType.Double);
                if (objDataRow["incubation_period"].ToString().Length > 0)
                    objOracleParameter[45].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString());
                else
                    objOracleParameter[45].Value = 0;

                objOracleParameter[46] = new OracleParameter("p_lead_time", OracleDbType.Double);
                if (objDataRow["lead_time"].ToString().Length > 0)
                    objOracleParameter[46].Value = Convert.ToDouble(objDataRow["lead_time"].ToString());
                else
                    objOracleParameter[46].Value = 0;

                objOracleParameter[47] = new OracleParameter("p_return_flag", OracleDbType.Varchar2);
                objOracleParameter[47].Value = objDataRow["return_flag"].ToString();

                // The tracking flags in slots 48 to 53 come as plain flags followed by their
                // unique_ counterparts. Each is passed independently, so a unique flag set without
                // its plain flag is not rejected here.
                objOracleParameter[48] = new OracleParameter("p_serial_no_flag", OracleDbType.Varchar2);
                objOracleParameter[48].Value = objDataRow["serial_no_flag"].ToString();

                objOracleParameter[49] = new OracleParameter("p_lot_no_flag", OracleDbType.Varchar2);
                objOracleParameter[49].Value = objDataRow["lot_no_flag"].ToString();

                objOracleParameter[50] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2);
                objOracleParameter[50].Value = objDataRow["container_no_flag"].ToString();

                objOracleParameter[51] = new OracleParameter("p_unique_serial_no_flag", OracleDbType.Varchar2);
                objOracleParameter[51].Value = objDataRow["unique_serial_no_flag"].ToString();

                objOracleParameter[52] = new OracleParameter("p_unique_lot_no_flag", OracleDbType.Varchar2);
                objOracleParameter[52].Value = objDataRow["unique_lot_no_flag"].ToString();

                objOracleParameter[53] = new OracleParameter("p_unique_container_no_flag", OracleDbType.Varchar2);
                objOracleParameter[53].Value = objDataRow["unique_container_no_flag"].ToString();

                objOracleParameter[54] = new OracleParameter("p_fragile", OracleDbType.Varchar2);
                objOracleParameter[54].Value = objDataRow["fragile"].ToString();

                objOracleParameter[55] = new OracleParameter("p_maintenance_flag", OracleDbType.Varchar2);
                objOracleParameter[55].Value = objDataRow["maintenance_flag"].ToString();

                objOracleParameter[56] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objOracleParameter[56].Value = objDataRow["bepdtt_id"].ToString();

                objOracleParameter[57] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[57].Value = objDataRow["becur_id"].ToString();

                objOracleParameter[58] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOracleParameter[58].Value = objDataRow["short_name"].ToString();

                objOracleParameter[59] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2);
                objOracleParameter[59].Value = objDataRow["stock_out_method"].ToString();

                objOracleParameter[60] = new OracleParameter("p_model_no", OracleDbType.Varchar2);
                objOracleParameter[60].Value = objDataRow["model_no"].ToString();

                objOracleParameter[61] = new OracleParameter("p_mfg_name", OracleDbType.Varchar2);
                objOracleParameter[61].Value = objDataRow["mfg_name"].ToString();

                objOracleParameter[62] = new OracleParameter("p_maximum_shelf_life", OracleDbType.Double);
                if (objDataRow["maximum_shelf_life"].ToString().Length > 0)
                    objOracleParameter[62].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
                else
                    objOracleParameter[62].Value = 0;

                objOracleParameter[63] = new OracleParameter("p_location_allocation", OracleDbType.Varchar2);
                objOracleParameter[63].Value = objDataRow["location_allocation"].ToString();

                objOracleParameter[64] = new OracleParameter("p_freeze_at_cycle_count", OracleDbType.Double);
                if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0)
                    objOracleParameter[64].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
                else
                    objOracleParameter[64].Value = 0;

                // uom_formula is passed as text and is not evaluated or parsed in this method.
                objOracleParameter[65] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                objOracleParameter[65].Value = objDataRow["uom_formula"].ToString();

                objOracleParameter[66] = new OracleParameter("p_reference_type", OracleDbType.Varchar2);
                objOracleParameter[66].Value = objDataRow["reference_type"].ToString();

                objOracleParameter[67] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[67].Value = objDataRow["remarks"].ToString();

                objOracleParameter[68] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objOracleParameter[68].Value = objDataRow["berev_id"].ToString();

                objOracleParameter[69] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objOracleParameter[69].Value = objDataRow["beiqt_id"].ToString();

                // volume is converted on its own and is not computed from length, width and
                // height. A row with dimensions but an empty volume sends volume 0.
                objOracleParameter[70] = new OracleParameter("p_volume", OracleDbType.Double);
                if (objDataRow["volume"].ToString().Length > 0)
                    objOracleParameter[70].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                else
                    objOracleParameter[70].Value = 0;

                objOracleParameter[71] = new OracleParameter("p_mfg_flag", OracleDbType.Varchar2);
                objOracleParameter[71].Value = objDataRow["mfg_flag"].ToString();

                objOracleParameter[72] = new OracleParameter("p_bom_flag", OracleDbType.Varchar2);
                objOracleParameter[72].Value = objDataRow["bom_flag"].ToString();

                objOracleParameter[73] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                objOracleParameter[73].Value = objDataRow["belcat_id"].ToString();

                // unloading_time is bound as Varchar2, so its value is sent as text with no
                // numeric or date parsing, unlike lead_time and last_trans_date.
                objOracleParameter[74] = new OracleParameter("p_unloading_time", OracleDbType.Varchar2);
                objOracleParameter[74].Value = objDataRow["unloading_time"].ToString();

                // The three allocated quantities in slots 75 to 77 use the numeric rule, and each
                // is independent of qty_reserved and qty_system_reserved above.
                objOracleParameter[75] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
                if (objDataRow["qty_inv_allocated"].ToString().Length > 0)
                    objOracleParameter[75].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
                else
                    objOracleParameter[75].Value = 0;

                objOracleParameter[76] = new OracleParameter("p_qty_kiv_allocated", OracleDbType.Double);
                if (objDataRow["qty_kiv_allocated"].ToString().Length > 0)
                    objOracleParameter[76].Value = Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString());
                else
                    objOracleParameter[76].Value = 0;

                objOracleParameter[77] = new OracleParameter("p_qty_transit_allocated", OracleDbType.Double);
                if (objDataRow["qty_transit_allocated"].ToString().Length > 0)
                    objOracleParameter[77].Value = Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString());
                else
                    objOracleParameter[77].Value = 0;

                objOracleParameter[78] = new OracleParameter("p_uom_method", OracleDbType.Varchar2);
                objOracleParameter[78].Value = objDataRow["uom_method"].ToString();

                objOracleParameter[79] = new OracleParameter("p_serial_no_based_on", OracleDbType.Varchar2);
                objOracleParameter[79].Value = objDataRow["serial_no_based_on"].ToString();

                objOracleParameter[80] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[80].Value = objDataRow["becty_id"].ToString();

                // serl_no_flag in slot 81 is a separate column from serial_no_flag in slot 48.
                // Both are read and both are sent, each under its own parameter name.
                objOracleParameter[81] = new OracleParameter("p_serl_no_flag", OracleDbType.Varchar2);
                objOracleParameter[81].Value = objDataRow["serl_no_flag"].ToString();

                objOracleParameter[82] = new OracleParameter("p_batch_no_flag", OracleDbType.Varchar2);
                objOracleParameter[82].Value = objDataRow["batch_no_flag"].ToString();

                objOracleParameter[83] = new OracleParameter("p_billing_uom", OracleDbType.Varchar2);
                objOracleParameter[83].Value = objDataRow["billing_uom"].ToString();

                // level1 to level5 fill slots 84 to 88 in order. Adding another level would shift
                // every slot from p_ite_lot_id onward, as well as the helper start indices.
                objOracleParameter[84] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOracleParameter[84].Value = objDataRow["level1"].ToString();

                objOracleParameter[85] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOracleParameter[85].Value = objDataRow["level2"].ToString();

                objOracleParameter[86] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOracleParameter[86].Value = objDataRow["level3"].ToString();

                objOracleParameter[87] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOracleParameter[87].Value = objDataRow["level4"].ToString();

                objOracleParameter[88] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOracleParameter[88].Value = objDataRow["level5"].ToString();

                objOracleParameter[89] = new OracleParameter("p_ite_lot_id", OracleDbType.Varchar2);
                objOracleParameter[89].Value = objDataRow["ite_lot_id"].ToString();

                objOracleParameter[90] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objOracleParameter[90].Value = objDataRow["in_wo_id"].ToString();

                // blocks_per_carton, weight_per_block and carton_per_pallet, in slots 91 to 93,
                // are independent inputs; no total weight per carton or pallet is worked out here.
                objOracleParameter[91] = new OracleParameter("p_blocks_per_carton", OracleDbType.Double);
                if (objDataRow["blocks_per_carton"].ToString().Length > 0)
                    objOracleParameter[91].Value = Convert.ToDouble(objDataRow["blocks_per_carton"].ToString());
                else
                    objOracleParameter[91].Value = 0;

                objOracleParameter[92] = new OracleParameter("p_weight_per_block", OracleDbType.Double);
                if (objDataRow["weight_per_block"].ToString().Length > 0)
                    objOracleParameter[92].Value = Convert.ToDouble(objDataRow["weight_per_block"].ToString());
                else
                    objOracleParameter[92].Value = 0;

                objOracleParameter[93] = new OracleParameter("p_carton_per_pallet", OracleDbType.Double);
                if (objDataRow["carton_per_pallet"].ToString().Length > 0)
                    objOracleParameter[93].Value = Convert.ToDouble(objDataRow["carton_per_pallet"].ToString());
                else
                    objOracleParameter[93].Value = 0;

                // Hands the shared array to a helper with start index 94. The next slot this
                // method writes is 109, so slots 94 to 108 are left to that call; if it fills a
                // different count, every slot after it must be renumbered. This is also the first
                // place stringStatus and stringOutputResult are assigned.
                objCommonFunction.ReferenceFieldInfo(94, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                // The test is an exact, case-sensitive comparison with SUCCESS. On any other text
                // the method returns null at once, leaving the helper's status and output result
                // for the caller and abandoning the slots built so far.
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[109] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[109].Value = objDataRow["delmark"].ToString();

                // Slots 110 and 111 are constants rather than row values. Every item sent through
                // this method gets gw status UNSEND and data source APPLICATION, whatever the
                // row's columns say.
                objOracleParameter[110] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[110].Value = "UNSEND";

                objOracleParameter[111] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[111].Value = "APPLICATION";

                // Second helper block, starting at 112. The method resumes at 118, so slots 112 to
                // 117 are left to this call. Its status replaces the one from ReferenceFieldInfo,
                // and the same exact SUCCESS test decides whether building continues.
                objCommonFunction.AuditTrialInfo(112, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // After the audit block, the row-fed inputs resume in slot 118 with barcode. The
                // indices from here on depend on both helper blocks keeping their sizes of 15 and
                // 6 slots.
                objOracleParameter[118] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objOracleParameter[118].Value = objDataRow["barcode"].ToString();

                objOracleParameter[119] = new OracleParameter("p_ecn_id", OracleDbType.Varchar2);
                objOracleParameter[119].Value = objDataRow["ecn_id"].ToString();

                objOracleParameter[120] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objOracleParameter[120].Value = objDataRow["trans_uom_id"].ToString();

                // cv_rate follows the numeric rule, so a missing rate is sent as 0; nothing here
                // pairs it with trans_uom_id in slot 120.
                objOracleParameter[121] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                if (objDataRow["cv_rate"].ToString().Length > 0)
                    objOracleParameter[121].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                else
                    objOracleParameter[121].Value = 0;

                objOracleParameter[122] = new OracleParameter("p_variable_weight_flag", OracleDbType.Varchar2);
                objOracleParameter[122].Value = objDataRow["variable_weight_flag"].ToString();

                objOracleParameter[123] = new OracleParameter("p_variable_volume_flag", OracleDbType.Varchar2);
                objOracleParameter[123].Value = objDataRow["variable_volume_flag"].ToString();

                objOracleParameter[124] = new OracleParameter("p_sales_uom_id", OracleDbType.Varchar2);
                objOracleParameter[124].Value = objDataRow["sales_uom_id"].ToString();

                objOracleParameter[125] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objOracleParameter[125].Value = objDataRow["color_id"].ToString();

                // unit_price_1 in slot 126 is a separate value from unit_price in slot 40. Both
                // are sent, and each defaults to 0 when empty.
                objOracleParameter[126] = new OracleParameter("p_unit_price_1", OracleDbType.Double);
                if (objDataRow["unit_price_1"].ToString().Length > 0)
                    objOracleParameter[126].Value = Convert.ToDouble(objDataRow["unit_price_1"].ToString());
                else
                    objOracleParameter[126].Value = 0;

                objOracleParameter[127] = new OracleParameter("p_default_loc", OracleDbType.Varchar2);
                objOracleParameter[127].Value = objDataRow["default_loc"].ToString();

                objOracleParameter[128] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objOracleParameter[128].Value = objDataRow["weight_uom_id"].ToString();

                objOracleParameter[129] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objOracleParameter[129].Value = objDataRow["volume_uom_id"].ToString();

                // tare_weight is not checked against net_weight or gross_weight; it is one more
                // independent Double that defaults to 0.
                objOracleParameter[130] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    objOracleParameter[130].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else
                    objOracleParameter[130].Value = 0;

                objOracleParameter[131] = new OracleParameter("p_exchange_approved", OracleDbType.Varchar2);
                objOracleParameter[131].Value = objDataRow["exchange_approved"].ToString();

                objOracleParameter[132] = new OracleParameter("p_anti_dumping", OracleDbType.Varchar2);
                objOracleParameter[132].Value = objDataRow["anti_dumping"].ToString();

                objOracleParameter[133] = new OracleParameter("p_tarriff_code", OracleDbType.Varchar2);
                objOracleParameter[133].Value = objDataRow["tarriff_code"].ToString();

                // hs_code_2 sits in slot 134 and hs_code_1 in slot 143; the slot index, not the
                // suffix, decides where each value is bound.
                objOracleParameter[134] = new OracleParameter("p_hs_code_2", OracleDbType.Varchar2);
                objOracleParameter[134].Value = objDataRow["hs_code_2"].ToString();

                objOracleParameter[135] = new OracleParameter("p_hazards_flag", OracleDbType.Varchar2);
                objOracleParameter[135].Value = objDataRow["hazards_flag"].ToString();

                objOracleParameter[136] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objOracleParameter[136].Value = objDataRow["brand_id"].ToString();

                objOracleParameter[137] = new OracleParameter("p_grade_id", OracleDbType.Varchar2);
                objOracleParameter[137].Value = objDataRow["grade_id"].ToString();

                objOracleParameter[138] = new OracleParameter("p_shape_id", OracleDbType.Varchar2);
                objOracleParameter[138].Value = objDataRow["shape_id"].ToString();

                objOracleParameter[139] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                objOracleParameter[139].Value = objDataRow["spec_id"].ToString();

                objOracleParameter[140] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objOracleParameter[140].Value = objDataRow["host_sys_id"].ToString();

                objOracleParameter[141] = new OracleParameter("p_imo", OracleDbType.Varchar2);
                objOracleParameter[141].Value = objDataRow["imo"].ToString();

                objOracleParameter[142] = new OracleParameter("p_imdg_number", OracleDbType.Varchar2);
                objOracleParameter[142].Value = objDataRow["imdg_number"].ToString();

                objOracleParameter[143] = new OracleParameter("p_hs_code_1", OracleDbType.Varchar2);
                objOracleParameter[143].Value = objDataRow["hs_code_1"].ToString();

                objOracleParameter[144] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameter[144].Value = objDataRow["bectyl_id"].ToString();

                objOracleParameter[145] = new OracleParameter("p_lme_flag", OracleDbType.Varchar2);
                objOracleParameter[145].Value = objDataRow["lme_flag"].ToString();

                objOracleParameter[146] = new OracleParameter("p_coo", OracleDbType.Varchar2);
                objOracleParameter[146].Value = objDataRow["coo"].ToString();

                objOracleParameter[147] = new OracleParameter("p_sword_code", OracleDbType.Varchar2);
                objOracleParameter[147].Value = objDataRow["sword_code"].ToString();

                // p_status is copied from the row as text and is separate from the constant
                // p_gw_status in slot 110.
                objOracleParameter[148] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objOracleParameter[148].Value = objDataRow["status"].ToString();

                // The twelve category columns fill slots 149 to 160 in order, all as text. A
                // thirteenth would shift p_sizes and every later slot.
                objOracleParameter[149] = new OracleParameter("p_category_1", OracleDbType.Varchar2);
                objOracleParameter[149].Value = objDataRow["category_1"].ToString();

                objOracleParameter[150] = new OracleParameter("p_category_2", OracleDbType.Varchar2);
                objOracleParameter[150].Value = objDataRow["category_2"].ToString();

                objOracleParameter[151] = new OracleParameter("p_category_3", OracleDbType.Varchar2);
                objOracleParameter[151].Value = objDataRow["category_3"].ToString();

                objOracleParameter[152] = new OracleParameter("p_category_4", OracleDbType.Varchar2);
                objOracleParameter[152].Value = objDataRow["category_4"].ToString();

                objOracleParameter[153] = new OracleParameter("p_category_5", OracleDbType.Varchar2);
                objOracleParameter[153].Value = objDataRow["category_5"].ToString();

                objOracleParameter[154] = new OracleParameter("p_category_6", OracleDbType.Varchar2);
                objOracleParameter[154].Value = objDataRow["category_6"].ToString();

                objOracleParameter[155] = new OracleParameter("p_category_7", OracleDbType.Varchar2);
                objOracleParameter[155].Value = objDataRow["category_7"].ToString();

                objOracleParameter[156] = new OracleParameter("p_category_8", OracleDbType.Varchar2);
                objOracleParameter[156].Value = objDataRow["category_8"].ToString();

                objOracleParameter[157] = new OracleParameter("p_category_9", OracleDbType.Varchar2);
                objOracleParameter[157].Value = objDataRow["category_9"].ToString();

                objOracleParameter[158] = new OracleParameter("p_category_10", OracleDbType.Varchar2);
                objOracleParameter[158].Value = objDataRow["category_10"].ToString();

                objOracleParameter[159] = new OracleParameter("p_category_11", OracleDbType.Varchar2);
                objOracleParameter[159].Value = objDataRow["category_11"].ToString();

                objOracleParameter[160] = new OracleParameter("p_category_12", OracleDbType.Varchar2);
                objOracleParameter[160].Value = objDataRow["category_12"].ToString();

                objOracleParameter[161] = new OracleParameter("p_sizes", OracleDbType.Varchar2);
                objOracleParameter[161].Value = objDataRow["sizes"].ToString();

                // DataRow lookups by name fall back to a case-insensitive match, so Pick_Allowed,
                // SRP and SWP resolve as long as only one column in the row's table matches each
                // name.
                objOracleParameter[162] = new OracleParameter("p_Pick_Allowed", OracleDbType.Varchar2);
                objOracleParameter[162].Value = objDataRow["Pick_Allowed"].ToString();

                objOracleParameter[163] = new OracleParameter("p_back_order_qty", OracleDbType.Double);
                if (objDataRow["back_order_qty"].ToString().Length > 0)
                {
                    objOracleParameter[163].Value = Convert.ToDouble(objDataRow["back_order_qty"].ToString());
                }
                else
                {
                    objOracleParameter[163].Value = 0;
                }

                objOracleParameter[164] = new OracleParameter("p_business_category", OracleDbType.Varchar2);
                objOracleParameter[164].Value = objDataRow["business_category"].ToString();

                // density is read on its own and is not derived from net_weight and volume here.
                objOracleParameter[165] = new OracleParameter("p_density", OracleDbType.Double);
                if (objDataRow["density"].ToString().Length > 0)
                {
                    objOracleParameter[165].Value = Convert.ToDouble(objDataRow["density"].ToString());
                }
                else
                {
                    objOracleParameter[165].Value = 0;
                }

                objOracleParameter[166] = new OracleParameter("p_eol", OracleDbType.Varchar2);
                objOracleParameter[166].Value = objDataRow["eol"].ToString();

                objOracleParameter[167] = new OracleParameter("p_exchange_allowed", OracleDbType.Varchar2);
                objOracleParameter[167].Value = objDataRow["exchange_allowed"].ToString();

                // expected_margin and margin_no are separate doubles. A margin written as "25%"
                // throws, while "25" or "0.25" is sent exactly as given, with no scaling.
                objOracleParameter[168] = new OracleParameter("p_expected_margin", OracleDbType.Double);
                if (objDataRow["expected_margin"].ToString().Length > 0)
                {
                    objOracleParameter[168].Value = Convert.ToDouble(objDataRow["expected_margin"].ToString());
                }
                else
                {
                    objOracleParameter[168].Value = 0;
                }

                objOracleParameter[169] = new OracleParameter("p_fabric_type", OracleDbType.Varchar2);
                objOracleParameter[169].Value = objDataRow["fabric_type"].ToString();

                objOracleParameter[170] = new OracleParameter("p_last_unit_price", OracleDbType.Double);
                if (objDataRow["last_unit_price"].ToString().Length > 0)
                {
                    objOracleParameter[170].Value = Convert.ToDouble(objDataRow["last_unit_price"].ToString());
                }
                else
                {
                    objOracleParameter[170].Value = 0;
                }

                objOracleParameter[171] = new OracleParameter("p_life_cycle", OracleDbType.Varchar2);
                objOracleParameter[171].Value = objDataRow["life_cycle"].ToString();

                // The price columns from slot 170 onward (last_unit_price, list_price, po_cost,
                // selling_price, SRP, SWP and transfer_cost) are each copied on their own. None is
                // worked out from another, so an empty list price reaches the procedure as 0 even
                // when selling_price is set.
                objOracleParameter[172] = new OracleParameter("p_list_price", OracleDbType.Double);
                if (objDataRow["list_price"].ToString().Length > 0)
                {
                    objOracleParameter[172].Value = Convert.ToDouble(objDataRow["list_price"].ToString());
                }
                else
                {
                    objOracleParameter[172].Value = 0;
                }

                objOracleParameter[173] = new OracleParameter("p_margin_no", OracleDbType.Double);
                if (objDataRow["margin_no"].ToString().Length > 0)
                {
                    objOracleParameter[173].Value = Convert.ToDouble(objDataRow["margin_no"].ToString());
                }
                else
                {
                    objOracleParameter[173].Value = 0;
                }

                objOracleParameter[174] = new OracleParameter("p_on_order_qty", OracleDbType.Double);
                if (objDataRow["on_order_qty"].ToString().Length > 0)
                {
                    objOracleParameter[174].Value = Convert.ToDouble(objDataRow["on_order_qty"].ToString());
                }
                else
                {
                    objOracleParameter[174].Value = 0;
                }

                objOracleParameter[175] = new OracleParameter("p_po_cost", OracleDbType.Double);
                if (objDataRow["po_cost"].ToString().Length > 0)
                {
                    objOracleParameter[175].Value = Convert.ToDouble(objDataRow["po_cost"].ToString());
                }
                else
                {
                    objOracleParameter[175].Value = 0;
                }

                objOracleParameter[176] = new OracleParameter("p_product_location", OracleDbType.Varchar2);
                objOracleParameter[176].Value = objDataRow["product_location"].ToString();

                objOracleParameter[177] = new OracleParameter("p_selling_price", OracleDbType.Double);
                if (objDataRow["selling_price"].ToString().Length > 0)
                {
                    objOracleParameter[177].Value = Convert.ToDouble(objDataRow["selling_price"].ToString());
                }
                else
                {
                    objOracleParameter[177].Value = 0;
                }

                objOracleParameter[178] = new OracleParameter("p_sor", OracleDbType.Double);
                if (objDataRow["sor"].ToString().Length > 0)
                {
                    objOracleParameter[178].Value = Convert.ToDouble(objDataRow["sor"].ToString());
                }
                else
                {
                    objOracleParameter[178].Value = 0;
                }

                objOracleParameter[179] = new OracleParameter("p_transfer_cost", OracleDbType.Double);
                if (objDataRow["transfer_cost"].ToString().Length > 0)
                {
                    objOracleParameter[179].Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString());
                }
                else
                {
                    objOracleParameter[179].Value = 0;
                }

                objOracleParameter[180] = new OracleParameter("p_last_trans_date", OracleDbType.Date);
                // This is the only Date parameter. Non-empty text is converted by
                // objCommonFunction.ConvertToOracleDate, which also receives stringInfo and
                // assigns both status outputs; the method goes on only if that call reports
                // SUCCESS.
                if (objDataRow["last_trans_date"].ToString().Length > 0)
                {
                    objOracleParameter[180].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last_trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // A conversion failure returns null here with the date helper's status intact,
                    // and the slots already built are discarded, just as after the two earlier
                    // helper calls.
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    // An empty date cell sets Value to null rather than a default date, unlike the
                    // numeric slots, which send 0 for an empty cell.
                    objOracleParameter[180].Value = null;
                }

                objOracleParameter[181] = new OracleParameter("p_SRP", OracleDbType.Double);
                if (objDataRow["SRP"].ToString().Length > 0)
                {
                    objOracleParameter[181].Value = Convert.ToDouble(objDataRow["SRP"].ToString());
                }
                else
                {
                    objOracleParameter[181].Value = 0;
                }

                objOracleParameter[182] = new OracleParameter("p_SWP", OracleDbType.Double);
                if (objDataRow["SWP"].ToString().Length > 0)
                {
                    objOracleParameter[182].Value = Convert.ToDouble(objDataRow["SWP"].ToString());
                }
                else
                {
                    objOracleParameter[182].Value = 0;
                }

                // preferred_supplier is sent as text and is not looked up here. The default
                // locations in slots 127, 185 and 186 are handled the same way.
                objOracleParameter[183] = new OracleParameter("p_preferred_supplier", OracleDbType.Varchar2);
                objOracleParameter[183].Value = objDataRow["preferred_supplier"].ToString();

                objOracleParameter[184] = new OracleParameter("p_packing_field", OracleDbType.Varchar2);
                objOracleParameter[184].Value = objDataRow["packing_field"].ToString();

                objOracleParameter[185] = new OracleParameter("p_default_loc_2", OracleDbType.Varchar2);
                objOracleParameter[185].Value = objDataRow["default_loc_2"].ToString();

                objOracleParameter[186] = new OracleParameter("p_default_loc_3", OracleDbType.Varchar2);
                objOracleParameter[186].Value = objDataRow["default_loc_3"].ToString();

                // packing_format and its numbered variants in slots 187 to 190 line up by suffix
                // with the quantities in slots 191 to 194. Each is passed as given, with no check
                // that a quantity has a matching format or the reverse.
                objOracleParameter[187] = new OracleParameter("p_packing_format", OracleDbType.Varchar2);
                objOracleParameter[187].Value = objDataRow["packing_format"].ToString();

                objOracleParameter[188] = new OracleParameter("p_packing_format_1", OracleDbType.Varchar2);
                objOracleParameter[188].Value = objDataRow["packing_format_1"].ToString();

                objOracleParameter[189] = new OracleParameter("p_packing_format_2", OracleDbType.Varchar2);
                objOracleParameter[189].Value = objDataRow["packing_format_2"].ToString();

                objOracleParameter[190] = new OracleParameter("p_packing_format_3", OracleDbType.Varchar2);
                objOracleParameter[190].Value = objDataRow["packing_format_3"].ToString();

                // For example, packing_format_qty "12" is sent as 12.0, and an empty
                // packing_format_qty_3 is sent as 0 even if packing_format_3 is set.
                objOracleParameter[191] = new OracleParameter("p_packing_format_qty", OracleDbType.Double);
                if (objDataRow["packing_format_qty"].ToString().Length > 0)
                {
                    objOracleParameter[191].Value = Convert.ToDouble(objDataRow["packing_format_qty"].ToString());
                }
                else
                {
                    objOracleParameter[191].Value = 0;
                }

                objOracleParameter[192] = new OracleParameter("p_packing_format_qty_1", OracleDbType.Double);
                if (objDataRow["packing_format_qty_1"].ToString().Length > 0)
                {
                    objOracleParameter[192].Value = Convert.ToDouble(objDataRow["packing_format_qty_1"].ToString());
                }
                else
                {
                    objOracleParameter[192].Value = 0;
                }

                objOracleParameter[193] = new OracleParameter("p_packing_format_qty_2", OracleDbType.Double);
                if (objDataRow["packing_format_qty_2"].ToString().Length > 0)
                {
                    objOracleParameter[193].Value = Convert.ToDouble(objDataRow["packing_format_qty_2"].ToString());
                }
                else
                {
                    objOracleParameter[193].Value = 0;
                }

                objOracleParameter[194] = new OracleParameter("p_packing_format_qty_3", OracleDbType.Double);
                if (objDataRow["packing_format_qty_3"].ToString().Length > 0)
                {
                    objOracleParameter[194].Value = Convert.ToDouble(objDataRow["packing_format_qty_3"].ToString());
                }
                else
                {
                    objOracleParameter[194].Value = 0;
                }

                // From here most inputs are fixed by the method rather than taken from the row:
                // module name COLLABORATION and update flag Y are constants.
                objOracleParameter[195] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[195].Value = "COLLABORATION";

                objOracleParameter[196] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[196].Value = "Y";

                // rowid is copied from the row's rowid column as text. With an empty cell, the
                // procedure receives an empty string, not a database null.
                objOracleParameter[197] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[197].Value = objDataRow["rowid"].ToString();

                // p_commit is always N; no value in the row can change it.
                objOracleParameter[198] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[198].Value = "N";

                // The three error slots are InputOutput. They carry in the class's current
                // stringErrorCode, stringErrorMsg and stringErrorDetails values and can carry back
                // what the procedure writes; the declared sizes 100, 4000 and 4000 bound the
                // returned text.
                objOracleParameter[199] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[199].Direction = ParameterDirection.InputOutput;
                objOracleParameter[199].Value = stringErrorCode;

                objOracleParameter[200] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[200].Direction = ParameterDirection.InputOutput;
                objOracleParameter[200].Value = stringErrorMsg;

                objOracleParameter[201] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[201].Direction = ParameterDirection.InputOutput;
                objOracleParameter[201].Value = stringErrorDetails;

                // p_dml_indicator declares a Size of 1, unlike the other row-fed text inputs,
                // which declare none.
                objOracleParameter[202] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[202].Value = objDataRow["dml_indicator"].ToString();

                // This slot is output only, so its starting Value, stringPrimaryID, is not passed
                // to the procedure. After execution the caller can read this slot for the value
                // the procedure sets, up to the declared size 950.
                objOracleParameter[203] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objOracleParameter[203].Direction = ParameterDirection.Output;
                objOracleParameter[203].Value = stringPrimaryID;


                // Return value 
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 is filled last but sits first, which is where the function result belongs
                // when parameters are bound by position. It is a ReturnValue of up to 255
                // characters, read from objOracleParameter[0] after execution.
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Reached only when both helpers, and the date conversion if it ran, reported
                // SUCCESS. The status is set again and the output result cleared, so no helper
                // message is returned with a successful array.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception ex)
            {
                // Any exception is handed to objCommonFunction.Exception with stringInfo, and that
                // call assigns both status outputs. This covers a FormatException from a numeric
                // column, an ArgumentException for a column the row's table lacks, or an index
                // error on stringInfo.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // The partly filled array is dropped. The caller therefore sees null for both
                // helper failures and exceptions, and can tell them apart only through
                // stringStatus and stringOutputResult.
                return null;
            }
            finally
            {
            }
        }
    }
}
