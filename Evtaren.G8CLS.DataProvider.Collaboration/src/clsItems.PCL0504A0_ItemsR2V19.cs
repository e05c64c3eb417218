/*
 * Turns one DataRow describing an item record, plus a caller-supplied info array, into a
 * fixed-position array of Oracle parameters for the database routine named in stringCommandText,
 * and reports the outcome through stringStatus and stringOutputResult. Text columns are copied as
 * strings, numeric columns are parsed to double with an empty value becoming 0, and a few slots
 * get literal values. Two objCommonFunction helpers receive the same array and a start index, and
 * any status other than "SUCCESS" from either one ends the build with a null result. Any exception
 * goes to objCommonFunction.Exception, which sets the status outputs, and null is returned.
 */
using System;
using System.Data;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	public partial class clsItems
	{
		/// <summary>
		/// The result is either a 186-slot array with status "SUCCESS" and a null output result, or
		/// null. When it is null, stringStatus and stringOutputResult hold whatever the failing
		/// helper or the exception handler wrote, so callers must check for null before using the
		/// array. stringInfo needs at least two entries because index 1 is read. objDataRow must
		/// contain every column named below, because a missing column makes the DataRow indexer
		/// throw and the build fails through the catch block.
		/// </summary>
		public Oracle.DataAccess.Client.OracleParameter[] PCL0504A0_ItemsR2V19(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			// Assigned before the try block so this out parameter is set on every exit path,
			// including the early null returns and the catch handler. The value is the same for
			// every row.
			stringCommandText = "PCL0504A0.item";
			// Everything after the command text sits inside the try, so a failure while reading
			// the row or parsing a number is reported through the status outputs instead of
			// reaching the caller. Slots are filled strictly in order, so a failure at any slot
			// means no later slot and neither helper is reached.
			try
			{
				// Slot numbers are positions, not just labels. Index 0 is held for the return
				// value and assigned last, 1 to 93 are filled next, and the rest are a mix of
				// explicit slots and ranges handed to helpers, ending at 185. Adding or removing a
				// parameter means changing this size and shifting every later index, including the
				// start positions 94 and 112 passed to the helpers and the explicit slots after
				// them.
				Oracle.DataAccess.Client.OracleParameter[] objcommand = new Oracle.DataAccess.Client.OracleParameter[186];
				// This is the only parameter taken from stringInfo instead of the row, so every
				// row built with the same stringInfo shares this value.
				objcommand[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				// The entry is assigned as it is, with no ToString call and no empty-string
				// default. A null entry therefore stays null, unlike the row columns below.
				objcommand[1].Value = stringInfo[1];

				objcommand[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				// ToString on a DataRow cell turns DBNull into an empty string, so a null text
				// column is sent as "" rather than as a database null. The same holds for every
				// Varchar2 slot below that reads the row.
				objcommand[2].Value = objDataRow["id"].ToString();

				objcommand[3] = new Oracle.DataAccess.Client.OracleParameter("p_bezont_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[3].Value = objDataRow["bezont_id"].ToString();

				objcommand[4] = new Oracle.DataAccess.Client.OracleParameter("p_bezon_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[4].Value = objDataRow["bezon_id"].ToString();

				objcommand[5] = new Oracle.DataAccess.Client.OracleParameter("p_itel_level_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[5].Value = objDataRow["itel_level_id"].ToString();

				objcommand[6] = new Oracle.DataAccess.Client.OracleParameter("p_itel_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[6].Value = objDataRow["itel_be_id"].ToString();

				objcommand[7] = new Oracle.DataAccess.Client.OracleParameter("p_itel_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[7].Value = objDataRow["itel_id"].ToString();

				objcommand[8] = new Oracle.DataAccess.Client.OracleParameter("p_itel_level_no", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["itel_level_no"].ToString().Length > 0)
					objcommand[8].Value = Convert.ToDouble(objDataRow["itel_level_no"].ToString());
				else
					objcommand[8].Value = 0;

				objcommand[9] = new Oracle.DataAccess.Client.OracleParameter("P_base_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[9].Value = objDataRow["base_uom_id"].ToString();

				objcommand[10] = new Oracle.DataAccess.Client.OracleParameter("p_bepf_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[10].Value = objDataRow["bepf_id"].ToString();

				objcommand[11] = new Oracle.DataAccess.Client.OracleParameter("p_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[11].Value = objDataRow["name"].ToString();

				// The dimension, weight and quantity slots from here through 38 all use the
				// numeric pattern. An empty cell in any of them reaches the database as 0, the
				// same as a real zero.
				objcommand[12] = new Oracle.DataAccess.Client.OracleParameter("p_length", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["length"].ToString().Length > 0)
					objcommand[12].Value = Convert.ToDouble(objDataRow["length"].ToString());
				else
					objcommand[12].Value = 0;

				objcommand[13] = new Oracle.DataAccess.Client.OracleParameter("p_width", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["width"].ToString().Length > 0)
					objcommand[13].Value = Convert.ToDouble(objDataRow["width"].ToString());
				else
					objcommand[13].Value = 0;

				objcommand[14] = new Oracle.DataAccess.Client.OracleParameter("p_height", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["height"].ToString().Length > 0)
					objcommand[14].Value = Convert.ToDouble(objDataRow["height"].ToString());
				else
					objcommand[14].Value = 0;

				objcommand[15] = new Oracle.DataAccess.Client.OracleParameter("p_net_weight", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["net_weight"].ToString().Length > 0)
					objcommand[15].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
				else
					objcommand[15].Value = 0;

				objcommand[16] = new Oracle.DataAccess.Client.OracleParameter("p_gross_weight", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["gross_weight"].ToString().Length > 0)
					objcommand[16].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
				else
					objcommand[16].Value = 0;

				// Flag and type columns are passed as text exactly as stored in the row. Nothing
				// here checks which values are allowed, so the row must already hold whatever the
				// routine accepts.
				objcommand[17] = new Oracle.DataAccess.Client.OracleParameter("p_reorder_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[17].Value = objDataRow["reorder_flag"].ToString();

				objcommand[18] = new Oracle.DataAccess.Client.OracleParameter("p_reorder_type", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[18].Value = objDataRow["reorder_type"].ToString();

				objcommand[19] = new Oracle.DataAccess.Client.OracleParameter("p_reorder_weight", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["reorder_weight"].ToString().Length > 0)
					objcommand[19].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString());
				else
					objcommand[19].Value = 0;

				objcommand[20] = new Oracle.DataAccess.Client.OracleParameter("p_minimum_weight", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["minimum_weight"].ToString().Length > 0)
					objcommand[20].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString());
				else
					objcommand[20].Value = 0;

				objcommand[21] = new Oracle.DataAccess.Client.OracleParameter("p_maximum_weight", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["maximum_weight"].ToString().Length > 0)
					objcommand[21].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
				else
					objcommand[21].Value = 0;

				objcommand[22] = new Oracle.DataAccess.Client.OracleParameter("p_reorder_qty", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["reorder_qty"].ToString().Length > 0)
					objcommand[22].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString());
				else
					objcommand[22].Value = 0;

				objcommand[23] = new Oracle.DataAccess.Client.OracleParameter("p_minimum_qty", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["minimum_qty"].ToString().Length > 0)
					objcommand[23].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString());
				else
					objcommand[23].Value = 0;

				objcommand[24] = new Oracle.DataAccess.Client.OracleParameter("p_maximum_qty", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["maximum_qty"].ToString().Length > 0)
					objcommand[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
				else
					objcommand[24].Value = 0;

				// From the quantity slots through the three tolerance slots ending at 38, a row
				// carrying none of these values sends all of them as 0.
				objcommand[25] = new Oracle.DataAccess.Client.OracleParameter("p_pin_qty", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["pin_qty"].ToString().Length > 0)
					objcommand[25].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString());
				else
					objcommand[25].Value = 0;

				objcommand[26] = new Oracle.DataAccess.Client.OracleParameter("p_qty_in_location", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["qty_in_location"].ToString().Length > 0)
					objcommand[26].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
				else
					objcommand[26].Value = 0;

				objcommand[27] = new Oracle.DataAccess.Client.OracleParameter("p_qty_reserved", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["qty_reserved"].ToString().Length > 0)
					objcommand[27].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
				else
					objcommand[27].Value = 0;

				objcommand[28] = new Oracle.DataAccess.Client.OracleParameter("p_qty_delivered", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["qty_delivered"].ToString().Length > 0)
					objcommand[28].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
				else
					objcommand[28].Value = 0;

				objcommand[29] = new Oracle.DataAccess.Client.OracleParameter("p_qty_available", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["qty_available"].ToString().Length > 0)
					objcommand[29].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
				else
					objcommand[29].Value = 0;

				objcommand[30] = new Oracle.DataAccess.Client.OracleParameter("p_qty_po", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["qty_po"].ToString().Length > 0)
					objcommand[30].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
				else
					objcommand[30].Value = 0;

				objcommand[31] = new Oracle.DataAccess.Client.OracleParameter("p_qty_mfg", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["qty_mfg"].ToString().Length > 0)
					objcommand[31].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
				else
					objcommand[31].Value = 0;

				objcommand[32] = new Oracle.DataAccess.Client.OracleParameter("p_qty_expected", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["qty_expected"].ToString().Length > 0)
					objcommand[32].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
				else
					objcommand[32].Value = 0;

				objcommand[33] = new Oracle.DataAccess.Client.OracleParameter("p_qty_in_transit", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["qty_in_transit"].ToString().Length > 0)
					objcommand[33].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
				else
					objcommand[33].Value = 0;

				objcommand[34] = new Oracle.DataAccess.Client.OracleParameter("p_qty_demand", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["qty_demand"].ToString().Length > 0)
					objcommand[34].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
				else
					objcommand[34].Value = 0;

				objcommand[35] = new Oracle.DataAccess.Client.OracleParameter("p_qty_system_reserved", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["qty_system_reserved"].ToString().Length > 0)
					objcommand[35].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
				else
					objcommand[35].Value = 0;

				objcommand[36] = new Oracle.DataAccess.Client.OracleParameter("p_tolerance_qty", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["tolerance_qty"].ToString().Length > 0)
					objcommand[36].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
				else
					objcommand[36].Value = 0;

				objcommand[37] = new Oracle.DataAccess.Client.OracleParameter("p_tolerance_weight", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["tolerance_weight"].ToString().Length > 0)
					objcommand[37].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
				else
					objcommand[37].Value = 0;

				objcommand[38] = new Oracle.DataAccess.Client.OracleParameter("p_tolerance_volume", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["tolerance_volume"].ToString().Length > 0)
					objcommand[38].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
				else
					objcommand[38].Value = 0;

				objcommand[39] = new Oracle.DataAccess.Client.OracleParameter("p_costing_method", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[39].Value = objDataRow["costing_method"].ToString();

				// unit_price and exrate use the numeric pattern, so an empty exrate is sent as 0,
				// not left unset.
				objcommand[40] = new Oracle.DataAccess.Client.OracleParameter("p_unit_price", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["unit_price"].ToString().Length > 0)
					objcommand[40].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
				else
					objcommand[40].Value = 0;

				objcommand[41] = new Oracle.DataAccess.Client.OracleParameter("p_exrate", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["exrate"].ToString().Length > 0)
					objcommand[41].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
				else
					objcommand[41].Value = 0;

				objcommand[42] = new Oracle.DataAccess.Client.OracleParameter("p_qc_check_need", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[42].Value = objDataRow["qc_check_need"].ToString();

				// cycle_count_days, incubation_period and lead_time are parsed as doubles, so
				// fractional text such as "1.5" passes through as 1.5 rather than being rounded.
				objcommand[43] = new Oracle.DataAccess.Client.OracleParameter("p_cycle_count_days", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["cycle_count_days"].ToString().Length > 0)
					objcommand[43].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
				else
					objcommand[43].Value = 0;

				objcommand[44] = new Oracle.DataAccess.Client.OracleParameter("p_shelf_life_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[44].Value = objDataRow["shelf_life_flag"].ToString();

				objcommand[45] = new Oracle.DataAccess.Client.OracleParameter("p_incubation_period", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["incubation_period"].ToString().Length > 0)
					objcommand[45].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString());
				else
					objcommand[45].Value = 0;

				objcommand[46] = new Oracle.DataAccess.Client.OracleParameter("p_lead_time", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["lead_time"].ToString().Length > 0)
					objcommand[46].Value = Convert.ToDouble(objDataRow["lead_time"].ToString());
				else
					objcommand[46].Value = 0;

				objcommand[47] = new Oracle.DataAccess.Client.OracleParameter("p_return_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[47].Value = objDataRow["return_flag"].ToString();

				objcommand[48] = new Oracle.DataAccess.Client.OracleParameter("p_serial_no_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[48].Value = objDataRow["serial_no_flag"].ToString();

				objcommand[49] = new Oracle.DataAccess.Client.OracleParameter("p_lot_no_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[49].Value = objDataRow["lot_no_flag"].ToString();

				objcommand[50] = new Oracle.DataAccess.Client.OracleParameter("p_container_no_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[50].Value = objDataRow["container_no_flag"].ToString();

				objcommand[51] = new Oracle.DataAccess.Client.OracleParameter("p_unique_serial_no_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[51].Value = objDataRow["unique_serial_no_flag"].ToString();

				objcommand[52] = new Oracle.DataAccess.Client.OracleParameter("p_unique_lot_no_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[52].Value = objDataRow["unique_lot_no_flag"].ToString();

				objcommand[53] = new Oracle.DataAccess.Client.OracleParameter("p_unique_container_no_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[53].Value = objDataRow["unique_container_no_flag"].ToString();

				objcommand[54] = new Oracle.DataAccess.Client.OracleParameter("p_fragile", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[54].Value = objDataRow["fragile"].ToString();

				objcommand[55] = new Oracle.DataAccess.Client.OracleParameter("p_maintenance_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[55].Value = objDataRow["maintenance_flag"].ToString();

				objcommand[56] = new Oracle.DataAccess.Client.OracleParameter("p_bepdtt_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[56].Value = objDataRow["bepdtt_id"].ToString();

				objcommand[57] = new Oracle.DataAccess.Client.OracleParameter("p_becur_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[57].Value = objDataRow["becur_id"].ToString();

				objcommand[58] = new Oracle.DataAccess.Client.OracleParameter("p_short_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[58].Value = objDataRow["short_name"].ToString();

				objcommand[59] = new Oracle.DataAccess.Client.OracleParameter("p_stock_out_method", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[59].Value = objDataRow["stock_out_method"].ToString();

				objcommand[60] = new Oracle.DataAccess.Client.OracleParameter("p_model_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[60].Value = objDataRow["model_no"].ToString();

				objcommand[61] = new Oracle.DataAccess.Client.OracleParameter("p_mfg_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[61].Value = objDataRow["mfg_name"].ToString();

				// The flag at slot 44 is text, but this value is numeric and follows the
				// empty-to-0 pattern.
				objcommand[62] = new Oracle.DataAccess.Client.OracleParameter("p_maximum_shelf_life", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["maximum_shelf_life"].ToString().Length > 0)
					objcommand[62].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
				else
					objcommand[62].Value = 0;

				objcommand[63] = new Oracle.DataAccess.Client.OracleParameter("p_location_allocation", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[63].Value = objDataRow["location_allocation"].ToString();

				// freeze_at_cycle_count is bound as Double, so its cell must be empty or hold
				// numeric text. Any other text throws and ends the build.
				objcommand[64] = new Oracle.DataAccess.Client.OracleParameter("p_freeze_at_cycle_count", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0)
					objcommand[64].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
				else
					objcommand[64].Value = 0;

				objcommand[65] = new Oracle.DataAccess.Client.OracleParameter("p_uom_formula", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[65].Value = objDataRow["uom_formula"].ToString();

				objcommand[66] = new Oracle.DataAccess.Client.OracleParameter("p_reference_type", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[66].Value = objDataRow["reference_type"].ToString();

				objcommand[67] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[67].Value = objDataRow["remarks"].ToString();

				objcommand[68] = new Oracle.DataAccess.Client.OracleParameter("p_berev_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[68].Value = objDataRow["berev_id"].ToString();

				objcommand[69] = new Oracle.DataAccess.Client.OracleParameter("p_beiqt_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[69].Value = objDataRow["beiqt_id"].ToString();

				objcommand[70] = new Oracle.DataAccess.Client.OracleParameter("p_volume", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["volume"].ToString().Length > 0)
					objcommand[70].Value = Convert.ToDouble(objDataRow["volume"].ToString());
				else
					objcommand[70].Value = 0;

				objcommand[71] = new Oracle.DataAccess.Client.OracleParameter("p_mfg_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[71].Value = objDataRow["mfg_flag"].ToString();

				objcommand[72] = new Oracle.DataAccess.Client.OracleParameter("p_bom_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[72].Value = objDataRow["bom_flag"].ToString();

				objcommand[73] = new Oracle.DataAccess.Client.OracleParameter("p_belcat_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[73].Value = objDataRow["belcat_id"].ToString();

				// unloading_time is bound as Varchar2, so its cell is sent as text with no
				// conversion and no 0 default, unlike the numeric slots around it.
				objcommand[74] = new Oracle.DataAccess.Client.OracleParameter("p_unloading_time", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[74].Value = objDataRow["unloading_time"].ToString();

				// The three allocated-quantity slots 75 to 77 share the numeric pattern.
				objcommand[75] = new Oracle.DataAccess.Client.OracleParameter("p_qty_inv_allocated", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["qty_inv_allocated"].ToString().Length > 0)
					objcommand[75].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
				else
					objcommand[75].Value = 0;

				objcommand[76] = new Oracle.DataAccess.Client.OracleParameter("p_qty_kiv_allocated", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["qty_kiv_allocated"].ToString().Length > 0)
					objcommand[76].Value = Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString());
				else
					objcommand[76].Value = 0;

				objcommand[77] = new Oracle.DataAccess.Client.OracleParameter("p_qty_transit_allocated", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["qty_transit_allocated"].ToString().Length > 0)
					objcommand[77].Value = Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString());
				else
					objcommand[77].Value = 0;

				objcommand[78] = new Oracle.DataAccess.Client.OracleParameter("p_uom_method", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[78].Value = objDataRow["uom_method"].ToString();

				objcommand[79] = new Oracle.DataAccess.Client.OracleParameter("p_serial_no_based_on", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[79].Value = objDataRow["serial_no_based_on"].ToString();

				objcommand[80] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[80].Value = objDataRow["becty_id"].ToString();

				objcommand[81] = new Oracle.DataAccess.Client.OracleParameter("p_serl_no_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[81].Value = objDataRow["serl_no_flag"].ToString();

				objcommand[82] = new Oracle.DataAccess.Client.OracleParameter("p_batch_no_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[82].Value = objDataRow["batch_no_flag"].ToString();

				objcommand[83] = new Oracle.DataAccess.Client.OracleParameter("p_billing_uom", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[83].Value = objDataRow["billing_uom"].ToString();

				// level1 to level5 occupy slots 84 to 88, so the slot equals 83 plus the level
				// number. For example, level3 lands at 86.
				objcommand[84] = new Oracle.DataAccess.Client.OracleParameter("p_level1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[84].Value = objDataRow["level1"].ToString();

				objcommand[85] = new Oracle.DataAccess.Client.OracleParameter("p_level2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[85].Value = objDataRow["level2"].ToString();

				objcommand[86] = new Oracle.DataAccess.Client.OracleParameter("p_level3", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[86].Value = objDataRow["level3"].ToString();

				objcommand[87] = new Oracle.DataAccess.Client.OracleParameter("p_level4", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[87].Value = objDataRow["level4"].ToString();

				objcommand[88] = new Oracle.DataAccess.Client.OracleParameter("p_level5", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[88].Value = objDataRow["level5"].ToString();

				objcommand[89] = new Oracle.DataAccess.Client.OracleParameter("p_ite_lot_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[89].Value = objDataRow["ite_lot_id"].ToString();

				objcommand[90] = new Oracle.DataAccess.Client.OracleParameter("p_in_wo_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[90].Value = objDataRow["in_wo_id"].ToString();

				// The three packing figures at 91 to 93 are the last row columns read before the
				// first helper call. A parse failure in any of them stops the method before
				// ReferenceFieldInfo runs.
				objcommand[91] = new Oracle.DataAccess.Client.OracleParameter("p_blocks_per_carton", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["blocks_per_carton"].ToString().Length > 0)
					objcommand[91].Value = Convert.ToDouble(objDataRow["blocks_per_carton"].ToString());
				else
					objcommand[91].Value = 0;

				objcommand[92] = new Oracle.DataAccess.Client.OracleParameter("p_weight_per_block", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["weight_per_block"].ToString().Length > 0)
					objcommand[92].Value = Convert.ToDouble(objDataRow["weight_per_block"].ToString());
				else
					objcommand[92].Value = 0;

				objcommand[93] = new Oracle.DataAccess.Client.OracleParameter("p_carton_per_pallet", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["carton_per_pallet"].ToString().Length > 0)
					objcommand[93].Value = Convert.ToDouble(objDataRow["carton_per_pallet"].ToString());
				else
					objcommand[93].Value = 0;

				// This method assigns nothing to slots 94 through 108. ReferenceFieldInfo receives
				// the start index 94 along with the row, stringInfo and this same array, and
				// explicit assignment resumes at 109. The helper writes both out parameters, so
				// whatever it reports is what the caller sees if it does not succeed.
				objCommonFunction.ReferenceFieldInfo(94, objDataRow, stringInfo, objcommand, out stringStatus, out stringOutputResult);
				// The comparison is exact and case-sensitive. On any other status, the slots built
				// so far are abandoned and null is returned.
				if (stringStatus != "SUCCESS")
					return null;
				objcommand[109] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[109].Value = objDataRow["delmark"].ToString();

				// A literal rather than a row value, so every parameter set built here sends this
				// status whatever the row holds.
				objcommand[110] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[110].Value = "UNSEND";

				// Also a constant. This slot and slot 177 are the only two whose names start with
				// g_ rather than p_, and both carry fixed text.
				objcommand[111] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[111].Value = "APPLICATION";

				// Same delegation as the reference call. Slots 112 through 117 are not assigned
				// here: AuditTrialInfo gets start index 112 and the array, and explicit assignment
				// resumes at 118. It overwrites the status and output result that
				// ReferenceFieldInfo left behind.
				objCommonFunction.AuditTrialInfo(112, objDataRow, stringInfo, objcommand, out stringStatus, out stringOutputResult);
				// A failure here returns null after slots 1 through 111 have already been built,
				// and all of that work is discarded.
				if (stringStatus != "SUCCESS")
					return null;
				objcommand[118] = new Oracle.DataAccess.Client.OracleParameter("p_barcode", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[118].Value = objDataRow["barcode"].ToString();

				objcommand[119] = new Oracle.DataAccess.Client.OracleParameter("p_ecn_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[119].Value = objDataRow["ecn_id"].ToString();

				objcommand[120] = new Oracle.DataAccess.Client.OracleParameter("p_trans_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[120].Value = objDataRow["trans_uom_id"].ToString();

				// cv_rate uses the numeric pattern. Under a culture using '.' as the decimal
				// separator, "0.5" sends 0.5, and an empty cell sends 0.
				objcommand[121] = new Oracle.DataAccess.Client.OracleParameter("p_cv_rate", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["cv_rate"].ToString().Length > 0)
					objcommand[121].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
				else
					objcommand[121].Value = 0;

				objcommand[122] = new Oracle.DataAccess.Client.OracleParameter("p_variable_weight_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[122].Value = objDataRow["variable_weight_flag"].ToString();

				objcommand[123] = new Oracle.DataAccess.Client.OracleParameter("p_variable_volume_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[123].Value = objDataRow["variable_volume_flag"].ToString();

				objcommand[124] = new Oracle.DataAccess.Client.OracleParameter("p_sales_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[124].Value = objDataRow["sales_uom_id"].ToString();

				objcommand[125] = new Oracle.DataAccess.Client.OracleParameter("p_color_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[125].Value = objDataRow["color_id"].ToString();

				objcommand[126] = new Oracle.DataAccess.Client.OracleParameter("p_unit_price_1", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["unit_price_1"].ToString().Length > 0)
					objcommand[126].Value = Convert.ToDouble(objDataRow["unit_price_1"].ToString());
				else
					objcommand[126].Value = 0;

				objcommand[127] = new Oracle.DataAccess.Client.OracleParameter("p_default_loc", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[127].Value = objDataRow["default_loc"].ToString();

				objcommand[128] = new Oracle.DataAccess.Client.OracleParameter("p_weight_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[128].Value = objDataRow["weight_uom_id"].ToString();

				objcommand[129] = new Oracle.DataAccess.Client.OracleParameter("p_volume_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[129].Value = objDataRow["volume_uom_id"].ToString();

				// tare_weight is one of only six numeric conversions between slots 118 and 176.
				// The others are cv_rate, unit_price_1 and slots 173 to 175. The rest of that
				// range is plain text.
				objcommand[130] = new Oracle.DataAccess.Client.OracleParameter("p_tare_weight", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["tare_weight"].ToString().Length > 0)
					objcommand[130].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
				else
					objcommand[130].Value = 0;

				objcommand[131] = new Oracle.DataAccess.Client.OracleParameter("p_exchange_approved", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[131].Value = objDataRow["exchange_approved"].ToString();

				objcommand[132] = new Oracle.DataAccess.Client.OracleParameter("p_anti_dumping", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[132].Value = objDataRow["anti_dumping"].ToString();

				objcommand[133] = new Oracle.DataAccess.Client.OracleParameter("p_tarriff_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[133].Value = objDataRow["tarriff_code"].ToString();

				objcommand[134] = new Oracle.DataAccess.Client.OracleParameter("p_hs_code_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[134].Value = objDataRow["hs_code_2"].ToString();

				objcommand[135] = new Oracle.DataAccess.Client.OracleParameter("p_hazards_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[135].Value = objDataRow["hazards_flag"].ToString();

				objcommand[136] = new Oracle.DataAccess.Client.OracleParameter("p_brand_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[136].Value = objDataRow["brand_id"].ToString();

				objcommand[137] = new Oracle.DataAccess.Client.OracleParameter("p_grade_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[137].Value = objDataRow["grade_id"].ToString();

				objcommand[138] = new Oracle.DataAccess.Client.OracleParameter("p_shape_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[138].Value = objDataRow["shape_id"].ToString();

				objcommand[139] = new Oracle.DataAccess.Client.OracleParameter("p_spec_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[139].Value = objDataRow["spec_id"].ToString();

				objcommand[140] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[140].Value = objDataRow["host_sys_id"].ToString();

				objcommand[141] = new Oracle.DataAccess.Client.OracleParameter("p_imo", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[141].Value = objDataRow["imo"].ToString();

				objcommand[142] = new Oracle.DataAccess.Client.OracleParameter("p_imdg_number", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[142].Value = objDataRow["imdg_number"].ToString();

				objcommand[143] = new Oracle.DataAccess.Client.OracleParameter("p_hs_code_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[143].Value = objDataRow["hs_code_1"].ToString();

				objcommand[144] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[144].Value = objDataRow["bectyl_id"].ToString();

				objcommand[145] = new Oracle.DataAccess.Client.OracleParameter("p_lme_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[145].Value = objDataRow["lme_flag"].ToString();

				objcommand[146] = new Oracle.DataAccess.Client.OracleParameter("p_coo", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[146].Value = objDataRow["coo"].ToString();

				objcommand[147] = new Oracle.DataAccess.Client.OracleParameter("p_sword_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[147].Value = objDataRow["sword_code"].ToString();

				// This is the row's own status column, sent as text. It has nothing to do with
				// this method's stringStatus out parameter.
				objcommand[148] = new Oracle.DataAccess.Client.OracleParameter("p_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[148].Value = objDataRow["status"].ToString();

				// The twelve category columns fill slots 149 to 160 in numbered order, so the slot
				// equals 148 plus the category number. For example, category_12 lands at 160.
				objcommand[149] = new Oracle.DataAccess.Client.OracleParameter("p_category_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[149].Value = objDataRow["category_1"].ToString();

				objcommand[150] = new Oracle.DataAccess.Client.OracleParameter("p_category_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[150].Value = objDataRow["category_2"].ToString();

				objcommand[151] = new Oracle.DataAccess.Client.OracleParameter("p_category_3", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[151].Value = objDataRow["category_3"].ToString();

				objcommand[152] = new Oracle.DataAccess.Client.OracleParameter("p_category_4", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[152].Value = objDataRow["category_4"].ToString();

				objcommand[153] = new Oracle.DataAccess.Client.OracleParameter("p_category_5", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[153].Value = objDataRow["category_5"].ToString();

				objcommand[154] = new Oracle.DataAccess.Client.OracleParameter("p_category_6", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[154].Value = objDataRow["category_6"].ToString();

				objcommand[155] = new Oracle.DataAccess.Client.OracleParameter("p_category_7", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[155].Value = objDataRow["category_7"].ToString();

				objcommand[156] = new Oracle.DataAccess.Client.OracleParameter("p_category_8", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[156].Value = objDataRow["category_8"].ToString();

				objcommand[157] = new Oracle.DataAccess.Client.OracleParameter("p_category_9", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[157].Value = objDataRow["category_9"].ToString();

				objcommand[158] = new Oracle.DataAccess.Client.OracleParameter("p_category_10", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[158].Value = objDataRow["category_10"].ToString();

				objcommand[159] = new Oracle.DataAccess.Client.OracleParameter("p_category_11", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[159].Value = objDataRow["category_11"].ToString();

				objcommand[160] = new Oracle.DataAccess.Client.OracleParameter("p_category_12", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[160].Value = objDataRow["category_12"].ToString();

				objcommand[161] = new Oracle.DataAccess.Client.OracleParameter("p_sizes", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[161].Value = objDataRow["sizes"].ToString();

				// The column and parameter names keep their mixed case exactly as written here.
				objcommand[162] = new Oracle.DataAccess.Client.OracleParameter("p_Pick_Allowed", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[162].Value = objDataRow["Pick_Allowed"].ToString();

				objcommand[163] = new Oracle.DataAccess.Client.OracleParameter("p_part_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[163].Value = objDataRow["part_name"].ToString();

				objcommand[164] = new Oracle.DataAccess.Client.OracleParameter("p_part_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[164].Value = objDataRow["part_no"].ToString();

				objcommand[165] = new Oracle.DataAccess.Client.OracleParameter("p_material_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[165].Value = objDataRow["material_name"].ToString();

				objcommand[166] = new Oracle.DataAccess.Client.OracleParameter("p_material_color_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[166].Value = objDataRow["material_color_id"].ToString();

				objcommand[167] = new Oracle.DataAccess.Client.OracleParameter("p_machine_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[167].Value = objDataRow["machine_no"].ToString();

				objcommand[168] = new Oracle.DataAccess.Client.OracleParameter("p_material_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[168].Value = objDataRow["material_no"].ToString();

				objcommand[169] = new Oracle.DataAccess.Client.OracleParameter("p_mold", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[169].Value = objDataRow["mold"].ToString();

				objcommand[170] = new Oracle.DataAccess.Client.OracleParameter("p_package_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[170].Value = objDataRow["package_id"].ToString();

				objcommand[171] = new Oracle.DataAccess.Client.OracleParameter("p_main_part_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[171].Value = objDataRow["main_part_no"].ToString();

				objcommand[172] = new Oracle.DataAccess.Client.OracleParameter("p_main_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[172].Value = objDataRow["main_no"].ToString();

				// These are the last three numeric slots. Everything after them through 185 is
				// text, a fixed value or an error or output slot.
				objcommand[173] = new Oracle.DataAccess.Client.OracleParameter("p_no_of_cavity", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["no_of_cavity"].ToString().Length > 0)
					objcommand[173].Value = Convert.ToDouble(objDataRow["no_of_cavity"].ToString());
				else
					objcommand[173].Value = 0;

				objcommand[174] = new Oracle.DataAccess.Client.OracleParameter("p_target_qty", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["target_qty"].ToString().Length > 0)
					objcommand[174].Value = Convert.ToDouble(objDataRow["target_qty"].ToString());
				else
					objcommand[174].Value = 0;

				objcommand[175] = new Oracle.DataAccess.Client.OracleParameter("p_cycle_time", Oracle.DataAccess.Client.OracleDbType.Double);
				if (objDataRow["cycle_time"].ToString().Length > 0)
					objcommand[175].Value = Convert.ToDouble(objDataRow["cycle_time"].ToString());
				else
					objcommand[175].Value = 0;

				// The last of the descriptive row columns. Later slots mix fixed literals and
				// error slots with two more row columns, rowid and dml_indicator.
				objcommand[176] = new Oracle.DataAccess.Client.OracleParameter("p_material_item_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[176].Value = objDataRow["material_item_no"].ToString();

				// A fixed tag, the second g_ slot. It does not depend on the row or stringInfo.
				objcommand[177] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[177].Value = "COLLABORATION";

				// Sent as the literal "Y" for every row; nothing in this method varies it.
				objcommand[178] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[178].Value = "Y";

				// rowid comes straight from the row as text, so a row without a value sends an
				// empty string.
				objcommand[179] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[179].Value = objDataRow["rowid"].ToString();

				// The literal "N" is sent on every call built here, regardless of the row.
				objcommand[180] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objcommand[180].Value = "N";

				// The three error slots are InputOutput, so the routine can write back into them.
				// Their sizes bound how much text can come back: 100 for the code and 4000 each
				// for the message and details. Their starting values come from the class fields
				// stringErrorCode, stringErrorMsg and stringErrorDetails, not from the row.
				objcommand[181] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
				objcommand[181].Direction = ParameterDirection.InputOutput;
				objcommand[181].Value = stringErrorCode;

				objcommand[182] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
				objcommand[182].Direction = ParameterDirection.InputOutput;
				objcommand[182].Value = stringErrorMsg;

				objcommand[183] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
				objcommand[183].Direction = ParameterDirection.InputOutput;
				objcommand[183].Value = stringErrorDetails;

				// This is the only input-only slot given an explicit size, 1. Its value is the
				// row's dml_indicator cell as text.
				objcommand[184] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
				objcommand[184].Value = objDataRow["dml_indicator"].ToString();

				// Output-only and sized 950, so the value assigned from stringPrimaryID is not
				// sent to the routine. The slot exists to carry a value back after execution.
				objcommand[185] = new Oracle.DataAccess.Client.OracleParameter("p_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
				objcommand[185].Direction = ParameterDirection.Output;
				objcommand[185].Value = stringPrimaryID;

				// Built last but stored at index 0, the position kept free from the start.
				// ReturnValue direction means it carries nothing in and up to 255 characters back.
				objcommand[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
				objcommand[0].Direction = ParameterDirection.ReturnValue;
				// Reached only when every slot assignment and both helpers succeeded. These
				// overwrite the values the helpers left in the out parameters.
				stringStatus = "SUCCESS";
				stringOutputResult = null;
				return objcommand;
			}
			catch (Exception ex)
			{
				// Any exception in the try block ends up here. Examples are a missing column,
				// non-numeric text in a Double slot, or a stringInfo with fewer than two entries.
				// The handler receives stringInfo and the exception and sets both status outputs,
				// and the partly filled array is dropped.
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
