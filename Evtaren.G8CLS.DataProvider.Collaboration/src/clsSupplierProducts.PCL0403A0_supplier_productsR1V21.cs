//*****CLS FILE DETAILS*****
//Schema Name						: CW
//Package Name						: clsSupplierProducts
//Procedure Name					: supplier_product
//Version Number					: 1.0

//Header files
using System;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	/*---------------------------------------
	Class Name     : clsSupplierProducts
	Procedure Name : supplier_product
	Parameters     :	IN		: objDataRow		DATA ROW
						IN		: stringInfo		INFO(BE DETAILS, LANGUAGE, DATABASE USER NAME, USER NAME, TERMINAL)
						OUT		: stringCommandText	COMMAND TEXT
						OUT		: stringStatus		STATUS
						OUT		: stringOutputResult OUTPUT RESULT
	Description    : This procedure is used to interact with database
	---------------------------------------*/

	public partial class clsSupplierProducts
	{
		//METHOD BEING USED BY CLIENT
		public OracleParameter[] PCL0403A0_supplier_productsR1V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			// Turns one DataRow of supplier-product data into a 167-slot array of Oracle
			// parameters for the stored procedure PCL0403A0.supplier_product and returns that
			// array to the caller without running anything itself. Slots 1 to 166 are filled in
			// ascending order, mostly straight from row columns. The stretches starting at 73 and
			// at 91 are filled by helpers on objCommonFunction, which receive the array and a
			// starting index. Every failure path returns null, with stringStatus and
			// stringOutputResult set by whichever helper reported it; success returns the array
			// with stringStatus "SUCCESS". The command text goes out through stringCommandText and
			// the command type is stored on objODBManager, so the caller needs both of these along
			// with the array.
			stringCommandText = "PCL0403A0.supplier_product";
			// The command type is kept on the shared objODBManager instead of being returned. It
			// is set before the try, so it is already StoredProcedure even when this method then
			// fails and returns null.
			objODBManager._objCommandType = CommandType.StoredProcedure;
			try
			{

				// Size 167 gives indices 0 to 166. The explicit assignments below skip 73 to 87
				// and 91 to 96, which the two helper calls receive through their starting indices.
				// Adding or removing a parameter means changing this size and keeping both helper
				// start indices and every later index consistent with the procedure's argument
				// list.
				OracleParameter[] objProcedureParameters = new OracleParameter[167];
				// The business-entity id comes from element 1 of stringInfo rather than from the
				// row. A stringInfo with fewer than two elements therefore throws
				// IndexOutOfRangeException here and ends in the catch. The same stringInfo is also
				// passed to every helper below.
				objProcedureParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objProcedureParameters[1].Value = stringInfo[1];

				objProcedureParameters[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
				// Text columns are sent as the field's ToString(). A DBNull field becomes an empty
				// string, which Oracle treats as NULL for a VARCHAR2. Leading and trailing spaces
				// are kept as they are.
				objProcedureParameters[2].Value = objDataRow["bei_id"].ToString();

				objProcedureParameters[3] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
				objProcedureParameters[3].Value = objDataRow["besup_id"].ToString();

				objProcedureParameters[4] = new OracleParameter("p_id", OracleDbType.Varchar2);
				// Only the id is trimmed: "  A12 " is sent as "A12", while every other text column
				// keeps its surrounding spaces.
				objProcedureParameters[4].Value = objDataRow["id"].ToString().Trim();

				// The *_id columns are passed as plain text keys; this method does no lookup or
				// validation on them.
				objProcedureParameters[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
				objProcedureParameters[5].Value = objDataRow["base_uom_id"].ToString();

				objProcedureParameters[6] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2);
				objProcedureParameters[6].Value = objDataRow["bepf_id"].ToString();

				objProcedureParameters[7] = new OracleParameter("p_name", OracleDbType.Varchar2);
				objProcedureParameters[7].Value = objDataRow["name"].ToString();

				objProcedureParameters[8] = new OracleParameter("p_length", OracleDbType.Double);
				if (objDataRow["length"].ToString().Length > 0) objProcedureParameters[8].Value = Convert.ToDouble(objDataRow["length"].ToString());
				else objProcedureParameters[8].Value = 0;

				objProcedureParameters[9] = new OracleParameter("p_width", OracleDbType.Double);
				if (objDataRow["width"].ToString().Length > 0) objProcedureParameters[9].Value = Convert.ToDouble(objDataRow["width"].ToString());
				else objProcedureParameters[9].Value = 0;

				objProcedureParameters[10] = new OracleParameter("p_height", OracleDbType.Double);
				if (objDataRow["height"].ToString().Length > 0) objProcedureParameters[10].Value = Convert.ToDouble(objDataRow["height"].ToString());
				else objProcedureParameters[10].Value = 0;

				objProcedureParameters[11] = new OracleParameter("p_net_weight", OracleDbType.Double);
				if (objDataRow["net_weight"].ToString().Length > 0) objProcedureParameters[11].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
				else objProcedureParameters[11].Value = 0;

				objProcedureParameters[12] = new OracleParameter("p_gross_weight", OracleDbType.Double);
				if (objDataRow["gross_weight"].ToString().Length > 0) objProcedureParameters[12].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
				else objProcedureParameters[12].Value = 0;

				objProcedureParameters[13] = new OracleParameter("p_lead_time", OracleDbType.Double);
				if (objDataRow["lead_time"].ToString().Length > 0) objProcedureParameters[13].Value = Convert.ToDouble(objDataRow["lead_time"].ToString());
				else objProcedureParameters[13].Value = 0;

				// The quantity columns from qty_in_location to qty_system_reserved fill slots 14
				// to 23 one by one. Nothing here derives one quantity from another, such as
				// qty_available from the rest, so whatever the row holds is exactly what is sent.
				objProcedureParameters[14] = new OracleParameter("p_qty_in_location", OracleDbType.Double);
				if (objDataRow["qty_in_location"].ToString().Length > 0) objProcedureParameters[14].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
				else objProcedureParameters[14].Value = 0;

				objProcedureParameters[15] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
				if (objDataRow["qty_reserved"].ToString().Length > 0) objProcedureParameters[15].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
				else objProcedureParameters[15].Value = 0;

				objProcedureParameters[16] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
				if (objDataRow["qty_delivered"].ToString().Length > 0) objProcedureParameters[16].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
				else objProcedureParameters[16].Value = 0;

				objProcedureParameters[17] = new OracleParameter("p_qty_available", OracleDbType.Double);
				if (objDataRow["qty_available"].ToString().Length > 0) objProcedureParameters[17].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
				else objProcedureParameters[17].Value = 0;

				objProcedureParameters[18] = new OracleParameter("p_qty_po", OracleDbType.Double);
				if (objDataRow["qty_po"].ToString().Length > 0) objProcedureParameters[18].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
				else objProcedureParameters[18].Value = 0;

				objProcedureParameters[19] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
				if (objDataRow["qty_mfg"].ToString().Length > 0) objProcedureParameters[19].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
				else objProcedureParameters[19].Value = 0;

				objProcedureParameters[20] = new OracleParameter("p_qty_expected", OracleDbType.Double);
				if (objDataRow["qty_expected"].ToString().Length > 0) objProcedureParameters[20].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
				else objProcedureParameters[20].Value = 0;

				// The twelve category columns map in order to slots 110 to 121, so category_n
				// lands in slot 109 + n; for example, category_5 goes to slot 114.
				objProcedureParameters[21] = new OracleParameter("p_qty_in_transit", OracleDbType.Double);
				if (objDataRow["qty_in_transit"].ToString().Length > 0) objProcedureParameters[21].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
				else objProcedureParameters[21].Value = 0;

				objProcedureParameters[22] = new OracleParameter("p_qty_demand", OracleDbType.Double);
				if (objDataRow["qty_demand"].ToString().Length > 0) objProcedureParameters[22].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
				else objProcedureParameters[22].Value = 0;

				objProcedureParameters[23] = new OracleParameter("p_qty_system_reserved", OracleDbType.Double);
				if (objDataRow["qty_system_reserved"].ToString().Length > 0) objProcedureParameters[23].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
				else objProcedureParameters[23].Value = 0;

				objProcedureParameters[24] = new OracleParameter("p_tolerance_qty", OracleDbType.Double);
				if (objDataRow["tolerance_qty"].ToString().Length > 0) objProcedureParameters[24].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
				else objProcedureParameters[24].Value = 0;

				objProcedureParameters[25] = new OracleParameter("p_tolerance_weight", OracleDbType.Double);
				if (objDataRow["tolerance_weight"].ToString().Length > 0) objProcedureParameters[25].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
				else objProcedureParameters[25].Value = 0;

				objProcedureParameters[26] = new OracleParameter("p_tolerance_volume", OracleDbType.Double);
				if (objDataRow["tolerance_volume"].ToString().Length > 0) objProcedureParameters[26].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
				else objProcedureParameters[26].Value = 0;

				// Flag and type columns go through as text with no check on their content; an
				// empty value reaches the procedure as NULL.
				objProcedureParameters[27] = new OracleParameter("p_reorder_flag", OracleDbType.Varchar2);
				objProcedureParameters[27].Value = objDataRow["reorder_flag"].ToString();

				objProcedureParameters[28] = new OracleParameter("p_reorder_type", OracleDbType.Varchar2);
				objProcedureParameters[28].Value = objDataRow["reorder_type"].ToString();

				objProcedureParameters[29] = new OracleParameter("p_reorder_weight", OracleDbType.Double);
				if (objDataRow["reorder_weight"].ToString().Length > 0) objProcedureParameters[29].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString());
				else objProcedureParameters[29].Value = 0;

				objProcedureParameters[30] = new OracleParameter("p_minimum_weight", OracleDbType.Double);
				if (objDataRow["minimum_weight"].ToString().Length > 0) objProcedureParameters[30].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString());
				else objProcedureParameters[30].Value = 0;

				objProcedureParameters[31] = new OracleParameter("p_maximum_weight", OracleDbType.Double);
				if (objDataRow["maximum_weight"].ToString().Length > 0) objProcedureParameters[31].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
				else objProcedureParameters[31].Value = 0;

				objProcedureParameters[32] = new OracleParameter("p_reorder_qty", OracleDbType.Double);
				if (objDataRow["reorder_qty"].ToString().Length > 0) objProcedureParameters[32].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString());
				else objProcedureParameters[32].Value = 0;

				objProcedureParameters[33] = new OracleParameter("p_minimum_qty", OracleDbType.Double);
				if (objDataRow["minimum_qty"].ToString().Length > 0) objProcedureParameters[33].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString());
				else objProcedureParameters[33].Value = 0;

				objProcedureParameters[34] = new OracleParameter("p_maximum_qty", OracleDbType.Double);
				if (objDataRow["maximum_qty"].ToString().Length > 0) objProcedureParameters[34].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
				else objProcedureParameters[34].Value = 0;

				objProcedureParameters[35] = new OracleParameter("p_pin_qty", OracleDbType.Double);
				if (objDataRow["pin_qty"].ToString().Length > 0) objProcedureParameters[35].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString());
				else objProcedureParameters[35].Value = 0;

				objProcedureParameters[36] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
				objProcedureParameters[36].Value = objDataRow["costing_method"].ToString();

				objProcedureParameters[37] = new OracleParameter("p_unit_price", OracleDbType.Double);
				if (objDataRow["unit_price"].ToString().Length > 0) objProcedureParameters[37].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
				else objProcedureParameters[37].Value = 0;

				objProcedureParameters[38] = new OracleParameter("p_exrate", OracleDbType.Double);
				if (objDataRow["exrate"].ToString().Length > 0) objProcedureParameters[38].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
				else objProcedureParameters[38].Value = 0;

				objProcedureParameters[39] = new OracleParameter("p_qc_check_need", OracleDbType.Varchar2);
				objProcedureParameters[39].Value = objDataRow["qc_check_need"].ToString();

				objProcedureParameters[40] = new OracleParameter("p_cycle_count_days", OracleDbType.Double);
				if (objDataRow["cycle_count_days"].ToString().Length > 0) objProcedureParameters[40].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
				else objProcedureParameters[40].Value = 0;

				objProcedureParameters[41] = new OracleParameter("p_shelf_life_flag", OracleDbType.Varchar2);
				objProcedureParameters[41].Value = objDataRow["shelf_life_flag"].ToString();

				objProcedureParameters[42] = new OracleParameter("p_incubation_period", OracleDbType.Double);
				if (objDataRow["incubation_period"].ToString().Length > 0) objProcedureParameters[42].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString());
				else objProcedureParameters[42].Value = 0;

				objProcedureParameters[43] = new OracleParameter("p_return_flag", OracleDbType.Varchar2);
				objProcedureParameters[43].Value = objDataRow["return_flag"].ToString();

				objProcedureParameters[44] = new OracleParameter("p_serial_no_flag", OracleDbType.Varchar2);
				objProcedureParameters[44].Value = objDataRow["serial_no_flag"].ToString();

				objProcedureParameters[45] = new OracleParameter("p_lot_no_flag", OracleDbType.Varchar2);
				objProcedureParameters[45].Value = objDataRow["lot_no_flag"].ToString();

				objProcedureParameters[46] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2);
				objProcedureParameters[46].Value = objDataRow["container_no_flag"].ToString();

				objProcedureParameters[47] = new OracleParameter("p_unique_serial_no_flag", OracleDbType.Varchar2);
				objProcedureParameters[47].Value = objDataRow["unique_serial_no_flag"].ToString();

				objProcedureParameters[48] = new OracleParameter("p_unique_lot_no_flag", OracleDbType.Varchar2);
				objProcedureParameters[48].Value = objDataRow["unique_lot_no_flag"].ToString();

				objProcedureParameters[49] = new OracleParameter("p_unique_container_no_flag", OracleDbType.Varchar2);
				objProcedureParameters[49].Value = objDataRow["unique_container_no_flag"].ToString();

				objProcedureParameters[50] = new OracleParameter("p_fragile", OracleDbType.Varchar2);
				objProcedureParameters[50].Value = objDataRow["fragile"].ToString();

				objProcedureParameters[51] = new OracleParameter("p_maintenance_flag", OracleDbType.Varchar2);
				objProcedureParameters[51].Value = objDataRow["maintenance_flag"].ToString();

				objProcedureParameters[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
				objProcedureParameters[52].Value = objDataRow["becur_id"].ToString();

				objProcedureParameters[53] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
				objProcedureParameters[53].Value = objDataRow["short_name"].ToString();

				objProcedureParameters[54] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2);
				objProcedureParameters[54].Value = objDataRow["stock_out_method"].ToString();

				objProcedureParameters[55] = new OracleParameter("p_model_no", OracleDbType.Varchar2);
				objProcedureParameters[55].Value = objDataRow["model_no"].ToString();

				objProcedureParameters[56] = new OracleParameter("p_mfg_name", OracleDbType.Varchar2);
				objProcedureParameters[56].Value = objDataRow["mfg_name"].ToString();

				objProcedureParameters[57] = new OracleParameter("p_maximum_shelf_life", OracleDbType.Double);
				if (objDataRow["maximum_shelf_life"].ToString().Length > 0) objProcedureParameters[57].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
				else objProcedureParameters[57].Value = 0;

				objProcedureParameters[58] = new OracleParameter("p_location_allocation", OracleDbType.Varchar2);
				objProcedureParameters[58].Value = objDataRow["location_allocation"].ToString();

				objProcedureParameters[59] = new OracleParameter("p_freeze_at_cycle_count", OracleDbType.Double);
				if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0) objProcedureParameters[59].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
				else objProcedureParameters[59].Value = 0;

				objProcedureParameters[60] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
				objProcedureParameters[60].Value = objDataRow["uom_formula"].ToString();

				objProcedureParameters[61] = new OracleParameter("p_reference_type", OracleDbType.Varchar2);
				objProcedureParameters[61].Value = objDataRow["reference_type"].ToString();

				objProcedureParameters[62] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
				objProcedureParameters[62].Value = objDataRow["beiqt_id"].ToString();

				objProcedureParameters[63] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
				objProcedureParameters[63].Value = objDataRow["berev_id"].ToString();

				objProcedureParameters[64] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
				objProcedureParameters[64].Value = objDataRow["bezon_id"].ToString();

				objProcedureParameters[65] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
				objProcedureParameters[65].Value = objDataRow["bezont_id"].ToString();

				objProcedureParameters[66] = new OracleParameter("p_volume", OracleDbType.Double);
				if (objDataRow["volume"].ToString().Length > 0) objProcedureParameters[66].Value = Convert.ToDouble(objDataRow["volume"].ToString());
				else objProcedureParameters[66].Value = 0;

				objProcedureParameters[67] = new OracleParameter("p_mfg_flag", OracleDbType.Varchar2);
				objProcedureParameters[67].Value = objDataRow["mfg_flag"].ToString();

				objProcedureParameters[68] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
				objProcedureParameters[68].Value = objDataRow["bepdtt_id"].ToString();

				objProcedureParameters[69] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
				objProcedureParameters[69].Value = objDataRow["remarks"].ToString();

				objProcedureParameters[70] = new OracleParameter("p_bom_flag", OracleDbType.Varchar2);
				objProcedureParameters[70].Value = objDataRow["bom_flag"].ToString();

				objProcedureParameters[71] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
				objProcedureParameters[71].Value = objDataRow["belcat_id"].ToString();

				objProcedureParameters[72] = new OracleParameter("p_batch_no_flag", OracleDbType.Varchar2);
				objProcedureParameters[72].Value = objDataRow["batch_no_flag"].ToString();

				// ReferenceFieldInfo receives the starting index 73, the row, stringInfo and the
				// array itself, and writes its parameters directly into that array. The explicit
				// slots resume at 88, which leaves 73 to 87 to this helper. This is also the first
				// point inside the try where stringStatus and stringOutputResult are assigned.
				objCommonFunction.ReferenceFieldInfo(73, objDataRow, stringInfo, objProcedureParameters, out stringStatus, out stringOutputResult);
				// Anything other than the exact text "SUCCESS" stops the build. The partly filled
				// array is dropped, and the helper's status and output result go back to the
				// caller as they are.
				if (stringStatus != "SUCCESS") return null;

				// p_delmark is the first explicit slot after the reference-field stretch and comes
				// straight from the row as text.
				objProcedureParameters[88] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
				objProcedureParameters[88].Value = objDataRow["delmark"].ToString();

				// p_gw_status and g_data_source are fixed texts, not row values, so every call
				// sends "UNSEND" and "APPLICATION" regardless of the row.
				objProcedureParameters[89] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
				objProcedureParameters[89].Value = "UNSEND";

				objProcedureParameters[90] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
				objProcedureParameters[90].Value = "APPLICATION";

				// AuditTrialInfo is called the same way as ReferenceFieldInfo, but starts at index
				// 91. The explicit slots resume at 97, so 91 to 96 are left to it. A status other
				// than "SUCCESS" again returns null with the helper's out values.
				objCommonFunction.AuditTrialInfo(91, objDataRow, stringInfo, objProcedureParameters, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				// This is the first slot after the audit-trail stretch. Moving the AuditTrialInfo
				// start index, or the number of slots that helper fills, shifts where this block
				// must begin.
				objProcedureParameters[97] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
				objProcedureParameters[97].Value = objDataRow["trans_uom_id"].ToString();

				objProcedureParameters[98] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
				objProcedureParameters[98].Value = objDataRow["barcode"].ToString();

				objProcedureParameters[99] = new OracleParameter("p_ecn_id", OracleDbType.Varchar2);
				objProcedureParameters[99].Value = objDataRow["ecn_id"].ToString();

				objProcedureParameters[100] = new OracleParameter("p_cv_rate", OracleDbType.Double);
				if (objDataRow["cv_rate"].ToString().Length > 0) objProcedureParameters[100].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
				else objProcedureParameters[100].Value = 0;

				objProcedureParameters[101] = new OracleParameter("p_variable_weight_flag", OracleDbType.Varchar2);
				objProcedureParameters[101].Value = objDataRow["variable_weight_flag"].ToString();

				objProcedureParameters[102] = new OracleParameter("p_variable_volume_flag", OracleDbType.Varchar2);
				objProcedureParameters[102].Value = objDataRow["variable_volume_flag"].ToString();

				objProcedureParameters[103] = new OracleParameter("p_sales_uom_id", OracleDbType.Varchar2);
				objProcedureParameters[103].Value = objDataRow["sales_uom_id"].ToString();

				objProcedureParameters[104] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
				objProcedureParameters[104].Value = objDataRow["color_id"].ToString();

				objProcedureParameters[105] = new OracleParameter("p_default_loc", OracleDbType.Varchar2);
				objProcedureParameters[105].Value = objDataRow["default_loc"].ToString();

				objProcedureParameters[106] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
				objProcedureParameters[106].Value = objDataRow["weight_uom_id"].ToString();

				objProcedureParameters[107] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
				objProcedureParameters[107].Value = objDataRow["volume_uom_id"].ToString();

				objProcedureParameters[108] = new OracleParameter("p_tare_weight", OracleDbType.Double);
				if (objDataRow["tare_weight"].ToString().Length > 0) objProcedureParameters[108].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
				else objProcedureParameters[108].Value = 0;

				objProcedureParameters[109] = new OracleParameter("p_pick_allowed", OracleDbType.Varchar2);
				objProcedureParameters[109].Value = objDataRow["pick_allowed"].ToString();

				objProcedureParameters[110] = new OracleParameter("p_category_1", OracleDbType.Varchar2);
				objProcedureParameters[110].Value = objDataRow["category_1"].ToString();

				objProcedureParameters[111] = new OracleParameter("p_category_2", OracleDbType.Varchar2);
				objProcedureParameters[111].Value = objDataRow["category_2"].ToString();

				objProcedureParameters[112] = new OracleParameter("p_category_3", OracleDbType.Varchar2);
				objProcedureParameters[112].Value = objDataRow["category_3"].ToString();

				objProcedureParameters[113] = new OracleParameter("p_category_4", OracleDbType.Varchar2);
				objProcedureParameters[113].Value = objDataRow["category_4"].ToString();

				objProcedureParameters[114] = new OracleParameter("p_category_5", OracleDbType.Varchar2);
				objProcedureParameters[114].Value = objDataRow["category_5"].ToString();

				objProcedureParameters[115] = new OracleParameter("p_category_6", OracleDbType.Varchar2);
				objProcedureParameters[115].Value = objDataRow["category_6"].ToString();

				objProcedureParameters[116] = new OracleParameter("p_category_7", OracleDbType.Varchar2);
				objProcedureParameters[116].Value = objDataRow["category_7"].ToString();

				objProcedureParameters[117] = new OracleParameter("p_category_8", OracleDbType.Varchar2);
				objProcedureParameters[117].Value = objDataRow["category_8"].ToString();

				objProcedureParameters[118] = new OracleParameter("p_category_9", OracleDbType.Varchar2);
				objProcedureParameters[118].Value = objDataRow["category_9"].ToString();

				objProcedureParameters[119] = new OracleParameter("p_category_10", OracleDbType.Varchar2);
				objProcedureParameters[119].Value = objDataRow["category_10"].ToString();

				objProcedureParameters[120] = new OracleParameter("p_category_11", OracleDbType.Varchar2);
				objProcedureParameters[120].Value = objDataRow["category_11"].ToString();

				objProcedureParameters[121] = new OracleParameter("p_category_12", OracleDbType.Varchar2);
				objProcedureParameters[121].Value = objDataRow["category_12"].ToString();

				objProcedureParameters[122] = new OracleParameter("p_po_cost", OracleDbType.Double);
				if (objDataRow["po_cost"].ToString().Length > 0) objProcedureParameters[122].Value = Convert.ToDouble(objDataRow["po_cost"].ToString());
				else objProcedureParameters[122].Value = 0;

				objProcedureParameters[123] = new OracleParameter("p_selling_price", OracleDbType.Double);
				if (objDataRow["selling_price"].ToString().Length > 0) objProcedureParameters[123].Value = Convert.ToDouble(objDataRow["selling_price"].ToString());
				else objProcedureParameters[123].Value = 0;

				objProcedureParameters[124] = new OracleParameter("p_transfer_cost", OracleDbType.Double);
				if (objDataRow["transfer_cost"].ToString().Length > 0) objProcedureParameters[124].Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString());
				else objProcedureParameters[124].Value = 0;

				objProcedureParameters[125] = new OracleParameter("p_list_price", OracleDbType.Double);
				if (objDataRow["list_price"].ToString().Length > 0) objProcedureParameters[125].Value = Convert.ToDouble(objDataRow["list_price"].ToString());
				else objProcedureParameters[125].Value = 0;

				objProcedureParameters[126] = new OracleParameter("p_exchange_allowed", OracleDbType.Varchar2);
				objProcedureParameters[126].Value = objDataRow["exchange_allowed"].ToString();

				objProcedureParameters[127] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
				objProcedureParameters[127].Value = objDataRow["brand_id"].ToString();

				objProcedureParameters[128] = new OracleParameter("p_sor", OracleDbType.Double);
				if (objDataRow["sor"].ToString().Length > 0) objProcedureParameters[128].Value = Convert.ToDouble(objDataRow["sor"].ToString());
				else objProcedureParameters[128].Value = 0;

				objProcedureParameters[129] = new OracleParameter("p_life_cycle", OracleDbType.Varchar2);
				objProcedureParameters[129].Value = objDataRow["life_cycle"].ToString();

				objProcedureParameters[130] = new OracleParameter("p_business_category", OracleDbType.Varchar2);
				objProcedureParameters[130].Value = objDataRow["business_category"].ToString();

				objProcedureParameters[131] = new OracleParameter("p_eol", OracleDbType.Varchar2);
				objProcedureParameters[131].Value = objDataRow["eol"].ToString();

				objProcedureParameters[132] = new OracleParameter("p_expected_margin", OracleDbType.Double);
				if (objDataRow["expected_margin"].ToString().Length > 0) objProcedureParameters[132].Value = Convert.ToDouble(objDataRow["expected_margin"].ToString());
				else objProcedureParameters[132].Value = 0;

				objProcedureParameters[133] = new OracleParameter("p_margin_no", OracleDbType.Double);
				if (objDataRow["margin_no"].ToString().Length > 0) objProcedureParameters[133].Value = Convert.ToDouble(objDataRow["margin_no"].ToString());
				else objProcedureParameters[133].Value = 0;

				objProcedureParameters[134] = new OracleParameter("p_buying_code", OracleDbType.Varchar2);
				objProcedureParameters[134].Value = objDataRow["buying_code"].ToString();

				objProcedureParameters[135] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
				objProcedureParameters[135].Value = objDataRow["becty_id"].ToString();

				objProcedureParameters[136] = new OracleParameter("p_buy_cur_id", OracleDbType.Varchar2);
				objProcedureParameters[136].Value = objDataRow["buy_cur_id"].ToString();

				objProcedureParameters[137] = new OracleParameter("p_buy_price", OracleDbType.Double);
				if (objDataRow["buy_price"].ToString().Length > 0) objProcedureParameters[137].Value = Convert.ToDouble(objDataRow["buy_price"].ToString());
				else objProcedureParameters[137].Value = 0;

				objProcedureParameters[138] = new OracleParameter("p_disc_amt", OracleDbType.Double);
				if (objDataRow["disc_amt"].ToString().Length > 0) objProcedureParameters[138].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
				else objProcedureParameters[138].Value = 0;

				objProcedureParameters[139] = new OracleParameter("p_disc_amt_1", OracleDbType.Double);
				if (objDataRow["disc_amt_1"].ToString().Length > 0) objProcedureParameters[139].Value = Convert.ToDouble(objDataRow["disc_amt_1"].ToString());
				else objProcedureParameters[139].Value = 0;

				objProcedureParameters[140] = new OracleParameter("p_disc_amt_2", OracleDbType.Double);
				if (objDataRow["disc_amt_2"].ToString().Length > 0) objProcedureParameters[140].Value = Convert.ToDouble(objDataRow["disc_amt_2"].ToString());
				else objProcedureParameters[140].Value = 0;

				objProcedureParameters[141] = new OracleParameter("p_disc_amt_3", OracleDbType.Double);
				if (objDataRow["disc_amt_3"].ToString().Length > 0) objProcedureParameters[141].Value = Convert.ToDouble(objDataRow["disc_amt_3"].ToString());
				else objProcedureParameters[141].Value = 0;

				objProcedureParameters[142] = new OracleParameter("p_qty_1", OracleDbType.Double);
				if (objDataRow["qty_1"].ToString().Length > 0) objProcedureParameters[142].Value = Convert.ToDouble(objDataRow["qty_1"].ToString());
				else objProcedureParameters[142].Value = 0;

				objProcedureParameters[143] = new OracleParameter("p_qty_3", OracleDbType.Double);
				if (objDataRow["qty_3"].ToString().Length > 0) objProcedureParameters[143].Value = Convert.ToDouble(objDataRow["qty_3"].ToString());
				else objProcedureParameters[143].Value = 0;

				objProcedureParameters[144] = new OracleParameter("p_retail_cost", OracleDbType.Double);
				if (objDataRow["retail_cost"].ToString().Length > 0) objProcedureParameters[144].Value = Convert.ToDouble(objDataRow["retail_cost"].ToString());
				else objProcedureParameters[144].Value = 0;

				objProcedureParameters[145] = new OracleParameter("p_sell_cur_id", OracleDbType.Varchar2);
				objProcedureParameters[145].Value = objDataRow["sell_cur_id"].ToString();

				objProcedureParameters[146] = new OracleParameter("p_sizes", OracleDbType.Varchar2);
				objProcedureParameters[146].Value = objDataRow["sizes"].ToString();

				objProcedureParameters[147] = new OracleParameter("p_speci_id", OracleDbType.Varchar2);
				objProcedureParameters[147].Value = objDataRow["speci_id"].ToString();

				objProcedureParameters[148] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
				objProcedureParameters[148].Value = objDataRow["spec_id"].ToString();

				objProcedureParameters[149] = new OracleParameter("p_transfer_cur_id", OracleDbType.Varchar2);
				objProcedureParameters[149].Value = objDataRow["transfer_cur_id"].ToString();

				// Dates are checked against "" instead of by length, which behaves the same here:
				// DBNull and empty text both skip conversion. In that case the parameter's Value
				// is left null, not 0 as the numeric columns would send.
				objProcedureParameters[150] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
				if (objDataRow["valid_from_date"].ToString() != "")
				{
					// ConvertToOracleDate turns the row's text into the parameter value using
					// stringInfo and reports through the same status and output pair. A failure
					// returns null immediately, so a bad valid_from_date stops the build before
					// valid_till_date is even read.
					objProcedureParameters[150].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
					if (stringStatus != "SUCCESS") return null;
				}
				else objProcedureParameters[150].Value = null;

				// This uses the same conversion and early return as valid_from_date. Because the
				// three dates are converted in order, the caller sees the status of the first one
				// that fails.
				objProcedureParameters[151] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
				if (objDataRow["valid_till_date"].ToString() != "")
				{
					objProcedureParameters[151].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
					if (stringStatus != "SUCCESS") return null;
				}
				else objProcedureParameters[151].Value = null;

				// valid_to_date is its own row column, separate from valid_till_date, and is bound
				// to its own slot. When both columns hold text, both are converted and sent.
				objProcedureParameters[152] = new OracleParameter("p_valid_to_date", OracleDbType.Date);
				if (objDataRow["valid_to_date"].ToString() != "")
				{
					objProcedureParameters[152].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
					if (stringStatus != "SUCCESS") return null;
				}
				else objProcedureParameters[152].Value = null;

				objProcedureParameters[153] = new OracleParameter("p_preferred_supplier", OracleDbType.Varchar2);
				objProcedureParameters[153].Value = objDataRow["preferred_supplier"].ToString();

				objProcedureParameters[154] = new OracleParameter("p_packing_field", OracleDbType.Varchar2);
				objProcedureParameters[154].Value = objDataRow["packing_field"].ToString();

				objProcedureParameters[155] = new OracleParameter("p_default_loc_2", OracleDbType.Varchar2);
				objProcedureParameters[155].Value = objDataRow["default_loc_2"].ToString();

				objProcedureParameters[156] = new OracleParameter("p_default_loc_3", OracleDbType.Varchar2);
				objProcedureParameters[156].Value = objDataRow["default_loc_3"].ToString();

				objProcedureParameters[157] = new OracleParameter("p_internal_barcode", OracleDbType.Varchar2);
				objProcedureParameters[157].Value = objDataRow["internal_barcode"].ToString();

				objProcedureParameters[158] = new OracleParameter("p_no_of_copy", OracleDbType.Double);
				if (objDataRow["no_of_copy"].ToString().Length > 0) objProcedureParameters[158].Value = Convert.ToDouble(objDataRow["no_of_copy"].ToString());
				else objProcedureParameters[158].Value = 0;

				// g_module_name and p_update_id are fixed to "COLLABORATION" and "Y" for every
				// row.
				objProcedureParameters[159] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objProcedureParameters[159].Value = "COLLABORATION";

				objProcedureParameters[160] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
				objProcedureParameters[160].Value = "Y";

				// The row's rowid column is sent as text; an empty rowid reaches the procedure as
				// a NULL VARCHAR2.
				objProcedureParameters[161] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
				objProcedureParameters[161].Value = objDataRow["rowid"].ToString();

				// p_commit is fixed to "N" for every call; nothing in the row can change it.
				objProcedureParameters[162] = new OracleParameter("p_commit", OracleDbType.Varchar2);
				objProcedureParameters[162].Value = "N";

				// The three error parameters are InputOutput. They are seeded from
				// stringErrorCode, stringErrorMsg and stringErrorDetails, which are class members
				// not declared in this method, and the procedure can write values back into them.
				// The size argument (100 here, 4000 for the next two) caps the length of the text
				// they can carry back.
				objProcedureParameters[163] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objProcedureParameters[163].Direction = ParameterDirection.InputOutput;
				objProcedureParameters[163].Value = stringErrorCode;

				// This follows the same InputOutput pattern as p_error_code, with room for 4000
				// characters of message text.
				objProcedureParameters[164] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objProcedureParameters[164].Direction = ParameterDirection.InputOutput;
				objProcedureParameters[164].Value = stringErrorMsg;

				// This is the last of the three error slots, also sized at 4000 characters and
				// seeded from a class member.
				objProcedureParameters[165] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objProcedureParameters[165].Direction = ParameterDirection.InputOutput;
				objProcedureParameters[165].Value = stringErrorDetails;

				// Size 1 declares a one-character input value. The row's dml_indicator text is
				// assigned unchanged, with no check on its content.
				objProcedureParameters[166] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
				objProcedureParameters[166].Value = objDataRow["dml_indicator"].ToString();

				// The return-value parameter is built last but stored at index 0, so it heads the
				// array ahead of every procedure argument. With Direction ReturnValue, the
				// database call is expected to hand back a VARCHAR2 result of up to 255
				// characters, which is read from this slot after execution.
				objProcedureParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				objProcedureParameters[0].Direction = ParameterDirection.ReturnValue;

				// This point is reached only when neither helper nor any date conversion reported
				// a failure. stringOutputResult is null on success, so any result from the call
				// comes back through the returned parameters once the caller executes them.
				stringStatus = "SUCCESS";
				stringOutputResult = null;
				return objProcedureParameters;
			}
			catch (Exception objException)
			{
				// objCommonFunction.Exception fills stringStatus and stringOutputResult from the
				// caught exception and stringInfo. The caller therefore gets the same out-pair
				// contract as for helper failures, together with a null array.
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
