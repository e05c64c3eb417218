/*
 * Builds the complete Oracle parameter array for one call of the stored routine named
 * PCL0504A0.item from a single DataRow describing an item, and executes nothing itself. Element 1
 * of stringInfo and about two hundred row columns are mapped into fixed array slots: as text, as
 * Double with a blank becoming 0, or as one converted date. Two objCommonFunction helpers receive
 * the same array and fill the index ranges this method skips. A helper failure or any exception
 * returns null with the status and output result left in the out parameters. On success the caller
 * gets the command text, the array and "SUCCESS".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
  public partial class clsItems
  {
	   /// <summary>
	   /// Returns the ready parameter array, or null on any failure. stringCommandText is set on
	   /// every path. stringStatus is "SUCCESS" only when an array comes back, so callers should
	   /// test it, or the null, before using the result. The parameters are created here but not
	   /// added to any command.
	   /// </summary>
	   public OracleParameter[] PCL0504A0_ItemsR2V21(System.Data.DataRow objDataRow,string[] stringInfo,out string stringCommandText,out string stringStatus,out string[] stringOutputResult){
		
	    // Assigned before the try, so the out parameter carries the command text even when
	    // building fails and null is returned.
	    stringCommandText="PCL0504A0.item";     
		// Everything after the command text is inside this try. Indexing stringInfo, looking up
		// columns and parsing numbers all fail into the single catch at the end.
		try
		  {
		     // Holds slots 0 through 209. This method writes 0–93, 109–111 and 118–209 itself and
		     // leaves 94–108 and 112–117 to the two objCommonFunction calls. If the command binds
		     // by position, which is ODP.NET's default, the slot order must match the routine's
		     // parameter order. A new parameter therefore has to go where the database signature
		     // puts it, not simply at the end.
		     OracleParameter[] oraParameter=new OracleParameter[210];
		     
		     // p_be_id is the only value taken from stringInfo rather than from the row. A
		     // stringInfo with fewer than two elements throws IndexOutOfRangeException, which the
		     // catch turns into a null result.
		     oraParameter[1]=new OracleParameter("p_be_id",OracleDbType.Varchar2);
	      	 oraParameter[1].Value=stringInfo[1];
		     oraParameter[2]=new OracleParameter("p_id",OracleDbType.Varchar2);
	      	 // Text columns are copied through ToString(), so a DBNull cell becomes an empty
	      	 // string rather than a database null. A column missing from the row's table throws
	      	 // ArgumentException, which is caught below. Every Varchar2 parameter that follows
	      	 // uses this same pattern.
	      	 oraParameter[2].Value=objDataRow["id"].ToString();
		     oraParameter[3]=new OracleParameter("p_bezont_id",OracleDbType.Varchar2);
	      	 oraParameter[3].Value=objDataRow["bezont_id"].ToString();
		     oraParameter[4]=new OracleParameter("p_bezon_id",OracleDbType.Varchar2);
	      	 oraParameter[4].Value=objDataRow["bezon_id"].ToString();
		     oraParameter[5]=new OracleParameter("p_itel_level_id",OracleDbType.Varchar2);
	      	 oraParameter[5].Value=objDataRow["itel_level_id"].ToString();
		     oraParameter[6]=new OracleParameter("p_itel_be_id",OracleDbType.Varchar2);
	      	 oraParameter[6].Value=objDataRow["itel_be_id"].ToString();
		     oraParameter[7]=new OracleParameter("p_itel_id",OracleDbType.Varchar2);
	      	 oraParameter[7].Value=objDataRow["itel_id"].ToString();
		     oraParameter[8]=new OracleParameter("p_itel_level_no",OracleDbType.Double);
		     if(objDataRow["itel_level_no"].ToString().Length>0)
		                oraParameter[8].Value=Convert.ToDouble(objDataRow["itel_level_no"].ToString());
		                         else oraParameter[8].Value=0;
		     // Parameter names are used exactly as written here, including the capital P in
		     // P_base_uom_id. The name only decides the match if the command binds by name instead
		     // of by position.
		     oraParameter[9]=new OracleParameter("P_base_uom_id",OracleDbType.Varchar2);
	      	 oraParameter[9].Value=objDataRow["base_uom_id"].ToString();
		     oraParameter[10]=new OracleParameter("p_bepf_id",OracleDbType.Varchar2);
	      	 oraParameter[10].Value=objDataRow["bepf_id"].ToString();
		     oraParameter[11]=new OracleParameter("p_name",OracleDbType.Varchar2);
	      	 oraParameter[11].Value=objDataRow["name"].ToString();
		     // length, width and height follow the numeric pattern, so each blank dimension
		     // reaches the routine as 0 rather than null.
		     oraParameter[12]=new OracleParameter("p_length",OracleDbType.Double);
		     if(objDataRow["length"].ToString().Length>0)
		                oraParameter[12].Value=Convert.ToDouble(objDataRow["length"].ToString());
		                         else oraParameter[12].Value=0;
		     oraParameter[13]=new OracleParameter("p_width",OracleDbType.Double);
		     if(objDataRow["width"].ToString().Length>0)
		                oraParameter[13].Value=Convert.ToDouble(objDataRow["width"].ToString());
		                         else oraParameter[13].Value=0;
		     oraParameter[14]=new OracleParameter("p_height",OracleDbType.Double);
		     if(objDataRow["height"].ToString().Length>0)
		                oraParameter[14].Value=Convert.ToDouble(objDataRow["height"].ToString());
		                         else oraParameter[14].Value=0;
		     oraParameter[15]=new OracleParameter("p_net_weight",OracleDbType.Double);
		     if(objDataRow["net_weight"].ToString().Length>0)
		                oraParameter[15].Value=Convert.ToDouble(objDataRow["net_weight"].ToString());
		                         else oraParameter[15].Value=0;
		     oraParameter[16]=new OracleParameter("p_gross_weight",OracleDbType.Double);
		     if(objDataRow["gross_weight"].ToString().Length>0)
		                oraParameter[16].Value=Convert.ToDouble(objDataRow["gross_weight"].ToString());
		                         else oraParameter[16].Value=0;
		     oraParameter[17]=new OracleParameter("p_reorder_flag",OracleDbType.Varchar2);
	      	 oraParameter[17].Value=objDataRow["reorder_flag"].ToString();
		     oraParameter[18]=new OracleParameter("p_reorder_type",OracleDbType.Varchar2);
	      	 oraParameter[18].Value=objDataRow["reorder_type"].ToString();
		     oraParameter[19]=new OracleParameter("p_reorder_weight",OracleDbType.Double);
		     if(objDataRow["reorder_weight"].ToString().Length>0)
		                oraParameter[19].Value=Convert.ToDouble(objDataRow["reorder_weight"].ToString());
		                         else oraParameter[19].Value=0;
		     oraParameter[20]=new OracleParameter("p_minimum_weight",OracleDbType.Double);
		     if(objDataRow["minimum_weight"].ToString().Length>0)
		                oraParameter[20].Value=Convert.ToDouble(objDataRow["minimum_weight"].ToString());
		                         else oraParameter[20].Value=0;
		     oraParameter[21]=new OracleParameter("p_maximum_weight",OracleDbType.Double);
		     if(objDataRow["maximum_weight"].ToString().Length>0)
		                oraParameter[21].Value=Convert.ToDouble(objDataRow["maximum_weight"].ToString());
		                         else oraParameter[21].Value=0;
		     oraParameter[22]=new OracleParameter("p_reorder_qty",OracleDbType.Double);
		     if(objDataRow["reorder_qty"].ToString().Length>0)
		                oraParameter[22].Value=Convert.ToDouble(objDataRow["reorder_qty"].ToString());
		                         else oraParameter[22].Value=0;
		     oraParameter[23]=new OracleParameter("p_minimum_qty",OracleDbType.Double);
		     if(objDataRow["minimum_qty"].ToString().Length>0)
		                oraParameter[23].Value=Convert.ToDouble(objDataRow["minimum_qty"].ToString());
		                         else oraParameter[23].Value=0;
		     oraParameter[24]=new OracleParameter("p_maximum_qty",OracleDbType.Double);
		     if(objDataRow["maximum_qty"].ToString().Length>0)
		                oraParameter[24].Value=Convert.ToDouble(objDataRow["maximum_qty"].ToString());
		                         else oraParameter[24].Value=0;
		     oraParameter[25]=new OracleParameter("p_pin_qty",OracleDbType.Double);
		     if(objDataRow["pin_qty"].ToString().Length>0)
		                oraParameter[25].Value=Convert.ToDouble(objDataRow["pin_qty"].ToString());
		                         else oraParameter[25].Value=0;
		     oraParameter[26]=new OracleParameter("p_qty_in_location",OracleDbType.Double);
		     if(objDataRow["qty_in_location"].ToString().Length>0)
		                oraParameter[26].Value=Convert.ToDouble(objDataRow["qty_in_location"].ToString());
		                         else oraParameter[26].Value=0;
		     oraParameter[27]=new OracleParameter("p_qty_reserved",OracleDbType.Double);
		     if(objDataRow["qty_reserved"].ToString().Length>0)
		                oraParameter[27].Value=Convert.ToDouble(objDataRow["qty_reserved"].ToString());
		                         else oraParameter[27].Value=0;
		     oraParameter[28]=new OracleParameter("p_qty_delivered",OracleDbType.Double);
		     if(objDataRow["qty_delivered"].ToString().Length>0)
		                oraParameter[28].Value=Convert.ToDouble(objDataRow["qty_delivered"].ToString());
		                         else oraParameter[28].Value=0;
		     oraParameter[29]=new OracleParameter("p_qty_available",OracleDbType.Double);
		     if(objDataRow["qty_available"].ToString().Length>0)
		                oraParameter[29].Value=Convert.ToDouble(objDataRow["qty_available"].ToString());
		                         else oraParameter[29].Value=0;
		     oraParameter[30]=new OracleParameter("p_qty_po",OracleDbType.Double);
		     if(objDataRow["qty_po"].ToString().Length>0)
		                oraParameter[30].Value=Convert.ToDouble(objDataRow["qty_po"].ToString());
		                         else oraParameter[30].Value=0;
		     oraParameter[31]=new OracleParameter("p_qty_mfg",OracleDbType.Double);
		     if(objDataRow["qty_mfg"].ToString().Length>0)
		                oraParameter[31].Value=Convert.ToDouble(objDataRow["qty_mfg"].ToString());
		                         else oraParameter[31].Value=0;
		     oraParameter[32]=new OracleParameter("p_qty_expected",OracleDbType.Double);
		     if(objDataRow["qty_expected"].ToString().Length>0)
		                oraParameter[32].Value=Convert.ToDouble(objDataRow["qty_expected"].ToString());
		                         else oraParameter[32].Value=0;
		     oraParameter[33]=new OracleParameter("p_qty_in_transit",OracleDbType.Double);
		     if(objDataRow["qty_in_transit"].ToString().Length>0)
		                oraParameter[33].Value=Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
		                         else oraParameter[33].Value=0;
		     oraParameter[34]=new OracleParameter("p_qty_demand",OracleDbType.Double);
		     if(objDataRow["qty_demand"].ToString().Length>0)
		                oraParameter[34].Value=Convert.ToDouble(objDataRow["qty_demand"].ToString());
		                         else oraParameter[34].Value=0;
		     oraParameter[35]=new OracleParameter("p_qty_system_reserved",OracleDbType.Double);
		     if(objDataRow["qty_system_reserved"].ToString().Length>0)
		                oraParameter[35].Value=Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
		                         else oraParameter[35].Value=0;
		     oraParameter[36]=new OracleParameter("p_tolerance_qty",OracleDbType.Double);
		     if(objDataRow["tolerance_qty"].ToString().Length>0)
		                oraParameter[36].Value=Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
		                         else oraParameter[36].Value=0;
		     oraParameter[37]=new OracleParameter("p_tolerance_weight",OracleDbType.Double);
		     if(objDataRow["tolerance_weight"].ToString().Length>0)
		                oraParameter[37].Value=Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
		                         else oraParameter[37].Value=0;
		     oraParameter[38]=new OracleParameter("p_tolerance_volume",OracleDbType.Double);
		     if(objDataRow["tolerance_volume"].ToString().Length>0)
		                oraParameter[38].Value=Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
		                         else oraParameter[38].Value=0;
		     oraParameter[39]=new OracleParameter("p_costing_method",OracleDbType.Varchar2);
	      	 oraParameter[39].Value=objDataRow["costing_method"].ToString();
		     oraParameter[40]=new OracleParameter("p_unit_price",OracleDbType.Double);
		     if(objDataRow["unit_price"].ToString().Length>0)
		                oraParameter[40].Value=Convert.ToDouble(objDataRow["unit_price"].ToString());
		                         else oraParameter[40].Value=0;
		     oraParameter[41]=new OracleParameter("p_exrate",OracleDbType.Double);
		     if(objDataRow["exrate"].ToString().Length>0)
		                oraParameter[41].Value=Convert.ToDouble(objDataRow["exrate"].ToString());
		                         else oraParameter[41].Value=0;
		     oraParameter[42]=new OracleParameter("p_qc_check_need",OracleDbType.Varchar2);
	      	 oraParameter[42].Value=objDataRow["qc_check_need"].ToString();
		     oraParameter[43]=new OracleParameter("p_cycle_count_days",OracleDbType.Double);
		     if(objDataRow["cycle_count_days"].ToString().Length>0)
		                oraParameter[43].Value=Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
		                         else oraParameter[43].Value=0;
		     oraParameter[44]=new OracleParameter("p_shelf_life_flag",OracleDbType.Varchar2);
	      	 oraParameter[44].Value=objDataRow["shelf_life_flag"].ToString();
		     oraParameter[45]=new OracleParameter("p_incubation_period",OracleDbType.Double);
		     if(objDataRow["incubation_period"].ToString().Length>0)
		                oraParameter[45].Value=Convert.ToDouble(objDataRow["incubation_period"].ToString());
		                         else oraParameter[45].Value=0;
		     oraParameter[46]=new OracleParameter("p_lead_time",OracleDbType.Double);
		     if(objDataRow["lead_time"].ToString().Length>0)
		                oraParameter[46].Value=Convert.ToDouble(objDataRow["lead_time"].ToString());
		                         else oraParameter[46].Value=0;
		     // The flag columns from here to slot 55 are all sent as Varchar2 text. Nothing checks
		     // their values, so whatever the row holds, including an empty string for DBNull,
		     // reaches the routine unchanged.
		     oraParameter[47]=new OracleParameter("p_return_flag",OracleDbType.Varchar2);
	      	 oraParameter[47].Value=objDataRow["return_flag"].ToString();
		     oraParameter[48]=new OracleParameter("p_serial_no_flag",OracleDbType.Varchar2);
	      	 oraParameter[48].Value=objDataRow["serial_no_flag"].ToString();
		     oraParameter[49]=new OracleParameter("p_lot_no_flag",OracleDbType.Varchar2);
	      	 oraParameter[49].Value=objDataRow["lot_no_flag"].ToString();
		     oraParameter[50]=new OracleParameter("p_container_no_flag",OracleDbType.Varchar2);
	      	 oraParameter[50].Value=objDataRow["container_no_flag"].ToString();
		     oraParameter[51]=new OracleParameter("p_unique_serial_no_flag",OracleDbType.Varchar2);
	      	 oraParameter[51].Value=objDataRow["unique_serial_no_flag"].ToString();
		     oraParameter[52]=new OracleParameter("p_unique_lot_no_flag",OracleDbType.Varchar2);
	      	 oraParameter[52].Value=objDataRow["unique_lot_no_flag"].ToString();
		     oraParameter[53]=new OracleParameter("p_unique_container_no_flag",OracleDbType.Varchar2);
	      	 oraParameter[53].Value=objDataRow["unique_container_no_flag"].ToString();
		     oraParameter[54]=new OracleParameter("p_fragile",OracleDbType.Varchar2);
	      	 oraParameter[54].Value=objDataRow["fragile"].ToString();
		     oraParameter[55]=new OracleParameter("p_maintenance_flag",OracleDbType.Varchar2);
	      	 oraParameter[55].Value=objDataRow["maintenance_flag"].ToString();
		     oraParameter[56]=new OracleParameter("p_bepdtt_id",OracleDbType.Varchar2);
	      	 oraParameter[56].Value=objDataRow["bepdtt_id"].ToString();
		     oraParameter[57]=new OracleParameter("p_becur_id",OracleDbType.Varchar2);
	      	 oraParameter[57].Value=objDataRow["becur_id"].ToString();
		     oraParameter[58]=new OracleParameter("p_short_name",OracleDbType.Varchar2);
	      	 oraParameter[58].Value=objDataRow["short_name"].ToString();
		     oraParameter[59]=new OracleParameter("p_stock_out_method",OracleDbType.Varchar2);
	      	 oraParameter[59].Value=objDataRow["stock_out_method"].ToString();
		     oraParameter[60]=new OracleParameter("p_model_no",OracleDbType.Varchar2);
	      	 oraParameter[60].Value=objDataRow["model_no"].ToString();
		     oraParameter[61]=new OracleParameter("p_mfg_name",OracleDbType.Varchar2);
	      	 oraParameter[61].Value=objDataRow["mfg_name"].ToString();
		     oraParameter[62]=new OracleParameter("p_maximum_shelf_life",OracleDbType.Double);
		     if(objDataRow["maximum_shelf_life"].ToString().Length>0)
		                oraParameter[62].Value=Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
		                         else oraParameter[62].Value=0;
		     oraParameter[63]=new OracleParameter("p_location_allocation",OracleDbType.Varchar2);
	      	 oraParameter[63].Value=objDataRow["location_allocation"].ToString();
		     oraParameter[64]=new OracleParameter("p_freeze_at_cycle_count",OracleDbType.Double);
		     if(objDataRow["freeze_at_cycle_count"].ToString().Length>0)
		                oraParameter[64].Value=Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
		                         else oraParameter[64].Value=0;
		     oraParameter[65]=new OracleParameter("p_uom_formula",OracleDbType.Varchar2);
	      	 oraParameter[65].Value=objDataRow["uom_formula"].ToString();
		     oraParameter[66]=new OracleParameter("p_reference_type",OracleDbType.Varchar2);
	      	 oraParameter[66].Value=objDataRow["reference_type"].ToString();
		     oraParameter[67]=new OracleParameter("p_remarks",OracleDbType.Varchar2);
	      	 oraParameter[67].Value=objDataRow["remarks"].ToString();
		     oraParameter[68]=new OracleParameter("p_berev_id",OracleDbType.Varchar2);
	      	 oraParameter[68].Value=objDataRow["berev_id"].ToString();
		     oraParameter[69]=new OracleParameter("p_beiqt_id",OracleDbType.Varchar2);
	      	 oraParameter[69].Value=objDataRow["beiqt_id"].ToString();
		     oraParameter[70]=new OracleParameter("p_volume",OracleDbType.Double);
		     if(objDataRow["volume"].ToString().Length>0)
		                oraParameter[70].Value=Convert.ToDouble(objDataRow["volume"].ToString());
		                         else oraParameter[70].Value=0;
		     oraParameter[71]=new OracleParameter("p_mfg_flag",OracleDbType.Varchar2);
	      	 oraParameter[71].Value=objDataRow["mfg_flag"].ToString();
		     oraParameter[72]=new OracleParameter("p_bom_flag",OracleDbType.Varchar2);
	      	 oraParameter[72].Value=objDataRow["bom_flag"].ToString();
		     oraParameter[73]=new OracleParameter("p_belcat_id",OracleDbType.Varchar2);
	      	 oraParameter[73].Value=objDataRow["belcat_id"].ToString();
		     // unloading_time is passed as text without parsing, unlike numeric durations such as
		     // lead_time in slot 46. A non-numeric value here cannot make the build fail.
		     oraParameter[74]=new OracleParameter("p_unloading_time",OracleDbType.Varchar2);
	      	 oraParameter[74].Value=objDataRow["unloading_time"].ToString();
		     oraParameter[75]=new OracleParameter("p_qty_inv_allocated",OracleDbType.Double);
		     if(objDataRow["qty_inv_allocated"].ToString().Length>0)
		                oraParameter[75].Value=Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
		                         else oraParameter[75].Value=0;
		     oraParameter[76]=new OracleParameter("p_qty_kiv_allocated",OracleDbType.Double);
		     if(objDataRow["qty_kiv_allocated"].ToString().Length>0)
		                oraParameter[76].Value=Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString());
		                         else oraParameter[76].Value=0;
		     oraParameter[77]=new OracleParameter("p_qty_transit_allocated",OracleDbType.Double);
		     if(objDataRow["qty_transit_allocated"].ToString().Length>0)
		                oraParameter[77].Value=Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString());
		                         else oraParameter[77].Value=0;
		     oraParameter[78]=new OracleParameter("p_uom_method",OracleDbType.Varchar2);
	      	 oraParameter[78].Value=objDataRow["uom_method"].ToString();
		     oraParameter[79]=new OracleParameter("p_serial_no_based_on",OracleDbType.Varchar2);
	      	 oraParameter[79].Value=objDataRow["serial_no_based_on"].ToString();
		     oraParameter[80]=new OracleParameter("p_becty_id",OracleDbType.Varchar2);
	      	 oraParameter[80].Value=objDataRow["becty_id"].ToString();
		     oraParameter[81]=new OracleParameter("p_serl_no_flag",OracleDbType.Varchar2);
	      	 oraParameter[81].Value=objDataRow["serl_no_flag"].ToString();
		     oraParameter[82]=new OracleParameter("p_batch_no_flag",OracleDbType.Varchar2);
	      	 oraParameter[82].Value=objDataRow["batch_no_flag"].ToString();
		     oraParameter[83]=new OracleParameter("p_billing_uom",OracleDbType.Varchar2);
	      	 oraParameter[83].Value=objDataRow["billing_uom"].ToString();
		     oraParameter[84]=new OracleParameter("p_level1",OracleDbType.Varchar2);
	      	 oraParameter[84].Value=objDataRow["level1"].ToString();
		     oraParameter[85]=new OracleParameter("p_level2",OracleDbType.Varchar2);
	      	 oraParameter[85].Value=objDataRow["level2"].ToString();
		     oraParameter[86]=new OracleParameter("p_level3",OracleDbType.Varchar2);
	      	 oraParameter[86].Value=objDataRow["level3"].ToString();
		     oraParameter[87]=new OracleParameter("p_level4",OracleDbType.Varchar2);
	      	 oraParameter[87].Value=objDataRow["level4"].ToString();
		     oraParameter[88]=new OracleParameter("p_level5",OracleDbType.Varchar2);
	      	 oraParameter[88].Value=objDataRow["level5"].ToString();
		     oraParameter[89]=new OracleParameter("p_ite_lot_id",OracleDbType.Varchar2);
	      	 oraParameter[89].Value=objDataRow["ite_lot_id"].ToString();
		     oraParameter[90]=new OracleParameter("p_in_wo_id",OracleDbType.Varchar2);
	      	 oraParameter[90].Value=objDataRow["in_wo_id"].ToString();
		     oraParameter[91]=new OracleParameter("p_blocks_per_carton",OracleDbType.Double);
		     if(objDataRow["blocks_per_carton"].ToString().Length>0)
		                oraParameter[91].Value=Convert.ToDouble(objDataRow["blocks_per_carton"].ToString());
		                         else oraParameter[91].Value=0;
		     oraParameter[92]=new OracleParameter("p_weight_per_block",OracleDbType.Double);
		     if(objDataRow["weight_per_block"].ToString().Length>0)
		                oraParameter[92].Value=Convert.ToDouble(objDataRow["weight_per_block"].ToString());
		                         else oraParameter[92].Value=0;
		     oraParameter[93]=new OracleParameter("p_carton_per_pallet",OracleDbType.Double);
		     if(objDataRow["carton_per_pallet"].ToString().Length>0)
		                oraParameter[93].Value=Convert.ToDouble(objDataRow["carton_per_pallet"].ToString());
		                         else oraParameter[93].Value=0;
		                            // This method never assigns slots 94 through 108. The helper
		                            // receives the same array, the row, stringInfo and the
		                            // starting index 94, and explicit assignment resumes at 109.
		                            // Any change to how many slots the helper writes must keep
		                            // that gap in step. It reports through the same stringStatus
		                            // and stringOutputResult out parameters this method exposes.
		                            objCommonFunction.ReferenceFieldInfo(94,objDataRow,stringInfo,oraParameter,out stringStatus,out stringOutputResult);
			     // Any status other than exactly "SUCCESS" stops the build here. The helper's
			     // status and output result stay in the out parameters for the caller, and the
			     // partly filled array is discarded.
			     if (stringStatus!="SUCCESS") return null;
		     // delmark is read from the row like the other text columns. An empty cell goes
		     // through as an empty string.
		     oraParameter[109]=new OracleParameter("p_delmark",OracleDbType.Varchar2);
	      	 oraParameter[109].Value=objDataRow["delmark"].ToString();
		     oraParameter[110]=new OracleParameter("p_gw_status",OracleDbType.Varchar2);
		                // Fixed text, not read from the row: every item built here is sent with
		                // p_gw_status set to "UNSEND".
		                oraParameter[110].Value="UNSEND";
		     oraParameter[111]=new OracleParameter("g_data_source",OracleDbType.Varchar2);
		                // g_data_source is also a constant, "APPLICATION" on every call, whatever
		                // the row contains.
		                oraParameter[111].Value="APPLICATION";
		                            // Same handoff as at index 94. Slots 112 through 117 are left
		                            // to this helper, which gets the array, the row and
		                            // stringInfo, and slot 118 resumes the explicit assignments.
		                            // It overwrites the status set by the previous helper call.
		                            objCommonFunction.AuditTrialInfo(112,objDataRow,stringInfo,oraParameter,out stringStatus,out stringOutputResult);
			     // Checked on its own so that a failure in this helper stops the build before
			     // slots 118 onward are created. The caller sees this helper's status and result.
			     if (stringStatus!="SUCCESS") return null;
		     oraParameter[118]=new OracleParameter("p_barcode",OracleDbType.Varchar2);
	      	 oraParameter[118].Value=objDataRow["barcode"].ToString();
		     oraParameter[119]=new OracleParameter("p_ecn_id",OracleDbType.Varchar2);
	      	 oraParameter[119].Value=objDataRow["ecn_id"].ToString();
		     oraParameter[120]=new OracleParameter("p_trans_uom_id",OracleDbType.Varchar2);
	      	 oraParameter[120].Value=objDataRow["trans_uom_id"].ToString();
		     oraParameter[121]=new OracleParameter("p_cv_rate",OracleDbType.Double);
		     if(objDataRow["cv_rate"].ToString().Length>0)
		                oraParameter[121].Value=Convert.ToDouble(objDataRow["cv_rate"].ToString());
		                         else oraParameter[121].Value=0;
		     oraParameter[122]=new OracleParameter("p_variable_weight_flag",OracleDbType.Varchar2);
	      	 oraParameter[122].Value=objDataRow["variable_weight_flag"].ToString();
		     oraParameter[123]=new OracleParameter("p_variable_volume_flag",OracleDbType.Varchar2);
	      	 oraParameter[123].Value=objDataRow["variable_volume_flag"].ToString();
		     oraParameter[124]=new OracleParameter("p_sales_uom_id",OracleDbType.Varchar2);
	      	 oraParameter[124].Value=objDataRow["sales_uom_id"].ToString();
		     oraParameter[125]=new OracleParameter("p_color_id",OracleDbType.Varchar2);
	      	 oraParameter[125].Value=objDataRow["color_id"].ToString();
		     oraParameter[126]=new OracleParameter("p_unit_price_1",OracleDbType.Double);
		     if(objDataRow["unit_price_1"].ToString().Length>0)
		                oraParameter[126].Value=Convert.ToDouble(objDataRow["unit_price_1"].ToString());
		                         else oraParameter[126].Value=0;
		     oraParameter[127]=new OracleParameter("p_default_loc",OracleDbType.Varchar2);
	      	 oraParameter[127].Value=objDataRow["default_loc"].ToString();
		     oraParameter[128]=new OracleParameter("p_weight_uom_id",OracleDbType.Varchar2);
	      	 oraParameter[128].Value=objDataRow["weight_uom_id"].ToString();
		     oraParameter[129]=new OracleParameter("p_volume_uom_id",OracleDbType.Varchar2);
	      	 oraParameter[129].Value=objDataRow["volume_uom_id"].ToString();
		     oraParameter[130]=new OracleParameter("p_tare_weight",OracleDbType.Double);
		     if(objDataRow["tare_weight"].ToString().Length>0)
		                oraParameter[130].Value=Convert.ToDouble(objDataRow["tare_weight"].ToString());
		                         else oraParameter[130].Value=0;
		     oraParameter[131]=new OracleParameter("p_exchange_approved",OracleDbType.Varchar2);
	      	 oraParameter[131].Value=objDataRow["exchange_approved"].ToString();
		     oraParameter[132]=new OracleParameter("p_anti_dumping",OracleDbType.Varchar2);
	      	 oraParameter[132].Value=objDataRow["anti_dumping"].ToString();
		     oraParameter[133]=new OracleParameter("p_tarriff_code",OracleDbType.Varchar2);
	      	 oraParameter[133].Value=objDataRow["tarriff_code"].ToString();
		     oraParameter[134]=new OracleParameter("p_hs_code_2",OracleDbType.Varchar2);
	      	 oraParameter[134].Value=objDataRow["hs_code_2"].ToString();
		     oraParameter[135]=new OracleParameter("p_hazards_flag",OracleDbType.Varchar2);
	      	 oraParameter[135].Value=objDataRow["hazards_flag"].ToString();
		     oraParameter[136]=new OracleParameter("p_brand_id",OracleDbType.Varchar2);
	      	 oraParameter[136].Value=objDataRow["brand_id"].ToString();
		     oraParameter[137]=new OracleParameter("p_grade_id",OracleDbType.Varchar2);
	      	 oraParameter[137].Value=objDataRow["grade_id"].ToString();
		     oraParameter[138]=new OracleParameter("p_shape_id",OracleDbType.Varchar2);
	      	 oraParameter[138].Value=objDataRow["shape_id"].ToString();
		     oraParameter[139]=new OracleParameter("p_spec_id",OracleDbType.Varchar2);
	      	 oraParameter[139].Value=objDataRow["spec_id"].ToString();
		     oraParameter[140]=new OracleParameter("p_host_sys_id",OracleDbType.Varchar2);
	      	 oraParameter[140].Value=objDataRow["host_sys_id"].ToString();
		     oraParameter[141]=new OracleParameter("p_imo",OracleDbType.Varchar2);
	      	 oraParameter[141].Value=objDataRow["imo"].ToString();
		     oraParameter[142]=new OracleParameter("p_imdg_number",OracleDbType.Varchar2);
	      	 oraParameter[142].Value=objDataRow["imdg_number"].ToString();
		     oraParameter[143]=new OracleParameter("p_hs_code_1",OracleDbType.Varchar2);
	      	 oraParameter[143].Value=objDataRow["hs_code_1"].ToString();
		     oraParameter[144]=new OracleParameter("p_bectyl_id",OracleDbType.Varchar2);
	      	 oraParameter[144].Value=objDataRow["bectyl_id"].ToString();
		     oraParameter[145]=new OracleParameter("p_lme_flag",OracleDbType.Varchar2);
	      	 oraParameter[145].Value=objDataRow["lme_flag"].ToString();
		     oraParameter[146]=new OracleParameter("p_coo",OracleDbType.Varchar2);
	      	 oraParameter[146].Value=objDataRow["coo"].ToString();
		     oraParameter[147]=new OracleParameter("p_sword_code",OracleDbType.Varchar2);
	      	 oraParameter[147].Value=objDataRow["sword_code"].ToString();
		     oraParameter[148]=new OracleParameter("p_status",OracleDbType.Varchar2);
	      	 oraParameter[148].Value=objDataRow["status"].ToString();
		     oraParameter[149]=new OracleParameter("p_category_1",OracleDbType.Varchar2);
	      	 oraParameter[149].Value=objDataRow["category_1"].ToString();
		     oraParameter[150]=new OracleParameter("p_category_2",OracleDbType.Varchar2);
	      	 oraParameter[150].Value=objDataRow["category_2"].ToString();
		     oraParameter[151]=new OracleParameter("p_category_3",OracleDbType.Varchar2);
	      	 oraParameter[151].Value=objDataRow["category_3"].ToString();
		     oraParameter[152]=new OracleParameter("p_category_4",OracleDbType.Varchar2);
	      	 oraParameter[152].Value=objDataRow["category_4"].ToString();
		     oraParameter[153]=new OracleParameter("p_category_5",OracleDbType.Varchar2);
	      	 oraParameter[153].Value=objDataRow["category_5"].ToString();
		     oraParameter[154]=new OracleParameter("p_category_6",OracleDbType.Varchar2);
	      	 oraParameter[154].Value=objDataRow["category_6"].ToString();
		     oraParameter[155]=new OracleParameter("p_category_7",OracleDbType.Varchar2);
	      	 oraParameter[155].Value=objDataRow["category_7"].ToString();
		     oraParameter[156]=new OracleParameter("p_category_8",OracleDbType.Varchar2);
	      	 oraParameter[156].Value=objDataRow["category_8"].ToString();
		     oraParameter[157]=new OracleParameter("p_category_9",OracleDbType.Varchar2);
	      	 oraParameter[157].Value=objDataRow["category_9"].ToString();
		     oraParameter[158]=new OracleParameter("p_category_10",OracleDbType.Varchar2);
	      	 oraParameter[158].Value=objDataRow["category_10"].ToString();
		     oraParameter[159]=new OracleParameter("p_category_11",OracleDbType.Varchar2);
	      	 oraParameter[159].Value=objDataRow["category_11"].ToString();
		     oraParameter[160]=new OracleParameter("p_category_12",OracleDbType.Varchar2);
	      	 oraParameter[160].Value=objDataRow["category_12"].ToString();
		     oraParameter[161]=new OracleParameter("p_sizes",OracleDbType.Varchar2);
	      	 oraParameter[161].Value=objDataRow["sizes"].ToString();
		     // Pick_Allowed is looked up with this casing. DataTable column lookup tries an exact
		     // match first and then a case-insensitive one, so a differently cased column still
		     // resolves unless it is ambiguous.
		     oraParameter[162]=new OracleParameter("p_Pick_Allowed",OracleDbType.Varchar2);
	      	 oraParameter[162].Value=objDataRow["Pick_Allowed"].ToString();
		     oraParameter[163]=new OracleParameter("p_back_order_qty",OracleDbType.Double);
		     if(objDataRow["back_order_qty"].ToString().Length>0)
		                oraParameter[163].Value=Convert.ToDouble(objDataRow["back_order_qty"].ToString());
		                         else oraParameter[163].Value=0;
		     oraParameter[164]=new OracleParameter("p_business_category",OracleDbType.Varchar2);
	      	 oraParameter[164].Value=objDataRow["business_category"].ToString();
		     oraParameter[165]=new OracleParameter("p_density",OracleDbType.Double);
		     if(objDataRow["density"].ToString().Length>0)
		                oraParameter[165].Value=Convert.ToDouble(objDataRow["density"].ToString());
		                         else oraParameter[165].Value=0;
		     oraParameter[166]=new OracleParameter("p_eol",OracleDbType.Varchar2);
	      	 oraParameter[166].Value=objDataRow["eol"].ToString();
		     oraParameter[167]=new OracleParameter("p_exchange_allowed",OracleDbType.Varchar2);
	      	 oraParameter[167].Value=objDataRow["exchange_allowed"].ToString();
		     oraParameter[168]=new OracleParameter("p_expected_margin",OracleDbType.Double);
		     if(objDataRow["expected_margin"].ToString().Length>0)
		                oraParameter[168].Value=Convert.ToDouble(objDataRow["expected_margin"].ToString());
		                         else oraParameter[168].Value=0;
		     oraParameter[169]=new OracleParameter("p_fabric_type",OracleDbType.Varchar2);
	      	 oraParameter[169].Value=objDataRow["fabric_type"].ToString();
		     oraParameter[170]=new OracleParameter("p_last_unit_price",OracleDbType.Double);
		     if(objDataRow["last_unit_price"].ToString().Length>0)
		                oraParameter[170].Value=Convert.ToDouble(objDataRow["last_unit_price"].ToString());
		                         else oraParameter[170].Value=0;
		     oraParameter[171]=new OracleParameter("p_life_cycle",OracleDbType.Varchar2);
	      	 oraParameter[171].Value=objDataRow["life_cycle"].ToString();
		     oraParameter[172]=new OracleParameter("p_list_price",OracleDbType.Double);
		     if(objDataRow["list_price"].ToString().Length>0)
		                oraParameter[172].Value=Convert.ToDouble(objDataRow["list_price"].ToString());
		                         else oraParameter[172].Value=0;
		     oraParameter[173]=new OracleParameter("p_margin_no",OracleDbType.Double);
		     if(objDataRow["margin_no"].ToString().Length>0)
		                oraParameter[173].Value=Convert.ToDouble(objDataRow["margin_no"].ToString());
		                         else oraParameter[173].Value=0;
		     oraParameter[174]=new OracleParameter("p_on_order_qty",OracleDbType.Double);
		     if(objDataRow["on_order_qty"].ToString().Length>0)
		                oraParameter[174].Value=Convert.ToDouble(objDataRow["on_order_qty"].ToString());
		                         else oraParameter[174].Value=0;
		     oraParameter[175]=new OracleParameter("p_po_cost",OracleDbType.Double);
		     if(objDataRow["po_cost"].ToString().Length>0)
		                oraParameter[175].Value=Convert.ToDouble(objDataRow["po_cost"].ToString());
		                         else oraParameter[175].Value=0;
		     oraParameter[176]=new OracleParameter("p_product_location",OracleDbType.Varchar2);
	      	 oraParameter[176].Value=objDataRow["product_location"].ToString();
		     oraParameter[177]=new OracleParameter("p_selling_price",OracleDbType.Double);
		     if(objDataRow["selling_price"].ToString().Length>0)
		                oraParameter[177].Value=Convert.ToDouble(objDataRow["selling_price"].ToString());
		                         else oraParameter[177].Value=0;
		     oraParameter[178]=new OracleParameter("p_sor",OracleDbType.Double);
		     if(objDataRow["sor"].ToString().Length>0)
		                oraParameter[178].Value=Convert.ToDouble(objDataRow["sor"].ToString());
		                         else oraParameter[178].Value=0;
		     oraParameter[179]=new OracleParameter("p_transfer_cost",OracleDbType.Double);
		     if(objDataRow["transfer_cost"].ToString().Length>0)
		                oraParameter[179].Value=Convert.ToDouble(objDataRow["transfer_cost"].ToString());
		                         else oraParameter[179].Value=0;
		     // The only Date parameter. An empty value leaves Value null instead of the 0 used by
		     // the numeric slots, so a blank date and a zero number are handled differently.
		     oraParameter[180]=new OracleParameter("p_last_trans_date",OracleDbType.Date);
		     if(objDataRow["last_trans_date"].ToString().Length>0)
			     {
			     // Converting the row text is delegated to ConvertToOracleDate, which reports its
			     // own status through the same out parameters and replaces whatever the audit
			     // helper left there.
			     oraParameter[180].Value=objCommonFunction.ConvertToOracleDate(objDataRow["last_trans_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
			     // A failed date conversion returns null like the helper checks do, leaving the
			     // conversion's status and output result for the caller.
			     if (stringStatus!="SUCCESS") return null;
			     }
		                         else oraParameter[180].Value=null;
		     // SRP and SWP are read with uppercase column names as given. Like the other numeric
		     // slots, a blank cell sends 0.
		     oraParameter[181]=new OracleParameter("p_SRP",OracleDbType.Double);
		     if(objDataRow["SRP"].ToString().Length>0)
		                oraParameter[181].Value=Convert.ToDouble(objDataRow["SRP"].ToString());
		                         else oraParameter[181].Value=0;
		     oraParameter[182]=new OracleParameter("p_SWP",OracleDbType.Double);
		     if(objDataRow["SWP"].ToString().Length>0)
		                oraParameter[182].Value=Convert.ToDouble(objDataRow["SWP"].ToString());
		                         else oraParameter[182].Value=0;
		     oraParameter[183]=new OracleParameter("p_preferred_supplier",OracleDbType.Varchar2);
	      	 oraParameter[183].Value=objDataRow["preferred_supplier"].ToString();
		     oraParameter[184]=new OracleParameter("p_packing_field",OracleDbType.Varchar2);
	      	 oraParameter[184].Value=objDataRow["packing_field"].ToString();
		     oraParameter[185]=new OracleParameter("p_default_loc_2",OracleDbType.Varchar2);
	      	 oraParameter[185].Value=objDataRow["default_loc_2"].ToString();
		     oraParameter[186]=new OracleParameter("p_default_loc_3",OracleDbType.Varchar2);
	      	 oraParameter[186].Value=objDataRow["default_loc_3"].ToString();
		     oraParameter[187]=new OracleParameter("p_packing_format",OracleDbType.Varchar2);
	      	 oraParameter[187].Value=objDataRow["packing_format"].ToString();
		     oraParameter[188]=new OracleParameter("p_packing_format_1",OracleDbType.Varchar2);
	      	 oraParameter[188].Value=objDataRow["packing_format_1"].ToString();
		     oraParameter[189]=new OracleParameter("p_packing_format_2",OracleDbType.Varchar2);
	      	 oraParameter[189].Value=objDataRow["packing_format_2"].ToString();
		     oraParameter[190]=new OracleParameter("p_packing_format_3",OracleDbType.Varchar2);
	      	 oraParameter[190].Value=objDataRow["packing_format_3"].ToString();
		     // The four packing quantity slots, 191 to 194, follow the numeric pattern. A blank
		     // quantity reaches the routine as 0, and unparsable text aborts the whole build.
		     oraParameter[191]=new OracleParameter("p_packing_format_qty",OracleDbType.Double);
		     if(objDataRow["packing_format_qty"].ToString().Length>0)
		                oraParameter[191].Value=Convert.ToDouble(objDataRow["packing_format_qty"].ToString());
		                         else oraParameter[191].Value=0;
		     oraParameter[192]=new OracleParameter("p_packing_format_qty_1",OracleDbType.Double);
		     if(objDataRow["packing_format_qty_1"].ToString().Length>0)
		                oraParameter[192].Value=Convert.ToDouble(objDataRow["packing_format_qty_1"].ToString());
		                         else oraParameter[192].Value=0;
		     oraParameter[193]=new OracleParameter("p_packing_format_qty_2",OracleDbType.Double);
		     if(objDataRow["packing_format_qty_2"].ToString().Length>0)
		                oraParameter[193].Value=Convert.ToDouble(objDataRow["packing_format_qty_2"].ToString());
		                         else oraParameter[193].Value=0;
		     oraParameter[194]=new OracleParameter("p_packing_format_qty_3",OracleDbType.Double);
		     if(objDataRow["packing_format_qty_3"].ToString().Length>0)
		                oraParameter[194].Value=Convert.ToDouble(objDataRow["packing_format_qty_3"].ToString());
		                         else oraParameter[194].Value=0;
		     oraParameter[195]=new OracleParameter("p_corporate_sales_price",OracleDbType.Double);
		     if(objDataRow["corporate_sales_price"].ToString().Length>0)
		                oraParameter[195].Value=Convert.ToDouble(objDataRow["corporate_sales_price"].ToString());
		                         else oraParameter[195].Value=0;
		     oraParameter[196]=new OracleParameter("p_retail_sales_price",OracleDbType.Double);
		     if(objDataRow["retail_sales_price"].ToString().Length>0)
		                oraParameter[196].Value=Convert.ToDouble(objDataRow["retail_sales_price"].ToString());
		                         else oraParameter[196].Value=0;
		     oraParameter[197]=new OracleParameter("p_corporate_mark_up",OracleDbType.Double);
		     if(objDataRow["corporate_mark_up"].ToString().Length>0)
		                oraParameter[197].Value=Convert.ToDouble(objDataRow["corporate_mark_up"].ToString());
		                         else oraParameter[197].Value=0;
		     oraParameter[198]=new OracleParameter("p_retail_mark_up",OracleDbType.Double);
		     if(objDataRow["retail_mark_up"].ToString().Length>0)
		                oraParameter[198].Value=Convert.ToDouble(objDataRow["retail_mark_up"].ToString());
		                         else oraParameter[198].Value=0;
		     oraParameter[199]=new OracleParameter("p_last_po_cost",OracleDbType.Double);
		     if(objDataRow["last_po_cost"].ToString().Length>0)
		                oraParameter[199].Value=Convert.ToDouble(objDataRow["last_po_cost"].ToString());
		                         else oraParameter[199].Value=0;
		     oraParameter[200]=new OracleParameter("p_min_price_percentage",OracleDbType.Double);
		     if(objDataRow["min_price_percentage"].ToString().Length>0)
		                oraParameter[200].Value=Convert.ToDouble(objDataRow["min_price_percentage"].ToString());
		                         else oraParameter[200].Value=0;
		     // Slots 201, 202 and 204 are constants sent unchanged on every call: "COLLABORATION",
		     // "Y" and "N". Only p_rowid between them comes from the row.
		     oraParameter[201]=new OracleParameter("g_module_name",OracleDbType.Varchar2);
		                oraParameter[201].Value="COLLABORATION";
		     oraParameter[202]=new OracleParameter("p_update_id",OracleDbType.Varchar2);
		                oraParameter[202].Value="Y";
		     oraParameter[203]=new OracleParameter("p_rowid",OracleDbType.Varchar2);
		                // p_rowid is read from the row's rowid column, so the row's table must
		                // have that column. A DBNull there is sent as an empty string.
		                oraParameter[203].Value=objDataRow["rowid"].ToString();
		     oraParameter[204]=new OracleParameter("p_commit",OracleDbType.Varchar2);
		                oraParameter[204].Value="N";
		     // The three error parameters are InputOutput, with sizes 100, 4000 and 4000 that cap
		     // what the routine can hand back in each. Their starting values come from
		     // stringErrorCode, stringErrorMsg and stringErrorDetails, which this method reads but
		     // never sets, so whatever they hold at call time is sent in.
		     oraParameter[205]=new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
		                                   oraParameter[205].Direction=ParameterDirection.InputOutput;
		                oraParameter[205].Value=stringErrorCode;
		     oraParameter[206]=new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
		                                   oraParameter[206].Direction=ParameterDirection.InputOutput;
		                oraParameter[206].Value=stringErrorMsg;
		     oraParameter[207]=new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
		                                   oraParameter[207].Direction=ParameterDirection.InputOutput;
		                oraParameter[207].Value=stringErrorDetails;
		     // Declared with size 1. The row's dml_indicator text is passed as is, with no
		     // trimming and no check on its length.
		     oraParameter[208]=new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
	      	 oraParameter[208].Value=objDataRow["dml_indicator"].ToString();
		     // The only pure Output parameter, sized 950. Its Value is initialised from
		     // stringPrimaryID, but with Output direction what counts is the value the routine
		     // writes back, read from this parameter after execution.
		     oraParameter[209]=new OracleParameter("p_id_1",OracleDbType.Varchar2,950);
		                                   oraParameter[209].Direction=ParameterDirection.Output;
		                oraParameter[209].Value=stringPrimaryID;
		     // Slot 0 is filled last but sits first in the array. It uses ReturnValue direction
		     // with size 255 to receive the routine's function result. Under positional binding
		     // the return value parameter has to come first, so it takes index 0 instead of
		     // following p_id_1.
		     oraParameter[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
                              oraParameter[0].Direction = ParameterDirection.ReturnValue;
		     // Status and output result are set only after every slot is built, replacing what the
		     // helpers and the date conversion last left. A returned array therefore always comes
		     // with "SUCCESS" and a null output result.
		     stringStatus="SUCCESS";
			 stringOutputResult=null;
		    return oraParameter;
		  }
		catch(Exception exp)
		  {
		    // Any exception lands here, from a missing column, an unparsable number or a short
		    // stringInfo. objCommonFunction.Exception receives stringInfo and the exception and
		    // supplies the out status and output result for the caller.
		    objCommonFunction.Exception(stringInfo,exp,out stringStatus,out stringOutputResult);
			 // Clearing the local reference has no effect outside the method. The method then
			 // returns null, just as the status-check exits do.
			 exp=null;
			return null;
		  }
		finally{}
	  }
   			  
   }	 
}
