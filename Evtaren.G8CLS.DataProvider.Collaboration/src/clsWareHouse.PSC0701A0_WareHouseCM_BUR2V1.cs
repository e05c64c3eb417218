/*
 * Builds the parameter array for the stored procedure PSC0701A0.ware_houses from one warehouse
 * DataRow and the caller's stringInfo array. It returns the array for a caller to execute, and it
 * also sets objODBManager's command type to stored procedure, which is shared state. Most slots
 * copy one row column as text. Empty numeric text becomes 0 or DBNull, and empty date text becomes
 * null. Slots 27 onward and 45 onward go to objCommonFunction helpers, and after each helper and
 * each date conversion stringStatus is checked; any value other than "SUCCESS" ends the build with
 * a null return. Exceptions go to objCommonFunction.Exception, and the method then also returns
 * null.
 */
using System;
using System.Data;


using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	public partial class clsWareHouse
	{
		#region "PSC0701A0 : Ware Houses"
		//----------------------Public Function PSC0701A0_WareHouseCM_BUR2V1------------------
		public OracleParameter [] PSC0701A0_WareHouseCM_BUR2V1(DataRow objDataRow,string [] stringInfo,out String stringCommandText,out String stringStatus,out String[] stringOutputResult)
		{
			// The command text is assigned before the try block, so the caller gets the procedure
			// name even when the method returns null from a failed step or the catch.
			stringCommandText="PSC0701A0.ware_houses";
			// This sets a field on the shared objODBManager, so the change outlives this call and
			// applies to whatever that manager runs next.
			objODBManager._objCommandType= CommandType.StoredProcedure;
			try
			{
				// Slots 0 to 98 are used, and slot 0 is filled last as the return value. This
				// method assigns nothing to slots 27 to 41 or 46 to 50; those are left to the
				// helper calls at 135 and 151.
				OracleParameter [] objOracleParameter= new OracleParameter[99];
		 
				// The business-entity id comes from stringInfo[1], not from the row; the row's own
				// be_id column is sent separately in slot 8 as p_dl_be_id.
				objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOracleParameter[1].Value = stringInfo[1];
	    
				objOracleParameter[2]  = new OracleParameter("p_id", OracleDbType.Varchar2);
				// DataRow columns are read with ToString, so a DBNull column arrives as an empty
				// string, not as a database null. A column name missing from the row's table makes
				// the indexer throw, and the catch block handles it.
				objOracleParameter[2].Value =objDataRow ["id"].ToString ();


				// Slots 3 onward set Direction to Input explicitly. Later slots such as 42 and 51
				// to 89 omit it and keep the provider's default direction.
				objOracleParameter[3] = new OracleParameter("p_dl_level_id",OracleDbType.Varchar2);
				objOracleParameter[3].Direction = ParameterDirection.Input;
				objOracleParameter[3].Value =objDataRow["dl_level_id"].ToString();

				objOracleParameter[4] = new OracleParameter("p_dl_id",OracleDbType.Varchar2);
				objOracleParameter[4].Direction = ParameterDirection.Input;
				objOracleParameter[4].Value =objDataRow["dl_id"].ToString();



				objOracleParameter[5] = new OracleParameter("p_dl_level_no",OracleDbType.Double);
				objOracleParameter[5].Direction = ParameterDirection.Input;
				// Trim makes whitespace-only text count as empty, so both "" and "  " send DBNull.
				// A value such as "3" becomes 3.0.
				if  (objDataRow["dl_level_no"].ToString().Trim().Length == 0)
					objOracleParameter [5].Value = System.DBNull.Value;
				else
					objOracleParameter[5].Value =Convert.ToDouble(objDataRow["dl_level_no"].ToString());


				objOracleParameter[6] = new OracleParameter("p_description",OracleDbType.Varchar2);
				objOracleParameter[6].Direction = ParameterDirection.Input;
				objOracleParameter[6].Value =objDataRow["description"].ToString();

				objOracleParameter[7] = new OracleParameter("p_trans_status",OracleDbType.Varchar2);
				objOracleParameter[7].Direction = ParameterDirection.Input;
				objOracleParameter[7].Value =objDataRow["trans_status"].ToString();


				objOracleParameter[8] = new OracleParameter("p_dl_be_id",OracleDbType.Varchar2);
				objOracleParameter[8].Direction = ParameterDirection.Input;
				// The row's be_id column feeds p_dl_be_id, which is a different value from the
				// p_be_id taken from stringInfo in slot 1.
				objOracleParameter[8].Value =objDataRow["be_id"].ToString();

				objOracleParameter[9] = new OracleParameter("p_address",OracleDbType.Varchar2);
				objOracleParameter[9].Direction = ParameterDirection.Input;
				objOracleParameter[9].Value =objDataRow["address"].ToString();

				objOracleParameter[10] = new OracleParameter("p_contact_person ",OracleDbType.Varchar2);
				objOracleParameter[10].Direction = ParameterDirection.Input;
				objOracleParameter[10].Value =objDataRow["contact_person"].ToString();

				objOracleParameter[11] = new OracleParameter("p_telephone ",OracleDbType.Varchar2);
				objOracleParameter[11].Direction = ParameterDirection.Input;
				objOracleParameter[11].Value =objDataRow["telephone"].ToString();

				objOracleParameter[12] = new OracleParameter("p_facsimile",OracleDbType.Varchar2);
				objOracleParameter[12].Direction = ParameterDirection.Input;
				objOracleParameter[12].Value =objDataRow["facsimile"].ToString();

				objOracleParameter[13] = new OracleParameter("p_contact_person_2 ",OracleDbType.Varchar2);
				objOracleParameter[13].Direction = ParameterDirection.Input;
				objOracleParameter[13].Value =objDataRow["contact_person_2"].ToString();

				objOracleParameter[14] = new OracleParameter("p_telephone_2",OracleDbType.Varchar2);
				objOracleParameter[14].Direction = ParameterDirection.Input;
				objOracleParameter[14].Value =objDataRow["telephone_2"].ToString();

				objOracleParameter[15] = new OracleParameter("p_facsimile_2",OracleDbType.Varchar2);
				objOracleParameter[15].Direction = ParameterDirection.Input;
				objOracleParameter[15].Value =objDataRow["facsimile_2"].ToString();

				objOracleParameter[16] = new OracleParameter("p_telephone_mobile",OracleDbType.Varchar2);
				objOracleParameter[16].Direction = ParameterDirection.Input;
				objOracleParameter[16].Value =objDataRow["telephone_mobile"].ToString();

				objOracleParameter[17] = new OracleParameter("p_telephone_mobile_2 ",OracleDbType.Varchar2);
				objOracleParameter[17].Direction = ParameterDirection.Input;
				objOracleParameter[17].Value =objDataRow["telephone_mobile_2"].ToString();

				objOracleParameter[18] = new OracleParameter("p_email_address",OracleDbType.Varchar2);
				objOracleParameter[18].Direction = ParameterDirection.Input;
				objOracleParameter[18].Value =objDataRow["email_address"].ToString();

				objOracleParameter[19] = new OracleParameter("p_email_address_2",OracleDbType.Varchar2);
				objOracleParameter[19].Direction = ParameterDirection.Input;
				objOracleParameter[19].Value =objDataRow["email_address_2"].ToString();

				objOracleParameter[20] = new OracleParameter("p_website_address",OracleDbType.Varchar2);
				objOracleParameter[20].Direction = ParameterDirection.Input;
				objOracleParameter[20].Value =objDataRow["website_address"].ToString();

				objOracleParameter[21] = new OracleParameter("p_level1",OracleDbType.Varchar2);
				objOracleParameter[21].Direction = ParameterDirection.Input;
				objOracleParameter[21].Value =objDataRow["level1"].ToString();

				objOracleParameter[22] = new OracleParameter("p_level2",OracleDbType.Varchar2);
				objOracleParameter[22].Direction = ParameterDirection.Input;
				objOracleParameter[22].Value =objDataRow["level2"].ToString();

				objOracleParameter[23] = new OracleParameter("p_level3",OracleDbType.Varchar2);
				objOracleParameter[23].Direction = ParameterDirection.Input;
				objOracleParameter[23].Value =objDataRow["level3"].ToString();

				objOracleParameter[24] = new OracleParameter("p_level4",OracleDbType.Varchar2);
				objOracleParameter[24].Direction = ParameterDirection.Input;
				objOracleParameter[24].Value =objDataRow["level4"].ToString();

				objOracleParameter[25] = new OracleParameter("p_level5",OracleDbType.Varchar2);
				objOracleParameter[25].Direction = ParameterDirection.Input;
				objOracleParameter[25].Value =objDataRow["level5"].ToString();

				objOracleParameter[26] = new OracleParameter("p_dc_lot_id",OracleDbType.Varchar2);
				objOracleParameter[26].Direction = ParameterDirection.Input;
				objOracleParameter[26].Value =objDataRow["dc_lot_id"].ToString();
			   

				// Index 27 is the first slot the helper writes. It sets stringStatus, and a result
				// other than "SUCCESS" returns null with the helper's status and output left for
				// the caller.
				objCommonFunction.ReferenceFieldInfo(27,objDataRow,stringInfo,objOracleParameter,out stringStatus,out stringOutputResult);
				if(stringStatus !="SUCCESS")
					return null;
							

				objOracleParameter[42] = new OracleParameter("p_delmark",OracleDbType.Varchar2);
				objOracleParameter[42].Value =objDataRow["delmark"].ToString();


				objOracleParameter[43] = new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				// Gateway status and data source are fixed constants, not taken from the row.
				objOracleParameter[43].Value ="UNSEND";

				objOracleParameter[44] = new OracleParameter("g_data_source",OracleDbType.Varchar2);
				objOracleParameter[44].Value ="APPLICATION";


				// Audit fields begin at slot 45 and are filled by the helper. Its status is
				// checked the same way as at 136.
				objCommonFunction.AuditTrialInfo1(45,objDataRow,stringInfo,objOracleParameter,out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;

				
				// generated control starts.. don't modify this section
				objOracleParameter[51]= new OracleParameter("p_trans_type",OracleDbType.Varchar2);
				// Slots 51 to 89 map row columns one-to-one. Text columns pass through unchanged,
				// Double columns use the empty-to-zero rule, and Date columns use the conversion
				// helper.
				objOracleParameter[51].Value =objDataRow ["trans_type"].ToString ();


				objOracleParameter[52]= new OracleParameter("p_short_name",OracleDbType.Varchar2);
				objOracleParameter[52].Value =objDataRow ["short_name"].ToString ();


				objOracleParameter[53]= new OracleParameter("p_name",OracleDbType.Varchar2);
				objOracleParameter[53].Value =objDataRow ["name"].ToString ();


				objOracleParameter[54]= new OracleParameter("p_bonded_wh_indicator",OracleDbType.Varchar2);
				objOracleParameter[54].Value =objDataRow ["bonded_wh_indicator"].ToString ();


				objOracleParameter[55]= new OracleParameter("p_bectyl_becty_id",OracleDbType.Varchar2);
				objOracleParameter[55].Value =objDataRow ["bectyl_becty_id"].ToString ();


				objOracleParameter[56]= new OracleParameter("p_bectyl_id",OracleDbType.Varchar2);
				objOracleParameter[56].Value =objDataRow ["bectyl_id"].ToString ();
			
				objOracleParameter[57]= new OracleParameter("p_lease_expiry_date",OracleDbType.Date);
				// The check is Length > 0 with no Trim, so only truly empty text skips conversion.
				// A blank " " is passed to ConvertToOracleDate.
				if  (objDataRow["lease_expiry_date"].ToString().Length > 0)
				{
					// The date text is parsed by ConvertToOracleDate. A status other than
					// "SUCCESS" stops the build and returns null, leaving the converter's status
					// and output for the caller.
					objOracleParameter[57].Value=objCommonFunction.ConvertToOracleDate(  objDataRow["lease_expiry_date"].ToString () ,stringInfo,out stringStatus,out stringOutputResult);
					if(stringStatus != "SUCCESS")
						return null;
				}
				else
					objOracleParameter[57].Value =null;
				

				objOracleParameter[58]= new OracleParameter("p_province",OracleDbType.Varchar2);
				objOracleParameter[58].Value =objDataRow ["province"].ToString ();
			
				objOracleParameter[59]= new OracleParameter("p_lease_type",OracleDbType.Varchar2);
				objOracleParameter[59].Value =objDataRow ["lease_type"].ToString ();
			
				objOracleParameter[60]= new OracleParameter("p_document_attached",OracleDbType.Varchar2);
				objOracleParameter[60].Value =objDataRow ["document_attached"].ToString ();
			
				objOracleParameter[61]= new OracleParameter("p_customs_status",OracleDbType.Varchar2);
				objOracleParameter[61].Value =objDataRow ["customs_status"].ToString ();
			
				objOracleParameter[62]= new OracleParameter("p_host_sys_id",OracleDbType.Varchar2);
				objOracleParameter[62].Value =objDataRow ["host_sys_id"].ToString ();
			
				objOracleParameter[63]= new OracleParameter("p_hazardes_status",OracleDbType.Varchar2);
				objOracleParameter[63].Value =objDataRow ["hazardes_status"].ToString ();
			
				objOracleParameter[64]= new OracleParameter("p_beserpo_id",OracleDbType.Varchar2);
				objOracleParameter[64].Value =objDataRow ["beserpo_id"].ToString ();
			
				objOracleParameter[65]= new OracleParameter("p_besp_id",OracleDbType.Varchar2);
				objOracleParameter[65].Value =objDataRow ["besp_id"].ToString ();

				objOracleParameter[66]= new OracleParameter("p_current_capacity",OracleDbType.Double);
				if  (objDataRow ["current_capacity"].ToString () == "")
					objOracleParameter[66].Value= 0;
				else
					objOracleParameter[66].Value=Convert.ToDouble(objDataRow ["current_capacity"].ToString ());
			
				// The same empty-to-zero rule applies to max_capacity, as it does to every other
				// Double slot from 66 to 85.
				objOracleParameter[67]= new OracleParameter("p_max_capacity",OracleDbType.Double);
				if  (objDataRow ["max_capacity"].ToString () == "")
					objOracleParameter[67].Value= 0;
				else
					objOracleParameter[67].Value=Convert.ToDouble(objDataRow ["max_capacity"].ToString ());
			
				objOracleParameter[68]= new OracleParameter("p_current_floorland",OracleDbType.Double);
				if  (objDataRow ["current_floorland"].ToString () == "")
					objOracleParameter[68].Value= 0;
				else
					objOracleParameter[68].Value=Convert.ToDouble(objDataRow ["current_floorland"].ToString ());
			
				objOracleParameter[69]= new OracleParameter("p_max_floorland",OracleDbType.Double);
				if  (objDataRow ["max_floorland"].ToString () == "")
					objOracleParameter[69].Value= 0;
				else
					objOracleParameter[69].Value=Convert.ToDouble(objDataRow ["max_floorland"].ToString ());
			
				objOracleParameter[70]= new OracleParameter("p_becty_id",OracleDbType.Varchar2);
				objOracleParameter[70].Value =objDataRow ["becty_id"].ToString ();
			
				objOracleParameter[71]= new OracleParameter("p_rental_type",OracleDbType.Varchar2);
				objOracleParameter[71].Value =objDataRow ["rental_type"].ToString ();

				objOracleParameter[72]= new OracleParameter("p_cost_price",OracleDbType.Double);
				if  (objDataRow ["cost_price"].ToString () == "")
					objOracleParameter[72].Value= 0;
				else
					objOracleParameter[72].Value=Convert.ToDouble(objDataRow ["cost_price"].ToString ());

				objOracleParameter[73]= new OracleParameter("p_valid_till_Date",OracleDbType.Date);
				// The inverted form of the date check: empty text gives null, and otherwise the
				// value is converted and its status checked.
				if  (objDataRow["valid_till_Date"].ToString().Length == 0)
					objOracleParameter[73].Value =null;
				else
				{
					// The row is indexed with a different letter case than at 252. DataRow column
					// lookup ignores case when the name is unambiguous, so both reads resolve to
					// the same column.
					objOracleParameter[73].Value=objCommonFunction.ConvertToOracleDate(  objDataRow["valid_till_date"].ToString () ,stringInfo,out stringStatus,out stringOutputResult);
					if(stringStatus != "SUCCESS")
						return null;
				}
			
				objOracleParameter[74]= new OracleParameter("p_base_uom_id",OracleDbType.Varchar2);
				objOracleParameter[74].Value =objDataRow ["base_uom_id"].ToString ();

				objOracleParameter[75]= new OracleParameter("p_amount",OracleDbType.Double);
				// Amount follows the same rule: "" becomes 0, and "1200.50" becomes 1200.5 under a
				// culture that uses "." as the decimal separator.
				if  (objDataRow ["amount"].ToString () == "")
					objOracleParameter[75].Value= 0;
				else
					objOracleParameter[75].Value=Convert.ToDouble(objDataRow ["amount"].ToString ());
			
				objOracleParameter[76]= new OracleParameter("p_remarks",OracleDbType.Varchar2);
				objOracleParameter[76].Value =objDataRow ["remarks"].ToString ();
			
				objOracleParameter[77]= new OracleParameter("p_becur_id",OracleDbType.Varchar2);
				objOracleParameter[77].Value =objDataRow ["becur_id"].ToString ();
			
				objOracleParameter[78]= new OracleParameter("p_exrate",OracleDbType.Double);
				if  (objDataRow ["exrate"].ToString () == "")
					objOracleParameter[78].Value= 0;
				else
					objOracleParameter[78].Value=Convert.ToDouble(objDataRow ["exrate"].ToString ());
			
				objOracleParameter[79]= new OracleParameter("p_betat_id",OracleDbType.Varchar2);
				objOracleParameter[79].Value =objDataRow ["betat_id"].ToString ();
			
				objOracleParameter[80]= new OracleParameter("p_billing_frequency",OracleDbType.Varchar2);
				objOracleParameter[80].Value =objDataRow ["billing_frequency"].ToString ();
			
				objOracleParameter[81]= new OracleParameter("p_optional_to_extand",OracleDbType.Varchar2);
				objOracleParameter[81].Value =objDataRow ["optional_to_extand"].ToString ();
			
				objOracleParameter[82]= new OracleParameter("p_contract_avail_english",OracleDbType.Varchar2);
				objOracleParameter[82].Value =objDataRow ["contract_avail_english"].ToString ();
			
				objOracleParameter[83]= new OracleParameter("p_director_sign",OracleDbType.Varchar2);
				objOracleParameter[83].Value =objDataRow ["director_sign"].ToString ();
			
				objOracleParameter[84]= new OracleParameter("p_terms",OracleDbType.Varchar2);
				objOracleParameter[84].Value =objDataRow ["terms"].ToString ();

				objOracleParameter[85]= new OracleParameter("p_no_of_doors",OracleDbType.Double);
				// The door count is bound as Double even though it is a count. "4" becomes 4.0,
				// and empty text becomes 0.
				if  (objDataRow ["no_of_doors"].ToString () == "")
					objOracleParameter[85].Value= 0;
				else
					objOracleParameter[85].Value=Convert.ToDouble(objDataRow ["no_of_doors"].ToString ());
			
				objOracleParameter[86]= new OracleParameter("p_lessor",OracleDbType.Varchar2);
				objOracleParameter[86].Value =objDataRow ["lessor"].ToString ();
			
				objOracleParameter[87]= new OracleParameter("p_vat_status",OracleDbType.Varchar2);
				objOracleParameter[87].Value =objDataRow ["vat_status"].ToString ();
			
				objOracleParameter[88]= new OracleParameter("p_valid_from_date",OracleDbType.Date);
				if  (objDataRow["valid_from_date"].ToString().Length > 0)
				{
					// Same date path as slots 57 and 73. Each conversion overwrites stringStatus,
					// so only the status of the most recent step is seen by the check that follows
					// it.
					objOracleParameter[88].Value=objCommonFunction.ConvertToOracleDate(  objDataRow["valid_from_date"].ToString () ,stringInfo,out stringStatus,out stringOutputResult);
					if(stringStatus != "SUCCESS")
						return null;
				}
				else
					objOracleParameter[88].Value =null;
			
				objOracleParameter[89]= new OracleParameter("p_holding_warehouse",OracleDbType.Varchar2);
				objOracleParameter[89].Value =objDataRow ["holding_warehouse"].ToString ();



				// generated control ends
		

				objOracleParameter[90] = new OracleParameter("g_module_name",OracleDbType.Varchar2);
				// The module name is a constant, not taken from the row or stringInfo.
				objOracleParameter[90].Value ="COLLABORATION";


				objOracleParameter[91] = new OracleParameter("p_update_id",OracleDbType.Varchar2);
				objOracleParameter[91].Value ="Y";

				objOracleParameter[92] = new OracleParameter("p_rowid",OracleDbType.Varchar2);
				// The row's rowid column is passed through as text. A DBNull rowid becomes ""
				// through ToString.
				objOracleParameter[92].Value =objDataRow["rowid"].ToString();



				objOracleParameter[93] = new OracleParameter("p_commit", OracleDbType.Varchar2);
				objOracleParameter[93].Direction = ParameterDirection.Input;
				// The commit flag is always "N" here. Nothing in this method commits.
				objOracleParameter[93].Value ="N";


				objOracleParameter[94] = new OracleParameter("p_error_code", OracleDbType.Varchar2,100);
				objOracleParameter[94].Direction = ParameterDirection.InputOutput;
				// The error parameters are InputOutput and start from the class fields
				// stringErrorCode, stringErrorMsg and stringErrorDetails. Any value the procedure
				// writes back lands in the parameter's Value, not in those fields.
				objOracleParameter[94].Value =stringErrorCode;

				objOracleParameter[95] = new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000);
				objOracleParameter[95].Direction = ParameterDirection.InputOutput;
				// Message and details are each sized 4000 characters. The error code is sized 100.
				objOracleParameter[95].Value =stringErrorMsg;

				objOracleParameter[96] = new OracleParameter("p_error_details", OracleDbType.Varchar2,4000);
				objOracleParameter[96].Direction = ParameterDirection.InputOutput;
				objOracleParameter[96].Value =stringErrorDetails;

				objOracleParameter[97] = new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				// The DML indicator is fixed at "I" with a size of 1. The comment before slot 98
				// ties the primary-id output to this value.
				objOracleParameter[97].Value ="I";

				// Returning the Primary ID if argument is I
				objOracleParameter[98]  = new OracleParameter("p_id_1", OracleDbType.Varchar2,950);
				// The id comes back only through this Output parameter, sized 950 characters,
				// after the command has run. It is seeded from the stringPrimaryID field.
				objOracleParameter[98].Direction = ParameterDirection.Output;
				objOracleParameter[98].Value =stringPrimaryID;



				// The return-value parameter is created last but sits at index 0, ahead of every
				// other slot in the array.
				objOracleParameter[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

				//Return Parameters
				stringStatus="SUCCESS";
				// On success the status is reset to "SUCCESS", which overwrites whatever the
				// helpers and date conversions last wrote. The output result is cleared to null.
				stringOutputResult=null;
				return objOracleParameter;
			}
			catch(Exception objException)
			{
				// Any exception raised in the try block is routed to the shared handler, which
				// sets stringStatus and stringOutputResult. Examples are a missing column, a
				// failed number parse or a helper that throws.
				objCommonFunction.Exception(stringInfo,objException, out stringStatus,out stringOutputResult);
				objException =null;
				// Every failure path ends with a null return, so callers must check for null or
				// the status before using the array.
				return null;
			}
			finally
			{

			}
		}		

		#endregion
	}
}
