/*
 * Turns customer rows from a DataSet into parameter lists for an Oracle stored routine and saves
 * them under a single transaction. PCL0202A0_CustomerR1V12 maps one DataRow, plus entries of
 * stringInfo, onto a fixed 103-slot OracleParameter array whose positions follow the routine's
 * argument order, with slot 0 holding its return value. PCL0202_CustomerManipulationR2V12 opens
 * the connection held by the shared objODBManager and starts a transaction. For each row with a
 * dml_indicator, it gets parameters from PCL0202A0_CustomerR2V12, stores them on
 * objODBManager.OraclParameters and calls SaveData, committing only after the loop. Both methods
 * report through the stringStatus/stringOutputResult out pair, where the literal "SUCCESS" means
 * carry on and any other value stops the work.
 */
#region Using....

using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	public partial class clsCustomer 
	{
		#region PCL0202A0_CustomerR1V12(System.Data.DataRow objDataRow...)
		/// <summary>
		/// Returns the filled array and sets stringCommandText to the routine name, or returns null
		/// when a helper reports a non-SUCCESS status or any exception is thrown. Callers must
		/// check stringStatus before using the array. The row must contain every column read below,
		/// or the indexer throws and the catch path returns null.
		/// </summary>
		public OracleParameter[] PCL0202A0_CustomerR1V12(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			// Set before the try so the out parameter is assigned on every exit path, including
			// the catch.
			stringCommandText = "PCL0202A0.customer";
			OracleParameter[] objOraclParameters;
			try
			{
                // The 103 slots are 0 for the return value and 1 to 102 for arguments. A slot's
                // index is its position in the call, so inserting or removing a parameter means
                // renumbering everything after it.
                objOraclParameters = new OracleParameter[103];
				#region Input Parameters
				// Slot 1 comes from stringInfo[1], not from the row. stringInfo must therefore
				// hold at least two entries.
				objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOraclParameters[1].Value = stringInfo[1];
				objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
				objOraclParameters[2].Value = objDataRow["id"].ToString();
				objOraclParameters[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2);
				objOraclParameters[3].Value = objDataRow["becust_id"].ToString();
				objOraclParameters[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
				objOraclParameters[4].Value = objDataRow["bepytt_id"].ToString();
				objOraclParameters[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2);
				objOraclParameters[5].Value = objDataRow["cusl_level_id"].ToString();
				objOraclParameters[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2);
				objOraclParameters[6].Value = objDataRow["cusl_be_id"].ToString();
				objOraclParameters[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2);
				objOraclParameters[7].Value = objDataRow["cusl_id"].ToString();
				objOraclParameters[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double);
                if (objDataRow["cusl_level_no"].ToString().Length > 0)
					objOraclParameters[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());
				else
					objOraclParameters[8].Value = 0;
				objOraclParameters[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
				objOraclParameters[9].Value = objDataRow["name"].ToString();
				objOraclParameters[10] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString().Length > 0)
					objOraclParameters[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
				else
					objOraclParameters[10].Value = 0;
				objOraclParameters[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double);
                if (objDataRow["maximum_capacity"].ToString().Length > 0)
					objOraclParameters[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());
				else
					objOraclParameters[11].Value = 0;
				objOraclParameters[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
				objOraclParameters[12].Value = objDataRow["trans_status"].ToString();
				objOraclParameters[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
				objOraclParameters[13].Value = objDataRow["short_name"].ToString();
                objOraclParameters[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objOraclParameters[14].Value = objDataRow["delivery_address"].ToString();
				objOraclParameters[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
				objOraclParameters[15].Value = objDataRow["billing_address"].ToString();
				objOraclParameters[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
				objOraclParameters[16].Value = objDataRow["telephone"].ToString();
				objOraclParameters[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
				objOraclParameters[17].Value = objDataRow["telephone_2"].ToString();
				objOraclParameters[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
				objOraclParameters[18].Value = objDataRow["telephone_mobile"].ToString();
				objOraclParameters[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
				objOraclParameters[19].Value = objDataRow["telephone_mobile_2"].ToString();
				objOraclParameters[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
				objOraclParameters[20].Value = objDataRow["facsimile"].ToString();
				objOraclParameters[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
				objOraclParameters[21].Value = objDataRow["facsimile_2"].ToString();
				objOraclParameters[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
				objOraclParameters[22].Value = objDataRow["contact_person"].ToString();
				objOraclParameters[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
				objOraclParameters[23].Value = objDataRow["contact_person_2"].ToString();
				objOraclParameters[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
				objOraclParameters[24].Value = objDataRow["website_address"].ToString();
				objOraclParameters[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
				objOraclParameters[25].Value = objDataRow["email_address"].ToString();
				objOraclParameters[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
				objOraclParameters[26].Value = objDataRow["email_address_2"].ToString();
				objOraclParameters[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
				objOraclParameters[27].Value = objDataRow["remarks"].ToString();
				objOraclParameters[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
                // Unlike the numeric fields, an empty birthdate is sent as null rather than a
                // default value.
                if (objDataRow["birthdate"].ToString() != "")
				{
					// The conversion writes stringStatus itself. A failure returns null
					// immediately, leaving that helper's status and output for the caller.
					objOraclParameters[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
					if (stringStatus != "SUCCESS")
						return null;
				}
                else
                    objOraclParameters[28].Value = null;
				objOraclParameters[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
				objOraclParameters[29].Value = objDataRow["bezon_id"].ToString();
				objOraclParameters[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
				objOraclParameters[30].Value = objDataRow["bezont_id"].ToString();
				objOraclParameters[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
				objOraclParameters[31].Value = objDataRow["becty_id"].ToString();
				objOraclParameters[32] = new OracleParameter("p_city", OracleDbType.Varchar2);
				objOraclParameters[32].Value = objDataRow["city"].ToString();
				objOraclParameters[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
				objOraclParameters[33].Value = objDataRow["zip_code"].ToString();
				objOraclParameters[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
				objOraclParameters[34].Value = objDataRow["becty_id_1"].ToString();
				objOraclParameters[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
				objOraclParameters[35].Value = objDataRow["city_1"].ToString();
				objOraclParameters[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
				objOraclParameters[36].Value = objDataRow["zip_code_1"].ToString();
				objOraclParameters[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
				objOraclParameters[37].Value = objDataRow["beserpo_id"].ToString();
				objOraclParameters[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
				objOraclParameters[38].Value = objDataRow["beserpo_id_1"].ToString();
				objOraclParameters[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2);
				objOraclParameters[39].Value = objDataRow["beserpo_id_2"].ToString();
				objOraclParameters[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2);
				objOraclParameters[40].Value = objDataRow["beserpo_id_3"].ToString();
				objOraclParameters[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
				objOraclParameters[41].Value = objDataRow["billing_name"].ToString();
				objOraclParameters[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2);
				objOraclParameters[42].Value = objDataRow["direct_grn"].ToString();
                objOraclParameters[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2);
                objOraclParameters[43].Value = objDataRow["unique_location"].ToString();
                objOraclParameters[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2);
                objOraclParameters[44].Value = objDataRow["cus_lot_id"].ToString();
				objOraclParameters[45] = new OracleParameter("p_level1", OracleDbType.Varchar2);
				objOraclParameters[45].Value = objDataRow["level1"].ToString();
				objOraclParameters[46] = new OracleParameter("p_level2", OracleDbType.Varchar2);
				objOraclParameters[46].Value = objDataRow["level2"].ToString();
				objOraclParameters[47] = new OracleParameter("p_level3", OracleDbType.Varchar2);
				objOraclParameters[47].Value = objDataRow["level3"].ToString();
				objOraclParameters[48] = new OracleParameter("p_level4", OracleDbType.Varchar2);
				objOraclParameters[48].Value = objDataRow["level4"].ToString();
				objOraclParameters[49] = new OracleParameter("p_level5", OracleDbType.Varchar2);
				objOraclParameters[49].Value = objDataRow["level5"].ToString();
				objOraclParameters[50] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                if (objDataRow["credit_limit"].ToString().Length > 0)
					objOraclParameters[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
				else
					objOraclParameters[50].Value = 0;
				objOraclParameters[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2);
				objOraclParameters[51].Value = objDataRow["auto_order_no_creation"].ToString();
				objOraclParameters[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
				objOraclParameters[52].Value = objDataRow["becur_id"].ToString();
				objOraclParameters[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
				objOraclParameters[53].Value = objDataRow["credit_terms"].ToString();
				objOraclParameters[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
				objOraclParameters[54].Value = objDataRow["gst_allowed"].ToString();
				// Receives the start index 55 together with the array. This method assigns nothing
				// in slots 55 to 69 itself, so those positions are left to this call, and a
				// non-SUCCESS status aborts with null.
				objCommonFunction.ReferenceFieldInfo(55, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;
				// Resumes at 70, directly after the range handed to ReferenceFieldInfo.
				objOraclParameters[70] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
				objOraclParameters[70].Value = objDataRow["delmark"].ToString();
				objOraclParameters[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
				// Fixed values, not taken from the row: gw_status is always "UNSEND" and the data
				// source is always "APPLICATION".
				objOraclParameters[71].Value = "UNSEND";
				objOraclParameters[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
				objOraclParameters[72].Value = "APPLICATION";
				// Same pattern as ReferenceFieldInfo, starting at 73. Slots 73 to 78 get no
				// explicit assignment here, and numbering picks up again at 79.
				objCommonFunction.AuditTrialInfo(73 ,objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;
				objOraclParameters[79] = new OracleParameter("p_district", OracleDbType.Varchar2);
				objOraclParameters[79].Value = objDataRow["district"].ToString();
				objOraclParameters[80] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
				objOraclParameters[80].Value = objDataRow["district_1"].ToString();
				objOraclParameters[81] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
				objOraclParameters[81].Value = objDataRow["bectyl_id"].ToString();
				objOraclParameters[82] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
				objOraclParameters[82].Value = objDataRow["bectyl_id_1"].ToString();
				objOraclParameters[83] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
				objOraclParameters[83].Value = objDataRow["sl_id"].ToString();
				objOraclParameters[84] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2);
				objOraclParameters[84].Value = objDataRow["rental_free_flag"].ToString();
				objOraclParameters[85] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
				objOraclParameters[85].Value = objDataRow["tax_type"].ToString();
                objOraclParameters[86] = new OracleParameter("p_party_grp_id", OracleDbType.Varchar2);
                objOraclParameters[86].Value = objDataRow["party_grp_id"].ToString();
				objOraclParameters[87] = new OracleParameter("p_storage_required_flag", OracleDbType.Varchar2);
				objOraclParameters[87].Value = objDataRow["storage_required_flag"].ToString();
				objOraclParameters[88] = new OracleParameter("p_status", OracleDbType.Varchar2);
				objOraclParameters[88].Value = objDataRow["status"].ToString();
				objOraclParameters[89] = new OracleParameter("p_Communication_Type", OracleDbType.Varchar2);
				objOraclParameters[89].Value = objDataRow["Communication_Type"].ToString();
				objOraclParameters[90] = new OracleParameter("p_sal_id", OracleDbType.Varchar2);
				objOraclParameters[90].Value = objDataRow["sal_id"].ToString();
				objOraclParameters[91] = new OracleParameter("p_blocked_flag", OracleDbType.Varchar2);
				objOraclParameters[91].Value = objDataRow["blocked_flag"].ToString();
				objOraclParameters[92] = new OracleParameter("p_due_amount", OracleDbType.Double);
                if (objDataRow["due_amount"].ToString().Length > 0)
					objOraclParameters[92].Value = Convert.ToDouble(objDataRow["due_amount"].ToString());
				else
					objOraclParameters[92].Value = 0;
				objOraclParameters[93] = new OracleParameter("p_reminder_days", OracleDbType.Double);
                if (objDataRow["reminder_days"].ToString().Length > 0)
					objOraclParameters[93].Value = Convert.ToDouble(objDataRow["reminder_days"].ToString());
				else
					objOraclParameters[93].Value = 0;
				objOraclParameters[94] = new OracleParameter("p_auto_bill_flag", OracleDbType.Varchar2);
				objOraclParameters[94].Value = objDataRow["auto_bill_flag"].ToString();
				// More constants follow: the module name is "COLLABORATION" and the update flag is
				// "Y".
				objOraclParameters[95] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objOraclParameters[95].Value = "COLLABORATION";
				objOraclParameters[96] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
				objOraclParameters[96].Value = "Y";
				// The row's rowid column is passed through as text.
				objOraclParameters[97] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
				objOraclParameters[97].Value = objDataRow["rowid"].ToString();
				// Always sent as "N". The manipulation method commits its own transaction after
				// processing every row.
				objOraclParameters[98] = new OracleParameter("p_commit", OracleDbType.Varchar2);
				objOraclParameters[98].Value = "N";
				// The three error parameters are InputOutput. They are seeded from the class
				// fields stringErrorCode, stringErrorMsg and stringErrorDetails and can be read
				// back after execution. Their declared sizes of 100, 4000 and 4000 set the buffers
				// that hold returned text.
				objOraclParameters[99] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOraclParameters[99].Direction = ParameterDirection.InputOutput;
				objOraclParameters[99].Value = stringErrorCode;
				objOraclParameters[100] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOraclParameters[100].Direction = ParameterDirection.InputOutput;
				objOraclParameters[100].Value = stringErrorMsg;
				objOraclParameters[101] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOraclParameters[101].Direction = ParameterDirection.InputOutput;
				objOraclParameters[101].Value = stringErrorDetails;
				// Declared with size 1, so the indicator is expected to be a single character.
				objOraclParameters[102] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
				objOraclParameters[102].Value = objDataRow["dml_indicator"].ToString();
				#endregion
				#region Return Value
				// Filled last but stored at index 0, because the return value occupies the first
				// position in the array.
				objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				objOraclParameters[0].Direction = ParameterDirection.ReturnValue;
				#endregion
				// Reached only when every helper call succeeded. stringOutputResult is cleared so
				// no stale helper output leaks to the caller.
				stringStatus = "SUCCESS";
				stringOutputResult = null;
				return objOraclParameters;
			}
			catch (Exception objException)
			{
				// The shared exception handler sets both out values. Returning null signals
				// failure to callers that test the array.
				objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
				objException = null;
				return null;
			}
			finally
			{
			}
		}
		#endregion

		#region PCL0202_CustomerManipulationR2V12(System.Data.DataSet objDataSet...)
		/// <summary>
		/// Returns the final stringStatus on success, or null after an exception. If no row is
		/// processed, the return is the status from OpenConnection. An early non-SUCCESS return
		/// skips the commit.
		/// </summary>
		public string PCL0202_CustomerManipulationR2V12(System.Data.DataSet objDataSet, string[] stringInfo, 
			out string stringStatus, out string[] stringOutputResult)
		{
			OracleTransaction  objOracleTransaction;
			System.Data.DataRow objDataRow;
            string stringCommandText;
            bool boolStaus = true;
			int intCounter;
			try
			{
				// Must run first, because BeginTransaction below uses
				// objODBManager.objOraclConnection. A failure returns that status without starting
				// a transaction.
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
					return stringStatus;
				objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
				// Only the first table of the DataSet is read. A DataSet with no tables throws,
				// and the catch path returns null.
				for (intCounter = 0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter++)
				{
                    objDataRow = objDataSet.Tables[0].Rows[intCounter];
                    // Rows with an empty dml_indicator are skipped entirely and produce no
                    // database call.
                    if (objDataRow["dml_indicator"].ToString() != "" && boolStaus)
                    {
                        // The returned array is stored on the shared objODBManager, which SaveData
                        // uses together with the command text from the same call. A non-SUCCESS
                        // status returns before SaveData, leaving the transaction uncommitted.
                        objODBManager.OraclParameters = PCL0202A0_CustomerR2V12(objDataRow, stringInfo, out stringCommandText,
                            out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        // Each row's SaveData must succeed. The first failure returns its status
                        // and stops processing of the remaining rows.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
				}
				// Commit is reached only when all processed rows saved successfully. An empty
				// table still begins and commits a transaction.
				objOracleTransaction.Commit();
                return stringStatus;
			}
			catch (Exception objException)
			{
				// Exceptions from any step, including indexing the DataSet, are turned into status
				// and output by the shared handler, and the method returns null.
				objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
				objException = null;
				return null;
			}
			finally
			{
				// Runs on every exit, including early returns and exceptions, so the connection
				// opened above is always passed to DisposeConnection.
				objODBManager.DisposeConnection(stringInfo);
				objOracleTransaction = null;
				objDataRow = null;
				stringCommandText = null;
				intCounter = 0;
			}
		}
		#endregion		 		
	}
}
