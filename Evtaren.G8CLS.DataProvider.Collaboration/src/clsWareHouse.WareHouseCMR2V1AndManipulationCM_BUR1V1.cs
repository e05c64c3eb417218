/*
 * Builds Oracle stored-procedure parameters for one warehouse row, and saves a batch of warehouse
 * rows inside one transaction. The builder turns each DataRow column into a typed OracleParameter
 * at a fixed index in a 100-slot array. It leaves gaps that the shared helper objCommonFunction
 * fills, and it sets the command type on the shared objODBManager. The manipulation method opens
 * objODBManager's connection and starts a transaction. It saves each flagged row through
 * PSC0701A0_WareHouseCM_BUR1V1 (not the builder above) and SaveData, then commits and returns the
 * last primary ID. Both methods report failure through the stringStatus out value, where any text
 * other than "SUCCESS" means failure.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration 
{
	/// Description			: The class of Warehouse

    public partial class clsWareHouse 
    {
		/// Description			: generate the parameters array for warehouse update

		public OracleParameter[] PCL0701A0_WareHouseCMR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			// The command text and command type are set before the try block. The command type is
			// written onto the shared objODBManager, so it applies to whatever command that
			// manager runs next, even when this method later returns null.
			stringCommandText = "PCL0701A0.ware_houses";
			objODBManager._objCommandType = CommandType.StoredProcedure;

			try
			{
				// The array is sized for indexes 0 to 99. Slot 0 is kept for the return value and
				// is filled last. Slots 27–41 and 45–50 are never written by this method, so the
				// helper calls below must fill them.
				OracleParameter[] parameterList = new OracleParameter[100];

				// Only p_be_id comes from stringInfo, so stringInfo needs at least two elements. A
				// shorter array throws IndexOutOfRangeException, and the catch at the end handles
				// it.
				parameterList[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				parameterList[1].Value = stringInfo[1];

                parameterList[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
				// DataRow values are converted with ToString. DBNull.ToString() gives an empty
				// string, so a null column is sent as "" rather than as a database null.
				parameterList[2].Value = objDataRow["id"].ToString();

				parameterList[3] = new OracleParameter("p_dl_level_id", OracleDbType.Varchar2);
				parameterList[3].Direction=ParameterDirection.Input;   
                parameterList[3].Value = objDataRow["dl_level_id"].ToString();

				parameterList[4] = new OracleParameter("p_dl_id", OracleDbType.Varchar2);
				parameterList[4].Direction=ParameterDirection.Input;      
				parameterList[4].Value=objDataRow["dl_id"].ToString();

				parameterList[5] = new OracleParameter("p_dl_level_no", OracleDbType.Double);
				parameterList[5].Direction=ParameterDirection.Input;  
				if	(objDataRow["dl_level_no"].ToString().Trim().Length==0)
					parameterList[5].Value = DBNull.Value;
				else		
					parameterList[5].Value=Convert.ToDouble(objDataRow["dl_level_no"].ToString());

				parameterList[6] = new OracleParameter("p_description", OracleDbType.Varchar2);
				parameterList[6].Direction=ParameterDirection.Input;     
				parameterList[6].Value=objDataRow["description"].ToString();

				parameterList[7] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
				parameterList[7].Direction=ParameterDirection.Input;   
				parameterList[7].Value=objDataRow["trans_status"].ToString();

                parameterList[8] = new OracleParameter("p_dl_be_id", OracleDbType.Varchar2);
				parameterList[8].Direction=ParameterDirection.Input;        	
				parameterList[8].Value=objDataRow["be_id"].ToString();

				parameterList[9] = new OracleParameter("p_address", OracleDbType.Varchar2);
				parameterList[9].Direction=ParameterDirection.Input;        	
				parameterList[9].Value=objDataRow["address"].ToString();

				parameterList[10] = new OracleParameter("p_contact_person ", OracleDbType.Varchar2);
				parameterList[10].Direction=ParameterDirection.Input;        	
				parameterList[10].Value=objDataRow["contact_person"].ToString();

				parameterList[11] = new OracleParameter("p_telephone ", OracleDbType.Varchar2);
				parameterList[11].Direction=ParameterDirection.Input;    
				parameterList[11].Value=objDataRow["telephone"].ToString();

				parameterList[12] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
				parameterList[12].Direction=ParameterDirection.Input;        	
				parameterList[12].Value=objDataRow["facsimile"].ToString();

				parameterList[13] = new OracleParameter("p_contact_person_2 ", OracleDbType.Varchar2);
				parameterList[13].Direction=ParameterDirection.Input;        	
				parameterList[13].Value=objDataRow["contact_person_2"].ToString();

				parameterList[14] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
				parameterList[14].Direction=ParameterDirection.Input;        	
				parameterList[14].Value=objDataRow["telephone_2"].ToString();

				parameterList[15] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
				parameterList[15].Direction=ParameterDirection.Input;    
				parameterList[15].Value=objDataRow["facsimile_2"].ToString();

				parameterList[16] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
				parameterList[16].Direction=ParameterDirection.Input;    
				parameterList[16].Value=objDataRow["telephone_mobile"].ToString();

				parameterList[17] = new OracleParameter("p_telephone_mobile_2 ", OracleDbType.Varchar2);
				parameterList[17].Direction=ParameterDirection.Input;        	
				parameterList[17].Value=objDataRow["telephone_mobile_2"].ToString();

				parameterList[18] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
				parameterList[18].Direction=ParameterDirection.Input;      
				parameterList[18].Value=objDataRow["email_address"].ToString();

				parameterList[19] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
				parameterList[19].Direction=ParameterDirection.Input;        	
				parameterList[19].Value=objDataRow["email_address_2"].ToString();

				parameterList[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
				parameterList[20].Direction=ParameterDirection.Input;        	
				parameterList[20].Value=objDataRow["website_address"].ToString();

				parameterList[21] = new OracleParameter("p_level1", OracleDbType.Varchar2);
				parameterList[21].Direction=ParameterDirection.Input;        	
				parameterList[21].Value=objDataRow["level1"].ToString();

				parameterList[22] = new OracleParameter("p_level2", OracleDbType.Varchar2);
				parameterList[22].Direction=ParameterDirection.Input;   
				parameterList[22].Value=objDataRow["level2"].ToString();

				parameterList[23] = new OracleParameter("p_level3", OracleDbType.Varchar2);
				parameterList[23].Direction=ParameterDirection.Input;        	
				parameterList[23].Value=objDataRow["level3"].ToString();

				parameterList[24] = new OracleParameter("p_level4", OracleDbType.Varchar2);
				parameterList[24].Direction=ParameterDirection.Input;            	
				parameterList[24].Value=objDataRow["level4"].ToString();

				parameterList[25] = new OracleParameter("p_level5", OracleDbType.Varchar2);
				parameterList[25].Direction=ParameterDirection.Input;        	
				parameterList[25].Value=objDataRow["level5"].ToString();

                parameterList[26] = new OracleParameter("p_dc_lot_id", OracleDbType.Varchar2);
                parameterList[26].Direction = ParameterDirection.Input;
                parameterList[26].Value = objDataRow["dc_lot_id"].ToString();

				// ReferenceFieldInfo starts writing at index 27, and the next slot set here is 42.
				// If the helper reports anything other than "SUCCESS", the method returns null and
				// passes the helper's status and output through unchanged.
				objCommonFunction.ReferenceFieldInfo(27, objDataRow, stringInfo, parameterList, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;

				parameterList[42] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
				parameterList[42].Value = objDataRow["delmark"].ToString(); 

                parameterList[43] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // These two values are fixed for every row and do not come from the DataRow.
                parameterList[43].Value = "UNSEND";

				parameterList[44] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
				parameterList[44].Value = "APPLICATION";

				// The audit helper starts at index 45, and this method resumes at 51, so indexes
				// 45–50 belong to it. A failed status returns null in the same way as the
				// reference helper.
				objCommonFunction.AuditTrialInfo1(45, objDataRow, stringInfo, parameterList, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;			   

				parameterList[51] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
				parameterList[51].Value = objDataRow["trans_type"].ToString();

				parameterList[52] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
				parameterList[52].Value = objDataRow["short_name"].ToString();

				parameterList[53] = new OracleParameter("p_name", OracleDbType.Varchar2);
				parameterList[53].Value = objDataRow["name"].ToString();

				parameterList[54] = new OracleParameter("p_bonded_wh_indicator", OracleDbType.Varchar2);
				parameterList[54].Value = objDataRow["bonded_wh_indicator"].ToString();

				parameterList[55] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
				parameterList[55].Value = objDataRow["bectyl_becty_id"].ToString();

				parameterList[56] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
				parameterList[56].Value = objDataRow["bectyl_id"].ToString();

				parameterList[57] = new OracleParameter("p_lease_expiry_date", OracleDbType.Date);
				// An empty date column sets the parameter value to null. Otherwise the text is
				// converted by ConvertToOracleDate, and a failed conversion returns null with the
				// converter's status. The same pattern is repeated for the valid-till and
				// valid-from dates.
				if (objDataRow["lease_expiry_date"].ToString().Length>0)
				{
					parameterList[57].Value = objCommonFunction.ConvertToOracleDate(objDataRow["lease_expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;			   
				}
				else
					parameterList[57].Value = null;


				parameterList[58] = new OracleParameter("p_province", OracleDbType.Varchar2);
				parameterList[58].Value = objDataRow["province"].ToString();

				parameterList[59] = new OracleParameter("p_lease_type", OracleDbType.Varchar2);
				parameterList[59].Value = objDataRow["lease_type"].ToString();

				parameterList[60] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
				parameterList[60].Value = objDataRow["document_attached"].ToString();

				parameterList[61] = new OracleParameter("p_customs_status", OracleDbType.Varchar2);
				parameterList[61].Value = objDataRow["customs_status"].ToString();

				parameterList[62] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
				parameterList[62].Value = objDataRow["host_sys_id"].ToString();

				parameterList[63] = new OracleParameter("p_hazardes_status", OracleDbType.Varchar2);
				parameterList[63].Value = objDataRow["hazardes_status"].ToString();

				parameterList[64] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
				parameterList[64].Value = objDataRow["beserpo_id"].ToString();

				parameterList[65] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
				parameterList[65].Value = objDataRow["besp_id"].ToString();

				parameterList[66] = new OracleParameter("p_current_capacity", OracleDbType.Double);
				if	(objDataRow["current_capacity"].ToString()=="")
					parameterList[66].Value = 0;
				else		
					parameterList[66].Value=Convert.ToDouble(objDataRow["current_capacity"].ToString());

				parameterList[67] = new OracleParameter("p_max_capacity", OracleDbType.Double);
				if	(objDataRow["max_capacity"].ToString()=="")
					parameterList[67].Value = 0;
				else		
					parameterList[67].Value=Convert.ToDouble(objDataRow["max_capacity"].ToString());

				parameterList[68] = new OracleParameter("p_current_floorland", OracleDbType.Double);
				if	(objDataRow["current_floorland"].ToString()=="")
					parameterList[68].Value = 0;
				else		
					parameterList[68].Value=Convert.ToDouble(objDataRow["current_floorland"].ToString());

				parameterList[69] = new OracleParameter("p_max_floorland", OracleDbType.Double);
				if	(objDataRow["max_floorland"].ToString()=="")
					parameterList[69].Value = 0;
				else		
					parameterList[69].Value=Convert.ToDouble(objDataRow["max_floorland"].ToString());

				parameterList[70] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
				parameterList[70].Value = objDataRow["becty_id"].ToString();

				parameterList[71] = new OracleParameter("p_rental_type", OracleDbType.Varchar2);
				parameterList[71].Value = objDataRow["rental_type"].ToString();

				parameterList[72] = new OracleParameter("p_cost_price", OracleDbType.Double);
				if	(objDataRow["cost_price"].ToString()=="")
					parameterList[72].Value = 0;
				else		
					parameterList[72].Value=Convert.ToDouble(objDataRow["cost_price"].ToString());

				parameterList[73] = new OracleParameter("p_valid_till_Date", OracleDbType.Date);
				// This branch follows the same empty-to-null rule as the lease expiry date above.
				if	(objDataRow["valid_till_Date"].ToString().Length==0)
					parameterList[73].Value=null;
				else		
				{
					parameterList[73].Value= objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;			   
				}

				parameterList[74] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
				parameterList[74].Value = objDataRow["base_uom_id"].ToString();

				parameterList[75] = new OracleParameter("p_amount", OracleDbType.Double);
				if	(objDataRow["amount"].ToString()=="")
					parameterList[75].Value = 0;
				else		
					parameterList[75].Value=Convert.ToDouble(objDataRow["amount"].ToString());

				parameterList[76] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
				parameterList[76].Value = objDataRow["remarks"].ToString();

				parameterList[77] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
				parameterList[77].Value = objDataRow["becur_id"].ToString();

				parameterList[78] = new OracleParameter("p_exrate", OracleDbType.Double);
				if	(objDataRow["exrate"].ToString()=="")
					parameterList[78].Value = 0;
				else		
					parameterList[78].Value=Convert.ToDouble(objDataRow["exrate"].ToString());

				parameterList[79] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
				parameterList[79].Value = objDataRow["betat_id"].ToString();

				parameterList[80] = new OracleParameter("p_billing_frequency", OracleDbType.Varchar2);
				parameterList[80].Value = objDataRow["billing_frequency"].ToString();

				parameterList[81] = new OracleParameter("p_optional_to_extand", OracleDbType.Varchar2);
				parameterList[81].Value = objDataRow["optional_to_extand"].ToString();

				parameterList[82] = new OracleParameter("p_contract_avail_english", OracleDbType.Varchar2);
				parameterList[82].Value = objDataRow["contract_avail_english"].ToString();

				parameterList[83] = new OracleParameter("p_director_sign", OracleDbType.Varchar2);
				parameterList[83].Value = objDataRow["director_sign"].ToString();

				parameterList[84] = new OracleParameter("p_terms", OracleDbType.Varchar2);
				parameterList[84].Value = objDataRow["terms"].ToString();

				parameterList[85] = new OracleParameter("p_no_of_doors", OracleDbType.Double);
				if	(objDataRow["no_of_doors"].ToString()=="")
					parameterList[85].Value = 0;
				else		
					parameterList[85].Value=Convert.ToDouble(objDataRow["no_of_doors"].ToString());

				parameterList[86] = new OracleParameter("p_lessor", OracleDbType.Varchar2);
				parameterList[86].Value = objDataRow["lessor"].ToString();

				parameterList[87] = new OracleParameter("p_vat_status", OracleDbType.Varchar2);
				parameterList[87].Value = objDataRow["vat_status"].ToString();

				parameterList[88] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
				if (objDataRow["valid_from_date"].ToString().Length>0)
				{
					parameterList[88].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;			   
				}
				else
					parameterList[88].Value = null;

				parameterList[89] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
				parameterList[89].Value = objDataRow["sync_status"].ToString();

				parameterList[90] = new OracleParameter("p_holding_warehouse", OracleDbType.Varchar2);
				parameterList[90].Value = objDataRow["holding_warehouse"].ToString();

				// The module name and p_update_id are constants, so every call sends
				// "COLLABORATION" and "Y".
				parameterList[91] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				parameterList[91].Value = "COLLABORATION";

				parameterList[92] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
				parameterList[92].Value = "Y";

                parameterList[93] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                parameterList[93].Value = objDataRow["rowid"].ToString();

				// p_commit is always "N" and does not depend on the row.
				parameterList[94] = new OracleParameter("p_commit", OracleDbType.Varchar2);
				parameterList[94].Value = "N";

				// The three error parameters are InputOutput and start from the class fields
				// stringErrorCode, stringErrorMsg and stringErrorDetails. The size arguments (100,
				// 4000, 4000) set how much text the procedure can return in each one.
				parameterList[95] = new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				parameterList[95].Direction=ParameterDirection.InputOutput;        	
				parameterList[95].Value=stringErrorCode;	

				parameterList[96] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				parameterList[96].Direction=ParameterDirection.InputOutput;        	
				parameterList[96].Value=stringErrorMsg;	

				parameterList[97] = new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				parameterList[97].Direction=ParameterDirection.InputOutput;        	
				parameterList[97].Value=stringErrorDetails;	

				// p_dml_indicator is declared with size 1, so the row's indicator is expected to
				// be a single character.
				parameterList[98] = new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				parameterList[98].Value = objDataRow["dml_indicator"].ToString(); 
        	
				// p_id_1 is output-only, with room for 950 characters. Its starting value comes
				// from the class field stringPrimaryID.
				parameterList[99] = new OracleParameter("p_id_1",OracleDbType.Varchar2,950);
				parameterList[99].Direction=ParameterDirection.Output;        	
				parameterList[99].Value=stringPrimaryID; 

				// The return-value parameter sits at index 0 and has no input value. It is added
				// after all other slots are filled.
				parameterList[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				parameterList[0].Direction = ParameterDirection.ReturnValue;        	


				// On success the output array is cleared to null, and the caller receives the full
				// parameter array.
				stringStatus="SUCCESS";
				stringOutputResult=null;
				return parameterList;
			}
			catch(Exception exp)
			{
				// Any exception, such as a missing column, bad numeric text or a short stringInfo,
				// is handed to the common Exception helper. That helper sets the status and
				// output, and the method returns null. Callers should check stringStatus rather
				// than only testing for null.
				objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
				exp=null;
				return null;
			}
			finally
			{
			}
		}

		#region Take Manipulation for CM Module
		/// Description			: Take Manipulation for CM Module
		public string PSC0701_WareHouseManipulationCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			// The order is: open the connection, begin the transaction, save each flagged row,
			// then commit. The finally block releases the connection on every path.
			try
			{
				// If the connection fails to open, its status is returned at once, before any
				// transaction exists.
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				if(stringStatus!="SUCCESS")
					return stringStatus;		

				string stringCommandText;
				OracleTransaction oracleTransaction;				
				try
				{
					// The transaction is started on the manager's own connection object, so
					// SaveData is expected to run against that same connection.
					oracleTransaction=objODBManager.objOraclConnection.BeginTransaction();
				}
				catch(Exception exp)
				{
					// After the common helper fills stringOutputResult, element 1 is overwritten
					// with a connection message. The status set by the helper is what gets
					// returned.
					objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
					exp=null;
					stringOutputResult[1] = " DB Connection Not Configured.";
					return stringStatus;
				}

				// Only the first table of the DataSet is processed, so the DataSet must contain at
				// least one table.
				for(int i=0; i<objDataSet.Tables[0].Rows.Count; i ++)
				{
					DataRow objDataRow;	
					objDataRow = objDataSet.Tables[0].Rows[i];

					// Rows whose DML_INDICATOR is empty or DBNull are skipped and never sent to
					// the database. DBNull also gives "" through ToString.
					if (objDataRow["DML_INDICATOR"].ToString()!="")
					{
						// The parameter list is stored on the shared manager, and SaveData uses it
						// on the next line. The command text for that call also comes from this
						// builder.
						objODBManager.OraclParameters = PSC0701A0_WareHouseCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
						if (stringStatus!="SUCCESS")
							return stringStatus;

						// SaveData writes the primary ID into the class field stringPrimaryID, so
						// each saved row overwrites the previous value. A failure returns before
						// Commit is reached, and the connection is then disposed in the finally
						// block.
						objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
						if(stringStatus!="SUCCESS")
							return stringStatus;
					}
				}			

				// The commit happens only after every flagged row in the table has been saved
				// successfully.
				oracleTransaction.Commit();

				// If no row was flagged, stringStatus still holds the value from OpenConnection.
				// In that case stringPrimaryID keeps whatever the field held before this call.
				if(stringStatus=="SUCCESS")
				{
					// A new three-element array is created, and only index 0 is set. It holds the
					// ID from the last row saved, not one ID per row.
					stringOutputResult		= new String[3];
					stringOutputResult[0]	= stringPrimaryID;
				}

				return stringStatus;
			}
			catch(Exception exp)
			{
				// Unlike the other failure paths, this catch returns null rather than the status
				// string. The status is still available through the stringStatus out value set by
				// the Exception helper.
				objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
				exp=null;
				return null;
			}
			finally
			{
				// The finally block runs after every return above, including the early failure
				// returns. This means the connection is disposed whether or not the transaction
				// was committed.
				objODBManager.DisposeConnection(stringInfo);
			}
		}
        #endregion
    }
}
