/*
 * Turns warehouse rows from a DataSet into calls to the Oracle stored procedure
 * PCL0701A0.ware_houses and saves them together in one transaction. The A0 builder maps a single
 * DataRow, plus the session values in stringInfo, onto a fixed 100-slot array of OracleParameter.
 * Shared helpers fill the reference and audit slots and convert dates. The manipulation method
 * opens the connection and starts a transaction on objODBManager. For each row marked with a
 * dml_indicator it installs a parameter array as objODBManager.OraclParameters, then calls
 * SaveData, and commits only after the whole loop. Both methods report through the
 * stringStatus/stringOutputResult out pair, and any value other than "SUCCESS" stops the work at
 * once.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
		public partial class clsWareHouse
		{
			/// <summary>
			/// Builds the parameter array for one warehouse row and hands the procedure name back
			/// through stringCommandText. On any failure it returns null and leaves the reason in
			/// stringStatus/stringOutputResult. On success it returns the array with stringStatus
			/// set to "SUCCESS".
			/// </summary>
			public OracleParameter[] PCL0701A0_WareHouseR2V14(DataRow objDataRow,String[] stringInfo,out String stringCommandText,out String stringStatus,out String[] stringOutputResult)
			{
				
				// The caller passes this text straight to SaveData, so it must match the package
				// and procedure name in the database.
				stringCommandText="PCL0701A0.ware_houses";
				// This sets a property on the shared objODBManager before the try block runs, so
				// the command type stays set even if building the parameters fails later.
				objODBManager._objCommandType=CommandType.StoredProcedure;
                
				try
				{
					// The slot index fixes where each procedure argument sits. Slot 0 is filled
					// last with the return value, and slots 1 to 99 are filled in increasing
					// order. The helper calls below write into this same array from a starting
					// index, so the numbering has to stay contiguous.
					OracleParameter[] objOraParameter =new OracleParameter[100];
					// The business entity id comes from the session array stringInfo[1], not from
					// the row. The row's own be_id column goes to p_dl_be_id further down.
					objOraParameter[1] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
					objOraParameter[1].Value=stringInfo[1];

                    objOraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                    // No Direction is set here, and OracleParameter defaults to Input, so this
                    // acts the same as the parameters that set it explicitly.
                    objOraParameter[2].Value = objDataRow["id"].ToString();

					objOraParameter[3] = new OracleParameter("p_dl_level_id",OracleDbType.Varchar2);
					objOraParameter[3].Direction =ParameterDirection.Input;
					objOraParameter[3].Value=objDataRow["dl_level_id"].ToString();
					
					objOraParameter[4] = new OracleParameter("p_dl_id",OracleDbType.Varchar2);
					objOraParameter[4].Direction =ParameterDirection.Input;
					objOraParameter[4].Value=objDataRow["dl_id"].ToString();
					
					objOraParameter[5] = new OracleParameter("p_dl_level_no",OracleDbType.Decimal);
					objOraParameter[5].Direction =ParameterDirection.Input;
					// A blank or whitespace-only level number is sent as a database NULL, while
					// any other text is parsed as a double. For example, "  " becomes DBNull and
					// "3" becomes 3.0. Because of the Trim, this check is stricter than the plain
					// empty-string tests on the other numeric columns.
					if(objDataRow["dl_level_no"].ToString().Trim().Length==0)
							objOraParameter[5].Value=System.DBNull.Value;
						else
							objOraParameter[5].Value=Convert.ToDouble(objDataRow["dl_level_no"].ToString());

					objOraParameter[6] = new OracleParameter("p_description",OracleDbType.Varchar2);
					objOraParameter[6].Direction =ParameterDirection.Input;
					// DBNull.ToString() returns an empty string, so a NULL column in the row
					// reaches every Varchar2 parameter like this one as "" rather than as a
					// database NULL.
					objOraParameter[6].Value=objDataRow["description"].ToString();
					
					objOraParameter[7] = new OracleParameter("p_trans_status",OracleDbType.Varchar2);
					objOraParameter[7].Direction =ParameterDirection.Input;
					objOraParameter[7].Value=objDataRow["trans_status"].ToString();

					objOraParameter[8] = new OracleParameter("p_dl_be_id",OracleDbType.Varchar2);
					objOraParameter[8].Direction =ParameterDirection.Input;
					objOraParameter[8].Value=objDataRow["be_id"].ToString();
					
					objOraParameter[9] = new OracleParameter("p_address",OracleDbType.Varchar2);
					objOraParameter[9].Direction =ParameterDirection.Input;
					objOraParameter[9].Value=objDataRow["address"].ToString();
					
					objOraParameter[10] = new OracleParameter("p_contact_person ",OracleDbType.Varchar2);
					objOraParameter[10].Direction =ParameterDirection.Input;
					objOraParameter[10].Value=objDataRow["contact_person"].ToString();

					objOraParameter[11] = new OracleParameter("p_telephone ",OracleDbType.Varchar2);
					objOraParameter[11].Direction =ParameterDirection.Input;
					objOraParameter[11].Value=objDataRow["telephone"].ToString();

					objOraParameter[12] = new OracleParameter("p_facsimile",OracleDbType.Varchar2);
					objOraParameter[12].Direction =ParameterDirection.Input;
					objOraParameter[12].Value=objDataRow["facsimile"].ToString();

					objOraParameter[13] = new OracleParameter("p_contact_person_2 ",OracleDbType.Varchar2);
					objOraParameter[13].Direction =ParameterDirection.Input;
					objOraParameter[13].Value=objDataRow["contact_person_2"].ToString();
					
					objOraParameter[14] = new OracleParameter("p_telephone_2",OracleDbType.Varchar2);
					objOraParameter[14].Direction =ParameterDirection.Input;
					objOraParameter[14].Value=objDataRow["telephone_2"].ToString();
					
					objOraParameter[15] = new OracleParameter("p_facsimile_2",OracleDbType.Varchar2);
					objOraParameter[15].Direction =ParameterDirection.Input;
					objOraParameter[15].Value=objDataRow["facsimile_2"].ToString();
					
					objOraParameter[16] = new OracleParameter("p_telephone_mobile",OracleDbType.Varchar2);
					objOraParameter[16].Direction =ParameterDirection.Input;
					objOraParameter[16].Value=objDataRow["telephone_mobile"].ToString();
					
					objOraParameter[17] = new OracleParameter("p_telephone_mobile_2 ",OracleDbType.Varchar2);
					objOraParameter[17].Direction =ParameterDirection.Input;
					objOraParameter[17].Value=objDataRow["telephone_mobile_2"].ToString();
					
					objOraParameter[18] = new OracleParameter("p_email_address",OracleDbType.Varchar2);
					objOraParameter[18].Direction =ParameterDirection.Input;
					objOraParameter[18].Value=objDataRow["email_address"].ToString();

                    objOraParameter[19] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
					objOraParameter[19].Direction =ParameterDirection.Input;
					objOraParameter[19].Value=objDataRow["email_address_2"].ToString();

                    objOraParameter[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
					objOraParameter[20].Direction =ParameterDirection.Input;
					objOraParameter[20].Value=objDataRow["website_address"].ToString();

					objOraParameter[21] = new OracleParameter("p_level1",OracleDbType.Varchar2);
					objOraParameter[21].Direction =ParameterDirection.Input;
					objOraParameter[21].Value=objDataRow["level1"].ToString();

					objOraParameter[22] = new OracleParameter("p_level2",OracleDbType.Varchar2);
					objOraParameter[22].Direction =ParameterDirection.Input;
					objOraParameter[22].Value=objDataRow["level2"].ToString();

					objOraParameter[23] = new OracleParameter("p_level3",OracleDbType.Varchar2);
					objOraParameter[23].Direction =ParameterDirection.Input;
					objOraParameter[23].Value=objDataRow["level3"].ToString();
					
					objOraParameter[24] = new OracleParameter("p_level4",OracleDbType.Varchar2);
					objOraParameter[24].Direction =ParameterDirection.Input;
					objOraParameter[24].Value=objDataRow["level4"].ToString();
					
					objOraParameter[25] = new OracleParameter("p_level5",OracleDbType.Varchar2);
					objOraParameter[25].Direction =ParameterDirection.Input;
					objOraParameter[25].Value=objDataRow["level5"].ToString();

					objOraParameter[26] = new OracleParameter("p_dc_lot_id",OracleDbType.Varchar2);
					objOraParameter[26].Direction =ParameterDirection.Input;
					objOraParameter[26].Value=objDataRow["dc_lot_id"].ToString();

                    #region ReferenceField

                    // The next slot assigned here is 42, so indexes 27 through 41 are left for
                    // whatever ReferenceFieldInfo writes starting at 27. If the helper reports
                    // anything but "SUCCESS", its status and output are passed up unchanged and no
                    // array is returned.
                    objCommonFunction.ReferenceFieldInfo(27, objDataRow, stringInfo, objOraParameter, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                    #endregion ReferenceField

                    // Fixed values: the record is marked not deleted, not yet sent, and as coming
                    // from the application, whatever the row contains.
                    objOraParameter[42] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                    objOraParameter[42].Value = "N";

                    objOraParameter[43] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                    objOraParameter[43].Value = "UNSEND";

                    objOraParameter[44] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                    objOraParameter[44].Value = "APPLICATION";

                    #region AuditTrial
                    // The audit helper starts writing at 45 and the next explicit slot is 51,
                    // which leaves 45 through 50 to it. Its status replaces whatever the reference
                    // helper left in stringStatus.
                    objCommonFunction.AuditTrialInfo(45, objDataRow, stringInfo, objOraParameter, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                    #endregion AuditTrial
                   

					objOraParameter[51] = new OracleParameter("p_trans_type",OracleDbType.Varchar2);
					objOraParameter[51].Direction =ParameterDirection.Input;
					objOraParameter[51].Value=objDataRow["trans_type"].ToString();

					objOraParameter[52] = new OracleParameter("p_short_name",OracleDbType.Varchar2);
					objOraParameter[52].Direction =ParameterDirection.Input;
					objOraParameter[52].Value=objDataRow["short_name"].ToString();

					objOraParameter[53] = new OracleParameter("p_name",OracleDbType.Varchar2);
					objOraParameter[53].Direction =ParameterDirection.Input;
					objOraParameter[53].Value=objDataRow["name"].ToString();
					
					objOraParameter[54] = new OracleParameter("p_bonded_wh_indicator",OracleDbType.Varchar2);
					objOraParameter[54].Direction =ParameterDirection.Input;
					objOraParameter[54].Value=objDataRow["bonded_wh_indicator"].ToString();
					
					objOraParameter[55] = new OracleParameter("p_bectyl_becty_id",OracleDbType.Varchar2);
					objOraParameter[55].Direction =ParameterDirection.Input;
					objOraParameter[55].Value=objDataRow["bectyl_becty_id"].ToString();
					
					objOraParameter[56] = new OracleParameter("p_bectyl_id",OracleDbType.Varchar2);
					objOraParameter[56].Direction =ParameterDirection.Input;
					objOraParameter[56].Value=objDataRow["bectyl_id"].ToString();
					
					// Lease expiry is converted only when the column holds text, and an empty
					// value binds null. A conversion failure returns null at once, with the
					// converter's status already in the out parameters.
					objOraParameter[57] = new OracleParameter("p_lease_expiry_date",OracleDbType.Date);
					objOraParameter[57].Direction =ParameterDirection.Input;
					if(objDataRow["lease_expiry_date"].ToString().Length > 0)
					{
						objOraParameter[57].Value= objCommonFunction.ConvertToOracleDate(objDataRow["lease_expiry_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult) ;
						if(stringStatus != "SUCCESS")
							return null;
					}
					else
						objOraParameter[57].Value= null ;

					objOraParameter[58] = new OracleParameter("p_province",OracleDbType.Varchar2);
					objOraParameter[58].Direction =ParameterDirection.Input;
					objOraParameter[58].Value=objDataRow["province"].ToString();
					
					objOraParameter[59] = new OracleParameter("p_lease_type",OracleDbType.Varchar2);
					objOraParameter[59].Direction =ParameterDirection.Input;
					objOraParameter[59].Value=objDataRow["lease_type"].ToString();
					
					objOraParameter[60] = new OracleParameter("p_document_attached",OracleDbType.Varchar2);
					objOraParameter[60].Direction =ParameterDirection.Input;
					objOraParameter[60].Value=objDataRow["document_attached"].ToString();
					
					objOraParameter[61] = new OracleParameter("p_customs_status",OracleDbType.Varchar2);
					objOraParameter[61].Direction =ParameterDirection.Input;
					objOraParameter[61].Value=objDataRow["customs_status"].ToString();
					
					objOraParameter[62] = new OracleParameter("p_host_sys_id",OracleDbType.Varchar2);
					objOraParameter[62].Direction =ParameterDirection.Input;
					objOraParameter[62].Value=objDataRow["host_sys_id"].ToString();

					objOraParameter[63] = new OracleParameter("p_hazardes_status",OracleDbType.Varchar2);
					objOraParameter[63].Direction =ParameterDirection.Input;
					objOraParameter[63].Value=objDataRow["hazardes_status"].ToString();
					
					objOraParameter[64] = new OracleParameter("p_beserpo_id",OracleDbType.Varchar2);
					objOraParameter[64].Direction =ParameterDirection.Input;
					objOraParameter[64].Value=objDataRow["beserpo_id"].ToString();
					
					objOraParameter[65] = new OracleParameter("p_besp_id",OracleDbType.Varchar2);
					objOraParameter[65].Direction =ParameterDirection.Input;
					objOraParameter[65].Value=objDataRow["besp_id"].ToString();
					
					objOraParameter[66] = new OracleParameter("p_current_capacity",OracleDbType.Decimal);
					objOraParameter[66].Direction =ParameterDirection.Input;
					if(objDataRow["current_capacity"].ToString()=="")
						objOraParameter[66].Value=0;
					else
						objOraParameter[66].Value=Convert.ToDouble(objDataRow["current_capacity"].ToString());

					objOraParameter[67] = new OracleParameter("p_max_capacity",OracleDbType.Decimal);
					objOraParameter[67].Direction =ParameterDirection.Input;
					// The same empty-to-0 rule applies to max_capacity, current_floorland,
					// max_floorland, cost_price, amount, exrate and no_of_doors.
					if(objDataRow["max_capacity"].ToString()=="")
						objOraParameter[67].Value=0;
					else
						objOraParameter[67].Value=Convert.ToDouble(objDataRow["max_capacity"].ToString());
					
					objOraParameter[68] = new OracleParameter("p_current_floorland",OracleDbType.Decimal);
					objOraParameter[68].Direction =ParameterDirection.Input;
					if(objDataRow["current_floorland"].ToString()=="")
						objOraParameter[68].Value=0;
					else
						objOraParameter[68].Value=Convert.ToDouble(objDataRow["current_floorland"].ToString());

					objOraParameter[69] = new OracleParameter("p_max_floorland",OracleDbType.Decimal);
					objOraParameter[69].Direction =ParameterDirection.Input;
					if(objDataRow["max_floorland"].ToString()=="")
						objOraParameter[69].Value=0;
					else
						objOraParameter[69].Value=Convert.ToDouble(objDataRow["max_floorland"].ToString());

					objOraParameter[70] = new OracleParameter("p_becty_id",OracleDbType.Varchar2);
					objOraParameter[70].Direction =ParameterDirection.Input;
					objOraParameter[70].Value=objDataRow["becty_id"].ToString();
					
					objOraParameter[71] = new OracleParameter("p_rental_type",OracleDbType.Varchar2);
					objOraParameter[71].Direction =ParameterDirection.Input;
					objOraParameter[71].Value=objDataRow["rental_type"].ToString();
					
					objOraParameter[72] = new OracleParameter("p_cost_price",OracleDbType.Decimal);
					objOraParameter[72].Direction =ParameterDirection.Input;
					if(objDataRow["cost_price"].ToString()=="")
						objOraParameter[72].Value=0;
					else
						objOraParameter[72].Value=Convert.ToDouble(objDataRow["cost_price"].ToString());

                    // The check reads "valid_till_Date" while the conversion reads
                    // "valid_till_date". DataTable column lookup by name falls back to a
                    // case-insensitive match, so both spellings resolve to one column as long as
                    // only one such column exists.
                    objOraParameter[73] = new OracleParameter("p_valid_till_Date", OracleDbType.Date);
					objOraParameter[73].Direction =ParameterDirection.Input;
					if(objDataRow["valid_till_Date"].ToString().Length == 0)
						objOraParameter[73].Value= null;
					else
					{
						// If the date conversion fails, the method returns null with the
						// converter's status, and parameters from 74 onward are never built.
						objOraParameter[73].Value=objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
						if(stringStatus != "SUCCESS")
							return null;
					}

					objOraParameter[74] = new OracleParameter("p_base_uom_id",OracleDbType.Varchar2);
					objOraParameter[74].Direction =ParameterDirection.Input;
					objOraParameter[74].Value=objDataRow["base_uom_id"].ToString();
					
					objOraParameter[75] = new OracleParameter("p_amount",OracleDbType.Decimal);
					objOraParameter[75].Direction =ParameterDirection.Input;
					if(objDataRow["amount"].ToString()=="")
						objOraParameter[75].Value=0;
					else
						objOraParameter[75].Value=Convert.ToDouble(objDataRow["amount"].ToString());
					
					objOraParameter[76] = new OracleParameter("p_remarks",OracleDbType.Varchar2);
					objOraParameter[76].Direction =ParameterDirection.Input;
					objOraParameter[76].Value=objDataRow["remarks"].ToString();
					
					objOraParameter[77] = new OracleParameter("p_becur_id",OracleDbType.Varchar2);
					objOraParameter[77].Direction =ParameterDirection.Input;
					objOraParameter[77].Value=objDataRow["becur_id"].ToString();
					
					objOraParameter[78] = new OracleParameter("p_exrate",OracleDbType.Decimal);
					objOraParameter[78].Direction =ParameterDirection.Input;
					if(objDataRow["exrate"].ToString()=="")
						objOraParameter[78].Value=0;
					else
						objOraParameter[78].Value=Convert.ToDouble(objDataRow["exrate"].ToString());
					
					objOraParameter[79] = new OracleParameter("p_betat_id",OracleDbType.Varchar2);
					objOraParameter[79].Direction =ParameterDirection.Input;
					objOraParameter[79].Value=objDataRow["betat_id"].ToString();
					
					objOraParameter[80] = new OracleParameter("p_billing_frequency",OracleDbType.Varchar2);
					objOraParameter[80].Direction =ParameterDirection.Input;
					objOraParameter[80].Value=objDataRow["billing_frequency"].ToString();
					
					objOraParameter[81] = new OracleParameter("p_optional_to_extand",OracleDbType.Varchar2);
					objOraParameter[81].Direction =ParameterDirection.Input;
					objOraParameter[81].Value=objDataRow["optional_to_extand"].ToString();
					
					objOraParameter[82] = new OracleParameter("p_contract_avail_english",OracleDbType.Varchar2);
					objOraParameter[82].Direction =ParameterDirection.Input;
					objOraParameter[82].Value=objDataRow["contract_avail_english"].ToString();
					
					objOraParameter[83] = new OracleParameter("p_director_sign",OracleDbType.Varchar2);
					objOraParameter[83].Direction =ParameterDirection.Input;
					objOraParameter[83].Value=objDataRow["director_sign"].ToString();
					
					objOraParameter[84] = new OracleParameter("p_terms",OracleDbType.Varchar2);
					objOraParameter[84].Direction =ParameterDirection.Input;
					objOraParameter[84].Value=objDataRow["terms"].ToString();

					objOraParameter[85] = new OracleParameter("p_no_of_doors",OracleDbType.Decimal);
					objOraParameter[85].Direction =ParameterDirection.Input;
					if(objDataRow["no_of_doors"].ToString()=="")
						objOraParameter[85].Value=0;
					else
						objOraParameter[85].Value=Convert.ToDouble(objDataRow["no_of_doors"].ToString());
					
					objOraParameter[86] = new OracleParameter("p_lessor",OracleDbType.Varchar2);
					objOraParameter[86].Direction =ParameterDirection.Input;
					objOraParameter[86].Value=objDataRow["lessor"].ToString();
					
					objOraParameter[87] = new OracleParameter("p_vat_status",OracleDbType.Varchar2);
					objOraParameter[87].Direction =ParameterDirection.Input;
					objOraParameter[87].Value=objDataRow["vat_status"].ToString();
					
					// valid_from_date uses the same rule as the other dates: empty text binds
					// null, and any other text must pass ConvertToOracleDate or the build stops.
					objOraParameter[88] = new OracleParameter("p_valid_from_date",OracleDbType.Date);
					objOraParameter[88].Direction =ParameterDirection.Input;
					if(objDataRow["valid_from_date"].ToString().Length > 0)
					{
						objOraParameter[88].Value=objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult) ;
						if(stringStatus != "SUCCESS")
							return null;
					}
					else
						objOraParameter[88].Value= null ;

					objOraParameter[89] = new OracleParameter("p_sequence_required",OracleDbType.Varchar2);
					objOraParameter[89].Direction =ParameterDirection.Input;
					objOraParameter[89].Value=objDataRow["sequence_required"].ToString();
					
					objOraParameter[90] = new OracleParameter("p_transport_required",OracleDbType.Varchar2);
					objOraParameter[90].Direction =ParameterDirection.Input;
					objOraParameter[90].Value=objDataRow["transport_required"].ToString();

					// The module name is a constant, so every call through this builder tags its
					// work as COLLABORATION.
					objOraParameter[91] = new OracleParameter("g_module_name",OracleDbType.Varchar2);
					objOraParameter[91].Value= "COLLABORATION";

                    objOraParameter[92] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
					objOraParameter[92].Direction =ParameterDirection.Input;
					objOraParameter[92].Value="Y";

					// The row's rowid is passed through as text. An empty value reaches the
					// procedure as "".
					objOraParameter[93] = new OracleParameter("p_rowid",OracleDbType.Varchar2);
					objOraParameter[93].Direction =ParameterDirection.Input;
					objOraParameter[93].Value=objDataRow["rowid"].ToString();

					// The procedure is told not to commit, because the manipulation method commits
					// its own transaction once after every row has been saved.
					objOraParameter[94] = new OracleParameter("p_commit",OracleDbType.Varchar2);
					objOraParameter[94].Direction =ParameterDirection.Input;
					objOraParameter[94].Value="N";
					
					// The error slots are InputOutput with fixed sizes of 100 and 4000 characters.
					// That size caps how much text the procedure can hand back. They are seeded
					// from the class members stringErrorCode, stringErrorMsg and
					// stringErrorDetails.
					objOraParameter[95] = new OracleParameter("p_error_code",OracleDbType.Varchar2,100); 
					objOraParameter[95].Direction =ParameterDirection.InputOutput;
	                objOraParameter[95].Value=stringErrorCode;

					objOraParameter[96] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
					objOraParameter[96].Direction =ParameterDirection.InputOutput;
					objOraParameter[96].Value=stringErrorMsg;

					objOraParameter[97] = new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
					objOraParameter[97].Direction =ParameterDirection.InputOutput;
					objOraParameter[97].Value=stringErrorDetails;

					// The size of 1 matches the single-character indicator in the row. The
					// manipulation loop skips rows whose indicator is empty, so rows reaching this
					// point through that loop carry a non-empty value.
					objOraParameter[98] = new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
					objOraParameter[98].Value=objDataRow["dml_indicator"].ToString();
					
					// p_id_1 is an output parameter of up to 950 characters. The value seeded from
					// the class member stringPrimaryID is for output only and is not read by the
					// procedure.
					objOraParameter[99] = new OracleParameter("p_id_1",OracleDbType.Varchar2,950);
					objOraParameter[99].Direction =ParameterDirection.Output;
					objOraParameter[99].Value=stringPrimaryID;
				
					// The return value goes in slot 0, which stays empty until this point. It is
					// declared last, but as the first array element it comes first when the array
					// is walked in order.
					objOraParameter[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
					objOraParameter[0].Direction = ParameterDirection.ReturnValue;
				    
					// The success status is set only here, after every helper and conversion has
					// passed, so it overwrites the "SUCCESS" left by the last helper call.
					stringStatus="SUCCESS";
					stringOutputResult=null;
					return objOraParameter;
				}
				catch(Exception err)
				{
					// Any exception, such as a missing column name or a failed number parse, is
					// turned into status and output by the shared handler, and the caller gets
					// null instead of a partial array.
					objCommonFunction.Exception(stringInfo,err,out stringStatus,out stringOutputResult);
					err=null;
					return null;
				}
				finally
				{

				}
			}
            		
			
			/// <summary>
			/// Saves the rows of the first table in objDataSet through the stored procedure, one
			/// row at a time, inside a single transaction. It returns the final status string, or
			/// null when an exception is caught. On success, stringOutputResult[0] holds the
			/// primary id from the last saved row.
			/// </summary>
			public String PCL0701_WareHouseManipulationR1V20(DataSet objDataSet, String[] stringInfo,out String stringStatus,out String[] stringOutputResult)
			{
				

				OracleTransaction oraTransaction;
				DataRow objDataRow;
				String stringCommandText;
				
				Int32 int32_i;

				try
				{
					// The connection must be open before BeginTransaction on objOraclConnection
					// can be called. A failure here is returned as is, and the finally block still
					// disposes the connection.
					objODBManager.OpenConnection(stringInfo,out stringStatus,out stringOutputResult);
					if( stringStatus != "SUCCESS")
						return stringStatus;
	                
					// One transaction covers every row, and Commit is reached only if the whole
					// loop finishes. Any failed row returns before it.
					oraTransaction = objODBManager.objOraclConnection.BeginTransaction();
	                
					// Only Tables[0] is read. An empty table skips the loop and goes straight to
					// Commit, with stringStatus still holding the "SUCCESS" from OpenConnection.
					for(int32_i=0;int32_i<objDataSet.Tables[0].Rows.Count;int32_i++)
					{
						objDataRow=objDataSet.Tables[0].Rows[int32_i];

						// A row with an empty dml_indicator, including a DBNull one, is skipped
						// and never reaches the database.
						if(objDataRow["dml_indicator"].ToString() != "")
						{
								// Each row's parameter array replaces the previous one on
								// objODBManager. It has to be installed before SaveData, which
								// runs the command named in stringCommandText.
								objODBManager.OraclParameters = PCL0701A0_WareHouseR1V20(objDataRow,stringInfo,out stringCommandText,out stringStatus,out stringOutputResult);
								if(stringStatus!="SUCCESS")
									return stringStatus;
	                    
								// SaveData writes the new primary id into the class member
								// stringPrimaryID, overwriting it on every row. After the loop it
								// holds the id from the last saved row.
								objODBManager.SaveData(stringCommandText,out stringPrimaryID,stringInfo,out stringStatus,out stringOutputResult);
								if(stringStatus!="SUCCESS")
									return stringStatus;
						}
					}

					// Every path that reaches this line has stringStatus equal to "SUCCESS",
					// either from OpenConnection when no row was saved or from the last SaveData
					// call.
					oraTransaction.Commit();
	                
					if(stringStatus=="SUCCESS")
					{
						// The result array has three slots but only slot 0 is filled, with the
						// last saved row's id. If no row was saved, stringPrimaryID still holds
						// whatever value the member had before this call.
						stringOutputResult = new String[3];
						stringOutputResult[0] = stringPrimaryID;
					}
					return stringStatus;
				}
				catch(Exception err)
				{
					// An exception anywhere, including in BeginTransaction or Commit, is converted
					// to status and output by the shared handler. The method then returns null
					// instead of a status string.
					objCommonFunction.Exception(stringInfo,err,out stringStatus,out stringOutputResult);
					err=null;
					return null;
				}
				finally
				{
					// The connection is disposed on every exit: success, early status return and
					// exception alike. Clearing the locals afterwards has no effect outside this
					// method.
					objODBManager.DisposeConnection(stringInfo);
					oraTransaction=null;
					objDataRow = null;
					stringCommandText=null;
					int32_i=0;
				}
			}
		}
}
