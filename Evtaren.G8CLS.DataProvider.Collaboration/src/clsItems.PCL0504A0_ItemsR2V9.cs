/*
 * Converts one item row into the ordered array of Oracle parameters for the PCL0504A0.item
 * command, and reports the outcome through out arguments instead of throwing. The method names the
 * command and allocates 172 slots. It fills slots 1 to 93 from stringInfo[1] and the row, then
 * hands two index ranges to the shared objCommonFunction helpers for reference-field and
 * audit-trail parameters. It then fills the remaining row columns, a few fixed values, the error
 * and id parameters, and finally the return-value slot 0. Each helper result is checked against
 * "SUCCESS". Any failure, from a helper or from an exception, yields a null array, with
 * stringStatus and stringOutputResult set by objCommonFunction.
 */
#region NameSpaces

using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        /// <summary>
        /// Preconditions: stringInfo needs at least two entries, because index 1 supplies p_be_id.
        /// objDataRow must contain every column read below, or the DataRow indexer throws. Both
        /// cases end in the catch and return null. On success the method returns the array, sets
        /// stringStatus to "SUCCESS" and sets stringOutputResult to null. On failure the array is
        /// null and the two out strings come from whichever objCommonFunction call failed or
        /// handled the exception. stringCommandText is set in every case.
        /// </summary>
        public OracleParameter[] PCL0504A0_ItemsR2V9(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            #region PCL0504A0
            // This is assigned before the try so that the out argument is already set on every
            // exit. That includes the two early null returns after the helpers and the return in
            // the catch. C# refuses to compile a method that can return without setting each out
            // argument.
            stringCommandText = "PCL0504A0.item";

            try
            {

                // The array has 172 slots. Index 0 holds the return value and indices 1 to 171
                // match the procedure's arguments. If the command keeps ODP.NET's default
                // positional binding (BindByName false), array position, not parameter name,
                // decides which value reaches which argument. Adding or removing an argument
                // therefore means shifting every later index, including the start indices 94 and
                // 112 passed to the helpers.
                OracleParameter[] objOraPara = new OracleParameter[172];

                // This is the only slot taken from stringInfo instead of the row. It reads index
                // 1, so a stringInfo with one element throws IndexOutOfRangeException, and the
                // method ends with a null array through the catch.
                objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[1].Value = stringInfo[1];

                // Text columns are passed through ToString(). A DBNull column therefore arrives as
                // an empty string, not as DBNull.Value. Oracle treats an empty VARCHAR2 value as
                // NULL, so the procedure still sees NULL for such a column.
                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraPara[2].Value = objDataRow["id"].ToString();

                objOraPara[3] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOraPara[3].Value = objDataRow["bezont_id"].ToString();

                objOraPara[4] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOraPara[4].Value = objDataRow["bezon_id"].ToString();

                objOraPara[5] = new OracleParameter("p_itel_level_id", OracleDbType.Varchar2);
                objOraPara[5].Value = objDataRow["itel_level_id"].ToString();

                objOraPara[6] = new OracleParameter("p_itel_be_id", OracleDbType.Varchar2);
                objOraPara[6].Value = objDataRow["itel_be_id"].ToString();

                objOraPara[7] = new OracleParameter("p_itel_id", OracleDbType.Varchar2);
                objOraPara[7].Value = objDataRow["itel_id"].ToString();

                // This is the pattern for numeric slots. An OracleDbType.Double parameter is
                // created, and its value comes either from the parsed column text or from a
                // literal 0.
                objOraPara[8] = new OracleParameter("p_itel_level_no", OracleDbType.Double);
                if (objDataRow["itel_level_no"].ToString().Length > 0)
                    objOraPara[8].Value = Convert.ToDouble(objDataRow["itel_level_no"].ToString());
                else
                    objOraPara[8].Value = 0;

                objOraPara[9] = new OracleParameter("P_base_uom_id", OracleDbType.Varchar2);
                objOraPara[9].Value = objDataRow["base_uom_id"].ToString();

                objOraPara[10] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2);
                objOraPara[10].Value = objDataRow["bepf_id"].ToString();

                objOraPara[11] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraPara[11].Value = objDataRow["name"].ToString();

                // The dimension and weight slots 12 to 16 use the empty-to-0 rule. An item with no
                // length recorded is sent as 0, so the procedure cannot tell an unknown dimension
                // from a real zero.
                objOraPara[12] = new OracleParameter("p_length", OracleDbType.Double);
                if (objDataRow["length"].ToString().Length > 0)
                    objOraPara[12].Value = Convert.ToDouble(objDataRow["length"].ToString());
                else
                    objOraPara[12].Value = 0;

                objOraPara[13] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString().Length > 0)
                    objOraPara[13].Value = Convert.ToDouble(objDataRow["width"].ToString());
                else
                    objOraPara[13].Value = 0;

                objOraPara[14] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString().Length > 0)
                    objOraPara[14].Value = Convert.ToDouble(objDataRow["height"].ToString());
                else
                    objOraPara[14].Value = 0;

                objOraPara[15] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (objDataRow["net_weight"].ToString().Length > 0)
                    objOraPara[15].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                else
                    objOraPara[15].Value = 0;
                
                objOraPara[16] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                if (objDataRow["gross_weight"].ToString().Length > 0)
                    objOraPara[16].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                else
                    objOraPara[16].Value = 0;

                // Flag and type columns like this one are sent as raw text without any check of
                // their content. Whatever the row holds, including an empty string, goes to the
                // procedure unchanged.
                objOraPara[17] = new OracleParameter("p_reorder_flag", OracleDbType.Varchar2);
                objOraPara[17].Value = objDataRow["reorder_flag"].ToString();

                objOraPara[18] = new OracleParameter("p_reorder_type", OracleDbType.Varchar2);
                objOraPara[18].Value = objDataRow["reorder_type"].ToString();

                // Slots 19 to 24 hold reorder, minimum and maximum values for weight and quantity.
                // Each is parsed separately, and nothing here compares them. A minimum larger than
                // its maximum, or both set to 0 because the columns were empty, is passed on as
                // given.
                objOraPara[19] = new OracleParameter("p_reorder_weight", OracleDbType.Double);
                if (objDataRow["reorder_weight"].ToString().Length > 0)
                    objOraPara[19].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString());
                else
                    objOraPara[19].Value = 0;

                objOraPara[20] = new OracleParameter("p_minimum_weight", OracleDbType.Double);
                if (objDataRow["minimum_weight"].ToString().Length > 0)
                    objOraPara[20].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString());
                else
                    objOraPara[20].Value = 0;

                objOraPara[21] = new OracleParameter("p_maximum_weight", OracleDbType.Double);
                if (objDataRow["maximum_weight"].ToString().Length > 0)
                    objOraPara[21].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                else
                    objOraPara[21].Value = 0;

                objOraPara[22] = new OracleParameter("p_reorder_qty", OracleDbType.Double);
                if (objDataRow["reorder_qty"].ToString().Length > 0)
                    objOraPara[22].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString());
                else
                    objOraPara[22].Value = 0;

                objOraPara[23] = new OracleParameter("p_minimum_qty", OracleDbType.Double);
                if (objDataRow["minimum_qty"].ToString().Length > 0)
                    objOraPara[23].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString());
                else
                    objOraPara[23].Value = 0;

                objOraPara[24] = new OracleParameter("p_maximum_qty", OracleDbType.Double);
                if (objDataRow["maximum_qty"].ToString().Length > 0)
                    objOraPara[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                else
                    objOraPara[24].Value = 0;

                // The quantity slots 25 to 35 each default to 0 when their column is empty. A row
                // that carries only some quantities still produces a complete set of numbers, with
                // the rest reading as zero.
                objOraPara[25] = new OracleParameter("p_pin_qty", OracleDbType.Double);
                if (objDataRow["pin_qty"].ToString().Length > 0)
                    objOraPara[25].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString());
                else
                    objOraPara[25].Value = 0;

                objOraPara[26] = new OracleParameter("p_qty_in_location", OracleDbType.Double);
                if (objDataRow["qty_in_location"].ToString().Length > 0)
                    objOraPara[26].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                else
                    objOraPara[26].Value = 0;

                objOraPara[27] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
                if (objDataRow["qty_reserved"].ToString().Length > 0)
                    objOraPara[27].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                else
                    objOraPara[27].Value = 0;

                objOraPara[28] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
                if (objDataRow["qty_delivered"].ToString().Length > 0)
                    objOraPara[28].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                else
                    objOraPara[28].Value = 0;

                objOraPara[29] = new OracleParameter("p_qty_available", OracleDbType.Double);
                if (objDataRow["qty_available"].ToString().Length > 0)
                    objOraPara[29].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                else
                    objOraPara[29].Value = 0;

                objOraPara[30] = new OracleParameter("p_qty_po", OracleDbType.Double);
                if (objDataRow["qty_po"].ToString().Length > 0)
                    objOraPara[30].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                else
                    objOraPara[30].Value = 0;

                objOraPara[31] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
                if (objDataRow["qty_mfg"].ToString().Length > 0)
                    objOraPara[31].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                else
                    objOraPara[31].Value = 0;

                objOraPara[32] = new OracleParameter("p_qty_expected", OracleDbType.Double);
                if (objDataRow["qty_expected"].ToString().Length > 0)
                    objOraPara[32].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                else
                    objOraPara[32].Value = 0;

                objOraPara[33] = new OracleParameter("p_qty_in_transit", OracleDbType.Double);
                if (objDataRow["qty_in_transit"].ToString().Length > 0)
                    objOraPara[33].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                else
                    objOraPara[33].Value = 0;

                objOraPara[34] = new OracleParameter("p_qty_demand", OracleDbType.Double);
                if (objDataRow["qty_demand"].ToString().Length > 0)
                    objOraPara[34].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                else
                    objOraPara[34].Value = 0;

                objOraPara[35] = new OracleParameter("p_qty_system_reserved", OracleDbType.Double);
                if (objDataRow["qty_system_reserved"].ToString().Length > 0)
                    objOraPara[35].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                else
                    objOraPara[35].Value = 0;

                // The tolerance slots 36 to 38 for quantity, weight and volume follow the same
                // parse-or-zero rule as the quantities above.
                objOraPara[36] = new OracleParameter("p_tolerance_qty", OracleDbType.Double);
                if (objDataRow["tolerance_qty"].ToString().Length > 0)
                    objOraPara[36].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
                else
                    objOraPara[36].Value = 0;

                objOraPara[37] = new OracleParameter("p_tolerance_weight", OracleDbType.Double);
                if (objDataRow["tolerance_weight"].ToString().Length > 0)
                    objOraPara[37].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
                else
                    objOraPara[37].Value = 0;

                objOraPara[38] = new OracleParameter("p_tolerance_volume", OracleDbType.Double);
                if (objDataRow["tolerance_volume"].ToString().Length > 0)
                    objOraPara[38].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
                else
                    objOraPara[38].Value = 0;

                // This is a text slot between two numeric groups. The positional order from 39 to
                // 41 mixes Varchar2 and Double types, and that order must stay in step with the
                // procedure's argument list.
                objOraPara[39] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
                objOraPara[39].Value = objDataRow["costing_method"].ToString();
                
                objOraPara[40] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString().Length > 0)
                    objOraPara[40].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                else
                    objOraPara[40].Value = 0;

                // An empty exrate is sent as 0 like the other numbers. No default of 1 is applied
                // here.
                objOraPara[41] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString().Length > 0)
                    objOraPara[41].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else
                    objOraPara[41].Value = 0;

                objOraPara[42] = new OracleParameter("p_qc_check_need", OracleDbType.Varchar2);
                objOraPara[42].Value = objDataRow["qc_check_need"].ToString();

                // Day counts and periods in slots 43, 45 and 46 are parsed as doubles. A
                // fractional value such as "2.5" passes through unrounded.
                objOraPara[43] = new OracleParameter("p_cycle_count_days", OracleDbType.Double);
                if (objDataRow["cycle_count_days"].ToString().Length > 0)
                    objOraPara[43].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
                else
                    objOraPara[43].Value = 0;

                objOraPara[44] = new OracleParameter("p_shelf_life_flag", OracleDbType.Varchar2);
                objOraPara[44].Value = objDataRow["shelf_life_flag"].ToString();

                objOraPara[45] = new OracleParameter("p_incubation_period", OracleDbType.Double);
                if (objDataRow["incubation_period"].ToString().Length > 0)
                    objOraPara[45].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString());
                else
                    objOraPara[45].Value = 0;

                objOraPara[46] = new OracleParameter("p_lead_time", OracleDbType.Double);
                if (objDataRow["lead_time"].ToString().Length > 0)
                    objOraPara[46].Value = Convert.ToDouble(objDataRow["lead_time"].ToString());
                else
                    objOraPara[46].Value = 0;

                objOraPara[47] = new OracleParameter("p_return_flag", OracleDbType.Varchar2);
                objOraPara[47].Value = objDataRow["return_flag"].ToString();

                // Slots 47 to 55 hold a run of flag columns, each sent as its raw text. None of
                // them is validated or normalised, for example to upper case, before binding.
                objOraPara[48] = new OracleParameter("p_serial_no_flag", OracleDbType.Varchar2);
                objOraPara[48].Value = objDataRow["serial_no_flag"].ToString();

                objOraPara[49] = new OracleParameter("p_lot_no_flag", OracleDbType.Varchar2);
                objOraPara[49].Value = objDataRow["lot_no_flag"].ToString();

                objOraPara[50] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2);
                objOraPara[50].Value = objDataRow["container_no_flag"].ToString();

                objOraPara[51] = new OracleParameter("p_unique_serial_no_flag", OracleDbType.Varchar2);
                objOraPara[51].Value = objDataRow["unique_serial_no_flag"].ToString();

                objOraPara[52] = new OracleParameter("p_unique_lot_no_flag", OracleDbType.Varchar2);
                objOraPara[52].Value = objDataRow["unique_lot_no_flag"].ToString();

                objOraPara[53] = new OracleParameter("p_unique_container_no_flag", OracleDbType.Varchar2);
                objOraPara[53].Value = objDataRow["unique_container_no_flag"].ToString();

                objOraPara[54] = new OracleParameter("p_fragile", OracleDbType.Varchar2);
                objOraPara[54].Value = objDataRow["fragile"].ToString();

                objOraPara[55] = new OracleParameter("p_maintenance_flag", OracleDbType.Varchar2);
                objOraPara[55].Value = objDataRow["maintenance_flag"].ToString();

                objOraPara[56] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objOraPara[56].Value = objDataRow["bepdtt_id"].ToString();

                objOraPara[57] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraPara[57].Value = objDataRow["becur_id"].ToString();

                objOraPara[58] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOraPara[58].Value = objDataRow["short_name"].ToString();

                objOraPara[59] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2);
                objOraPara[59].Value = objDataRow["stock_out_method"].ToString();

                objOraPara[60] = new OracleParameter("p_model_no", OracleDbType.Varchar2);
                objOraPara[60].Value = objDataRow["model_no"].ToString();

                objOraPara[61] = new OracleParameter("p_mfg_name", OracleDbType.Varchar2);
                objOraPara[61].Value = objDataRow["mfg_name"].ToString();

                // This is numeric like the other Double slots. A row with no maximum_shelf_life
                // sends 0, even when shelf_life_flag in slot 44 is set.
                objOraPara[62] = new OracleParameter("p_maximum_shelf_life", OracleDbType.Double);
                if (objDataRow["maximum_shelf_life"].ToString().Length > 0)
                    objOraPara[62].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
                else
                    objOraPara[62].Value = 0;

                objOraPara[63] = new OracleParameter("p_location_allocation", OracleDbType.Varchar2);
                objOraPara[63].Value = objDataRow["location_allocation"].ToString();

                // The column is declared as OracleDbType.Double, so its text must parse as a
                // number. Text such as "Y" throws FormatException and the method returns null.
                objOraPara[64] = new OracleParameter("p_freeze_at_cycle_count", OracleDbType.Double);
                if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0)
                    objOraPara[64].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
                else
                    objOraPara[64].Value = 0;

                objOraPara[65] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                objOraPara[65].Value = objDataRow["uom_formula"].ToString();

                objOraPara[66] = new OracleParameter("p_reference_type", OracleDbType.Varchar2);
                objOraPara[66].Value = objDataRow["reference_type"].ToString();

                objOraPara[67] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraPara[67].Value = objDataRow["remarks"].ToString();

                objOraPara[68] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objOraPara[68].Value = objDataRow["berev_id"].ToString();

                objOraPara[69] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objOraPara[69].Value = objDataRow["beiqt_id"].ToString();

                objOraPara[70] = new OracleParameter("p_volume", OracleDbType.Double);
                if (objDataRow["volume"].ToString().Length > 0)
                    objOraPara[70].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                else
                    objOraPara[70].Value = 0;

                objOraPara[71] = new OracleParameter("p_mfg_flag", OracleDbType.Varchar2);
                objOraPara[71].Value = objDataRow["mfg_flag"].ToString();

                objOraPara[72] = new OracleParameter("p_bom_flag", OracleDbType.Varchar2);
                objOraPara[72].Value = objDataRow["bom_flag"].ToString();

                objOraPara[73] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                objOraPara[73].Value = objDataRow["belcat_id"].ToString();

                // unloading_time is bound as Varchar2. Unlike the numeric slots, an empty value is
                // not replaced by 0 and no parsing takes place.
                objOraPara[74] = new OracleParameter("p_unloading_time", OracleDbType.Varchar2);
                objOraPara[74].Value = objDataRow["unloading_time"].ToString();

                // Slots 75 to 77 hold allocated quantities. Each is parsed separately with the
                // empty-to-0 default.
                objOraPara[75] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
                if (objDataRow["qty_inv_allocated"].ToString().Length > 0)
                    objOraPara[75].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
                else
                    objOraPara[75].Value = 0;

                objOraPara[76] = new OracleParameter("p_qty_kiv_allocated", OracleDbType.Double);
                if (objDataRow["qty_kiv_allocated"].ToString().Length > 0)
                    objOraPara[76].Value = Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString());
                else
                    objOraPara[76].Value = 0;

                objOraPara[77] = new OracleParameter("p_qty_transit_allocated", OracleDbType.Double);
                if (objDataRow["qty_transit_allocated"].ToString().Length > 0)
                    objOraPara[77].Value = Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString());
                else
                    objOraPara[77].Value = 0;

                objOraPara[78] = new OracleParameter("p_uom_method", OracleDbType.Varchar2);
                objOraPara[78].Value = objDataRow["uom_method"].ToString();
                                                
                objOraPara[79] = new OracleParameter("p_serial_no_based_on", OracleDbType.Varchar2);
                objOraPara[79].Value = objDataRow["serial_no_based_on"].ToString();

                objOraPara[80] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraPara[80].Value = objDataRow["becty_id"].ToString();

                objOraPara[81] = new OracleParameter("p_serl_no_flag", OracleDbType.Varchar2);
                objOraPara[81].Value = objDataRow["serl_no_flag"].ToString();

                objOraPara[82] = new OracleParameter("p_batch_no_flag", OracleDbType.Varchar2);
                objOraPara[82].Value = objDataRow["batch_no_flag"].ToString();

                objOraPara[83] = new OracleParameter("p_billing_uom", OracleDbType.Varchar2);
                objOraPara[83].Value = objDataRow["billing_uom"].ToString();

               
                // Slots 84 to 88 hold the level1 to level5 columns, sent as text. Empty levels
                // become empty strings and are not dropped, so all five positions always carry a
                // value.
                objOraPara[84] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOraPara[84].Value = objDataRow["level1"].ToString();

                objOraPara[85] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOraPara[85].Value = objDataRow["level2"].ToString();

                objOraPara[86] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOraPara[86].Value = objDataRow["level3"].ToString();

                objOraPara[87] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOraPara[87].Value = objDataRow["level4"].ToString();

                objOraPara[88] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOraPara[88].Value = objDataRow["level5"].ToString();

                objOraPara[89] = new OracleParameter("p_ite_lot_id", OracleDbType.Varchar2);
                objOraPara[89].Value = objDataRow["ite_lot_id"].ToString();

                objOraPara[90] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objOraPara[90].Value = objDataRow["in_wo_id"].ToString();

                // Slots 91 to 93 hold the packing figures, parsed as doubles. An empty column
                // gives 0, so a carton count of 0 reaches the procedure as a value.
                objOraPara[91] = new OracleParameter("p_blocks_per_carton", OracleDbType.Double);
                if (objDataRow["blocks_per_carton"].ToString().Length > 0)
                    objOraPara[91].Value = Convert.ToDouble(objDataRow["blocks_per_carton"].ToString());
                else
                    objOraPara[91].Value = 0;

                objOraPara[92] = new OracleParameter("p_weight_per_block", OracleDbType.Double);
                if (objDataRow["weight_per_block"].ToString().Length > 0)
                    objOraPara[92].Value = Convert.ToDouble(objDataRow["weight_per_block"].ToString());
                else
                    objOraPara[92].Value = 0;

                objOraPara[93] = new OracleParameter("p_carton_per_pallet", OracleDbType.Double);
                if (objDataRow["carton_per_pallet"].ToString().Length > 0)
                    objOraPara[93].Value = Convert.ToDouble(objDataRow["carton_per_pallet"].ToString());
                else
                    objOraPara[93].Value = 0;

                #region added reference field
                // The helper receives start index 94 along with the same row, stringInfo and
                // array. This method writes nothing to slots 94 to 108, so those fifteen positions
                // are left to the helper. Direct writes resume at 109. Moving the start index, or
                // the 109 write, without the other would make the two overlap or leave empty slots
                // in a positional call.
                objCommonFunction.ReferenceFieldInfo(94, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);

                // A helper failure stops the build at once. The helper's own stringStatus and
                // stringOutputResult are kept, the array is discarded by returning null, and no
                // later slot is filled. The check is an exact, case-sensitive string comparison
                // with "SUCCESS".
                if (stringStatus != "SUCCESS")
                    return null;

                #endregion

                // delmark comes from the row like the other text columns and is the first direct
                // write after the reference-field range.
                objOraPara[109] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraPara[109].Value = objDataRow["delmark"].ToString();

                // Slots 110 and 111 carry fixed text instead of row data. Every item built here is
                // sent with p_gw_status "UNSEND" and g_data_source "APPLICATION", even if the row
                // holds columns with those names.
                objOraPara[110] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraPara[110].Value = "UNSEND";

                objOraPara[111] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraPara[111].Value = "APPLICATION";

                #region added Audit Trial Info
                // The audit-trail helper starts at 112. Direct writes resume at 118, so slots 112
                // to 117 are left to it. The call overwrites stringStatus and stringOutputResult
                // from the earlier helper, whose status has already been confirmed as "SUCCESS".
                objCommonFunction.AuditTrialInfo(112, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);

                // This is the same early exit as after the reference-field call. Returning null
                // here discards the slots already filled, including those written by the first
                // helper.
                if (stringStatus != "SUCCESS")
                    return null;

                #endregion

                // Direct row-to-parameter copying continues from 118 to 162 in the same style,
                // text columns via ToString() and numbers via the empty-to-0 parse.
                objOraPara[118] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objOraPara[118].Value = objDataRow["barcode"].ToString();

                objOraPara[119] = new OracleParameter("p_ecn_id", OracleDbType.Varchar2);
                objOraPara[119].Value = objDataRow["ecn_id"].ToString();

                objOraPara[120] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objOraPara[120].Value = objDataRow["trans_uom_id"].ToString();

                // cv_rate is parsed like the other numbers. An empty column gives 0, not 1.
                objOraPara[121] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                if (objDataRow["cv_rate"].ToString().Length > 0)
                    objOraPara[121].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                else
                    objOraPara[121].Value = 0;

                objOraPara[122] = new OracleParameter("p_variable_weight_flag", OracleDbType.Varchar2);
                objOraPara[122].Value = objDataRow["variable_weight_flag"].ToString();

                objOraPara[123] = new OracleParameter("p_variable_volume_flag", OracleDbType.Varchar2);
                objOraPara[123].Value = objDataRow["variable_volume_flag"].ToString();

                objOraPara[124] = new OracleParameter("p_sales_uom_id", OracleDbType.Varchar2);
                objOraPara[124].Value = objDataRow["sales_uom_id"].ToString();

                objOraPara[125] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objOraPara[125].Value = objDataRow["color_id"].ToString();

                // unit_price_1 is a separate numeric slot from unit_price in slot 40. The two are
                // parsed independently, and neither value is derived from the other here.
                objOraPara[126] = new OracleParameter("p_unit_price_1", OracleDbType.Double);
                if (objDataRow["unit_price_1"].ToString().Length > 0)
                    objOraPara[126].Value = Convert.ToDouble(objDataRow["unit_price_1"].ToString());
                else
                    objOraPara[126].Value = 0;

                objOraPara[127] = new OracleParameter("p_default_loc", OracleDbType.Varchar2);
                objOraPara[127].Value = objDataRow["default_loc"].ToString();

                objOraPara[128] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objOraPara[128].Value = objDataRow["weight_uom_id"].ToString();

                objOraPara[129] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objOraPara[129].Value = objDataRow["volume_uom_id"].ToString();

                // tare_weight in slot 130 is the last numeric slot. Every slot after it, up to
                // 162, is bound as Varchar2 text.
                objOraPara[130] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    objOraPara[130].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else
                    objOraPara[130].Value = 0;

                objOraPara[131] = new OracleParameter("p_exchange_approved", OracleDbType.Varchar2);
                objOraPara[131].Value = objDataRow["exchange_approved"].ToString();

                objOraPara[132] = new OracleParameter("p_anti_dumping", OracleDbType.Varchar2);
                objOraPara[132].Value = objDataRow["anti_dumping"].ToString();

                // Trade and classification columns from 131 to 147 are passed as text exactly as
                // the row holds them. The column names are used as they stand, so each must match
                // a column in objDataRow.
                objOraPara[133] = new OracleParameter("p_tarriff_code", OracleDbType.Varchar2);
                objOraPara[133].Value = objDataRow["tarriff_code"].ToString();

                objOraPara[134] = new OracleParameter("p_hs_code_2", OracleDbType.Varchar2);
                objOraPara[134].Value = objDataRow["hs_code_2"].ToString();

                objOraPara[135] = new OracleParameter("p_hazards_flag", OracleDbType.Varchar2);
                objOraPara[135].Value = objDataRow["hazards_flag"].ToString();

                objOraPara[136] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objOraPara[136].Value = objDataRow["brand_id"].ToString();

                objOraPara[137] = new OracleParameter("p_grade_id", OracleDbType.Varchar2);
                objOraPara[137].Value = objDataRow["grade_id"].ToString();

                objOraPara[138] = new OracleParameter("p_shape_id", OracleDbType.Varchar2);
                objOraPara[138].Value = objDataRow["shape_id"].ToString();

                objOraPara[139] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                objOraPara[139].Value = objDataRow["spec_id"].ToString();

                objOraPara[140] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objOraPara[140].Value = objDataRow["host_sys_id"].ToString();

                objOraPara[141] = new OracleParameter("p_imo", OracleDbType.Varchar2);
                objOraPara[141].Value = objDataRow["imo"].ToString();

                objOraPara[142] = new OracleParameter("p_imdg_number", OracleDbType.Varchar2);
                objOraPara[142].Value = objDataRow["imdg_number"].ToString();

                objOraPara[143] = new OracleParameter("p_hs_code_1", OracleDbType.Varchar2);
                objOraPara[143].Value = objDataRow["hs_code_1"].ToString();

                objOraPara[144] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraPara[144].Value = objDataRow["bectyl_id"].ToString();

                objOraPara[145] = new OracleParameter("p_lme_flag", OracleDbType.Varchar2);
                objOraPara[145].Value = objDataRow["lme_flag"].ToString();

                objOraPara[146] = new OracleParameter("p_coo", OracleDbType.Varchar2);
                objOraPara[146].Value = objDataRow["coo"].ToString();

                objOraPara[147] = new OracleParameter("p_sword_code", OracleDbType.Varchar2);
                objOraPara[147].Value = objDataRow["sword_code"].ToString();

                // status and the twelve category columns from 149 to 160 are copied as text. Empty
                // categories are sent as empty strings.
                objOraPara[148] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objOraPara[148].Value = objDataRow["status"].ToString();

                objOraPara[149] = new OracleParameter("p_category_1", OracleDbType.Varchar2);
                objOraPara[149].Value = objDataRow["category_1"].ToString();

                objOraPara[150] = new OracleParameter("p_category_2", OracleDbType.Varchar2);
                objOraPara[150].Value = objDataRow["category_2"].ToString();

                objOraPara[151] = new OracleParameter("p_category_3", OracleDbType.Varchar2);
                objOraPara[151].Value = objDataRow["category_3"].ToString();

                objOraPara[152] = new OracleParameter("p_category_4", OracleDbType.Varchar2);
                objOraPara[152].Value = objDataRow["category_4"].ToString();

                objOraPara[153] = new OracleParameter("p_category_5", OracleDbType.Varchar2);
                objOraPara[153].Value = objDataRow["category_5"].ToString();

                objOraPara[154] = new OracleParameter("p_category_6", OracleDbType.Varchar2);
                objOraPara[154].Value = objDataRow["category_6"].ToString();

                objOraPara[155] = new OracleParameter("p_category_7", OracleDbType.Varchar2);
                objOraPara[155].Value = objDataRow["category_7"].ToString();

                objOraPara[156] = new OracleParameter("p_category_8", OracleDbType.Varchar2);
                objOraPara[156].Value = objDataRow["category_8"].ToString();

                objOraPara[157] = new OracleParameter("p_category_9", OracleDbType.Varchar2);
                objOraPara[157].Value = objDataRow["category_9"].ToString();

                objOraPara[158] = new OracleParameter("p_category_10", OracleDbType.Varchar2);
                objOraPara[158].Value = objDataRow["category_10"].ToString();

                objOraPara[159] = new OracleParameter("p_category_11", OracleDbType.Varchar2);
                objOraPara[159].Value = objDataRow["category_11"].ToString();

                objOraPara[160] = new OracleParameter("p_category_12", OracleDbType.Varchar2);
                objOraPara[160].Value = objDataRow["category_12"].ToString();

                objOraPara[161] = new OracleParameter("p_sizes", OracleDbType.Varchar2);
                objOraPara[161].Value = objDataRow["sizes"].ToString();

                // DataRow lookup by name first tries an exact match and then falls back to a
                // case-insensitive one. A column named pick_allowed would therefore still be
                // found, unless the table holds two columns that differ only in case.
                objOraPara[162] = new OracleParameter("p_Pick_Allowed", OracleDbType.Varchar2);
                objOraPara[162].Value = objDataRow["Pick_Allowed"].ToString();

                // Slots 163, 164 and 166 are fixed values: "COLLABORATION" for g_module_name, "Y"
                // for p_update_id and "N" for p_commit. They are the same on every call, whatever
                // the row contains.
                objOraPara[163] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraPara[163].Value = "COLLABORATION";

                objOraPara[164] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraPara[164].Value = "Y";

                // rowid comes from the row as text. A row without a value sends an empty string.
                objOraPara[165] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraPara[165].Value = objDataRow["rowid"].ToString();

                objOraPara[166] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraPara[166].Value = "N";

                // This is an InputOutput parameter. It starts from the class's stringErrorCode
                // value and carries back whatever error code the procedure writes. The size of 100
                // sets the Varchar2 buffer length, so a longer returned code would not fit.
                objOraPara[167] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[167].Direction = ParameterDirection.InputOutput;
                objOraPara[167].Value = stringErrorCode;

                // The message and details slots (168 and 169) use the same InputOutput arrangement
                // with 4000-character buffers. They start from stringErrorMsg and
                // stringErrorDetails.
                objOraPara[168] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[168].Direction = ParameterDirection.InputOutput;
                objOraPara[168].Value = stringErrorMsg;

                objOraPara[169] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[169].Direction = ParameterDirection.InputOutput;
                objOraPara[169].Value = stringErrorDetails;

                // This is an input-only slot declared with size 1. The row's dml_indicator text is
                // bound as it is, and nothing here checks its length or content.
                objOraPara[170] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraPara[170].Value = objDataRow["dml_indicator"].ToString();
                                                                               
                // This is an Output-direction slot with a 950-character buffer. For an Output
                // parameter only what the procedure writes comes back, so the stringPrimaryID
                // value assigned here is not what the procedure reads.
                objOraPara[171] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objOraPara[171].Direction = ParameterDirection.Output;
                objOraPara[171].Value = stringPrimaryID;

                // This is filled last but lives at index 0. It receives the function's return
                // value in a buffer of 255 characters. With positional binding, ODP.NET expects
                // the ReturnValue parameter to be the first entry, which is why it occupies slot
                // 0.
                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;


                // These are reached only when both helpers reported "SUCCESS" and nothing threw.
                // They replace the helpers' out values, so a successful call always ends with
                // "SUCCESS" and a null stringOutputResult.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraPara;
            }
            catch (Exception ex)
            {
                // The shared exception handler turns the exception and stringInfo into
                // stringStatus and stringOutputResult. The method then returns null.
                // stringCommandText keeps the name set before the try.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
            #endregion
        }
    }
}
