/*
 * Builds the full Oracle parameter set for one call of the stored procedure text
 * "PCL0202A0.customer" from a single customer DataRow plus the caller's stringInfo array, without
 * executing anything. Each array slot is one procedure argument: text columns pass through as
 * strings, numeric columns are parsed to double with 0 for blanks, and date columns go through
 * objCommonFunction.ConvertToOracleDate with null for blanks. Two shared helpers,
 * ReferenceFieldInfo and AuditTrialInfo, fill fixed ranges of the same array in place. Every
 * failure path returns null and leaves its reason in stringStatus and stringOutputResult. The
 * success path returns the array with status "SUCCESS".
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{

	public partial class clsCustomer
	{
		/// <summary>
		/// Returns a 125-slot array whose index is the argument position, with slot 0 reserved for
		/// the function return value; the caller must check stringStatus, because any failure
		/// returns null rather than throwing, and stringCommandText is set before the try block so
		/// it is assigned even when the method fails.
		/// </summary>
		public OracleParameter[] PCL0202A0_CustomerR1V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			// 'Command text for this transaction
			stringCommandText = "PCL0202A0.customer";

			// 'Transaction related error handling
			try
			{
				// 'Inserting BE_ID
				OracleParameter[] arrOracleParameter = new OracleParameter[125];
				// The business-entity id comes from stringInfo[1] supplied by the caller, not from
				// the row, so every customer row built in one session carries the same p_be_id
				// regardless of any be_id column the row may hold.
				arrOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				arrOracleParameter[1].Value = stringInfo[1];

				// 'Inserting ID
				arrOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
				// Text columns are read with ToString(), so a DBNull cell becomes an empty string
				// rather than null; a column name absent from the row's table throws
				// ArgumentException, which lands in the catch block and turns the whole call into
				// a null result.
				arrOracleParameter[2].Value = objDataRow["id"].ToString();

				// 'Inserting BECUST_ID
				arrOracleParameter[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2);
				arrOracleParameter[3].Value = objDataRow["becust_id"].ToString();

				// 'Inserting BEPYTT_ID
				arrOracleParameter[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
				arrOracleParameter[4].Value = objDataRow["bepytt_id"].ToString();

				// 'Inserting CUSL_LEVEL_ID
				arrOracleParameter[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2);
				arrOracleParameter[5].Value = objDataRow["cusl_level_id"].ToString();

				// 'Inserting CUSL_BE_ID
				arrOracleParameter[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2);
				arrOracleParameter[6].Value = objDataRow["cusl_be_id"].ToString();

				// 'Inserting CUSL_ID
				arrOracleParameter[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2);
				arrOracleParameter[7].Value = objDataRow["cusl_id"].ToString();

				// 'Inserting CUSL_LEVEL_NO
				arrOracleParameter[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Number);
				if (objDataRow["cusl_level_no"].ToString().Length > 0)
					arrOracleParameter[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());
				else
					arrOracleParameter[8].Value = 0;

				// 'Inserting NAME 
				arrOracleParameter[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
				// Name and the following contact and address fields go through unchanged, with no
				// trimming or length check, so oversize values are only rejected by the database
				// when the command runs.
				arrOracleParameter[9].Value = objDataRow["name"].ToString();

				// 'Inserting CURRENT_CAPACITY
				arrOracleParameter[10] = new OracleParameter("p_current_capacity", OracleDbType.Number);
				if (objDataRow["current_capacity"].ToString().Length > 0)
					arrOracleParameter[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
				else
					arrOracleParameter[10].Value = 0;

				// 'Inserting MAXIMUM_CAPACITY
				arrOracleParameter[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Number);
				if (objDataRow["maximum_capacity"].ToString().Length > 0)
					arrOracleParameter[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());
				else
					arrOracleParameter[11].Value = 0;

				// 'Inserting TRANS_STATUS 
				arrOracleParameter[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
				arrOracleParameter[12].Value = objDataRow["trans_status"].ToString();

				// 'Inserting SHORT_NAME 
				arrOracleParameter[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
				arrOracleParameter[13].Value = objDataRow["short_name"].ToString();

				// 'Inserting DELIVERY_ADDRESS 
				arrOracleParameter[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
				arrOracleParameter[14].Value = objDataRow["delivery_address"].ToString();

				// 'Inserting BILLING_ADDRESS 
				arrOracleParameter[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
				arrOracleParameter[15].Value = objDataRow["billing_address"].ToString();

				// 'Inserting TELEPHONE 
				arrOracleParameter[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
				arrOracleParameter[16].Value = objDataRow["telephone"].ToString();

				// 'Inserting TELEPHONE_2 
				arrOracleParameter[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
				arrOracleParameter[17].Value = objDataRow["telephone_2"].ToString();

				// 'Inserting TELEPHONE_MOBILE 
				arrOracleParameter[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
				arrOracleParameter[18].Value = objDataRow["telephone_mobile"].ToString();

				// 'Inserting TELEPHONE_MOBILE_2 
				arrOracleParameter[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
				arrOracleParameter[19].Value = objDataRow["telephone_mobile_2"].ToString();

				// 'Inserting FACSIMILE 
				arrOracleParameter[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
				arrOracleParameter[20].Value = objDataRow["facsimile"].ToString();

				// 'Inserting FACSIMILE_2
				arrOracleParameter[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
				arrOracleParameter[21].Value = objDataRow["facsimile_2"].ToString();

				// 'Inserting CONTACT_PERSON 
				arrOracleParameter[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
				arrOracleParameter[22].Value = objDataRow["contact_person"].ToString();

				// 'Inserting CONTACT_PERSON_2 
				arrOracleParameter[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
				arrOracleParameter[23].Value = objDataRow["contact_person_2"].ToString();

				// 'Inserting WEBSITE_ADDRESS 
				arrOracleParameter[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
				arrOracleParameter[24].Value = objDataRow["website_address"].ToString();

				// 'Inserting EMAIL_ADDRESS 
				arrOracleParameter[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
				arrOracleParameter[25].Value = objDataRow["email_address"].ToString();

				// 'Inserting EMAIL_ADDRESS_2 
				arrOracleParameter[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
				arrOracleParameter[26].Value = objDataRow["email_address_2"].ToString();

				// 'Inserting REMARKS 
				arrOracleParameter[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
				arrOracleParameter[27].Value = objDataRow["remarks"].ToString();

				// 'Inserting BIRTHDATE
				arrOracleParameter[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
				if (objDataRow["birthdate"].ToString() != "")
				{
					// Non-blank dates are converted by the shared helper using stringInfo, for
					// example for format settings; the helper also writes stringStatus and
					// stringOutputResult, so its status must be checked right away before anything
					// overwrites it.
					arrOracleParameter[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
					// Stopping here discards the partly built array; the caller receives null
					// together with the helper's status and output describing the bad date.
					if (stringStatus != "SUCCESS")
						return null;
				}
				else
					arrOracleParameter[28].Value = null;

				// 'Inserting BEZON_ID
				arrOracleParameter[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
				arrOracleParameter[29].Value = objDataRow["bezon_id"].ToString();

				// 'Inserting BEZONT_ID
				arrOracleParameter[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
				arrOracleParameter[30].Value = objDataRow["bezont_id"].ToString();

				// 'Inserting BECTY_ID
				arrOracleParameter[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
				arrOracleParameter[31].Value = objDataRow["becty_id"].ToString();

				// 'Inserting CITY
				arrOracleParameter[32] = new OracleParameter("p_city", OracleDbType.Varchar2);
				arrOracleParameter[32].Value = objDataRow["city"].ToString();

				// 'Inserting ZIP_CODE
				arrOracleParameter[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
				arrOracleParameter[33].Value = objDataRow["zip_code"].ToString();

				// 'Inserting BECTY_ID_1
				arrOracleParameter[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
				arrOracleParameter[34].Value = objDataRow["becty_id_1"].ToString();

				// 'Inserting CITY_1
				arrOracleParameter[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
				arrOracleParameter[35].Value = objDataRow["city_1"].ToString();

				// 'Inserting ZIP_CODE_1 
				arrOracleParameter[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
				arrOracleParameter[36].Value = objDataRow["zip_code_1"].ToString();

				// 'Inserting BESERPO_ID 
				arrOracleParameter[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
				arrOracleParameter[37].Value = objDataRow["beserpo_id"].ToString();

				// 'Inserting BESERPO_ID_1 
				arrOracleParameter[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
				arrOracleParameter[38].Value = objDataRow["beserpo_id_1"].ToString();

				// 'Inserting BESERPO_ID_2 
				arrOracleParameter[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2);
				arrOracleParameter[39].Value = objDataRow["beserpo_id_2"].ToString();

				// 'Inserting BESERPO_ID_3 
				arrOracleParameter[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2);
				arrOracleParameter[40].Value = objDataRow["beserpo_id_3"].ToString();

				// 'Inserting BILLING_NAME 
				arrOracleParameter[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
				arrOracleParameter[41].Value = objDataRow["billing_name"].ToString();

				// 'Inserting DIRECT_GRN
				arrOracleParameter[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2);
				arrOracleParameter[42].Value = objDataRow["direct_grn"].ToString();

				// 'Inserting UNIQUE_LOCATION
				arrOracleParameter[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2);
				arrOracleParameter[43].Value = objDataRow["unique_location"].ToString();

				// 'Inserting CUS_LOT_ID 
				arrOracleParameter[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2);
				arrOracleParameter[44].Value = objDataRow["cus_lot_id"].ToString();

				// 'Inserting LEVEL1 
				arrOracleParameter[45] = new OracleParameter("p_level1", OracleDbType.Varchar2);
				arrOracleParameter[45].Value = objDataRow["level1"].ToString();

				// 'Inserting LEVEL2 
				arrOracleParameter[46] = new OracleParameter("p_level2", OracleDbType.Varchar2);
				arrOracleParameter[46].Value = objDataRow["level2"].ToString();

				// 'Inserting LEVEL3 
				arrOracleParameter[47] = new OracleParameter("p_level3", OracleDbType.Varchar2);
				arrOracleParameter[47].Value = objDataRow["level3"].ToString();

				// 'Inserting LEVEL4 
				arrOracleParameter[48] = new OracleParameter("p_level4", OracleDbType.Varchar2);
				arrOracleParameter[48].Value = objDataRow["level4"].ToString();

				// 'Inserting LEVEL5 
				arrOracleParameter[49] = new OracleParameter("p_level5", OracleDbType.Varchar2);
				arrOracleParameter[49].Value = objDataRow["level5"].ToString();

				// 'Inserting CREDIT_LIMIT
				arrOracleParameter[50] = new OracleParameter("p_credit_limit", OracleDbType.Number);
				// Credit limit follows the same blank-to-0 rule, so an empty cell and an explicit
				// zero reach the procedure as the same value.
				if (objDataRow["credit_limit"].ToString().Length > 0)
					arrOracleParameter[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
				else
					arrOracleParameter[50].Value = 0;

				// 'Inserting AUTO_ORDER_NO_CREATION 
				arrOracleParameter[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2);
				arrOracleParameter[51].Value = objDataRow["auto_order_no_creation"].ToString();

				// 'Inserting BECUR_ID 
				arrOracleParameter[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
				arrOracleParameter[52].Value = objDataRow["becur_id"].ToString();

				// 'Inserting CREDIT_TERMS 
				arrOracleParameter[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
				arrOracleParameter[53].Value = objDataRow["credit_terms"].ToString();

				// 'Inserting GST_ALLOWED 
				arrOracleParameter[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
				arrOracleParameter[54].Value = objDataRow["gst_allowed"].ToString();

				// 'Setting reference field information
				objCommonFunction.ReferenceFieldInfo(55, objDataRow, stringInfo, arrOracleParameter, out stringStatus, out stringOutputResult);
				// ReferenceFieldInfo receives the array itself and starting index 55, and the
				// explicit assignments resume at 70, so slots 55 through 69 are left to that
				// helper; moving either boundary means changing both sides together.
				if (stringStatus != "SUCCESS")
					return null;

				// 'Inserting DELMARK 
				arrOracleParameter[70] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
				arrOracleParameter[70].Value = objDataRow["delmark"].ToString();

				// 'Inserting GW_STATUS 
				arrOracleParameter[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
				// Gateway status is forced to "UNSEND" on every call, whatever the row holds, so
				// each save through this path marks the customer as not yet sent.
				arrOracleParameter[71].Value = "UNSEND";

				// 'Inserting G_DATA_SOURCE 
				arrOracleParameter[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
				// Data source is a fixed "APPLICATION" marker rather than a row value, and the
				// name carries the g_ prefix instead of p_.
				arrOracleParameter[72].Value = "APPLICATION";

				// AuditTrialInfo fills the audit slots starting at 73 in the same array, and the
				// next explicit slot is 79, so it owns 73 through 78; like the reference step, its
				// status is checked before building continues.
				objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, arrOracleParameter, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;

				// 'Inserting DISTRICT
				arrOracleParameter[79] = new OracleParameter("p_district", OracleDbType.Varchar2);
				// The district and city-link fields appear in pairs, a plain one and a _1 one,
				// matching the earlier city, zip and becty pairs, and each is passed as plain
				// text.
				arrOracleParameter[79].Value = objDataRow["district"].ToString();

				// 'Inserting DISTRICT_1
				arrOracleParameter[80] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
				arrOracleParameter[80].Value = objDataRow["district_1"].ToString();

				// 'Inserting BECTYL_ID 
				arrOracleParameter[81] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
				arrOracleParameter[81].Value = objDataRow["bectyl_id"].ToString();

				// 'Inserting BECTYL_ID_1 
				arrOracleParameter[82] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
				arrOracleParameter[82].Value = objDataRow["bectyl_id_1"].ToString();

				// 'Inserting SL_ID  
				arrOracleParameter[83] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
				arrOracleParameter[83].Value = objDataRow["sl_id"].ToString();

				// 'Inserting RENTAL_FREE_FLAG 
				arrOracleParameter[84] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2);
				arrOracleParameter[84].Value = objDataRow["rental_free_flag"].ToString();

				// 'Inserting TAX_TYPE 
				arrOracleParameter[85] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
				arrOracleParameter[85].Value = objDataRow["tax_type"].ToString();

				// 'Inserting PARTY_GRP_ID 
				arrOracleParameter[86] = new OracleParameter("p_party_grp_id", OracleDbType.Varchar2);
				arrOracleParameter[86].Value = objDataRow["party_grp_id"].ToString();

				// 'Inserting STORAGE_REQUIRED_FLAG 
				arrOracleParameter[87] = new OracleParameter("p_storage_required_flag", OracleDbType.Varchar2);
				arrOracleParameter[87].Value = objDataRow["storage_required_flag"].ToString();

				// 'Inserting STATUS 
				arrOracleParameter[88] = new OracleParameter("p_status", OracleDbType.Varchar2);
				arrOracleParameter[88].Value = objDataRow["status"].ToString();

				// 'Inserting Communication_Type 
				arrOracleParameter[89] = new OracleParameter("p_Communication_Type", OracleDbType.Varchar2);
				arrOracleParameter[89].Value = objDataRow["Communication_Type"].ToString();

				// 'Inserting SAL_ID 
				arrOracleParameter[90] = new OracleParameter("p_sal_id", OracleDbType.Varchar2);
				arrOracleParameter[90].Value = objDataRow["sal_id"].ToString();

				// 'Inserting BLOCKED_FLAG 
				arrOracleParameter[91] = new OracleParameter("p_blocked_flag", OracleDbType.Varchar2);
				arrOracleParameter[91].Value = objDataRow["blocked_flag"].ToString();

				// 'Inserting DUE_AMOUNT 
				arrOracleParameter[92] = new OracleParameter("p_due_amount", OracleDbType.Number);
				// Due amount uses the blank-to-0 rule, so a DBNull balance is stored as 0 rather
				// than left empty.
				if (objDataRow["due_amount"].ToString().Length > 0)
					arrOracleParameter[92].Value = Convert.ToDouble(objDataRow["due_amount"].ToString());
				else
					arrOracleParameter[92].Value = 0;

				// 'Inserting REMINDER_DAYS 
				arrOracleParameter[93] = new OracleParameter("p_reminder_days", OracleDbType.Number);
				// Reminder days is bound as a Number from a double, so "7" becomes 7.0; any
				// fraction in the text passes through unrounded.
				if (objDataRow["reminder_days"].ToString().Length > 0)
					arrOracleParameter[93].Value = Convert.ToDouble(objDataRow["reminder_days"].ToString());
				else
					arrOracleParameter[93].Value = 0;

				// 'Inserting BECUS_ID 
				arrOracleParameter[94] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
				arrOracleParameter[94].Value = objDataRow["becus_id"].ToString();

				// 'Inserting EXRATE_FLAG 
				arrOracleParameter[95] = new OracleParameter("p_exrate_flag", OracleDbType.Varchar2);
				arrOracleParameter[95].Value = objDataRow["exrate_flag"].ToString();

				// 'Inserting FAMILY 
				arrOracleParameter[96] = new OracleParameter("p_family", OracleDbType.Varchar2);
				arrOracleParameter[96].Value = objDataRow["family"].ToString();

				// 'Inserting HOUSE_TYPE 
				arrOracleParameter[97] = new OracleParameter("p_house_type", OracleDbType.Varchar2);
				arrOracleParameter[97].Value = objDataRow["house_type"].ToString();

				// 'Inserting ORDER_RESCHEDULE_FLAG 
				arrOracleParameter[98] = new OracleParameter("p_order_reschedule_flag", OracleDbType.Varchar2);
				arrOracleParameter[98].Value = objDataRow["order_reschedule_flag"].ToString();

				// 'Inserting PCT 
				arrOracleParameter[99] = new OracleParameter("p_pct", OracleDbType.Number);
				// Percentage follows the same parse, e.g. "2.5" gives 2.5 and an empty cell gives
				// 0.
				if (objDataRow["pct"].ToString().Length > 0)
					arrOracleParameter[99].Value = Convert.ToDouble(objDataRow["pct"].ToString());
				else
					arrOracleParameter[99].Value = 0;

				// 'Inserting RACE 
				arrOracleParameter[100] = new OracleParameter("p_race", OracleDbType.Varchar2);
				arrOracleParameter[100].Value = objDataRow["race"].ToString();

				// 'Inserting REWARDS 
				arrOracleParameter[101] = new OracleParameter("p_rewards", OracleDbType.Varchar2);
				arrOracleParameter[101].Value = objDataRow["rewards"].ToString();

				// 'Inserting SAL_CREDIT_LIMIT 
				arrOracleParameter[102] = new OracleParameter("p_sal_credit_limit", OracleDbType.Number);
				// Salesperson credit limit follows the same blank-to-0 rule as the customer credit
				// limit above.
				if (objDataRow["sal_credit_limit"].ToString().Length > 0)
					arrOracleParameter[102].Value = Convert.ToDouble(objDataRow["sal_credit_limit"].ToString());
				else
					arrOracleParameter[102].Value = 0;

				// 'Inserting WORKING_HOURS 
				arrOracleParameter[103] = new OracleParameter("p_working_hours", OracleDbType.Varchar2);
				arrOracleParameter[103].Value = objDataRow["working_hours"].ToString();

				// 'Inserting LUNCH_HOURS 
				arrOracleParameter[104] = new OracleParameter("p_lunch_hours", OracleDbType.Varchar2);
				arrOracleParameter[104].Value = objDataRow["lunch_hours"].ToString();

				// 'Inserting DELIVERY_SCHEDULE 
				arrOracleParameter[105] = new OracleParameter("p_delivery_schedule", OracleDbType.Varchar2);
				arrOracleParameter[105].Value = objDataRow["delivery_schedule"].ToString();

				// 'Inserting DELIVERY_TIME 
				arrOracleParameter[106] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
				arrOracleParameter[106].Value = objDataRow["delivery_time"].ToString();

				// 'Inserting DOCUMENT_TYPE 
				arrOracleParameter[107] = new OracleParameter("p_document_type", OracleDbType.Varchar2);
				arrOracleParameter[107].Value = objDataRow["document_type"].ToString();

				// 'Inserting DELIVERY_INSTRUCTION 
				arrOracleParameter[108] = new OracleParameter("p_delivery_instruction", OracleDbType.Varchar2);
				arrOracleParameter[108].Value = objDataRow["delivery_instruction"].ToString();

				// 'Inserting CONTRACTED_ITEM 
				arrOracleParameter[109] = new OracleParameter("p_contracted_item", OracleDbType.Varchar2);
				arrOracleParameter[109].Value = objDataRow["contracted_item"].ToString();

				// 'Inserting CUSTOMER_INDUSTRY 
				arrOracleParameter[110] = new OracleParameter("p_customer_industry", OracleDbType.Varchar2);
				arrOracleParameter[110].Value = objDataRow["customer_industry"].ToString();

				// 'Inserting FIRST_SO_DATE 
				arrOracleParameter[111] = new OracleParameter("p_first_so_date", OracleDbType.Date);
				// First sales-order date uses the same blank-or-convert branch as birthdate; a
				// blank cell binds a null Date, so the procedure receives no date rather than a
				// default one.
				if (objDataRow["first_so_date"].ToString() != "")
				{
					// Each date conversion overwrites stringStatus, so this check must stay
					// directly after its own call to catch this field's failure.
					arrOracleParameter[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["first_so_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;
				}
				else
					arrOracleParameter[111].Value = null;

				// 'Inserting LAST_SO_DATE 
				arrOracleParameter[112] = new OracleParameter("p_last_so_date", OracleDbType.Date);
				if (objDataRow["last_so_date"].ToString() != "")
				{
					// Last sales-order date is converted and checked the same way; a failure here
					// returns null even though every earlier slot was built successfully.
					arrOracleParameter[112].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last_so_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;
				}
				else
					arrOracleParameter[112].Value = null;

				// 'Inserting CUSTOMER_GROUP 
				arrOracleParameter[113] = new OracleParameter("p_customer_group", OracleDbType.Varchar2);
				arrOracleParameter[113].Value = objDataRow["customer_group"].ToString();

				// 'Inserting PRACTICAL_TERM 
				arrOracleParameter[114] = new OracleParameter("p_practical_term", OracleDbType.Varchar2);
				arrOracleParameter[114].Value = objDataRow["practical_term"].ToString();

				// 'Inserting PO_NO_VALIDATION_BY 
				arrOracleParameter[115] = new OracleParameter("p_po_no_validation_by", OracleDbType.Varchar2);
				arrOracleParameter[115].Value = objDataRow["po_no_validation_by"].ToString();

				// 'Inserting CHANNEL 
				arrOracleParameter[116] = new OracleParameter("p_channel", OracleDbType.Varchar2);
				arrOracleParameter[116].Value = objDataRow["channel"].ToString();

				// 'Inserting G_MODULE_NAME 
				arrOracleParameter[117] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				// Module name is the constant "COLLABORATION" and, like the data-source marker,
				// uses the g_ prefix.
				arrOracleParameter[117].Value = "COLLABORATION";

				// 'Inserting UPDATE_ID 
				arrOracleParameter[118] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
				// Update flag is always "Y" on this path.
				arrOracleParameter[118].Value = "Y";

				// 'Inserting ROWID 
				arrOracleParameter[119] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
				// The row's rowid value is passed as text; a blank rowid reaches the procedure as
				// an empty string.
				arrOracleParameter[119].Value = objDataRow["rowid"].ToString();

				// 'Inserting COMMIT 
				arrOracleParameter[120] = new OracleParameter("p_commit", OracleDbType.Varchar2);
				// Commit flag is always "N", so this call itself does not ask the procedure to
				// commit, leaving transaction control to whoever runs the command.
				arrOracleParameter[120].Value = "N";

				// 'Error Outputs
				arrOracleParameter[121] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				// The three error arguments are InputOutput with explicit sizes, so the procedure
				// can write back into them; their input values come from the class fields
				// stringErrorCode, stringErrorMsg and stringErrorDetails.
				arrOracleParameter[121].Direction = ParameterDirection.InputOutput;
				arrOracleParameter[121].Value = stringErrorCode;

				// The size 4000 sets the buffer for the returned message; text the procedure
				// writes beyond that size cannot be held by this parameter.
				arrOracleParameter[122] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				arrOracleParameter[122].Direction = ParameterDirection.InputOutput;
				arrOracleParameter[122].Value = stringErrorMsg;

				// Error details use the same 4000 size and InputOutput direction as the message,
				// so the caller reads both back from slots 122 and 123 after execution.
				arrOracleParameter[123] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				arrOracleParameter[123].Direction = ParameterDirection.InputOutput;
				arrOracleParameter[123].Value = stringErrorDetails;

				// 'Inserting DML_INDICATOR
				arrOracleParameter[124] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
				// DML indicator has size 1, so the row's dml_indicator is expected to be a single
				// character.
				arrOracleParameter[124].Value = objDataRow["dml_indicator"].ToString();

				// parameter for returned value
				arrOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				// Slot 0 is created last but sits first in the array, which puts the 255-character
				// return value ahead of every input when the parameters are added in array order.
				arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;

				// 'Hear we assumed successful insertion as showing as SUCCESS
				stringStatus = "SUCCESS";
				// The helper calls above may have set stringOutputResult; it is cleared here so a
				// successful result carries no leftover output.
				stringOutputResult = null;

				// Returns the filled array; every slot from 0 to 124 is either set here or left to
				// the two helper calls.
				return arrOracleParameter;
			}

			// 'Returning exception information
			catch (Exception exceptionInfo)
			{
				// Any exception, such as a missing column, a failed numeric parse or a helper
				// throwing, is turned into status and output by the shared Exception helper, so
				// callers see the same null result as for a failed status check.
				objCommonFunction.Exception(stringInfo, exceptionInfo, out stringStatus, out stringOutputResult);
				exceptionInfo = null;
				return null;
			}

			// 'Finalizing everything related to transaction
			finally
			{ }
		}
	}
}
