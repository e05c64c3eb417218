/*
 * Builds the ordered parameter array for one item record sent to the Oracle stored procedure
 * PSC0504A0.item, taking nearly every value from a single DataRow and one value from
 * stringInfo[1]. The array has 158 slots, and each assignment below goes by index, so slot
 * positions alone tie a value to its procedure argument. Most slots are filled in place from
 * same-named columns. Two runs of null slots are handed, by starting index, to the
 * objCommonFunction helpers ReferenceFieldInfo and AuditTrialInfo1. The tail carries fixed control
 * values plus the error and id parameters the procedure writes back. The method only prepares
 * parameters and never runs the command; the caller gets the command name through
 * stringCommandText and must treat a null return as failure, reading stringStatus and
 * stringOutputResult for the reason.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	public partial class clsItems
	{
		/// <summary>
		/// Returns the filled array with stringStatus "SUCCESS" and stringOutputResult null. It
		/// returns null when either helper reports a status other than "SUCCESS" or when anything
		/// throws. objDataRow must contain every column named below, because the DataRow indexer
		/// throws for an unknown column name. stringInfo needs at least two elements. Either
		/// shortfall ends in the catch block rather than in a partial array.
		/// </summary>
		public OracleParameter[] PSC0504A0_ItemsCM_BUR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			// Assigned before the try block so this out parameter is set on every path, including
			// the exception path that returns null.
			stringCommandText = "PSC0504A0.item";
			// Every failure from here to the final return, such as a missing column, non-numeric
			// text in a numeric column or a short stringInfo, lands in the catch block and is
			// reported through objCommonFunction.Exception.
			try
			{
				// Maping oracle Parameter with coulmn name of database table
				OracleParameter[] objStorageParameter ={				
														new OracleParameter("returnValue",OracleDbType.Varchar2, 255),
														new OracleParameter("p_be_id", OracleDbType.Varchar2),
														new OracleParameter("p_id",OracleDbType.Varchar2),		
														new OracleParameter("p_bezont_id",OracleDbType.Varchar2),
														new OracleParameter("p_bezon_id",OracleDbType.Varchar2),				
														new OracleParameter("p_itel_level_id",OracleDbType.Varchar2),
														new OracleParameter("p_itel_be_id",OracleDbType.Varchar2),
														new OracleParameter("p_itel_id",OracleDbType.Varchar2),																										
														new OracleParameter("p_itel_level_no", OracleDbType.Double),
														new OracleParameter("P_base_uom_id",OracleDbType.Varchar2),				
														new OracleParameter("p_bepf_id",OracleDbType.Varchar2),
														new OracleParameter("p_name",OracleDbType.Varchar2),
														new OracleParameter("p_length",OracleDbType.Double),														
														new OracleParameter("p_width", OracleDbType.Double),
														new OracleParameter("p_height",OracleDbType.Double),				
														new OracleParameter("p_net_weight",OracleDbType.Double),
														new OracleParameter("p_gross_weight",OracleDbType.Double),
														new OracleParameter("p_reorder_flag",OracleDbType.Varchar2),
														new OracleParameter("p_reorder_type",OracleDbType.Varchar2),
														new OracleParameter("p_reorder_weight",OracleDbType.Double),	
														new OracleParameter("p_minimum_weight", OracleDbType.Double),
														new OracleParameter("p_maximum_weight",OracleDbType.Double),				
														new OracleParameter("p_reorder_qty",OracleDbType.Double),
														new OracleParameter("p_minimum_qty",OracleDbType.Double),
														new OracleParameter("p_maximum_qty",OracleDbType.Double),
														new OracleParameter("p_pin_qty",OracleDbType.Double),														
														new OracleParameter("p_qty_in_location",OracleDbType.Double),
														new OracleParameter("p_qty_reserved",OracleDbType.Double),				
														new OracleParameter("p_qty_delivered",OracleDbType.Double),
														new OracleParameter("p_qty_available",OracleDbType.Double),
														new OracleParameter("p_qty_po",OracleDbType.Double),
														new OracleParameter("p_qty_mfg",OracleDbType.Double),
														new OracleParameter("p_qty_expected", OracleDbType.Double),				
														new OracleParameter("p_qty_in_transit",OracleDbType.Double),
														new OracleParameter("p_qty_demand",OracleDbType.Double),
														new OracleParameter("p_qty_system_reserved",OracleDbType.Double),
														new OracleParameter("p_tolerance_qty",OracleDbType.Double),
														new OracleParameter("p_tolerance_weight",OracleDbType.Double),				
														new OracleParameter("p_tolerance_volume",OracleDbType.Double),
														new OracleParameter("p_costing_method",OracleDbType.Varchar2),
														new OracleParameter("p_unit_price",OracleDbType.Double),
														new OracleParameter("p_exrate",OracleDbType.Double),
														new OracleParameter("p_qc_check_need",OracleDbType.Varchar2),
														new OracleParameter("p_cycle_count_days",OracleDbType.Double),				
														new OracleParameter("p_shelf_life_flag",OracleDbType.Varchar2),
														new OracleParameter("p_incubation_period",OracleDbType.Double),
														new OracleParameter("p_lead_time",OracleDbType.Double),
														new OracleParameter("p_return_flag",OracleDbType.Varchar2),
														new OracleParameter("p_serial_no_flag",OracleDbType.Varchar2),																										
														new OracleParameter("p_lot_no_flag",OracleDbType.Varchar2),
														new OracleParameter("p_container_no_flag",OracleDbType.Varchar2),				
														new OracleParameter("p_unique_serial_no_flag",OracleDbType.Varchar2),
														new OracleParameter("p_unique_lot_no_flag",OracleDbType.Varchar2),
														new OracleParameter("p_unique_container_no_flag",OracleDbType.Varchar2),
														new OracleParameter("p_fragile", OracleDbType.Varchar2),				
														new OracleParameter("p_maintenance_flag",OracleDbType.Varchar2),
														new OracleParameter("p_bepdtt_id",OracleDbType.Varchar2),
														new OracleParameter("p_becur_id",OracleDbType.Varchar2),
														new OracleParameter("p_short_name",OracleDbType.Varchar2),
														new OracleParameter("p_stock_out_method",OracleDbType.Varchar2),														
														new OracleParameter("p_model_no",OracleDbType.Varchar2),
														new OracleParameter("p_mfg_name",OracleDbType.Varchar2),				
														new OracleParameter("p_maximum_shelf_life",OracleDbType.Double),
														new OracleParameter("p_location_allocation",OracleDbType.Varchar2),
														new OracleParameter("p_freeze_at_cycle_count",OracleDbType.Double),
														new OracleParameter("p_uom_formula",OracleDbType.Varchar2),
														new OracleParameter("p_reference_type",OracleDbType.Varchar2),				
														new OracleParameter("p_remarks",OracleDbType.Varchar2),
														new OracleParameter("p_berev_id",OracleDbType.Varchar2),
														new OracleParameter("p_beiqt_id",OracleDbType.Varchar2),
														new OracleParameter("p_volume",OracleDbType.Double),
														new OracleParameter("p_mfg_flag",OracleDbType.Varchar2),
														new OracleParameter("p_bom_flag",OracleDbType.Varchar2),				
														new OracleParameter("p_belcat_id",OracleDbType.Varchar2),
														new OracleParameter("p_unloading_time",OracleDbType.Varchar2),
														new OracleParameter("p_qty_inv_allocated",OracleDbType.Double),
														new OracleParameter("p_qty_kiv_allocated",OracleDbType.Double),
														new OracleParameter("p_qty_transit_allocated",OracleDbType.Double),														
														new OracleParameter("p_uom_method",OracleDbType.Varchar2),
														new OracleParameter("p_serial_no_based_on",OracleDbType.Varchar2),
														new OracleParameter("p_becty_id",OracleDbType.Varchar2),				
														new OracleParameter("p_serl_no_flag",OracleDbType.Varchar2),
														new OracleParameter("p_batch_no_flag",OracleDbType.Varchar2),
														new OracleParameter("p_billing_uom",OracleDbType.Varchar2),
														new OracleParameter("p_level1",OracleDbType.Varchar2),
														new OracleParameter("p_level2",OracleDbType.Varchar2),				
														new OracleParameter("p_level3", OracleDbType.Varchar2),
														new OracleParameter("p_level4",OracleDbType.Varchar2),
														new OracleParameter("p_level5",OracleDbType.Varchar2),
														new OracleParameter("p_ite_lot_id",OracleDbType.Varchar2),
														new OracleParameter("p_in_wo_id",OracleDbType.Varchar2),	
														new OracleParameter("p_blocks_per_carton",OracleDbType.Double),				
														new OracleParameter("p_weight_per_block",OracleDbType.Double),
														new OracleParameter("p_carton_per_pallet",OracleDbType.Double), 
														null,
														null,
														null,
														null,
														null,
														null,
														null,
														null,
														null,
														null,
														null,
														null,
														null,
														null,
														null,
														new OracleParameter("p_delmark",OracleDbType.Varchar2),				
														new OracleParameter("p_gw_status",OracleDbType.Varchar2),
														new OracleParameter("g_data_source",OracleDbType.Varchar2),
														null,
														null,
														null,
														null,
														null,
														null,
														new OracleParameter("p_barcode",OracleDbType.Varchar2), 
														new OracleParameter("p_ecn_id",OracleDbType.Varchar2),		
														new OracleParameter("p_trans_uom_id",OracleDbType.Varchar2),		
														new OracleParameter("p_cv_rate",OracleDbType.Double),		
														new OracleParameter("p_variable_weight_flag",OracleDbType.Varchar2),		
														new OracleParameter("p_variable_volume_flag",OracleDbType.Varchar2),		
														new OracleParameter("p_sales_uom_id",OracleDbType.Varchar2),		
														new OracleParameter("p_color_id",OracleDbType.Varchar2),		
														new OracleParameter("p_unit_price_1",OracleDbType.Double),		
														new OracleParameter("p_default_loc",OracleDbType.Varchar2),		
														new OracleParameter("p_weight_uom_id",OracleDbType.Varchar2),		
														new OracleParameter("p_volume_uom_id",OracleDbType.Varchar2),		
														new OracleParameter("p_tare_weight",OracleDbType.Double),		
														new OracleParameter("p_exchange_approved",OracleDbType.Varchar2),		
														new OracleParameter("p_anti_dumping",OracleDbType.Varchar2),		
														new OracleParameter("p_tarriff_code",OracleDbType.Varchar2),		
														new OracleParameter("p_hs_code_2",OracleDbType.Varchar2),		
														new OracleParameter("p_hazards_flag",OracleDbType.Varchar2),		
														new OracleParameter("p_brand_id",OracleDbType.Varchar2),		
														new OracleParameter("p_grade_id",OracleDbType.Varchar2),		
														new OracleParameter("p_shape_id",OracleDbType.Varchar2),		
														new OracleParameter("p_spec_id",OracleDbType.Varchar2),		
														new OracleParameter("p_host_sys_id",OracleDbType.Varchar2),		
														new OracleParameter("p_imo",OracleDbType.Varchar2),		
														new OracleParameter("p_imdg_number",OracleDbType.Varchar2),		
														new OracleParameter("p_hs_code_1",OracleDbType.Varchar2),		
														new OracleParameter("p_bectyl_id",OracleDbType.Varchar2),		
														new OracleParameter("p_lme_flag",OracleDbType.Varchar2), 
														new OracleParameter("p_coo",OracleDbType.Varchar2),		
														new OracleParameter("p_sword_code",OracleDbType.Varchar2),		
														new OracleParameter("p_report_name",OracleDbType.Varchar2),														
														new OracleParameter("g_module_name",OracleDbType.Varchar2),														
														new OracleParameter("p_update_id",OracleDbType.Varchar2),														
														new OracleParameter("p_rowid",OracleDbType.Varchar2),
														new OracleParameter("p_commit",OracleDbType.Varchar2),											
														new OracleParameter("p_error_code",OracleDbType.Varchar2,100),
														new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000),
														new OracleParameter("p_error_details",OracleDbType.Varchar2, 4000),
														new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1),
														new OracleParameter("p_id_1",OracleDbType.Varchar2, 950)
		};
			
				// Slot 0 receives the procedure's return value instead of sending one. Its
				// declared size of 255 bounds the text that can come back.
				objStorageParameter [0].Direction=ParameterDirection.ReturnValue;
				// The only leading value not read from the row: the second element of stringInfo,
				// so a caller passing fewer than two elements raises IndexOutOfRangeException
				// here.
				objStorageParameter[1].Value=stringInfo[1];
				// Text columns are copied with ToString, so a DBNull column is sent as the empty
				// string rather than as a database null.
				objStorageParameter[2].Value=objDataRow["id"].ToString();
				objStorageParameter[3].Value=objDataRow["bezont_id"].ToString();
				objStorageParameter[4].Value=objDataRow["bezon_id"].ToString();
				// Slots 5 to 7 carry the three itel identifiers as text, while the related
				// itel_level_no in slot 8 is the first numeric slot and is parsed below.
				objStorageParameter[5].Value=objDataRow["itel_level_id"].ToString();
				objStorageParameter[6].Value=objDataRow["itel_be_id"].ToString();
				objStorageParameter[7].Value=objDataRow["itel_id"].ToString();
				if(objDataRow["itel_level_no"].ToString().Length >0)
					objStorageParameter[8].Value=Convert.ToDouble(objDataRow["itel_level_no"].ToString());
				else
					objStorageParameter[8].Value=0;
				// Slots 9 to 11 are plain text copies; the base unit of measure id is sent as
				// stored, with no lookup or validation here.
				objStorageParameter[9].Value=objDataRow["base_uom_id"].ToString();
				objStorageParameter[10].Value=objDataRow["bepf_id"].ToString();
				objStorageParameter[11].Value=objDataRow["name"].ToString();
				// length, width and height each default to 0 independently, so a row with only
				// some dimensions set sends the missing ones as 0, not as unset values.
				if(objDataRow["length"].ToString().Length >0)
					objStorageParameter[12].Value=Convert.ToDouble(objDataRow["length"].ToString());
				else
					objStorageParameter[12].Value=0;
				if(objDataRow["width"].ToString().Length >0)
					objStorageParameter[13].Value=Convert.ToDouble(objDataRow["width"].ToString());
				else
					objStorageParameter[13].Value=0;
				if(objDataRow["height"].ToString().Length >0)
					objStorageParameter[14].Value=Convert.ToDouble(objDataRow["height"].ToString());
				else
					objStorageParameter[14].Value=0;
				// net_weight and gross_weight are parsed and defaulted separately; nothing here
				// compares them or derives one from the other.
				if(objDataRow["net_weight"].ToString().Length >0)
					objStorageParameter[15].Value=Convert.ToDouble(objDataRow["net_weight"].ToString());
				else
					objStorageParameter[15].Value=0;
				if(objDataRow["gross_weight"].ToString().Length >0)
					objStorageParameter[16].Value=Convert.ToDouble(objDataRow["gross_weight"].ToString());
				else
					objStorageParameter[16].Value=0;
				// reorder_flag and reorder_type are sent as text exactly as stored, with no check
				// against the numeric reorder weight and quantity slots that follow.
				objStorageParameter[17].Value=objDataRow["reorder_flag"].ToString();
				objStorageParameter[18].Value=objDataRow["reorder_type"].ToString();
				if(objDataRow["reorder_weight"].ToString().Length >0)
					objStorageParameter[19].Value=Convert.ToDouble(objDataRow["reorder_weight"].ToString());
				else
					objStorageParameter[19].Value=0;
				if(objDataRow["minimum_weight"].ToString().Length >0)
					objStorageParameter[20].Value=Convert.ToDouble(objDataRow["minimum_weight"].ToString());
				else
					objStorageParameter[20].Value=0;
				if(objDataRow["maximum_weight"].ToString().Length >0)
					objStorageParameter[21].Value=Convert.ToDouble(objDataRow["maximum_weight"].ToString());
				else
					objStorageParameter[21].Value=0;
				// Slots 22 through 38 are all quantities and tolerances following the same
				// empty-to-0 rule, so an absent quantity reaches the procedure as 0 rather than
				// null.
				if(objDataRow["reorder_qty"].ToString().Length >0)
					objStorageParameter[22].Value=Convert.ToDouble(objDataRow["reorder_qty"].ToString());
				else
					objStorageParameter[22].Value=0;
				if(objDataRow["minimum_qty"].ToString().Length >0)
					objStorageParameter[23].Value=Convert.ToDouble(objDataRow["minimum_qty"].ToString());
				else
					objStorageParameter[23].Value=0;
				if(objDataRow["maximum_qty"].ToString().Length >0)
					objStorageParameter[24].Value=Convert.ToDouble(objDataRow["maximum_qty"].ToString());
				else
					objStorageParameter[24].Value=0;
				if(objDataRow["pin_qty"].ToString().Length >0)
					objStorageParameter[25].Value=Convert.ToDouble(objDataRow["pin_qty"].ToString());
				else
					objStorageParameter[25].Value=0;
				if(objDataRow["qty_in_location"].ToString().Length >0)
					objStorageParameter[26].Value=Convert.ToDouble(objDataRow["qty_in_location"].ToString());
				else
					objStorageParameter[26].Value=0;
				if(objDataRow["qty_reserved"].ToString().Length >0)
					objStorageParameter[27].Value=Convert.ToDouble(objDataRow["qty_reserved"].ToString());
				else
					objStorageParameter[27].Value=0;
				if(objDataRow["qty_delivered"].ToString().Length >0)
					objStorageParameter[28].Value=Convert.ToDouble(objDataRow["qty_delivered"].ToString());
				else
					objStorageParameter[28].Value=0;
				// qty_available is taken from the row as given; it is not derived here from the
				// in-location, reserved or delivered quantities around it.
				if(objDataRow["qty_available"].ToString().Length >0)
					objStorageParameter[29].Value=Convert.ToDouble(objDataRow["qty_available"].ToString());
				else
					objStorageParameter[29].Value=0;
				if(objDataRow["qty_po"].ToString().Length >0)
					objStorageParameter[30].Value=Convert.ToDouble(objDataRow["qty_po"].ToString());
				else
					objStorageParameter[30].Value=0;
				if(objDataRow["qty_mfg"].ToString().Length >0)
					objStorageParameter[31].Value=Convert.ToDouble(objDataRow["qty_mfg"].ToString());
				else
					objStorageParameter[31].Value=0;
				if(objDataRow["qty_expected"].ToString().Length >0)
					objStorageParameter[32].Value=Convert.ToDouble(objDataRow["qty_expected"].ToString());
				else
					objStorageParameter[32].Value=0;
				if(objDataRow["qty_in_transit"].ToString().Length >0)
					objStorageParameter[33].Value=Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
				else
					objStorageParameter[33].Value=0;
				if(objDataRow["qty_demand"].ToString().Length >0)
					objStorageParameter[34].Value=Convert.ToDouble(objDataRow["qty_demand"].ToString());
				else
					objStorageParameter[34].Value=0;
				if(objDataRow["qty_system_reserved"].ToString().Length >0)
					objStorageParameter[35].Value=Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
				else
					objStorageParameter[35].Value=0;
				if(objDataRow["tolerance_qty"].ToString().Length >0)
					objStorageParameter[36].Value=Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
				else
					objStorageParameter[36].Value=0;
				if(objDataRow["tolerance_weight"].ToString().Length >0)
					objStorageParameter[37].Value=Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
				else
					objStorageParameter[37].Value=0;
				if(objDataRow["tolerance_volume"].ToString().Length >0)
					objStorageParameter[38].Value=Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
				else
					objStorageParameter[38].Value=0;
				// costing_method is a text slot sitting between numeric ones, so its index 39 must
				// match the Varchar2 entry in the declaration above.
				objStorageParameter[39].Value=objDataRow["costing_method"].ToString();
				// unit_price and exrate are parsed independently; nothing here multiplies or
				// otherwise combines them.
				if(objDataRow["unit_price"].ToString().Length >0)
					objStorageParameter[40].Value=Convert.ToDouble(objDataRow["unit_price"].ToString());
				else
					objStorageParameter[40].Value=0;
				if(objDataRow["exrate"].ToString().Length >0)
					objStorageParameter[41].Value=Convert.ToDouble(objDataRow["exrate"].ToString());
				else
					objStorageParameter[41].Value=0;
				objStorageParameter[42].Value=objDataRow["qc_check_need"].ToString();
				if(objDataRow["cycle_count_days"].ToString().Length >0)
					objStorageParameter[43].Value=Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
				else
					objStorageParameter[43].Value=0;
				// shelf_life_flag is text, while the related maximum_shelf_life is sent later as a
				// number in slot 62.
				objStorageParameter[44].Value=objDataRow["shelf_life_flag"].ToString();
				if(objDataRow["incubation_period"].ToString().Length >0)
					objStorageParameter[45].Value=Convert.ToDouble(objDataRow["incubation_period"].ToString());
				else
					objStorageParameter[45].Value=0;
				if(objDataRow["lead_time"].ToString().Length >0)
					objStorageParameter[46].Value=Convert.ToDouble(objDataRow["lead_time"].ToString());
				else
					objStorageParameter[46].Value=0;
				// Slots 47 through 61 are all text flags and identifiers copied straight from the
				// row with ToString, so an empty flag is sent as "".
				objStorageParameter[47].Value=objDataRow["return_flag"].ToString();
				objStorageParameter[48].Value=objDataRow["serial_no_flag"].ToString();
				objStorageParameter[49].Value=objDataRow["lot_no_flag"].ToString();
				objStorageParameter[50].Value=objDataRow["container_no_flag"].ToString();
				objStorageParameter[51].Value=objDataRow["unique_serial_no_flag"].ToString();
				objStorageParameter[52].Value=objDataRow["unique_lot_no_flag"].ToString();
				objStorageParameter[53].Value=objDataRow["unique_container_no_flag"].ToString();
				objStorageParameter[54].Value=objDataRow["fragile"].ToString();
				objStorageParameter[55].Value=objDataRow["maintenance_flag"].ToString();
				objStorageParameter[56].Value=objDataRow["bepdtt_id"].ToString();
				objStorageParameter[57].Value=objDataRow["becur_id"].ToString();
				objStorageParameter[58].Value=objDataRow["short_name"].ToString();
				objStorageParameter[59].Value=objDataRow["stock_out_method"].ToString();
				objStorageParameter[60].Value=objDataRow["model_no"].ToString();
				objStorageParameter[61].Value=objDataRow["mfg_name"].ToString();
				// A numeric slot placed among text slots; index 62 must stay aligned with the
				// Double entry p_maximum_shelf_life in the declaration.
				if(objDataRow["maximum_shelf_life"].ToString().Length >0)
					objStorageParameter[62].Value=Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
				else
					objStorageParameter[62].Value=0;
				objStorageParameter[63].Value=objDataRow["location_allocation"].ToString();
				if(objDataRow["freeze_at_cycle_count"].ToString().Length >0)
					objStorageParameter[64].Value=Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
				else
					objStorageParameter[64].Value=0;
				objStorageParameter[65].Value=objDataRow["uom_formula"].ToString();
				objStorageParameter[66].Value=objDataRow["reference_type"].ToString();
				objStorageParameter[67].Value=objDataRow["remarks"].ToString();
				objStorageParameter[68].Value=objDataRow["berev_id"].ToString();
				objStorageParameter[69].Value=objDataRow["beiqt_id"].ToString();
				// volume is read from its own column and is not computed from length, width and
				// height.
				if(objDataRow["volume"].ToString().Length >0)
					objStorageParameter[70].Value=Convert.ToDouble(objDataRow["volume"].ToString());
				else
					objStorageParameter[70].Value=0;
				objStorageParameter[71].Value=objDataRow["mfg_flag"].ToString();
				objStorageParameter[72].Value=objDataRow["bom_flag"].ToString();
				objStorageParameter[73].Value=objDataRow["belcat_id"].ToString();
				objStorageParameter[74].Value=objDataRow["unloading_time"].ToString();
				// The three allocated quantities in slots 75 to 77 use the same empty-to-0 rule as
				// the other quantities.
				if(objDataRow["qty_inv_allocated"].ToString().Length >0)
					objStorageParameter[75].Value=Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
				else
					objStorageParameter[75].Value=0;
				if(objDataRow["qty_kiv_allocated"].ToString().Length >0)
					objStorageParameter[76].Value=Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString());
				else
					objStorageParameter[76].Value=0;
				if(objDataRow["qty_transit_allocated"].ToString().Length >0)
					objStorageParameter[77].Value=Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString());
				else
					objStorageParameter[77].Value=0;
				objStorageParameter[78].Value=objDataRow["uom_method"].ToString();
				objStorageParameter[79].Value=objDataRow["serial_no_based_on"].ToString();
				// Slots 78 through 90 are text again, including the five level columns that fill
				// slots 84 to 88 in order.
				objStorageParameter[80].Value=objDataRow["becty_id"].ToString();
				objStorageParameter[81].Value=objDataRow["serl_no_flag"].ToString();
				objStorageParameter[82].Value=objDataRow["batch_no_flag"].ToString();
				objStorageParameter[83].Value=objDataRow["billing_uom"].ToString();
				objStorageParameter[84].Value=objDataRow["level1"].ToString();
				objStorageParameter[85].Value=objDataRow["level2"].ToString();
				objStorageParameter[86].Value=objDataRow["level3"].ToString();
				objStorageParameter[87].Value=objDataRow["level4"].ToString();
				objStorageParameter[88].Value=objDataRow["level5"].ToString();
				objStorageParameter[89].Value=objDataRow["ite_lot_id"].ToString();
				objStorageParameter[90].Value=objDataRow["in_wo_id"].ToString();
				// Slots 91 to 93 close the run of explicitly declared parameters. Slot 93 is the
				// last one filled before the first null entry at index 94.
				if(objDataRow["blocks_per_carton"].ToString().Length >0)
					objStorageParameter[91].Value=Convert.ToDouble(objDataRow["blocks_per_carton"].ToString());
				else
					objStorageParameter[91].Value=0;
				if(objDataRow["weight_per_block"].ToString().Length >0)
					objStorageParameter[92].Value=Convert.ToDouble(objDataRow["weight_per_block"].ToString());
				else
					objStorageParameter[92].Value=0;
				if(objDataRow["carton_per_pallet"].ToString().Length >0)
					objStorageParameter[93].Value=Convert.ToDouble(objDataRow["carton_per_pallet"].ToString());
				else
					objStorageParameter[93].Value=0;
				// Index 94 is the first of the 15 slots left null in the declaration (94 to 108).
				// The helper receives that index together with the row, stringInfo and the whole
				// array, and it reports its outcome through the same out parameters this method
				// exposes.
				objCommonFunction.ReferenceFieldInfo(94,objDataRow,stringInfo,objStorageParameter,out stringStatus,out stringOutputResult);
				// Returning here discards the partly filled array. stringStatus and
				// stringOutputResult keep whatever ReferenceFieldInfo set, which is how the caller
				// learns the reason.
				if(stringStatus !="SUCCESS")
					return null;
				
				// Filling resumes at slot 109, the first declared entry after the null run.
				// Assigning Value on a slot that is still null would throw NullReferenceException,
				// so these indexes must stay in step with the declaration.
				objStorageParameter[109].Value=objDataRow["delmark"].ToString();
				// p_gw_status is always "UNSEND" and g_data_source always "APPLICATION", whatever
				// the row holds.
				objStorageParameter[110].Value="UNSEND";
				objStorageParameter[111].Value="APPLICATION";
				// AuditTrialInfo1 receives index 112, the first of the six null slots (112 to 117)
				// in the declaration, and is followed by the same status check as the earlier
				// helper.
				objCommonFunction.AuditTrialInfo1(112,objDataRow,stringInfo,objStorageParameter,out stringStatus,out stringOutputResult);
				// As with the earlier helper, any status other than "SUCCESS" returns null and
				// leaves the helper's status and result for the caller.
				if(stringStatus !="SUCCESS")
					return null;
				
				// Slot 118 starts the last run of row-driven values, which ends with report_name
				// in slot 148.
				objStorageParameter[118].Value=objDataRow["barcode"].ToString();
				objStorageParameter[119].Value=objDataRow["ecn_id"].ToString();
				objStorageParameter[120].Value=objDataRow["trans_uom_id"].ToString();
				// cv_rate is the only numeric value among the unit of measure slots here; an empty
				// value is sent as 0.
				if(objDataRow["cv_rate"].ToString().Length >0)
					objStorageParameter[121].Value=Convert.ToDouble(objDataRow["cv_rate"].ToString());
				else
					objStorageParameter[121].Value=0;
				objStorageParameter[122].Value=objDataRow["variable_weight_flag"].ToString();
				objStorageParameter[123].Value=objDataRow["variable_volume_flag"].ToString();
				objStorageParameter[124].Value=objDataRow["sales_uom_id"].ToString();
				objStorageParameter[125].Value=objDataRow["color_id"].ToString();
				// unit_price_1 follows the same empty-to-0 rule as unit_price, independently of
				// it.
				if(objDataRow["unit_price_1"].ToString().Length >0)
					objStorageParameter[126].Value=Convert.ToDouble(objDataRow["unit_price_1"].ToString());
				else
					objStorageParameter[126].Value=0;
				objStorageParameter[127].Value=objDataRow["default_loc"].ToString();
				objStorageParameter[128].Value=objDataRow["weight_uom_id"].ToString();
				objStorageParameter[129].Value=objDataRow["volume_uom_id"].ToString();
				// tare_weight is parsed on its own; nothing here relates it to the net or gross
				// weight sent earlier.
				if(objDataRow["tare_weight"].ToString().Length >0)
					objStorageParameter[130].Value=Convert.ToDouble(objDataRow["tare_weight"].ToString());
				else
					objStorageParameter[130].Value=0;
				objStorageParameter[131].Value=objDataRow["exchange_approved"].ToString();
				objStorageParameter[132].Value=objDataRow["anti_dumping"].ToString();
				objStorageParameter[133].Value=objDataRow["tarriff_code"].ToString();
				objStorageParameter[134].Value=objDataRow["hs_code_2"].ToString();
				objStorageParameter[135].Value=objDataRow["hazards_flag"].ToString();
				// Slots 133 through 148 are text copies of classification, hazard and origin
				// columns, sent exactly as stored.
				objStorageParameter[136].Value=objDataRow["brand_id"].ToString();
				objStorageParameter[137].Value=objDataRow["grade_id"].ToString();
				objStorageParameter[138].Value=objDataRow["shape_id"].ToString();
				objStorageParameter[139].Value=objDataRow["spec_id"].ToString();
				objStorageParameter[140].Value=objDataRow["host_sys_id"].ToString();
				objStorageParameter[141].Value=objDataRow["imo"].ToString();
				objStorageParameter[142].Value=objDataRow["imdg_number"].ToString();
				objStorageParameter[143].Value=objDataRow["hs_code_1"].ToString();
				objStorageParameter[144].Value=objDataRow["bectyl_id"].ToString();
				objStorageParameter[145].Value=objDataRow["lme_flag"].ToString();
				objStorageParameter[146].Value=objDataRow["coo"].ToString();
				objStorageParameter[147].Value=objDataRow["sword_code"].ToString();
				objStorageParameter[148].Value=objDataRow["report_name"].ToString();
				// Fixed tail values: g_module_name is always "COLLABORATION", and the next two
				// slots send "Y" and the row's rowid text.
				objStorageParameter[149].Value="COLLABORATION";
				objStorageParameter[150].Value="Y";
				objStorageParameter[151].Value=objDataRow["rowid"].ToString();
				// p_commit is always sent as "N" from this method.
				objStorageParameter[152].Value="N";
				// The three error slots are InputOutput. They send the class-level
				// stringErrorCode, stringErrorMsg and stringErrorDetails values as they stand at
				// this call, and receive what the procedure writes back, bounded by the declared
				// sizes 100, 4000 and 4000.
				objStorageParameter[153].Direction=ParameterDirection.InputOutput;
				objStorageParameter[153].Value=stringErrorCode;
				objStorageParameter[154].Direction=ParameterDirection.InputOutput;
				objStorageParameter[154].Value=stringErrorMsg;
				objStorageParameter[155].Direction=ParameterDirection.InputOutput;
				objStorageParameter[155].Value=stringErrorDetails;
				// p_dml_indicator always carries the single character "I", which fits its declared
				// size of 1.
				objStorageParameter[156].Value="I";
				// The last slot, p_id_1, is declared Output with a 950-character limit, so the
				// procedure's value arrives here after the command runs.
				objStorageParameter[157].Direction=ParameterDirection.Output;
				objStorageParameter[157].Value=stringPrimaryID;
				// Success is reported only after every slot from 0 to 157 has been set, and
				// stringOutputResult is cleared so the caller sees no leftover helper result.
				stringStatus="SUCCESS";
				stringOutputResult=null;
				return objStorageParameter;
			}
			catch (Exception exceptionObj)
			{
				// implement generic try catch finally
				objCommonFunction.Exception(stringInfo,exceptionObj,out stringStatus,out stringOutputResult);
				// The exception object itself is discarded. The caller sees the error only through
				// the stringStatus and stringOutputResult values set by
				// objCommonFunction.Exception.
				exceptionObj=null;
				// No partial array is ever returned from the error path; a null return always
				// means failure.
				return null;
			}
			finally
			{
			}

		}
	}
}
