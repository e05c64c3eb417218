/*
 * Turns one DataRow describing an item into the ordered OracleParameter array for the routine
 * PCL0504A0.item, and hands back that routine name through an out argument. Slot 0 holds the
 * return value and slot 1 comes from stringInfo[1]; the rest are read column by column from the
 * row, with numeric columns parsed to double and blank ones sent as 0. Two helpers on
 * objCommonFunction fill the reference block starting at 94 and the audit block starting at 112,
 * and a non-SUCCESS status from either ends the build with null. Fixed values fill several slots,
 * and the error and id slots are set up to carry results back. Any exception goes to
 * objCommonFunction.Exception and also yields null.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	public partial class clsItems
	{
		/// <summary>
		/// On success this returns the filled array with stringStatus "SUCCESS" and
		/// stringOutputResult null. On failure it returns null, with status and result left as a
		/// helper set them. The row must carry every column named below, because a missing column
		/// makes the DataRow indexer throw, which lands in the catch. stringInfo must hold at least
		/// two entries, since index 1 is read.
		/// </summary>
		public OracleParameter[] PCL0504A0_ItemsCMR1V1(DataRow objDataRow, String[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			// Set before the try so the out argument is assigned on every path, including the null
			// returns; the caller gets the routine name even when building fails.
			stringCommandText = "PCL0504A0.item";
			try
			{
				// The length of 158 fixes indices 0 to 157, and an index nobody fills stays null.
				// Adding a parameter means growing this size and choosing a free index, keeping
				// clear of the ranges the helpers write into.
				OracleParameter [] objPara = new OracleParameter[158];
				//Sub Primary Key Parameter
				objPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				// Taken from the caller's info array rather than the row, so the same row can be
				// sent under whatever value stringInfo[1] carries.
				objPara[1].Value = stringInfo [1];
				//Primary Key Parameter
				objPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
				// ToString on a DBNull column gives an empty string, so a null id goes out as ""
				// rather than as a database null; the same holds for every Varchar2 column read
				// this way.
				objPara[2].Value = objDataRow ["id"].ToString();
				//Non-Primary Key Parameter
				objPara[3] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
				objPara[3].Value = objDataRow ["bezont_id"].ToString();
				objPara[4] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
				objPara[4].Value = objDataRow ["bezon_id"].ToString();
				objPara[5] = new OracleParameter("p_itel_level_id", OracleDbType.Varchar2);
				objPara[5].Value = objDataRow ["itel_level_id"].ToString();
				objPara[6] = new OracleParameter("p_itel_be_id", OracleDbType.Varchar2);
				objPara[6].Value = objDataRow ["itel_be_id"].ToString();
				objPara[7] = new OracleParameter("p_itel_id", OracleDbType.Varchar2);
				objPara[7].Value = objDataRow ["itel_id"].ToString();
				objPara[8] = new OracleParameter("p_itel_level_no", OracleDbType.Double);
				if (objDataRow["itel_level_no"].ToString().Length > 0)
					objPara[8].Value = Convert.ToDouble(objDataRow ["itel_level_no"].ToString());
				else
					objPara[8].Value = 0;
				objPara[9] = new OracleParameter("P_base_uom_id", OracleDbType.Varchar2);
				objPara[9].Value = objDataRow ["base_uom_id"].ToString();
				objPara[10] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2);
				objPara[10].Value = objDataRow ["bepf_id"].ToString();
				objPara[11] = new OracleParameter("p_name", OracleDbType.Varchar2);
				objPara[11].Value = objDataRow ["name"].ToString();
				objPara[12] = new OracleParameter("p_length", OracleDbType.Double);
				// length, width and height share the blank-to-0 rule, so once the value reaches
				// the routine, a missing dimension looks the same as a real zero.
				if (objDataRow["length"].ToString().Length > 0)
					objPara[12].Value = Convert.ToDouble(objDataRow ["length"].ToString());
				else
					objPara[12].Value = 0;
				objPara[13] = new OracleParameter("p_width", OracleDbType.Double);
				if (objDataRow["width"].ToString().Length > 0)
					objPara[13].Value = Convert.ToDouble(objDataRow ["width"].ToString());
				else
					objPara[13].Value = 0;
				objPara[14] = new OracleParameter("p_height", OracleDbType.Double);
				if (objDataRow["height"].ToString().Length > 0)
					objPara[14].Value = Convert.ToDouble(objDataRow ["height"].ToString());
				else
					objPara[14].Value = 0;
				objPara[15] = new OracleParameter("p_net_weight", OracleDbType.Double);
				// net_weight and gross_weight are parsed independently; nothing here checks that
				// gross is at least net.
				if (objDataRow["net_weight"].ToString().Length > 0)
					objPara[15].Value = Convert.ToDouble(objDataRow ["net_weight"].ToString());
				else
					objPara[15].Value = 0;
				objPara[16] = new OracleParameter("p_gross_weight", OracleDbType.Double);
				if (objDataRow["gross_weight"].ToString().Length > 0)
					objPara[16].Value = Convert.ToDouble(objDataRow ["gross_weight"].ToString());
				else
					objPara[16].Value = 0;
				objPara[17] = new OracleParameter("p_reorder_flag", OracleDbType.Varchar2);
				objPara[17].Value = objDataRow ["reorder_flag"].ToString();
				objPara[18] = new OracleParameter("p_reorder_type", OracleDbType.Varchar2);
				objPara[18].Value = objDataRow ["reorder_type"].ToString();
				objPara[19] = new OracleParameter("p_reorder_weight", OracleDbType.Double);
				if (objDataRow["reorder_weight"].ToString().Length > 0)
					objPara[19].Value = Convert.ToDouble(objDataRow ["reorder_weight"].ToString());
				else
					objPara[19].Value = 0;
				objPara[20] = new OracleParameter("p_minimum_weight", OracleDbType.Double);
				// No check ties minimum to maximum. Each value is parsed on its own, so a minimum
				// above the maximum passes through unchanged, and so do the quantity pairs below.
				if (objDataRow["minimum_weight"].ToString().Length > 0)
					objPara[20].Value = Convert.ToDouble(objDataRow ["minimum_weight"].ToString());
				else
					objPara[20].Value = 0;
				objPara[21] = new OracleParameter("p_maximum_weight", OracleDbType.Double);
				if (objDataRow["maximum_weight"].ToString().Length > 0)
					objPara[21].Value = Convert.ToDouble(objDataRow ["maximum_weight"].ToString());
				else
					objPara[21].Value = 0;
				objPara[22] = new OracleParameter("p_reorder_qty", OracleDbType.Double);
				if (objDataRow["reorder_qty"].ToString().Length > 0)
					objPara[22].Value = Convert.ToDouble(objDataRow ["reorder_qty"].ToString());
				else
					objPara[22].Value = 0;
				objPara[23] = new OracleParameter("p_minimum_qty", OracleDbType.Double);
				if (objDataRow["minimum_qty"].ToString().Length > 0)
					objPara[23].Value = Convert.ToDouble(objDataRow ["minimum_qty"].ToString());
				else
					objPara[23].Value = 0;
				objPara[24] = new OracleParameter("p_maximum_qty", OracleDbType.Double);
				if (objDataRow["maximum_qty"].ToString().Length > 0)
					objPara[24].Value = Convert.ToDouble(objDataRow ["maximum_qty"].ToString());
				else
					objPara[24].Value = 0;
				objPara[25] = new OracleParameter("p_pin_qty", OracleDbType.Double);
				if (objDataRow["pin_qty"].ToString().Length > 0)
					objPara[25].Value = Convert.ToDouble(objDataRow ["pin_qty"].ToString());
				else
					objPara[25].Value = 0;
				objPara[26] = new OracleParameter("p_qty_in_location", OracleDbType.Double);
				if (objDataRow["qty_in_location"].ToString().Length > 0)
					objPara[26].Value = Convert.ToDouble(objDataRow ["qty_in_location"].ToString());
				else
					objPara[26].Value = 0;
				objPara[27] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
				// The quantity columns are sent as they stand. Nothing here derives qty_available
				// or any other quantity from the rest, so they reach the routine exactly as held
				// in the row.
				if (objDataRow["qty_reserved"].ToString().Length > 0)
					objPara[27].Value = Convert.ToDouble(objDataRow ["qty_reserved"].ToString());
				else
					objPara[27].Value = 0;
				objPara[28] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
				if (objDataRow["qty_delivered"].ToString().Length > 0)
					objPara[28].Value = Convert.ToDouble(objDataRow ["qty_delivered"].ToString());
				else
					objPara[28].Value = 0;
				objPara[29] = new OracleParameter("p_qty_available", OracleDbType.Double);
				if (objDataRow["qty_available"].ToString().Length > 0)
					objPara[29].Value = Convert.ToDouble(objDataRow ["qty_available"].ToString());
				else
					objPara[29].Value = 0;
				objPara[30] = new OracleParameter("p_qty_po", OracleDbType.Double);
				if (objDataRow["qty_po"].ToString().Length > 0)
					objPara[30].Value = Convert.ToDouble(objDataRow ["qty_po"].ToString());
				else
					objPara[30].Value = 0;
				objPara[31] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
				if (objDataRow["qty_mfg"].ToString().Length > 0)
					objPara[31].Value = Convert.ToDouble(objDataRow ["qty_mfg"].ToString());
				else
					objPara[31].Value = 0;
				objPara[32] = new OracleParameter("p_qty_expected", OracleDbType.Double);
				if (objDataRow["qty_expected"].ToString().Length > 0)
					objPara[32].Value = Convert.ToDouble(objDataRow ["qty_expected"].ToString());
				else
					objPara[32].Value = 0;
				objPara[33] = new OracleParameter("p_qty_in_transit", OracleDbType.Double);
				if (objDataRow["qty_in_transit"].ToString().Length > 0)
					objPara[33].Value = Convert.ToDouble(objDataRow ["qty_in_transit"].ToString());
				else
					objPara[33].Value = 0;
				objPara[34] = new OracleParameter("p_qty_demand", OracleDbType.Double);
				if (objDataRow["qty_demand"].ToString().Length > 0)
					objPara[34].Value = Convert.ToDouble(objDataRow ["qty_demand"].ToString());
				else
					objPara[34].Value = 0;
				objPara[35] = new OracleParameter("p_qty_system_reserved", OracleDbType.Double);
				if (objDataRow["qty_system_reserved"].ToString().Length > 0)
					objPara[35].Value = Convert.ToDouble(objDataRow ["qty_system_reserved"].ToString());
				else
					objPara[35].Value = 0;
				objPara[36] = new OracleParameter("p_tolerance_qty", OracleDbType.Double);
				if (objDataRow["tolerance_qty"].ToString().Length > 0)
					objPara[36].Value = Convert.ToDouble(objDataRow ["tolerance_qty"].ToString());
				else
					objPara[36].Value = 0;
				objPara[37] = new OracleParameter("p_tolerance_weight", OracleDbType.Double);
				if (objDataRow["tolerance_weight"].ToString().Length > 0)
					objPara[37].Value = Convert.ToDouble(objDataRow ["tolerance_weight"].ToString());
				else
					objPara[37].Value = 0;
				objPara[38] = new OracleParameter("p_tolerance_volume", OracleDbType.Double);
				if (objDataRow["tolerance_volume"].ToString().Length > 0)
					objPara[38].Value = Convert.ToDouble(objDataRow ["tolerance_volume"].ToString());
				else
					objPara[38].Value = 0;
				objPara[39] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
				objPara[39].Value = objDataRow ["costing_method"].ToString();
				objPara[40] = new OracleParameter("p_unit_price", OracleDbType.Double);
				if (objDataRow["unit_price"].ToString().Length > 0)
					objPara[40].Value = Convert.ToDouble(objDataRow ["unit_price"].ToString());
				else
					objPara[40].Value = 0;
				objPara[41] = new OracleParameter("p_exrate", OracleDbType.Double);
				// A blank exrate is sent as 0 like every other numeric field, not as a neutral
				// rate of 1.
				if (objDataRow["exrate"].ToString().Length > 0)
					objPara[41].Value = Convert.ToDouble(objDataRow ["exrate"].ToString());
				else
					objPara[41].Value = 0;
				objPara[42] = new OracleParameter("p_qc_check_need", OracleDbType.Varchar2);
				objPara[42].Value = objDataRow ["qc_check_need"].ToString();
				objPara[43] = new OracleParameter("p_cycle_count_days", OracleDbType.Double);
				if (objDataRow["cycle_count_days"].ToString().Length > 0)
					objPara[43].Value = Convert.ToDouble(objDataRow ["cycle_count_days"].ToString());
				else
					objPara[43].Value = 0;
				objPara[44] = new OracleParameter("p_shelf_life_flag", OracleDbType.Varchar2);
				objPara[44].Value = objDataRow ["shelf_life_flag"].ToString();
				objPara[45] = new OracleParameter("p_incubation_period", OracleDbType.Double);
				if (objDataRow["incubation_period"].ToString().Length > 0)
					objPara[45].Value = Convert.ToDouble(objDataRow ["incubation_period"].ToString());
				else
					objPara[45].Value = 0;
				objPara[46] = new OracleParameter("p_lead_time", OracleDbType.Double);
				if (objDataRow["lead_time"].ToString().Length > 0)
					objPara[46].Value = Convert.ToDouble(objDataRow ["lead_time"].ToString());
				else
					objPara[46].Value = 0;
				objPara[47] = new OracleParameter("p_return_flag", OracleDbType.Varchar2);
				// Flag columns are plain text passed without any check, so whatever the row holds,
				// including an empty string, reaches the routine.
				objPara[47].Value = objDataRow ["return_flag"].ToString();
				objPara[48] = new OracleParameter("p_serial_no_flag", OracleDbType.Varchar2);
				objPara[48].Value = objDataRow ["serial_no_flag"].ToString();
				objPara[49] = new OracleParameter("p_lot_no_flag", OracleDbType.Varchar2);
				objPara[49].Value = objDataRow ["lot_no_flag"].ToString();
				objPara[50] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2);
				objPara[50].Value = objDataRow ["container_no_flag"].ToString();
				objPara[51] = new OracleParameter("p_unique_serial_no_flag", OracleDbType.Varchar2);
				objPara[51].Value = objDataRow ["unique_serial_no_flag"].ToString();
				objPara[52] = new OracleParameter("p_unique_lot_no_flag", OracleDbType.Varchar2);
				objPara[52].Value = objDataRow ["unique_lot_no_flag"].ToString();
				objPara[53] = new OracleParameter("p_unique_container_no_flag", OracleDbType.Varchar2);
				objPara[53].Value = objDataRow ["unique_container_no_flag"].ToString();
				objPara[54] = new OracleParameter("p_fragile", OracleDbType.Varchar2);
				objPara[54].Value = objDataRow ["fragile"].ToString();
				objPara[55] = new OracleParameter("p_maintenance_flag", OracleDbType.Varchar2);
				objPara[55].Value = objDataRow ["maintenance_flag"].ToString();
				objPara[56] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
				objPara[56].Value = objDataRow ["bepdtt_id"].ToString();
				objPara[57] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
				objPara[57].Value = objDataRow ["becur_id"].ToString();
				objPara[58] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
				objPara[58].Value = objDataRow ["short_name"].ToString();
				objPara[59] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2);
				objPara[59].Value = objDataRow ["stock_out_method"].ToString();
				objPara[60] = new OracleParameter("p_model_no", OracleDbType.Varchar2);
				objPara[60].Value = objDataRow ["model_no"].ToString();
				objPara[61] = new OracleParameter("p_mfg_name", OracleDbType.Varchar2);
				objPara[61].Value = objDataRow ["mfg_name"].ToString();
				objPara[62] = new OracleParameter("p_maximum_shelf_life", OracleDbType.Double);
				if (objDataRow["maximum_shelf_life"].ToString().Length > 0)
					objPara[62].Value = Convert.ToDouble(objDataRow ["maximum_shelf_life"].ToString());
				else
					objPara[62].Value = 0;
				objPara[63] = new OracleParameter("p_location_allocation", OracleDbType.Varchar2);
				objPara[63].Value = objDataRow ["location_allocation"].ToString();
				objPara[64] = new OracleParameter("p_freeze_at_cycle_count", OracleDbType.Double);
				// freeze_at_cycle_count goes through the numeric path, so any non-numeric text in
				// this column throws FormatException and ends the build with null.
				if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0)
					objPara[64].Value = Convert.ToDouble(objDataRow ["freeze_at_cycle_count"].ToString());
				else
					objPara[64].Value = 0;
				objPara[65] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
				objPara[65].Value = objDataRow ["uom_formula"].ToString();
				objPara[66] = new OracleParameter("p_reference_type", OracleDbType.Varchar2);
				objPara[66].Value = objDataRow ["reference_type"].ToString();
				objPara[67] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
				objPara[67].Value = objDataRow ["remarks"].ToString();
				objPara[68] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
				objPara[68].Value = objDataRow ["berev_id"].ToString();
				objPara[69] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
				objPara[69].Value = objDataRow ["beiqt_id"].ToString();
				objPara[70] = new OracleParameter("p_volume", OracleDbType.Double);
				// volume comes from its own column and is not computed from length, width and
				// height, so the two can disagree.
				if (objDataRow["volume"].ToString().Length > 0)
					objPara[70].Value = Convert.ToDouble(objDataRow ["volume"].ToString());
				else
					objPara[70].Value = 0;
				objPara[71] = new OracleParameter("p_mfg_flag", OracleDbType.Varchar2);
				objPara[71].Value = objDataRow ["mfg_flag"].ToString();
				objPara[72] = new OracleParameter("p_bom_flag", OracleDbType.Varchar2);
				objPara[72].Value = objDataRow ["bom_flag"].ToString();
				objPara[73] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
				objPara[73].Value = objDataRow ["belcat_id"].ToString();
				objPara[74] = new OracleParameter("p_unloading_time", OracleDbType.Varchar2);
				// unloading_time is sent as text with no numeric parsing, unlike the numeric
				// fields around it.
				objPara[74].Value = objDataRow ["unloading_time"].ToString();
				objPara[75] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
				if (objDataRow["qty_inv_allocated"].ToString().Length > 0)
					objPara[75].Value = Convert.ToDouble(objDataRow ["qty_inv_allocated"].ToString());
				else
					objPara[75].Value = 0;
				objPara[76] = new OracleParameter("p_qty_kiv_allocated", OracleDbType.Double);
				if (objDataRow["qty_kiv_allocated"].ToString().Length > 0)
					objPara[76].Value = Convert.ToDouble(objDataRow ["qty_kiv_allocated"].ToString());
				else
					objPara[76].Value = 0;
				objPara[77] = new OracleParameter("p_qty_transit_allocated", OracleDbType.Double);
				if (objDataRow["qty_transit_allocated"].ToString().Length > 0)
					objPara[77].Value = Convert.ToDouble(objDataRow ["qty_transit_allocated"].ToString());
				else
					objPara[77].Value = 0;
				objPara[78] = new OracleParameter("p_uom_method", OracleDbType.Varchar2);
				objPara[78].Value = objDataRow ["uom_method"].ToString();
				objPara[79] = new OracleParameter("p_serial_no_based_on", OracleDbType.Varchar2);
				objPara[79].Value = objDataRow ["serial_no_based_on"].ToString();
				objPara[80] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
				objPara[80].Value = objDataRow ["becty_id"].ToString();
				objPara[81] = new OracleParameter("p_serl_no_flag", OracleDbType.Varchar2);
				// serl_no_flag here and serial_no_flag at index 48 are separate columns of the
				// row, and both are sent.
				objPara[81].Value = objDataRow ["serl_no_flag"].ToString();
				objPara[82] = new OracleParameter("p_batch_no_flag", OracleDbType.Varchar2);
				objPara[82].Value = objDataRow ["batch_no_flag"].ToString();
				objPara[83] = new OracleParameter("p_billing_uom", OracleDbType.Varchar2);
				objPara[83].Value = objDataRow ["billing_uom"].ToString();
				objPara[84] = new OracleParameter("p_level1", OracleDbType.Varchar2);
				// The five level columns go out as plain text at consecutive indices 84 to 88.
				objPara[84].Value = objDataRow ["level1"].ToString();
				objPara[85] = new OracleParameter("p_level2", OracleDbType.Varchar2);
				objPara[85].Value = objDataRow ["level2"].ToString();
				objPara[86] = new OracleParameter("p_level3", OracleDbType.Varchar2);
				objPara[86].Value = objDataRow ["level3"].ToString();
				objPara[87] = new OracleParameter("p_level4", OracleDbType.Varchar2);
				objPara[87].Value = objDataRow ["level4"].ToString();
				objPara[88] = new OracleParameter("p_level5", OracleDbType.Varchar2);
				objPara[88].Value = objDataRow ["level5"].ToString();
				objPara[89] = new OracleParameter("p_ite_lot_id", OracleDbType.Varchar2);
				objPara[89].Value = objDataRow ["ite_lot_id"].ToString();
				objPara[90] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
				objPara[90].Value = objDataRow ["in_wo_id"].ToString();
				objPara[91] = new OracleParameter("p_blocks_per_carton", OracleDbType.Double);
				// The packing counts also take the double path: a row value of "24" becomes 24.0
				// and a blank one becomes 0.
				if (objDataRow["blocks_per_carton"].ToString().Length > 0)
					objPara[91].Value = Convert.ToDouble(objDataRow ["blocks_per_carton"].ToString());
				else
					objPara[91].Value = 0;
				objPara[92] = new OracleParameter("p_weight_per_block", OracleDbType.Double);
				if (objDataRow["weight_per_block"].ToString().Length > 0)
					objPara[92].Value = Convert.ToDouble(objDataRow ["weight_per_block"].ToString());
				else
					objPara[92].Value = 0;
				objPara[93] = new OracleParameter("p_carton_per_pallet", OracleDbType.Double);
				if (objDataRow["carton_per_pallet"].ToString().Length > 0)
					objPara[93].Value = Convert.ToDouble(objDataRow ["carton_per_pallet"].ToString());
				else
					objPara[93].Value = 0;
				//Reference Field Information
				objCommonFunction.ReferenceFieldInfo(94, objDataRow, stringInfo, objPara, out stringStatus, out stringOutputResult);
				// ReferenceFieldInfo, called just above, receives the start index 94 together with
				// the row, stringInfo and the shared array, and writes into that array. This
				// method sets nothing from 94 through 108, so those slots depend wholly on that
				// helper. On a non-SUCCESS status the array is dropped and null returned, with
				// status and result left as the helper set them.
				if(stringStatus != "SUCCESS")
				{
					return null;
				}
				//Audit Field Information
				objPara[109] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
				// delmark is read from the row, while the two values after it are constants sent
				// on every call.
				objPara[109].Value = objDataRow ["delmark"].ToString();
				objPara[110] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
				// Every row built here is marked "UNSEND" in p_gw_status, whatever that state may
				// be in the row.
				objPara[110].Value = "UNSEND";
				objPara[111] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
				// g_data_source is fixed to "APPLICATION". It and g_module_name at index 149 are
				// the only names here with a g_ prefix rather than p_.
				objPara[111].Value = "APPLICATION";

				// The audit helper starts at 112 and this method resumes at 118, so slots 112
				// through 117 are left to it. Its status is checked the same way, and a failure
				// discards all the work done so far.
				objCommonFunction.AuditTrialInfo1(112, objDataRow, stringInfo, objPara, out stringStatus, out stringOutputResult);
				if(stringStatus != "SUCCESS")
				{
					return null;
				}
				objPara[118] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
				// Item fields resume after the two helper blocks, so placing a new parameter below
				// 118 would collide with a helper range.
				objPara[118].Value = objDataRow ["barcode"].ToString();
				objPara[119] = new OracleParameter("p_ecn_id", OracleDbType.Varchar2);
				objPara[119].Value = objDataRow ["ecn_id"].ToString();
				objPara[120] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
				objPara[120].Value = objDataRow ["trans_uom_id"].ToString();
				objPara[121] = new OracleParameter("p_cv_rate", OracleDbType.Double);
				// cv_rate uses the blank-to-0 rule, so a missing rate reaches the routine as 0.
				if (objDataRow["cv_rate"].ToString().Length > 0)
					objPara[121].Value = Convert.ToDouble(objDataRow ["cv_rate"].ToString());
				else
					objPara[121].Value = 0;
				objPara[122] = new OracleParameter("p_variable_weight_flag", OracleDbType.Varchar2);
				objPara[122].Value = objDataRow ["variable_weight_flag"].ToString();
				objPara[123] = new OracleParameter("p_variable_volume_flag", OracleDbType.Varchar2);
				objPara[123].Value = objDataRow ["variable_volume_flag"].ToString();
				objPara[124] = new OracleParameter("p_sales_uom_id", OracleDbType.Varchar2);
				objPara[124].Value = objDataRow ["sales_uom_id"].ToString();
				objPara[125] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
				objPara[125].Value = objDataRow ["color_id"].ToString();
				objPara[126] = new OracleParameter("p_unit_price_1", OracleDbType.Double);
				// unit_price_1 is a column separate from unit_price at index 40, and each is
				// parsed on its own.
				if (objDataRow["unit_price_1"].ToString().Length > 0)
					objPara[126].Value = Convert.ToDouble(objDataRow ["unit_price_1"].ToString());
				else
					objPara[126].Value = 0;
				objPara[127] = new OracleParameter("p_default_loc", OracleDbType.Varchar2);
				objPara[127].Value = objDataRow ["default_loc"].ToString();
				objPara[128] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
				objPara[128].Value = objDataRow ["weight_uom_id"].ToString();
				objPara[129] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
				objPara[129].Value = objDataRow ["volume_uom_id"].ToString();
				objPara[130] = new OracleParameter("p_tare_weight", OracleDbType.Double);
				// tare_weight is not checked against net_weight or gross_weight; all three are
				// sent as parsed.
				if (objDataRow["tare_weight"].ToString().Length > 0)
					objPara[130].Value = Convert.ToDouble(objDataRow ["tare_weight"].ToString());
				else
					objPara[130].Value = 0;
				objPara[131] = new OracleParameter("p_exchange_approved", OracleDbType.Varchar2);
				objPara[131].Value = objDataRow ["exchange_approved"].ToString();
				objPara[132] = new OracleParameter("p_anti_dumping", OracleDbType.Varchar2);
				objPara[132].Value = objDataRow ["anti_dumping"].ToString();
				objPara[133] = new OracleParameter("p_tarriff_code", OracleDbType.Varchar2);
				objPara[133].Value = objDataRow ["tarriff_code"].ToString();
				objPara[134] = new OracleParameter("p_hs_code_2", OracleDbType.Varchar2);
				objPara[134].Value = objDataRow ["hs_code_2"].ToString();
				objPara[135] = new OracleParameter("p_hazards_flag", OracleDbType.Varchar2);
				objPara[135].Value = objDataRow ["hazards_flag"].ToString();
				objPara[136] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
				objPara[136].Value = objDataRow ["brand_id"].ToString();
				objPara[137] = new OracleParameter("p_grade_id", OracleDbType.Varchar2);
				objPara[137].Value = objDataRow ["grade_id"].ToString();
				objPara[138] = new OracleParameter("p_shape_id", OracleDbType.Varchar2);
				objPara[138].Value = objDataRow ["shape_id"].ToString();
				objPara[139] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
				objPara[139].Value = objDataRow ["spec_id"].ToString();
				objPara[140] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
				objPara[140].Value = objDataRow ["host_sys_id"].ToString();
				objPara[141] = new OracleParameter("p_imo", OracleDbType.Varchar2);
				objPara[141].Value = objDataRow ["imo"].ToString();
				objPara[142] = new OracleParameter("p_imdg_number", OracleDbType.Varchar2);
				objPara[142].Value = objDataRow ["imdg_number"].ToString();
				objPara[143] = new OracleParameter("p_hs_code_1", OracleDbType.Varchar2);
				objPara[143].Value = objDataRow ["hs_code_1"].ToString();
				objPara[144] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
				objPara[144].Value = objDataRow ["bectyl_id"].ToString();
				objPara[145] = new OracleParameter("p_lme_flag", OracleDbType.Varchar2);
				objPara[145].Value = objDataRow ["lme_flag"].ToString();
				objPara[146] = new OracleParameter("p_coo", OracleDbType.Varchar2);
				objPara[146].Value = objDataRow ["coo"].ToString();
				objPara[147] = new OracleParameter("p_sword_code", OracleDbType.Varchar2);
				objPara[147].Value = objDataRow ["sword_code"].ToString();
				objPara[148] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
				// sync_status comes from the row, unlike gw_status, which is always forced to
				// "UNSEND".
				objPara[148].Value = objDataRow ["sync_status"].ToString();
				objPara[149] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				// The module name is a constant, so every call from this method reports
				// "COLLABORATION" whatever the row holds.
				objPara[149].Value = "COLLABORATION";
				objPara[150] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
				// p_update_id is always "Y" from this method; no row value can change it.
				objPara[150].Value = "Y";
				objPara[151] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
				// rowid is read from the row as text, so a null rowid goes out as an empty string.
				objPara[151].Value = objDataRow ["rowid"].ToString();
				objPara[152] = new OracleParameter("p_commit", OracleDbType.Varchar2);
				// p_commit is fixed to "N" for every row this method builds.
				objPara[152].Value = "N";
				objPara[153] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objPara[153].Direction = ParameterDirection.InputOutput;
				// The three error slots are InputOutput, with sizes 100, 4000 and 4000, which cap
				// how much text the routine can send back. Their starting values come from the
				// class fields stringErrorCode, stringErrorMsg and stringErrorDetails, and
				// whatever the routine returns is read from Value after the command runs.
				objPara[153].Value = stringErrorCode;
				objPara[154] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objPara[154].Direction = ParameterDirection.InputOutput;
				objPara[154].Value = stringErrorMsg;
				objPara[155] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objPara[155].Direction = ParameterDirection.InputOutput;
				objPara[155].Value = stringErrorDetails;
				objPara[156] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1);				
				// p_dml_indicator has size 1 and always carries the single character "I" from this
				// method.
				objPara[156].Value = "I";
				objPara[157] = new OracleParameter("p_id_1", OracleDbType.Varchar2,950);
				objPara[157].Direction=ParameterDirection.Output;
				// p_id_1 is Output only, with size 950, so the value copied from stringPrimaryID
				// is not sent. The id the routine produces is read from this slot after execution.
				objPara[157].Value = stringPrimaryID;
				objPara[0] = new OracleParameter("returnValue" , OracleDbType.Varchar2 , 255) ;
				// Filled last but placed first, where ODP.NET expects a ReturnValue parameter when
				// parameters are bound by position, its default. Size 255 bounds the returned
				// text.
				objPara[0].Direction = ParameterDirection.ReturnValue;
				// Status and result are set only now because the helpers above overwrote them;
				// reaching this point means both reported SUCCESS.
				stringStatus = "SUCCESS";
				stringOutputResult = null;
				return objPara;
			}
			catch(Exception objException)
			{
				// Any exception, whether from a missing column, a failed number parse or a short
				// stringInfo, is reported through objCommonFunction.Exception, which sets status
				// and result. The partly filled array is discarded.
				objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
				objException = null;
				return null;
			}
			finally
			{
			}
		}
	}
}
