/*
 * Builds, from one DataRow of an order item detail and a caller info array, the full ordered set
 * of 177 Oracle parameters for the stored routine named in stringCommandText, without opening a
 * connection or executing anything. Row columns are copied one per slot. Empty text becomes null
 * in numeric and date slots, dates go through the shared objCommonFunction converter, and two
 * blocks of slots are filled by shared helpers. Fixed values set the module, update flag and
 * commit flag, and sized output slots receive an error code, two messages and a generated id. The
 * caller reads stringStatus to tell a usable array from a null result.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.POS
{
	public partial class clsPOSOrders
    {

		/// <summary>
		/// Returns the parameter array on success, or null with stringStatus other than "SUCCESS"
		/// when a conversion or helper fails or an exception is thrown. stringInfo must have at
		/// least two entries, because entry 1 supplies the business entity id. objDataRow must
		/// contain every column read below: a missing column throws, and the build is abandoned
		/// through the catch. Nothing is sent to the database here; creating and executing the
		/// command is left to the caller.
		/// </summary>
		public OracleParameter[] PBL0133C6_POSOrderItemDetails(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			// Set before the try so this out value is assigned on every path, including the early
			// returns and the catch. It names the package routine the returned parameters are
			// built for.
			stringCommandText = "PBL0133C6.pos_order_item_details";
			try {
				// Slot 0 is reserved for the return value and filled last; slots 1 to 176 carry
				// the routine's arguments. Every slot index written below must stay below 177, and
				// a slot that nothing fills stays null in the array.
				OracleParameter[] objParameters = new OracleParameter[177];
				objParameters[1]=new OracleParameter("p_pord_be_id", OracleDbType.Varchar2);
				// Only this argument comes from stringInfo rather than the row; every other
				// row-derived argument below reads its column by name.
				objParameters[1].Value = stringInfo[1];
				objParameters[2]=new OracleParameter("p_pord_id", OracleDbType.Varchar2);
				// ToString on a DataRow cell turns DBNull into an empty string, so a null id
				// column is sent as "" rather than as a database null.
				objParameters[2].Value = objDataRow["pord_id"].ToString();
				objParameters[3]=new OracleParameter("p_pordi_id", OracleDbType.Varchar2);
				objParameters[3].Value = objDataRow["pordi_id"].ToString();
				objParameters[4]=new OracleParameter("p_pordid_id", OracleDbType.Varchar2);
				objParameters[4].Value = objDataRow["pordid_id"].ToString();
				objParameters[5]=new OracleParameter("p_request_date", OracleDbType.Date);
				// Date and numeric slots test the text form for emptiness. Both DBNull and an
				// empty string give "", and in that case null is sent instead of attempting a
				// conversion that would fail.
				if (objDataRow["request_date"].ToString() == "")
					objParameters[5].Value = null;
				else {
					// Non-empty dates go through the shared converter, which reports through
					// stringStatus and stringOutputResult. Passing the out parameters straight
					// through means a failure message reaches the caller unchanged.
					objParameters[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["request_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					// Stops at the first bad date and returns null, so later slots are never
					// built; the status and output text left by the converter are what the caller
					// sees.
					if (stringStatus != "SUCCESS")
						return null;
				} 
				objParameters[6]=new OracleParameter("p_schedule_date", OracleDbType.Date);
				if (objDataRow["schedule_date"].ToString() == "")
					objParameters[6].Value = null;
				else {
					objParameters[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["schedule_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;
				} 
				// Item, quantity type and revision ids are copied verbatim as text; this method
				// does not check that they exist or are non-empty.
				objParameters[7]=new OracleParameter("p_bei_id", OracleDbType.Varchar2);
				objParameters[7].Value = objDataRow["bei_id"].ToString();
				objParameters[8]=new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
				objParameters[8].Value = objDataRow["beiqt_id"].ToString();
				objParameters[9]=new OracleParameter("p_berev_id", OracleDbType.Varchar2);
				objParameters[9].Value = objDataRow["berev_id"].ToString();
				objParameters[10]=new OracleParameter("p_lot_no", OracleDbType.Varchar2);
				objParameters[10].Value = objDataRow["lot_no"].ToString();
				objParameters[11]=new OracleParameter("p_batch_no", OracleDbType.Varchar2);
				objParameters[11].Value = objDataRow["batch_no"].ToString();
				objParameters[12]=new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
				objParameters[12].Value = objDataRow["base_uom_id"].ToString();
				objParameters[13]=new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
				objParameters[13].Value = objDataRow["uom_formula"].ToString();
				objParameters[14]=new OracleParameter("p_uom_qty", OracleDbType.Double);
				if (objDataRow["uom_qty"].ToString() == "")
					objParameters[14].Value = null;
				else
					objParameters[14].Value = Convert.ToDouble(objDataRow["uom_qty"].ToString());
				// Each quantity slot is parsed on its own, and the code does not relate ordered,
				// processed, cancelled and balance to one another. An ordered 10, a processed 5
				// and a balance of 3 are sent exactly as given.
				objParameters[15]=new OracleParameter("p_qty_ordered", OracleDbType.Double);
				if (objDataRow["qty_ordered"].ToString() == "")
					objParameters[15].Value = null;
				else
					objParameters[15].Value = Convert.ToDouble(objDataRow["qty_ordered"].ToString());
				objParameters[16]=new OracleParameter("p_qty_processed", OracleDbType.Double);
				if (objDataRow["qty_processed"].ToString() == "")
					objParameters[16].Value = null;
				else
					objParameters[16].Value = Convert.ToDouble(objDataRow["qty_processed"].ToString());
				objParameters[17]=new OracleParameter("p_qty_cancelled", OracleDbType.Double);
				if (objDataRow["qty_cancelled"].ToString() == "")
					objParameters[17].Value = null;
				else
					objParameters[17].Value = Convert.ToDouble(objDataRow["qty_cancelled"].ToString());
				objParameters[18]=new OracleParameter("p_qty_balance", OracleDbType.Double);
				if (objDataRow["qty_balance"].ToString() == "")
					objParameters[18].Value = null;
				else
					objParameters[18].Value = Convert.ToDouble(objDataRow["qty_balance"].ToString());
				objParameters[19]=new OracleParameter("p_qty_available", OracleDbType.Double);
				if (objDataRow["qty_available"].ToString() == "")
					objParameters[19].Value = null;
				else
					objParameters[19].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
				objParameters[20]=new OracleParameter("p_ext_trans_be_id", OracleDbType.Varchar2);
				objParameters[20].Value = objDataRow["ext_trans_be_id"].ToString();
				objParameters[21]=new OracleParameter("p_ext_trans_id_1", OracleDbType.Varchar2);
				objParameters[21].Value = objDataRow["ext_trans_id_1"].ToString();
				objParameters[22]=new OracleParameter("p_ext_trans_id_2", OracleDbType.Varchar2);
				objParameters[22].Value = objDataRow["ext_trans_id_2"].ToString();
				objParameters[23]=new OracleParameter("p_trans_status", OracleDbType.Varchar2);
				objParameters[23].Value = objDataRow["trans_status"].ToString();
				objParameters[24]=new OracleParameter("p_serial_no", OracleDbType.Varchar2);
				objParameters[24].Value = objDataRow["serial_no"].ToString();
				objParameters[25]=new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
				objParameters[25].Value = objDataRow["beserpo_id"].ToString();
				objParameters[26]=new OracleParameter("p_sr_id", OracleDbType.Varchar2);
				objParameters[26].Value = objDataRow["sr_id"].ToString();
				objParameters[27]=new OracleParameter("p_sri_id", OracleDbType.Varchar2);
				objParameters[27].Value = objDataRow["sri_id"].ToString();
				objParameters[28]=new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
				objParameters[28].Value = objDataRow["beprim_id"].ToString();
				objParameters[29]=new OracleParameter("p_isn_id", OracleDbType.Varchar2);
				objParameters[29].Value = objDataRow["isn_id"].ToString();
				// Weights and volume are sent as raw numbers. Their units come from separate text
				// slots later in the array (volume_uom_id and weight_uom_id), and no conversion
				// between units happens here.
				objParameters[30]=new OracleParameter("p_gross_weight", OracleDbType.Double);
				if (objDataRow["gross_weight"].ToString() == "")
					objParameters[30].Value = null;
				else
					objParameters[30].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
				objParameters[31]=new OracleParameter("p_net_weight", OracleDbType.Double);
				if (objDataRow["net_weight"].ToString() == "")
					objParameters[31].Value = null;
				else
					objParameters[31].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
				objParameters[32]=new OracleParameter("p_volume", OracleDbType.Double);
				if (objDataRow["volume"].ToString() == "")
					objParameters[32].Value = null;
				else
					objParameters[32].Value = Convert.ToDouble(objDataRow["volume"].ToString());
				// unit_price is parsed to the nearest double, so a value like "19.99" is not held
				// as an exact decimal amount at this point.
				objParameters[33]=new OracleParameter("p_unit_price", OracleDbType.Double);
				if (objDataRow["unit_price"].ToString() == "")
					objParameters[33].Value = null;
				else
					objParameters[33].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
				objParameters[34]=new OracleParameter("p_remarks", OracleDbType.Varchar2);
				objParameters[34].Value = objDataRow["remarks"].ToString();
				objParameters[35]=new OracleParameter("p_description", OracleDbType.Varchar2);
				objParameters[35].Value = objDataRow["description"].ToString();
				objParameters[36]=new OracleParameter("p_qty_pick", OracleDbType.Double);
				if (objDataRow["qty_pick"].ToString() == "")
					objParameters[36].Value = null;
				else
					objParameters[36].Value = Convert.ToDouble(objDataRow["qty_pick"].ToString());
				// Slots 37 to 51 are not written anywhere in this method. The helper receives the
				// start index 37 together with the row and this same array, so it fills that range
				// in place. A write past 51 would be replaced by p_delmark at 52, and the slot
				// numbers below assume the block ends there.
				objCommonFunction.ReferenceFieldInfo(37,objDataRow,stringInfo,objParameters,out stringStatus,out stringOutputResult);
				// The helper signals failure through stringStatus like the date converter, so the
				// same early return applies.
				if (stringStatus != "SUCCESS")
					return null;
				objParameters[52]=new OracleParameter("p_delmark", OracleDbType.Varchar2);
				objParameters[52].Value = objDataRow["delmark"].ToString();
				// These two slots are not read from the row: every call sends "UNSEND" and
				// "APPLICATION".
				objParameters[53]=new OracleParameter("p_gw_status", OracleDbType.Varchar2);
				objParameters[53].Value = "UNSEND";
				objParameters[54]=new OracleParameter("p_data_source", OracleDbType.Varchar2);
				objParameters[54].Value = "APPLICATION";
				// Audit trail slots start at 55. Nothing in this method writes slots 55 to 60, so
				// that range belongs to this helper, and p_trans_uom_id at 61 follows directly
				// after it.
				objCommonFunction.AuditTrialInfoP(55,objDataRow,stringInfo,objParameters,out stringStatus,out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;
				// From here, slots resume reading row columns one per slot in strictly increasing
				// order. Inserting a new argument means renumbering every later slot and growing
				// the array size at the top.
				objParameters[61]=new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
				objParameters[61].Value = objDataRow["trans_uom_id"].ToString();
				// An empty rate is sent as null rather than 0, so an absent rate and a rate of 0
				// reach the routine as different values.
				objParameters[62]=new OracleParameter("p_cv_rate", OracleDbType.Double);
				if (objDataRow["cv_rate"].ToString() == "")
					objParameters[62].Value = null;
				else
					objParameters[62].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
				objParameters[63]=new OracleParameter("p_bl_no", OracleDbType.Varchar2);
				objParameters[63].Value = objDataRow["bl_no"].ToString();
				objParameters[64]=new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
				objParameters[64].Value = objDataRow["invoice_no"].ToString();
				objParameters[65]=new OracleParameter("p_bonded_lot_no", OracleDbType.Varchar2);
				objParameters[65].Value = objDataRow["bonded_lot_no"].ToString();
				objParameters[66]=new OracleParameter("p_container_no", OracleDbType.Varchar2);
				objParameters[66].Value = objDataRow["container_no"].ToString();
				objParameters[67]=new OracleParameter("p_vessel_name", OracleDbType.Varchar2);
				objParameters[67].Value = objDataRow["vessel_name"].ToString();
				objParameters[68]=new OracleParameter("p_inv_attr_1", OracleDbType.Varchar2);
				objParameters[68].Value = objDataRow["inv_attr_1"].ToString();
				objParameters[69]=new OracleParameter("p_inv_attr_2", OracleDbType.Varchar2);
				objParameters[69].Value = objDataRow["inv_attr_2"].ToString();
				objParameters[70]=new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2);
				objParameters[70].Value = objDataRow["inv_attr_3"].ToString();
				objParameters[71]=new OracleParameter("p_color_id", OracleDbType.Varchar2);
				objParameters[71].Value = objDataRow["color_id"].ToString();
				objParameters[72]=new OracleParameter("p_qty_2", OracleDbType.Double);
				if (objDataRow["qty_2"].ToString() == "")
					objParameters[72].Value = null;
				else
					objParameters[72].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());
				objParameters[73]=new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
				objParameters[73].Value = objDataRow["volume_uom_id"].ToString();
				objParameters[74]=new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
				objParameters[74].Value = objDataRow["weight_uom_id"].ToString();
				objParameters[75]=new OracleParameter("p_tare_weight", OracleDbType.Double);
				if (objDataRow["tare_weight"].ToString() == "")
					objParameters[75].Value = null;
				else
					objParameters[75].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
				objParameters[76]=new OracleParameter("p_approval_status", OracleDbType.Varchar2);
				objParameters[76].Value = objDataRow["approval_status"].ToString();
				// archive_date and the other date columns below reuse the same converter and stop
				// the build on the first failure.
				objParameters[77]=new OracleParameter("p_archive_date", OracleDbType.Date);
				if (objDataRow["archive_date"].ToString() == "")
					objParameters[77].Value = null;
				else {
					objParameters[77].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;
				} 
				objParameters[78]=new OracleParameter("p_archive_method", OracleDbType.Varchar2);
				objParameters[78].Value = objDataRow["archive_method"].ToString();
				objParameters[79]=new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
				objParameters[79].Value = objDataRow["archive_remarks"].ToString();
				objParameters[80]=new OracleParameter("p_archive_status", OracleDbType.Varchar2);
				objParameters[80].Value = objDataRow["archive_status"].ToString();
				// The long run of id columns below is copied as plain text. Empty text is passed
				// as "" in these Varchar2 slots rather than being converted to null.
				objParameters[81]=new OracleParameter("p_becba_id", OracleDbType.Varchar2);
				objParameters[81].Value = objDataRow["becba_id"].ToString();
				objParameters[82]=new OracleParameter("p_becda_id", OracleDbType.Varchar2);
				objParameters[82].Value = objDataRow["becda_id"].ToString();
				objParameters[83]=new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
				objParameters[83].Value = objDataRow["becomm_id"].ToString();
				objParameters[84]=new OracleParameter("p_becty_id", OracleDbType.Varchar2);
				objParameters[84].Value = objDataRow["becty_id"].ToString();
				objParameters[85]=new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
				objParameters[85].Value = objDataRow["becty_id_1"].ToString();
				objParameters[86]=new OracleParameter("p_becur_id", OracleDbType.Varchar2);
				objParameters[86].Value = objDataRow["becur_id"].ToString();
				objParameters[87]=new OracleParameter("p_becus_id", OracleDbType.Varchar2);
				objParameters[87].Value = objDataRow["becus_id"].ToString();
				objParameters[88]=new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
				objParameters[88].Value = objDataRow["bedc_id"].ToString();
				objParameters[89]=new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
				objParameters[89].Value = objDataRow["bedism_id"].ToString();
				objParameters[90]=new OracleParameter("p_beo_id", OracleDbType.Varchar2);
				objParameters[90].Value = objDataRow["beo_id"].ToString();
				objParameters[91]=new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
				objParameters[91].Value = objDataRow["besloc_id"].ToString();
				objParameters[92]=new OracleParameter("p_besp_id", OracleDbType.Varchar2);
				objParameters[92].Value = objDataRow["besp_id"].ToString();
				objParameters[93]=new OracleParameter("p_besup_id", OracleDbType.Varchar2);
				objParameters[93].Value = objDataRow["besup_id"].ToString();
				objParameters[94]=new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
				objParameters[94].Value = objDataRow["bezon_id"].ToString();
				objParameters[95]=new OracleParameter("p_check_degit", OracleDbType.Varchar2);
				objParameters[95].Value = objDataRow["check_degit"].ToString();
				objParameters[96]=new OracleParameter("p_comm_amt", OracleDbType.Double);
				if (objDataRow["comm_amt"].ToString() == "")
					objParameters[96].Value = null;
				else
					objParameters[96].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());
				objParameters[97]=new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
				objParameters[97].Value = objDataRow["delivery_address"].ToString();
				objParameters[98]=new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
				objParameters[98].Value = objDataRow["delivery_city"].ToString();
				// Each of the many date columns is handled the same way. A failure in any of them,
				// say in due_date after delivery_date has already converted, still discards all
				// slots built so far.
				objParameters[99]=new OracleParameter("p_delivery_date", OracleDbType.Date);
				if (objDataRow["delivery_date"].ToString() == "")
					objParameters[99].Value = null;
				else {
					objParameters[99].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;
				} 
				objParameters[100]=new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
				objParameters[100].Value = objDataRow["delivery_name"].ToString();
				objParameters[101]=new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
				objParameters[101].Value = objDataRow["delivery_telephone"].ToString();
				objParameters[102]=new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
				objParameters[102].Value = objDataRow["delivery_zip_code"].ToString();
				objParameters[103]=new OracleParameter("p_disc_amt", OracleDbType.Double);
				if (objDataRow["disc_amt"].ToString() == "")
					objParameters[103].Value = null;
				else
					objParameters[103].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
				objParameters[104]=new OracleParameter("p_due_date", OracleDbType.Date);
				if (objDataRow["due_date"].ToString() == "")
					objParameters[104].Value = null;
				else {
					objParameters[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;
				} 
				objParameters[105]=new OracleParameter("p_expected_delivery_date", OracleDbType.Date);
				if (objDataRow["expected_delivery_date"].ToString() == "")
					objParameters[105].Value = null;
				else {
					objParameters[105].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expected_delivery_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;
				} 
				objParameters[106]=new OracleParameter("p_expiry_date", OracleDbType.Date);
				if (objDataRow["expiry_date"].ToString() == "")
					objParameters[106].Value = null;
				else {
					objParameters[106].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expiry_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;
				} 
				objParameters[107]=new OracleParameter("p_exrate", OracleDbType.Double);
				if (objDataRow["exrate"].ToString() == "")
					objParameters[107].Value = null;
				else
					objParameters[107].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
				objParameters[108]=new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
				objParameters[108].Value = objDataRow["ext_sys_ref_be_id"].ToString();
				objParameters[109]=new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
				if (objDataRow["ext_sys_ref_date"].ToString() == "")
					objParameters[109].Value = null;
				else {
					objParameters[109].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;
				} 
				objParameters[110]=new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
				objParameters[110].Value = objDataRow["ext_sys_ref_no"].ToString();
				objParameters[111]=new OracleParameter("p_gross_amt", OracleDbType.Double);
				if (objDataRow["gross_amt"].ToString() == "")
					objParameters[111].Value = null;
				else
					objParameters[111].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
				objParameters[112]=new OracleParameter("p_height", OracleDbType.Double);
				if (objDataRow["height"].ToString() == "")
					objParameters[112].Value = null;
				else
					objParameters[112].Value = Convert.ToDouble(objDataRow["height"].ToString());
				objParameters[113]=new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);
				objParameters[113].Value = objDataRow["internal_ref_no"].ToString();
				objParameters[114]=new OracleParameter("p_length", OracleDbType.Double);
				if (objDataRow["length"].ToString() == "")
					objParameters[114].Value = null;
				else
					objParameters[114].Value = Convert.ToDouble(objDataRow["length"].ToString());
				objParameters[115]=new OracleParameter("p_local_amt", OracleDbType.Double);
				if (objDataRow["local_amt"].ToString() == "")
					objParameters[115].Value = null;
				else
					objParameters[115].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
				objParameters[116]=new OracleParameter("p_maintenance_date", OracleDbType.Date);
				if (objDataRow["maintenance_date"].ToString() == "")
					objParameters[116].Value = null;
				else {
					objParameters[116].Value = objCommonFunction.ConvertToOracleDate(objDataRow["maintenance_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;
				} 
				objParameters[117]=new OracleParameter("p_mfg_date", OracleDbType.Date);
				if (objDataRow["mfg_date"].ToString() == "")
					objParameters[117].Value = null;
				else {
					objParameters[117].Value = objCommonFunction.ConvertToOracleDate(objDataRow["mfg_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;
				} 
				objParameters[118]=new OracleParameter("p_net_amt", OracleDbType.Double);
				if (objDataRow["net_amt"].ToString() == "")
					objParameters[118].Value = null;
				else
					objParameters[118].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
				objParameters[119]=new OracleParameter("p_order_selection", OracleDbType.Varchar2);
				objParameters[119].Value = objDataRow["order_selection"].ToString();
				objParameters[120]=new OracleParameter("p_process_date", OracleDbType.Date);
				if (objDataRow["process_date"].ToString() == "")
					objParameters[120].Value = null;
				else {
					objParameters[120].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;
				} 
				objParameters[121]=new OracleParameter("p_qty_delivered", OracleDbType.Double);
				if (objDataRow["qty_delivered"].ToString() == "")
					objParameters[121].Value = null;
				else
					objParameters[121].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
				objParameters[122]=new OracleParameter("p_qty_invoiced", OracleDbType.Double);
				if (objDataRow["qty_invoiced"].ToString() == "")
					objParameters[122].Value = null;
				else
					objParameters[122].Value = Convert.ToDouble(objDataRow["qty_invoiced"].ToString());
				objParameters[123]=new OracleParameter("p_qty_mfg", OracleDbType.Double);
				if (objDataRow["qty_mfg"].ToString() == "")
					objParameters[123].Value = null;
				else
					objParameters[123].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
				objParameters[124]=new OracleParameter("p_qty_returned", OracleDbType.Double);
				if (objDataRow["qty_returned"].ToString() == "")
					objParameters[124].Value = null;
				else
					objParameters[124].Value = Convert.ToDouble(objDataRow["qty_returned"].ToString());
				objParameters[125]=new OracleParameter("p_schedule_flag", OracleDbType.Varchar2);
				objParameters[125].Value = objDataRow["schedule_flag"].ToString();
				objParameters[126]=new OracleParameter("p_stock_in_date", OracleDbType.Date);
				if (objDataRow["stock_in_date"].ToString() == "")
					objParameters[126].Value = null;
				else {
					objParameters[126].Value = objCommonFunction.ConvertToOracleDate(objDataRow["stock_in_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;
				} 
				objParameters[127]=new OracleParameter("p_taxable_amt", OracleDbType.Double);
				if (objDataRow["taxable_amt"].ToString() == "")
					objParameters[127].Value = null;
				else
					objParameters[127].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
				objParameters[128]=new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
				objParameters[128].Value = objDataRow["tax_allowed"].ToString();
				objParameters[129]=new OracleParameter("p_tax_amt", OracleDbType.Double);
				if (objDataRow["tax_amt"].ToString() == "")
					objParameters[129].Value = null;
				else
					objParameters[129].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
				objParameters[130]=new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
				objParameters[130].Value = objDataRow["tax_inclusive"].ToString();
				objParameters[131]=new OracleParameter("p_total_amt", OracleDbType.Double);
				if (objDataRow["total_amt"].ToString() == "")
					objParameters[131].Value = null;
				else
					objParameters[131].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
				objParameters[132]=new OracleParameter("p_trans_be_id", OracleDbType.Varchar2);
				objParameters[132].Value = objDataRow["trans_be_id"].ToString();
				objParameters[133]=new OracleParameter("p_trans_date", OracleDbType.Date);
				if (objDataRow["trans_date"].ToString() == "")
					objParameters[133].Value = null;
				else {
					objParameters[133].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;
				} 
				objParameters[134]=new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
				objParameters[134].Value = objDataRow["trans_id_1"].ToString();
				objParameters[135]=new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
				objParameters[135].Value = objDataRow["trans_id_2"].ToString();
				objParameters[136]=new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
				objParameters[136].Value = objDataRow["trans_msg"].ToString();
				objParameters[137]=new OracleParameter("p_trans_type", OracleDbType.Varchar2);
				objParameters[137].Value = objDataRow["trans_type"].ToString();
				objParameters[138]=new OracleParameter("p_width", OracleDbType.Double);
				if (objDataRow["width"].ToString() == "")
					objParameters[138].Value = null;
				else
					objParameters[138].Value = Convert.ToDouble(objDataRow["width"].ToString());
				objParameters[139]=new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
				objParameters[139].Value = objDataRow["wo_be_id"].ToString();
				objParameters[140]=new OracleParameter("p_wo_id", OracleDbType.Varchar2);
				objParameters[140].Value = objDataRow["wo_id"].ToString();
				objParameters[141]=new OracleParameter("p_billing_city", OracleDbType.Varchar2);
				objParameters[141].Value = objDataRow["billing_city"].ToString();
				objParameters[142]=new OracleParameter("p_billing_name", OracleDbType.Varchar2);
				objParameters[142].Value = objDataRow["billing_name"].ToString();
				objParameters[143]=new OracleParameter("p_billing_telephone", OracleDbType.Varchar2);
				objParameters[143].Value = objDataRow["billing_telephone"].ToString();
				objParameters[144]=new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2);
				objParameters[144].Value = objDataRow["billing_zip_code"].ToString();
				objParameters[145]=new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
				objParameters[145].Value = objDataRow["receipt_no"].ToString();
				objParameters[146]=new OracleParameter("p_receipt_date", OracleDbType.Date);
				if (objDataRow["receipt_date"].ToString() == "")
					objParameters[146].Value = null;
				else {
					objParameters[146].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;
				} 
				// receipt_time is sent as text, separate from the Date slot for receipt_date, so
				// no date conversion or validation happens for it here.
				objParameters[147]=new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
				objParameters[147].Value = objDataRow["receipt_time"].ToString();
				objParameters[148]=new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);
				objParameters[148].Value = objDataRow["receipt_user_id"].ToString();
				objParameters[149]=new OracleParameter("p_passport", OracleDbType.Varchar2);
				objParameters[149].Value = objDataRow["passport"].ToString();
				objParameters[150]=new OracleParameter("p_flight_no", OracleDbType.Varchar2);
				objParameters[150].Value = objDataRow["flight_no"].ToString();
				objParameters[151]=new OracleParameter("p_nationality", OracleDbType.Varchar2);
				objParameters[151].Value = objDataRow["nationality"].ToString();
				// The reservation and allocation quantities below are each nullable doubles. "0"
				// is parsed to 0 and sent as a number, not treated like an empty cell.
				objParameters[152]=new OracleParameter("p_qty_reserved", OracleDbType.Double);
				if (objDataRow["qty_reserved"].ToString() == "")
					objParameters[152].Value = null;
				else
					objParameters[152].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
				objParameters[153]=new OracleParameter("p_qty_machine_received", OracleDbType.Double);
				if (objDataRow["qty_machine_received"].ToString() == "")
					objParameters[153].Value = null;
				else
					objParameters[153].Value = Convert.ToDouble(objDataRow["qty_machine_received"].ToString());
				objParameters[154]=new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
				if (objDataRow["qty_inv_allocated"].ToString() == "")
					objParameters[154].Value = null;
				else
					objParameters[154].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
				objParameters[155]=new OracleParameter("p_qty_to", OracleDbType.Double);
				if (objDataRow["qty_to"].ToString() == "")
					objParameters[155].Value = null;
				else
					objParameters[155].Value = Convert.ToDouble(objDataRow["qty_to"].ToString());
				objParameters[156]=new OracleParameter("p_qty", OracleDbType.Double);
				if (objDataRow["qty"].ToString() == "")
					objParameters[156].Value = null;
				else
					objParameters[156].Value = Convert.ToDouble(objDataRow["qty"].ToString());
				objParameters[157]=new OracleParameter("p_qty_allocated", OracleDbType.Double);
				if (objDataRow["qty_allocated"].ToString() == "")
					objParameters[157].Value = null;
				else
					objParameters[157].Value = Convert.ToDouble(objDataRow["qty_allocated"].ToString());
				objParameters[158]=new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);
				objParameters[158].Value = objDataRow["trans_id_3"].ToString();
				objParameters[159]=new OracleParameter("p_trans_id_4", OracleDbType.Varchar2);
				objParameters[159].Value = objDataRow["trans_id_4"].ToString();
				objParameters[160]=new OracleParameter("p_trans_id_5", OracleDbType.Varchar2);
				objParameters[160].Value = objDataRow["trans_id_5"].ToString();
				objParameters[161]=new OracleParameter("p_trans_id_6", OracleDbType.Varchar2);
				objParameters[161].Value = objDataRow["trans_id_6"].ToString();
				// tax_pct is passed as the number found in the row, with no scaling: "7" arrives
				// as 7, not 0.07.
				objParameters[162]=new OracleParameter("p_tax_pct", OracleDbType.Double);
				if (objDataRow["tax_pct"].ToString() == "")
					objParameters[162].Value = null;
				else
					objParameters[162].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());
				objParameters[163]=new OracleParameter("p_selling_price", OracleDbType.Double);
				if (objDataRow["selling_price"].ToString() == "")
					objParameters[163].Value = null;
				else
					objParameters[163].Value = Convert.ToDouble(objDataRow["selling_price"].ToString());
				objParameters[164]=new OracleParameter("p_transfer_cost", OracleDbType.Double);
				if (objDataRow["transfer_cost"].ToString() == "")
					objParameters[164].Value = null;
				else
					objParameters[164].Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString());
				objParameters[165]=new OracleParameter("p_po_cost", OracleDbType.Double);
				if (objDataRow["po_cost"].ToString() == "")
					objParameters[165].Value = null;
				else
					objParameters[165].Value = Convert.ToDouble(objDataRow["po_cost"].ToString());
				objParameters[166]=new OracleParameter("p_freight_cost", OracleDbType.Double);
				if (objDataRow["freight_cost"].ToString() == "")
					objParameters[166].Value = null;
				else
					objParameters[166].Value = Convert.ToDouble(objDataRow["freight_cost"].ToString());
				// disc_methods is the last row-driven argument before the fixed control slots and
				// the output slots, except for dml_indicator and rowid further down.
				objParameters[167]=new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
				objParameters[167].Value = objDataRow["disc_methods"].ToString();
				// The module name is fixed to "POS" for every call made through this method.
				objParameters[168]=new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objParameters[168].Value = "POS";
				// p_update_id and p_commit are constants, so every call sends "Y" and "N"
				// regardless of the row.
				objParameters[169]=new OracleParameter("p_update_id", OracleDbType.Varchar2);
				objParameters[169].Value = "Y";
				// rowid is copied as text from the row; like the other text columns, DBNull gives
				// "".
				objParameters[170]=new OracleParameter("p_rowid", OracleDbType.Varchar2);
				objParameters[170].Value = objDataRow["rowid"].ToString();
				objParameters[171]=new OracleParameter("p_commit", OracleDbType.Varchar2);
				objParameters[171].Value = "N";
				// Output slots carry a size so the provider can allocate a buffer for the returned
				// text: 100 characters for the code, 4000 for each message and 50 for the id.
				objParameters[172]=new OracleParameter("p_error_code", OracleDbType.Varchar2,100);
				objParameters[172].Direction = ParameterDirection.Output;
				// The starting value comes from a field of the class. With Output direction, the
				// value read back after execution is the one that carries the result.
				objParameters[172].Value = stringErrorCode;
				objParameters[173]=new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000);
				objParameters[173].Direction = ParameterDirection.Output;
				objParameters[173].Value = stringErrorMsg;
				objParameters[174]=new OracleParameter("p_error_details", OracleDbType.Varchar2,4000);
				objParameters[174].Direction = ParameterDirection.Output;
				objParameters[174].Value = stringErrorDetails;
				// p_dml_indicator is the only input slot here given a size, 1 character; its value
				// still comes from the row's dml_indicator column.
				objParameters[175]=new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1);
				objParameters[175].Value = objDataRow["dml_indicator"].ToString();
				// p_id is an output that receives an id of up to 50 characters after execution;
				// its starting value is the class field stringPrimaryID.
				objParameters[176]=new OracleParameter("p_id", OracleDbType.Varchar2,50);
				objParameters[176].Direction = ParameterDirection.Output;
				objParameters[176].Value = stringPrimaryID;
				// Built last but stored at index 0, so it comes first when the array is added to a
				// command in order. ODP.NET binds by position unless BindByName is set, and in
				// that mode a function's return value has to be the first bound parameter.
				objParameters[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objParameters[0].Direction = ParameterDirection.ReturnValue;
				// Reached only after every slot has been built and both helpers reported success.
				stringStatus = "SUCCESS";
				// The success result is a fresh three-entry array whose entries are all null. It
				// replaces whatever an earlier converter or helper call left in this out
				// parameter.
				stringOutputResult = new string[3];
				return objParameters;
			}
			catch (Exception objError)
			{
				// Any exception in the build, such as a missing column, a non-numeric value or a
				// stringInfo with fewer than two entries, is turned by the shared handler into the
				// failure status and output text.
				objCommonFunction.Exception(stringInfo,objError,out stringStatus,out stringOutputResult);
				objError = null;
				// No partially built array escapes: callers get null and must check stringStatus.
				return null;
			}
			finally
			{}
		}
	}
}
