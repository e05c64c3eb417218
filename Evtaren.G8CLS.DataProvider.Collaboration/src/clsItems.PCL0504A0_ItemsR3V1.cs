/*
 * Builds the complete Oracle parameter array for the database routine named in stringCommandText
 * from one DataRow of item data plus the caller's info array, without running anything. Text
 * columns pass through as strings, while numeric columns are parsed to double, with empty values
 * turned into 0. Two helpers on objCommonFunction fill blocks of slots from given start indices,
 * and their status is checked before building goes on. Fixed gateway, source, module and control
 * values follow, then input-output and output slots for errors, a generated id and a return value.
 * Any exception becomes a null result with the status set by objCommonFunction.Exception.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        /// <summary>
        /// Returns a 157-slot parameter array on success, or null when a helper reports failure or
        /// any step throws. objDataRow must hold every column read below, and stringInfo must have
        /// at least two elements because index 1 is read directly. The whole stringInfo array also
        /// goes to the shared helpers. stringStatus and stringOutputResult come from whichever step
        /// ends the method: the success path, a failing helper, or the exception handler.
        /// </summary>
        public OracleParameter[] PCL0504A0_ItemsR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try block so that this out value is set even when the method
            // returns null through the catch.
            stringCommandText = "PSC0504A0.item";
            try
            {
                //Defining Parameters Array
                OracleParameter[] objParameter = new OracleParameter[157];

                //Defining Parameters

                //1- setting default parameters
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The array slot index fixes each parameter's position in the returned array. Slot
                // 0 is filled last, with the return value. If stringInfo has fewer than two
                // elements, this line throws IndexOutOfRangeException, the catch block handles it,
                // and null is returned.
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Every column is read by name through the DataRow indexer. A column missing from
                // the row's table throws, and the whole build ends in the catch block. A DBNull
                // cell's ToString gives an empty string, so null text columns pass "" rather than
                // a database null.
                objParameter[2].Value = objDataRow["id"].ToString();
                objParameter[3] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objParameter[3].Value = objDataRow["bezont_id"].ToString();
                objParameter[4] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objParameter[4].Value = objDataRow["bezon_id"].ToString();
                objParameter[5] = new OracleParameter("p_itel_level_id", OracleDbType.Varchar2);
                objParameter[5].Value = objDataRow["itel_level_id"].ToString();
                objParameter[6] = new OracleParameter("p_itel_be_id", OracleDbType.Varchar2);
                objParameter[6].Value = objDataRow["itel_be_id"].ToString();
                objParameter[7] = new OracleParameter("p_itel_id", OracleDbType.Varchar2);
                objParameter[7].Value = objDataRow["itel_id"].ToString();
                objParameter[8] = new OracleParameter("p_itel_level_no", OracleDbType.Double);
                // Worked case: a cell holding 3 gives "3" and then 3.0. A DBNull cell gives "" and
                // then 0. A cell holding "abc" throws FormatException, so one bad numeric cell
                // anywhere aborts the whole array and returns null.
                if (objDataRow["itel_level_no"].ToString().Length > 0)
                    objParameter[8].Value = Convert.ToDouble(objDataRow["itel_level_no"].ToString());
                else
                    objParameter[8].Value = 0;

                //base_uom
                objParameter[9] = new OracleParameter("P_base_uom_id", OracleDbType.Varchar2);
                // Unit-of-measure id is passed as text. The parameter name uses a capital P,
                // unlike its neighbours, and is kept exactly as written.
                objParameter[9].Value = objDataRow["base_uom_id"].ToString();

                //profile
                objParameter[10] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2);
                // Profile id, passed as raw text with no check that it is non-empty.
                objParameter[10].Value = objDataRow["bepf_id"].ToString();

                //details
                objParameter[11] = new OracleParameter("p_name", OracleDbType.Varchar2);
                // Item name goes through unchanged. Its length is not checked here, so any limit
                // on it is applied only when the routine runs.
                objParameter[11].Value = objDataRow["name"].ToString();
                // Dimensions begin here. Each one is Double with the empty-to-zero rule, so a
                // missing length and an explicit length of 0 reach the routine as the same value.
                objParameter[12] = new OracleParameter("p_length", OracleDbType.Double);
                if (objDataRow["length"].ToString().Length > 0)
                    objParameter[12].Value = Convert.ToDouble(objDataRow["length"].ToString());
                else
                    objParameter[12].Value = 0;
                objParameter[13] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString().Length > 0)
                    objParameter[13].Value = Convert.ToDouble(objDataRow["width"].ToString());
                else
                    objParameter[13].Value = 0;
                objParameter[14] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString().Length > 0)
                    objParameter[14].Value = Convert.ToDouble(objDataRow["height"].ToString());
                else
                    objParameter[14].Value = 0;
                // Net and gross weight are parsed independently. Nothing here checks that gross is
                // at least net, so any such relation has to be enforced elsewhere.
                objParameter[15] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (objDataRow["net_weight"].ToString().Length > 0)
                    objParameter[15].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                else
                    objParameter[15].Value = 0;
                objParameter[16] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                if (objDataRow["gross_weight"].ToString().Length > 0)
                    objParameter[16].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                else
                    objParameter[16].Value = 0;
                // Reorder flag and type are text, so any string, including an empty one, is passed
                // as is.
                objParameter[17] = new OracleParameter("p_reorder_flag", OracleDbType.Varchar2);
                objParameter[17].Value = objDataRow["reorder_flag"].ToString();
                objParameter[18] = new OracleParameter("p_reorder_type", OracleDbType.Varchar2);
                objParameter[18].Value = objDataRow["reorder_type"].ToString();
                objParameter[19] = new OracleParameter("p_reorder_weight", OracleDbType.Double);
                if (objDataRow["reorder_weight"].ToString().Length > 0)
                    objParameter[19].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString());
                else
                    objParameter[19].Value = 0;
                objParameter[20] = new OracleParameter("p_minimum_weight", OracleDbType.Double);
                if (objDataRow["minimum_weight"].ToString().Length > 0)
                    objParameter[20].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString());
                else
                    objParameter[20].Value = 0;
                objParameter[21] = new OracleParameter("p_maximum_weight", OracleDbType.Double);
                if (objDataRow["maximum_weight"].ToString().Length > 0)
                    objParameter[21].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                else
                    objParameter[21].Value = 0;
                // The quantity block from here to qty_system_reserved is all Double with zero
                // defaults. An empty stock figure is therefore sent as 0, not as an unknown value.
                objParameter[22] = new OracleParameter("p_reorder_qty", OracleDbType.Double);
                if (objDataRow["reorder_qty"].ToString().Length > 0)
                    objParameter[22].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString());
                else
                    objParameter[22].Value = 0;
                objParameter[23] = new OracleParameter("p_minimum_qty", OracleDbType.Double);
                if (objDataRow["minimum_qty"].ToString().Length > 0)
                    objParameter[23].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString());
                else
                    objParameter[23].Value = 0;
                objParameter[24] = new OracleParameter("p_maximum_qty", OracleDbType.Double);
                if (objDataRow["maximum_qty"].ToString().Length > 0)
                    objParameter[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                else
                    objParameter[24].Value = 0;
                objParameter[25] = new OracleParameter("p_pin_qty", OracleDbType.Double);
                if (objDataRow["pin_qty"].ToString().Length > 0)
                    objParameter[25].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString());
                else
                    objParameter[25].Value = 0;
                // Location, reserved, delivered and available quantities are read as separate
                // columns. None is derived from the others here, so the row must already carry
                // consistent figures.
                objParameter[26] = new OracleParameter("p_qty_in_location", OracleDbType.Double);
                if (objDataRow["qty_in_location"].ToString().Length > 0)
                    objParameter[26].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                else
                    objParameter[26].Value = 0;
                objParameter[27] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
                if (objDataRow["qty_reserved"].ToString().Length > 0)
                    objParameter[27].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                else
                    objParameter[27].Value = 0;
                objParameter[28] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
                if (objDataRow["qty_delivered"].ToString().Length > 0)
                    objParameter[28].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                else
                    objParameter[28].Value = 0;
                objParameter[29] = new OracleParameter("p_qty_available", OracleDbType.Double);
                if (objDataRow["qty_available"].ToString().Length > 0)
                    objParameter[29].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                else
                    objParameter[29].Value = 0;
                objParameter[30] = new OracleParameter("p_qty_po", OracleDbType.Double);
                if (objDataRow["qty_po"].ToString().Length > 0)
                    objParameter[30].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                else
                    objParameter[30].Value = 0;
                objParameter[31] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
                if (objDataRow["qty_mfg"].ToString().Length > 0)
                    objParameter[31].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                else
                    objParameter[31].Value = 0;
                objParameter[32] = new OracleParameter("p_qty_expected", OracleDbType.Double);
                if (objDataRow["qty_expected"].ToString().Length > 0)
                    objParameter[32].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                else
                    objParameter[32].Value = 0;
                objParameter[33] = new OracleParameter("p_qty_in_transit", OracleDbType.Double);
                if (objDataRow["qty_in_transit"].ToString().Length > 0)
                    objParameter[33].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                else
                    objParameter[33].Value = 0;
                objParameter[34] = new OracleParameter("p_qty_demand", OracleDbType.Double);
                if (objDataRow["qty_demand"].ToString().Length > 0)
                    objParameter[34].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                else
                    objParameter[34].Value = 0;
                objParameter[35] = new OracleParameter("p_qty_system_reserved", OracleDbType.Double);
                if (objDataRow["qty_system_reserved"].ToString().Length > 0)
                    objParameter[35].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                else
                    objParameter[35].Value = 0;
                // Tolerance values for quantity, weight and volume follow the same parse-or-zero
                // rule.
                objParameter[36] = new OracleParameter("p_tolerance_qty", OracleDbType.Double);
                if (objDataRow["tolerance_qty"].ToString().Length > 0)
                    objParameter[36].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
                else
                    objParameter[36].Value = 0;
                objParameter[37] = new OracleParameter("p_tolerance_weight", OracleDbType.Double);
                if (objDataRow["tolerance_weight"].ToString().Length > 0)
                    objParameter[37].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
                else
                    objParameter[37].Value = 0;
                objParameter[38] = new OracleParameter("p_tolerance_volume", OracleDbType.Double);
                if (objDataRow["tolerance_volume"].ToString().Length > 0)
                    objParameter[38].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
                else
                    objParameter[38].Value = 0;
                // Costing method is text, placed between numeric slots. Slot order here follows
                // the array index, not the type.
                objParameter[39] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
                objParameter[39].Value = objDataRow["costing_method"].ToString();
                // Unit price parses as double. Whether it is accepted is decided only by the
                // current culture's number format, as with every numeric cell.
                objParameter[40] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString().Length > 0)
                    objParameter[40].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                else
                    objParameter[40].Value = 0;
                // Exchange rate defaults to 0 when empty, exactly like every other numeric field
                // here. Any use of it downstream receives 0, not a missing value.
                objParameter[41] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString().Length > 0)
                    objParameter[41].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else
                    objParameter[41].Value = 0;
                objParameter[42] = new OracleParameter("p_qc_check_need", OracleDbType.Varchar2);
                objParameter[42].Value = objDataRow["qc_check_need"].ToString();
                // Cycle count days are bound as Double even though they count days, so fractional
                // text such as "2.5" is accepted and passed as 2.5.
                objParameter[43] = new OracleParameter("p_cycle_count_days", OracleDbType.Double);
                if (objDataRow["cycle_count_days"].ToString().Length > 0)
                    objParameter[43].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
                else
                    objParameter[43].Value = 0;
                // Shelf-life flag is text, while the related incubation period and lead time just
                // below are numeric.
                objParameter[44] = new OracleParameter("p_shelf_life_flag", OracleDbType.Varchar2);
                objParameter[44].Value = objDataRow["shelf_life_flag"].ToString();
                objParameter[45] = new OracleParameter("p_incubation_period", OracleDbType.Double);
                if (objDataRow["incubation_period"].ToString().Length > 0)
                    objParameter[45].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString());
                else
                    objParameter[45].Value = 0;
                objParameter[46] = new OracleParameter("p_lead_time", OracleDbType.Double);
                if (objDataRow["lead_time"].ToString().Length > 0)
                    objParameter[46].Value = Convert.ToDouble(objDataRow["lead_time"].ToString());
                else
                    objParameter[46].Value = 0;
                // The run of flag columns from return_flag to maintenance_flag are all plain text
                // copies, with no mapping of their values.
                objParameter[47] = new OracleParameter("p_return_flag", OracleDbType.Varchar2);
                objParameter[47].Value = objDataRow["return_flag"].ToString();
                objParameter[48] = new OracleParameter("p_serial_no_flag", OracleDbType.Varchar2);
                objParameter[48].Value = objDataRow["serial_no_flag"].ToString();
                objParameter[49] = new OracleParameter("p_lot_no_flag", OracleDbType.Varchar2);
                objParameter[49].Value = objDataRow["lot_no_flag"].ToString();
                objParameter[50] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2);
                objParameter[50].Value = objDataRow["container_no_flag"].ToString();
                objParameter[51] = new OracleParameter("p_unique_serial_no_flag", OracleDbType.Varchar2);
                objParameter[51].Value = objDataRow["unique_serial_no_flag"].ToString();
                objParameter[52] = new OracleParameter("p_unique_lot_no_flag", OracleDbType.Varchar2);
                objParameter[52].Value = objDataRow["unique_lot_no_flag"].ToString();
                objParameter[53] = new OracleParameter("p_unique_container_no_flag", OracleDbType.Varchar2);
                objParameter[53].Value = objDataRow["unique_container_no_flag"].ToString();
                objParameter[54] = new OracleParameter("p_fragile", OracleDbType.Varchar2);
                objParameter[54].Value = objDataRow["fragile"].ToString();
                objParameter[55] = new OracleParameter("p_maintenance_flag", OracleDbType.Varchar2);
                objParameter[55].Value = objDataRow["maintenance_flag"].ToString();
                objParameter[56] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objParameter[56].Value = objDataRow["bepdtt_id"].ToString();
                objParameter[57] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParameter[57].Value = objDataRow["becur_id"].ToString();
                objParameter[58] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objParameter[58].Value = objDataRow["short_name"].ToString();
                objParameter[59] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2);
                objParameter[59].Value = objDataRow["stock_out_method"].ToString();
                objParameter[60] = new OracleParameter("p_model_no", OracleDbType.Varchar2);
                objParameter[60].Value = objDataRow["model_no"].ToString();
                objParameter[61] = new OracleParameter("p_mfg_name", OracleDbType.Varchar2);
                objParameter[61].Value = objDataRow["mfg_name"].ToString();
                // Maximum shelf life is numeric with the zero default.
                objParameter[62] = new OracleParameter("p_maximum_shelf_life", OracleDbType.Double);
                if (objDataRow["maximum_shelf_life"].ToString().Length > 0)
                    objParameter[62].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
                else
                    objParameter[62].Value = 0;
                objParameter[63] = new OracleParameter("p_location_allocation", OracleDbType.Varchar2);
                objParameter[63].Value = objDataRow["location_allocation"].ToString();
                // This slot is bound as Double even though its neighbours are text flags. The cell
                // must hold numeric text: a value like "Y" throws FormatException and the method
                // returns null.
                objParameter[64] = new OracleParameter("p_freeze_at_cycle_count", OracleDbType.Double);
                if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0)
                    objParameter[64].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
                else
                    objParameter[64].Value = 0;
                // UOM formula is passed as raw text. Nothing here parses or evaluates it.
                objParameter[65] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                objParameter[65].Value = objDataRow["uom_formula"].ToString();
                objParameter[66] = new OracleParameter("p_reference_type", OracleDbType.Varchar2);
                objParameter[66].Value = objDataRow["reference_type"].ToString();
                objParameter[67] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameter[67].Value = objDataRow["remarks"].ToString();
                objParameter[68] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objParameter[68].Value = objDataRow["berev_id"].ToString();
                objParameter[69] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objParameter[69].Value = objDataRow["beiqt_id"].ToString();
                // Volume is numeric with the zero default, the same as the other dimensions.
                objParameter[70] = new OracleParameter("p_volume", OracleDbType.Double);
                if (objDataRow["volume"].ToString().Length > 0)
                    objParameter[70].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                else
                    objParameter[70].Value = 0;
                objParameter[71] = new OracleParameter("p_mfg_flag", OracleDbType.Varchar2);
                objParameter[71].Value = objDataRow["mfg_flag"].ToString();
                objParameter[72] = new OracleParameter("p_bom_flag", OracleDbType.Varchar2);
                objParameter[72].Value = objDataRow["bom_flag"].ToString();
                objParameter[73] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                objParameter[73].Value = objDataRow["belcat_id"].ToString();
                // Unloading time is bound as Varchar2, so its text is passed unchanged and never
                // parsed as a number or time.
                objParameter[74] = new OracleParameter("p_unloading_time", OracleDbType.Varchar2);
                objParameter[74].Value = objDataRow["unloading_time"].ToString();
                // The three allocated quantities are parsed separately with zero defaults. No sum
                // or comparison with the other quantity fields is made here.
                objParameter[75] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
                if (objDataRow["qty_inv_allocated"].ToString().Length > 0)
                    objParameter[75].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
                else
                    objParameter[75].Value = 0;
                objParameter[76] = new OracleParameter("p_qty_kiv_allocated", OracleDbType.Double);
                if (objDataRow["qty_kiv_allocated"].ToString().Length > 0)
                    objParameter[76].Value = Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString());
                else
                    objParameter[76].Value = 0;
                objParameter[77] = new OracleParameter("p_qty_transit_allocated", OracleDbType.Double);
                if (objDataRow["qty_transit_allocated"].ToString().Length > 0)
                    objParameter[77].Value = Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString());
                else
                    objParameter[77].Value = 0;
                objParameter[78] = new OracleParameter("p_uom_method", OracleDbType.Varchar2);
                objParameter[78].Value = objDataRow["uom_method"].ToString();
                objParameter[79] = new OracleParameter("p_serial_no_based_on", OracleDbType.Varchar2);
                objParameter[79].Value = objDataRow["serial_no_based_on"].ToString();
                objParameter[80] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParameter[80].Value = objDataRow["becty_id"].ToString();
                // serl_no_flag is a separate column from serial_no_flag above, and each is read
                // under its own exact name.
                objParameter[81] = new OracleParameter("p_serl_no_flag", OracleDbType.Varchar2);
                objParameter[81].Value = objDataRow["serl_no_flag"].ToString();
                objParameter[82] = new OracleParameter("p_batch_no_flag", OracleDbType.Varchar2);
                objParameter[82].Value = objDataRow["batch_no_flag"].ToString();
                objParameter[83] = new OracleParameter("p_billing_uom", OracleDbType.Varchar2);
                objParameter[83].Value = objDataRow["billing_uom"].ToString();
                // level1 to level5 are five independent text columns copied in order into slots 84
                // to 88.
                objParameter[84] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objParameter[84].Value = objDataRow["level1"].ToString();
                objParameter[85] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objParameter[85].Value = objDataRow["level2"].ToString();
                objParameter[86] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objParameter[86].Value = objDataRow["level3"].ToString();
                objParameter[87] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objParameter[87].Value = objDataRow["level4"].ToString();
                objParameter[88] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objParameter[88].Value = objDataRow["level5"].ToString();
                objParameter[89] = new OracleParameter("p_ite_lot_id", OracleDbType.Varchar2);
                objParameter[89].Value = objDataRow["ite_lot_id"].ToString();
                objParameter[90] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objParameter[90].Value = objDataRow["in_wo_id"].ToString();
                // Packing figures from here to carton_per_pallet are Double with zero defaults. A
                // missing blocks-per-carton therefore arrives as 0.
                objParameter[91] = new OracleParameter("p_blocks_per_carton", OracleDbType.Double);
                if (objDataRow["blocks_per_carton"].ToString().Length > 0)
                    objParameter[91].Value = Convert.ToDouble(objDataRow["blocks_per_carton"].ToString());
                else
                    objParameter[91].Value = 0;
                objParameter[92] = new OracleParameter("p_weight_per_block", OracleDbType.Double);
                if (objDataRow["weight_per_block"].ToString().Length > 0)
                    objParameter[92].Value = Convert.ToDouble(objDataRow["weight_per_block"].ToString());
                else
                    objParameter[92].Value = 0;
                objParameter[93] = new OracleParameter("p_carton_per_pallet", OracleDbType.Double);
                if (objDataRow["carton_per_pallet"].ToString().Length > 0)
                    objParameter[93].Value = Convert.ToDouble(objDataRow["carton_per_pallet"].ToString());
                else
                    objParameter[93].Value = 0;

                //2- reference fields info
                objCommonFunction.ReferenceFieldInfo(94, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);

                // The helper called just above was handed 94 as its start index and the same
                // array. This method sets no slot between 94 and 108 itself. If the helper's
                // status is not SUCCESS, the method stops here with that status and output result,
                // and the partly built array is discarded.
                if (stringStatus != "SUCCESS")
                    return null;

                //3- delmark
                objParameter[109] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Delete-mark value is taken from the row as text.
                objParameter[109].Value = objDataRow["delmark"].ToString();

                //4- setting web gateway data
                objParameter[110] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Gateway status is fixed here regardless of row content, so every array built by
                // this method carries "UNSEND".
                objParameter[110].Value = "UNSEND";

                // This parameter's name starts with g_ rather than p_, and it is kept exactly as
                // written.
                objParameter[111] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                // Data source is always the literal "APPLICATION" for arrays built by this method.
                objParameter[111].Value = "APPLICATION";

                //5- audit trial info
                objCommonFunction.AuditTrialInfo1(112, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);

                // The audit helper called above got start index 112. This method sets no slot from
                // 112 to 117, and the next one it sets is 118. A non-SUCCESS status ends the build
                // here with null, just like the reference-field step.
                if (stringStatus != "SUCCESS")
                    return null;


                // Numbering resumes after the audit block, with barcode, change-notice id and
                // transaction UOM taken as text.
                objParameter[118] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objParameter[118].Value = objDataRow["barcode"].ToString();
                objParameter[119] = new OracleParameter("p_ecn_id", OracleDbType.Varchar2);
                objParameter[119].Value = objDataRow["ecn_id"].ToString();
                objParameter[120] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objParameter[120].Value = objDataRow["trans_uom_id"].ToString();
                // The conversion rate is parsed to double with the zero default. An empty rate is
                // passed as 0, not as 1.
                objParameter[121] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                if (objDataRow["cv_rate"].ToString().Length > 0)
                    objParameter[121].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                else
                    objParameter[121].Value = 0;
                // Variable weight and volume flags are plain text copies.
                objParameter[122] = new OracleParameter("p_variable_weight_flag", OracleDbType.Varchar2);
                objParameter[122].Value = objDataRow["variable_weight_flag"].ToString();
                objParameter[123] = new OracleParameter("p_variable_volume_flag", OracleDbType.Varchar2);
                objParameter[123].Value = objDataRow["variable_volume_flag"].ToString();
                objParameter[124] = new OracleParameter("p_sales_uom_id", OracleDbType.Varchar2);
                objParameter[124].Value = objDataRow["sales_uom_id"].ToString();
                objParameter[125] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objParameter[125].Value = objDataRow["color_id"].ToString();
                // unit_price_1 is a second price column. It is parsed independently of unit_price,
                // with its own zero default.
                objParameter[126] = new OracleParameter("p_unit_price_1", OracleDbType.Double);
                if (objDataRow["unit_price_1"].ToString().Length > 0)
                    objParameter[126].Value = Convert.ToDouble(objDataRow["unit_price_1"].ToString());
                else
                    objParameter[126].Value = 0;
                objParameter[127] = new OracleParameter("p_default_loc", OracleDbType.Varchar2);
                objParameter[127].Value = objDataRow["default_loc"].ToString();
                objParameter[128] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objParameter[128].Value = objDataRow["weight_uom_id"].ToString();
                objParameter[129] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objParameter[129].Value = objDataRow["volume_uom_id"].ToString();
                // Tare weight follows the numeric parse-or-zero rule.
                objParameter[130] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    objParameter[130].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else
                    objParameter[130].Value = 0;
                objParameter[131] = new OracleParameter("p_exchange_approved", OracleDbType.Varchar2);
                objParameter[131].Value = objDataRow["exchange_approved"].ToString();
                objParameter[132] = new OracleParameter("p_anti_dumping", OracleDbType.Varchar2);
                objParameter[132].Value = objDataRow["anti_dumping"].ToString();
                // The column and parameter names both use the spelling "tarriff". The column read
                // must match the row's table exactly, or the indexer throws and null is returned.
                objParameter[133] = new OracleParameter("p_tarriff_code", OracleDbType.Varchar2);
                objParameter[133].Value = objDataRow["tarriff_code"].ToString();
                // hs_code_2 is filled before hs_code_1, which sits at slot 143. The slot index,
                // not the number in the name, sets the order.
                objParameter[134] = new OracleParameter("p_hs_code_2", OracleDbType.Varchar2);
                objParameter[134].Value = objDataRow["hs_code_2"].ToString();
                objParameter[135] = new OracleParameter("p_hazards_flag", OracleDbType.Varchar2);
                objParameter[135].Value = objDataRow["hazards_flag"].ToString();
                objParameter[136] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objParameter[136].Value = objDataRow["brand_id"].ToString();
                objParameter[137] = new OracleParameter("p_grade_id", OracleDbType.Varchar2);
                objParameter[137].Value = objDataRow["grade_id"].ToString();
                objParameter[138] = new OracleParameter("p_shape_id", OracleDbType.Varchar2);
                objParameter[138].Value = objDataRow["shape_id"].ToString();
                objParameter[139] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                objParameter[139].Value = objDataRow["spec_id"].ToString();
                // From host system id onward, the remaining item attributes are all text copies
                // with no conversion.
                objParameter[140] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objParameter[140].Value = objDataRow["host_sys_id"].ToString();
                objParameter[141] = new OracleParameter("p_imo", OracleDbType.Varchar2);
                objParameter[141].Value = objDataRow["imo"].ToString();
                objParameter[142] = new OracleParameter("p_imdg_number", OracleDbType.Varchar2);
                objParameter[142].Value = objDataRow["imdg_number"].ToString();
                objParameter[143] = new OracleParameter("p_hs_code_1", OracleDbType.Varchar2);
                objParameter[143].Value = objDataRow["hs_code_1"].ToString();
                objParameter[144] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParameter[144].Value = objDataRow["bectyl_id"].ToString();
                objParameter[145] = new OracleParameter("p_lme_flag", OracleDbType.Varchar2);
                objParameter[145].Value = objDataRow["lme_flag"].ToString();
                objParameter[146] = new OracleParameter("p_coo", OracleDbType.Varchar2);
                objParameter[146].Value = objDataRow["coo"].ToString();
                // Last column-driven slot. Everything after it is a fixed value or an output slot.
                objParameter[147] = new OracleParameter("p_sword_code", OracleDbType.Varchar2);
                objParameter[147].Value = objDataRow["sword_code"].ToString();

                // Module name is the literal "COLLABORATION", not taken from the row or
                // stringInfo.
                objParameter[148] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[148].Value = "COLLABORATION";
                
                // p_update_id is always "Y" from this method.
                objParameter[149] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameter[149].Value = "Y";
                // rowid is read from the row as text. A DBNull rowid passes an empty string.
                objParameter[150] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameter[150].Value = objDataRow["rowid"].ToString();


                // p_commit is always "N" from this method.
                objParameter[151] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameter[151].Value = "N";
                // Input-output with a 100-character size, which caps how much the routine can
                // return here. The value sent is whatever the stringErrorCode field holds when
                // this method runs.
                objParameter[152] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[152].Direction = ParameterDirection.InputOutput;
                objParameter[152].Value = stringErrorCode;
                // Message and details slots use a 4000-character size, so longer returned text
                // cannot fit in them.
                objParameter[153] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[153].Direction = ParameterDirection.InputOutput;
                objParameter[153].Value = stringErrorMsg;
                // Filled from the stringErrorDetails field and readable by the caller from slot
                // 154 after execution.
                objParameter[154] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[154].Direction = ParameterDirection.InputOutput;
                objParameter[154].Value = stringErrorDetails;
                // Size 1 matches the single-character literal "I", which is fixed for every call.
                objParameter[155] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameter[155].Value = "I";
                // Output direction with a 950-character size. Because the direction is Output, the
                // provider does not send the value assigned below as input.
                objParameter[156] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objParameter[156].Direction = ParameterDirection.Output;
                objParameter[156].Value = stringPrimaryID;
                // Slot 0 is created last even though it comes first in the array. Its ReturnValue
                // direction and 255-character size hold the routine's result.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                
                // Both helpers wrote these out values already. They are overwritten here, so any
                // output result the helpers produced on success is discarded and the caller sees
                // null.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                // Nothing has been executed yet. The caller is expected to run the array against
                // stringCommandText and then read slots 0 and 152 to 156.
                return objParameter;
            }
            catch (Exception exception)
            {
                // Catches every failure raised while building: a missing column, an unparsable
                // number, a short stringInfo or a throwing helper. The handler sets stringStatus
                // and stringOutputResult.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);

                // No partial array is ever returned. The caller only has to check for null.
                return null;
            }
            finally
            {

            }
        }

    }
}
