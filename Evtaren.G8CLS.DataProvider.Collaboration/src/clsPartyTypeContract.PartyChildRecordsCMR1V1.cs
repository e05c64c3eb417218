/*
 * Builds the Oracle parameter arrays for four package calls that save party-related child records:
 * party roles, party types, party contacts and party relations. Each method writes the
 * "package.procedure" name to stringCommandText and fills numbered slots from DataRow columns and
 * fixed strings. It hands two index ranges to objCommonFunction, first ReferenceFieldInfo and then
 * AuditTrialInfo, and finishes with the error, DML-indicator and return-value parameters. On
 * success it returns the array with stringStatus set to "SUCCESS". If a helper reports any other
 * status, or an exception is thrown, it returns null and the helper's status and output are left
 * in the out parameters. Nothing here executes the command; the array and command text go back to
 * the caller.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.Collaboration 
{
	public partial class clsPartyTypeContract 
	{
		/// <summary>
		/// Maps one party-role row onto a 40-slot array for PCL1197A0.party_role. Slots 1 to 5 come
		/// from stringInfo[1] and the row. Slots 6 to 20 are not written here and are passed to
		/// ReferenceFieldInfo. Slots 21 to 23 are set here, slots 24 to 29 are passed to
		/// AuditTrialInfo, and slots 30 to 39 are set here. Slot 0 holds the return value.
		/// </summary>
		public OracleParameter[] PCL1197A0_PartyRoleCMR1V1(DataRow objDataRow, string[] stringInfo,out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			// This is set before the try block, so the out parameter is assigned even when the
			// method returns null from the catch.
			stringCommandText="PCL1197A0.party_role";
		   try
			{	
				// The array is sized to exactly the highest slot used plus one, so adding a
				// parameter means growing it and keeping every later index in step.
				OracleParameter[] sqlParameter=new OracleParameter[40];	
				sqlParameter[1]=new OracleParameter("p_be_id",OracleDbType.Varchar2);
				// stringInfo[1] supplies the business-entity parameter. If stringInfo has fewer
				// than two elements, the IndexOutOfRangeException lands in the catch block and the
				// method returns null.
				sqlParameter[1].Value=stringInfo[1];
				sqlParameter[2]=new OracleParameter("p_party_id",OracleDbType.Varchar2);
				// A DBNull column becomes an empty string through ToString rather than a database
				// null. A column missing from the row's table throws, and that exception is
				// handled by the catch block.
				sqlParameter[2].Value=objDataRow["party_id"].ToString();
				sqlParameter[3]=new OracleParameter("p_partyi_id",OracleDbType.Varchar2);
				sqlParameter[3].Value=objDataRow["partyi_id"].ToString();
				sqlParameter[4]=new OracleParameter("p_party_role",OracleDbType.Varchar2);
				sqlParameter[4].Value=objDataRow["party_role"].ToString();
				sqlParameter[5]=new OracleParameter("p_description",OracleDbType.Varchar2);
				sqlParameter[5].Value=objDataRow["description"].ToString();
				// The helper receives the array and the start index 6 and reports through the same
				// out parameters. The next explicit slot is 21, so slots 6 to 20 are left to this
				// call.
				objCommonFunction.ReferenceFieldInfo(6,objDataRow,stringInfo,sqlParameter,out stringStatus, out stringOutputResult);
				// A non-success status from the helper ends the build at once. The returned null,
				// and the helper's status and output, reach the caller unchanged.
				if(stringStatus!="SUCCESS")return null;
				sqlParameter[21]=new OracleParameter("p_delmark",OracleDbType.Varchar2);
				sqlParameter[21].Value=objDataRow["delmark"].ToString(); 
				sqlParameter[22]=new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				// The gateway status and data source are fixed strings for every row; they are
				// never read from objDataRow.
				sqlParameter[22].Value="UNSEND"; 
				sqlParameter[23]=new OracleParameter("p_data_source",OracleDbType.Varchar2);
				sqlParameter[23].Value="APPLICATION"; 
				// AuditTrialInfo starts at slot 24. Slot 30 is the next one this method sets, so
				// it leaves slots 24 to 29 to the helper.
				objCommonFunction.AuditTrialInfo(24,objDataRow,stringInfo,sqlParameter,out stringStatus, out stringOutputResult);
				if(stringStatus!="SUCCESS")return null;
				sqlParameter[30]=new OracleParameter("p_sync_status",OracleDbType.Varchar2);
				sqlParameter[30].Value=objDataRow["sync_status"].ToString();
				sqlParameter[31]=new OracleParameter("g_module_name",OracleDbType.Varchar2);
				sqlParameter[31].Value="COLLABORATION";
				sqlParameter[32]=new OracleParameter("p_update_id",OracleDbType.Varchar2);
				sqlParameter[32].Value="Y";
				sqlParameter[33]=new OracleParameter("p_rowid",OracleDbType.Varchar2);
				sqlParameter[33].Value=objDataRow["rowid"].ToString();
				sqlParameter[34]=new OracleParameter("p_commit",OracleDbType.Varchar2);
				// p_update_id and p_commit are constants, "Y" and "N", for every row rather than
				// columns of the row.
				sqlParameter[34].Value="N";
				// The three error parameters are InputOutput with sizes of 100, 4000 and 4000.
				// They are seeded from the current stringErrorCode, stringErrorMsg and
				// stringErrorDetails values, and the procedure can overwrite them.
				sqlParameter[35]=new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				sqlParameter[35].Direction=ParameterDirection.InputOutput;
				sqlParameter[35].Value=stringErrorCode;
				sqlParameter[36]=new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				sqlParameter[36].Direction=ParameterDirection.InputOutput;
				sqlParameter[36].Value=stringErrorMsg;
				sqlParameter[37]=new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				sqlParameter[37].Direction=ParameterDirection.InputOutput;
				sqlParameter[37].Value=stringErrorDetails;
				sqlParameter[38]=new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				sqlParameter[38].Value=objDataRow["dml_indicator"].ToString(); 
				// p_id is output-only with size 50. Its seed value from stringPrimaryID goes in,
				// but the procedure's assigned value is what comes back.
				sqlParameter[39]=new OracleParameter("p_id",OracleDbType.Varchar2,50);
				sqlParameter[39].Direction=ParameterDirection.Output;
				sqlParameter[39].Value=stringPrimaryID;
				// The return-value parameter is created last but stored at index 0, so it leads
				// the array ahead of every input parameter.
				sqlParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				sqlParameter[0].Direction=ParameterDirection.ReturnValue;
				// Status and output are reset here because the helpers set them earlier. On this
				// path the caller sees "SUCCESS" and a null result array.
				stringStatus="SUCCESS";
				stringOutputResult=null;
				return sqlParameter;
			}
			catch (Exception exception)
			{
				// The helper fills stringStatus and stringOutputResult from the exception, which
				// satisfies the out parameters before the null return.
				objCommonFunction.Exception(stringInfo,exception, out stringStatus, out stringOutputResult);exception=null;return null;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Builds a 42-slot array for PCL1194A0.party_types. Slots 6 to 20 go to ReferenceFieldInfo
		/// and slots 24 to 29 to AuditTrialInfo. Unlike the role method, the party ids come after
		/// the audit block, at 30 and 31, and the output key is p_id_1 at slot 41.
		/// </summary>
		public OracleParameter[] PCL1194A0_PartyTypesCMR1V1(DataRow objDataRow, string[] stringInfo,out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			stringCommandText="PCL1194A0.party_types";
		   try
			{	
				// There are 42 slots because the two party-id parameters push the trailing block
				// up by two compared with the role method. Slot 41 is the last one.
				OracleParameter[] sqlParameter=new OracleParameter[42];	
				sqlParameter[1]=new OracleParameter("p_be_id",OracleDbType.Varchar2);
				sqlParameter[1].Value=stringInfo[1];
				sqlParameter[2]=new OracleParameter("p_id",OracleDbType.Varchar2);
				sqlParameter[2].Value=objDataRow["id"].ToString();
				sqlParameter[3]=new OracleParameter("p_description",OracleDbType.Varchar2);
				sqlParameter[3].Value=objDataRow["description"].ToString();
				sqlParameter[4]=new OracleParameter("p_party_code",OracleDbType.Varchar2);
				sqlParameter[4].Value=objDataRow["party_code"].ToString();
				sqlParameter[5]=new OracleParameter("p_remarks",OracleDbType.Varchar2);
				sqlParameter[5].Value=objDataRow["remarks"].ToString();
				objCommonFunction.ReferenceFieldInfo(6,objDataRow,stringInfo,sqlParameter,out stringStatus, out stringOutputResult);
				if(stringStatus!="SUCCESS")return null;
				sqlParameter[21]=new OracleParameter("p_delmark",OracleDbType.Varchar2);
				// p_delmark is always "N" here, whatever the row holds. The role, contact and
				// relation methods copy it from the row's delmark column instead.
				sqlParameter[21].Value="N"; 
				sqlParameter[22]=new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				sqlParameter[22].Value="UNSEND"; 
				sqlParameter[23]=new OracleParameter("p_data_source",OracleDbType.Varchar2);
				sqlParameter[23].Value="APPLICATION";
				objCommonFunction.AuditTrialInfo(24,objDataRow,stringInfo,sqlParameter,out stringStatus, out stringOutputResult);
				if(stringStatus!="SUCCESS")return null;
				// The party_id and partyi_id columns are read here, after the audit helper. A row
				// missing either column therefore fails only after both helpers have already run.
				sqlParameter[30]=new OracleParameter("p_party_id",OracleDbType.Varchar2);
				sqlParameter[30].Value=objDataRow["party_id"].ToString();
				sqlParameter[31]=new OracleParameter("p_partyi_id",OracleDbType.Varchar2);
				sqlParameter[31].Value=objDataRow["partyi_id"].ToString();
				sqlParameter[32]=new OracleParameter("p_sync_status",OracleDbType.Varchar2);
				sqlParameter[32].Value=objDataRow["sync_status"].ToString();
				sqlParameter[33]=new OracleParameter("g_module_name",OracleDbType.Varchar2);
				sqlParameter[33].Value="COLLABORATION";
				sqlParameter[34]=new OracleParameter("p_update_id",OracleDbType.Varchar2);
				sqlParameter[34].Value="Y";
				sqlParameter[35]=new OracleParameter("p_rowid",OracleDbType.Varchar2);
				sqlParameter[35].Value=objDataRow["rowid"].ToString();
				sqlParameter[36]=new OracleParameter("p_commit",OracleDbType.Varchar2);
				sqlParameter[36].Value="N";
				sqlParameter[37]=new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				sqlParameter[37].Direction=ParameterDirection.InputOutput;
				sqlParameter[37].Value=stringErrorCode;
				sqlParameter[38]=new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				sqlParameter[38].Direction=ParameterDirection.InputOutput;
				sqlParameter[38].Value=stringErrorMsg;
				sqlParameter[39]=new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				sqlParameter[39].Direction=ParameterDirection.InputOutput;
				sqlParameter[39].Value=stringErrorDetails;
				sqlParameter[40]=new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				sqlParameter[40].Value=objDataRow["dml_indicator"].ToString(); 
				// The output key is named p_id_1 and sized 950, unlike the 50-character p_id of
				// the role method, because p_id is already used for the input at slot 2.
				sqlParameter[41]=new OracleParameter("p_id_1",OracleDbType.Varchar2,950);
				sqlParameter[41].Direction=ParameterDirection.Output;
				sqlParameter[41].Value=stringPrimaryID;
				sqlParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				sqlParameter[0].Direction=ParameterDirection.ReturnValue;
				stringStatus="SUCCESS";
				stringOutputResult=null;
				return sqlParameter;
			}
			catch (Exception exception)
			{
				objCommonFunction.Exception(stringInfo,exception, out stringStatus, out stringOutputResult);exception=null;return null;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Builds a 50-slot array for PCL1196A0.party_contacts. Its six leading row fields move the
		/// helper ranges to slots 8 to 22 and 26 to 31. It has no output key parameter; the last
		/// slot, 49, holds the DML indicator.
		/// </summary>
		public OracleParameter[] PCL1196A0_PartyContactsCMR1V1(DataRow objDataRow, string[] stringInfo,out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			stringCommandText="PCL1196A0.party_contacts";
		   try
			{	
				// Slots 1 to 7, 23 to 25 and 32 to 49 are set here. Slot 0 takes the return value,
				// and the gaps 8 to 22 and 26 to 31 are passed to the helpers.
				OracleParameter[] sqlParameter=new OracleParameter[50];	
				sqlParameter[1]=new OracleParameter("p_be_id",OracleDbType.Varchar2);
				sqlParameter[1].Value=stringInfo[1];
				sqlParameter[2]=new OracleParameter("p_id",OracleDbType.Varchar2);
				sqlParameter[2].Value=objDataRow["id"].ToString();
				sqlParameter[3]=new OracleParameter("p_party_id",OracleDbType.Varchar2);
				sqlParameter[3].Value=objDataRow["party_id"].ToString();
				sqlParameter[4]=new OracleParameter("p_party_code",OracleDbType.Varchar2);
				sqlParameter[4].Value=objDataRow["party_code"].ToString();
				sqlParameter[5]=new OracleParameter("p_type",OracleDbType.Varchar2);
				sqlParameter[5].Value=objDataRow["type"].ToString();
				sqlParameter[6]=new OracleParameter("p_contact_number",OracleDbType.Varchar2);
				sqlParameter[6].Value=objDataRow["contact_number"].ToString();
				sqlParameter[7]=new OracleParameter("p_remarks",OracleDbType.Varchar2);
				sqlParameter[7].Value=objDataRow["remarks"].ToString();
				// ReferenceFieldInfo starts at slot 8 here because slots 1 to 7 hold contact
				// fields. The next explicit slot is 23.
				objCommonFunction.ReferenceFieldInfo(8,objDataRow,stringInfo,sqlParameter,out stringStatus, out stringOutputResult);
				if(stringStatus!="SUCCESS")return null;
				sqlParameter[23]=new OracleParameter("p_delmark",OracleDbType.Varchar2);
				sqlParameter[23].Value=objDataRow["delmark"].ToString(); 
				sqlParameter[24]=new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				sqlParameter[24].Value="UNSEND"; 
				sqlParameter[25]=new OracleParameter("p_data_source",OracleDbType.Varchar2);
				sqlParameter[25].Value="APPLICATION";
				// The audit range starts at 26 and ends before slot 32, where the address and
				// contact-detail parameters begin.
				objCommonFunction.AuditTrialInfo(26,objDataRow,stringInfo,sqlParameter,out stringStatus, out stringOutputResult);
				if(stringStatus!="SUCCESS")return null;
				// Slots 32 to 41 copy contact and location columns straight from the row. Each one
				// becomes a string through ToString, so null values arrive as empty strings.
				sqlParameter[32]=new OracleParameter("p_address",OracleDbType.Varchar2);
				sqlParameter[32].Value=objDataRow["address"].ToString();
				sqlParameter[33]=new OracleParameter("p_email_id",OracleDbType.Varchar2);
				sqlParameter[33].Value=objDataRow["email_id"].ToString();
				sqlParameter[34]=new OracleParameter("p_website_address",OracleDbType.Varchar2);
				sqlParameter[34].Value=objDataRow["website_address"].ToString();
				sqlParameter[35]=new OracleParameter("p_telephone_mobile",OracleDbType.Varchar2);
				sqlParameter[35].Value=objDataRow["telephone_mobile"].ToString();
				sqlParameter[36]=new OracleParameter("p_facsimile",OracleDbType.Varchar2);
				sqlParameter[36].Value=objDataRow["facsimile"].ToString();
				sqlParameter[37]=new OracleParameter("p_blacklisted_flag",OracleDbType.Varchar2);
				sqlParameter[37].Value=objDataRow["blacklisted_flag"].ToString();
				sqlParameter[38]=new OracleParameter("p_becty_id",OracleDbType.Varchar2);
				sqlParameter[38].Value=objDataRow["becty_id"].ToString();
				sqlParameter[39]=new OracleParameter("p_bectyl_id",OracleDbType.Varchar2);
				sqlParameter[39].Value=objDataRow["bectyl_id"].ToString();
				sqlParameter[40]=new OracleParameter("p_district",OracleDbType.Varchar2);
				sqlParameter[40].Value=objDataRow["district"].ToString();
				sqlParameter[41]=new OracleParameter("p_sync_status",OracleDbType.Varchar2);
				sqlParameter[41].Value=objDataRow["sync_status"].ToString();
				sqlParameter[42]=new OracleParameter("g_module_name",OracleDbType.Varchar2);
				sqlParameter[42].Value="COLLABORATION";
				sqlParameter[43]=new OracleParameter("p_update_id",OracleDbType.Varchar2);
				sqlParameter[43].Value="Y";
				sqlParameter[44]=new OracleParameter("p_rowid",OracleDbType.Varchar2);
				sqlParameter[44].Value=objDataRow["rowid"].ToString();
				sqlParameter[45]=new OracleParameter("p_commit",OracleDbType.Varchar2);
				sqlParameter[45].Value="N";
				// The error parameters sit at 46 to 48 here, later than in the other methods,
				// because this method has the longest run of row fields.
				sqlParameter[46]=new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				sqlParameter[46].Direction=ParameterDirection.InputOutput;
				sqlParameter[46].Value=stringErrorCode;
				sqlParameter[47]=new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				sqlParameter[47].Direction=ParameterDirection.InputOutput;
				sqlParameter[47].Value=stringErrorMsg;
				sqlParameter[48]=new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				sqlParameter[48].Direction=ParameterDirection.InputOutput;
				sqlParameter[48].Value=stringErrorDetails;
				sqlParameter[49]=new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				sqlParameter[49].Value=objDataRow["dml_indicator"].ToString(); 
				// No output id parameter is added here, so the caller cannot read back a generated
				// key from this call.
				sqlParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				sqlParameter[0].Direction=ParameterDirection.ReturnValue;
				stringStatus="SUCCESS";
				stringOutputResult=null;
				return sqlParameter;
			}
			catch (Exception exception)
			{
				objCommonFunction.Exception(stringInfo,exception, out stringStatus, out stringOutputResult);exception=null;return null;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Builds a 40-slot array for PCL1192A2.party_relations. Its one numeric field at slot 6
		/// moves ReferenceFieldInfo to slot 7 and AuditTrialInfo to slot 25. Like the contacts
		/// method, it has no output id parameter.
		/// </summary>
		public OracleParameter[] PCL1192A2_PartyRelationsCMR1V1(DataRow objDataRow, string[] stringInfo,out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			stringCommandText="PCL1192A2.party_relations";
		   try
			{	
				OracleParameter[] sqlParameter=new OracleParameter[40];	
				sqlParameter[1]=new OracleParameter("p_be_id",OracleDbType.Varchar2);
				sqlParameter[1].Value=stringInfo[1];
				sqlParameter[2]=new OracleParameter("p_party_id",OracleDbType.Varchar2);
				sqlParameter[2].Value=objDataRow["party_id"].ToString();
				sqlParameter[3]=new OracleParameter("p_rel_id",OracleDbType.Varchar2);
				sqlParameter[3].Value=objDataRow["rel_id"].ToString();
				sqlParameter[4]=new OracleParameter("p_rel_type",OracleDbType.Varchar2);
				sqlParameter[4].Value=objDataRow["rel_type"].ToString();
				sqlParameter[5]=new OracleParameter("p_document_attached",OracleDbType.Varchar2);
				sqlParameter[5].Value=objDataRow["document_attached"].ToString();
				// This is the only parameter in the file typed Double; all the others are
				// Varchar2.
				sqlParameter[6]=new OracleParameter("p_no_of_attached",OracleDbType.Double);
				// An empty or DBNull no_of_attached becomes a null value instead of zero.
				// Otherwise the text is parsed, so "3" becomes 3.0. A non-numeric string throws a
				// FormatException and sends the method to the catch block.
				if(objDataRow["no_of_attached"].ToString()=="")
					sqlParameter[6].Value = null;
				else
					sqlParameter[6].Value =Convert.ToDouble(objDataRow["no_of_attached"].ToString());
				// The helper range is 7 to 21 here, one later than the role and types methods,
				// because the numeric field fills slot 6.
				objCommonFunction.ReferenceFieldInfo(7,objDataRow,stringInfo,sqlParameter,out stringStatus, out stringOutputResult);
				if(stringStatus!="SUCCESS")return null;
				sqlParameter[22]=new OracleParameter("p_delmark",OracleDbType.Varchar2);
				sqlParameter[22].Value=objDataRow["delmark"].ToString(); 
				sqlParameter[23]=new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				sqlParameter[23].Value="UNSEND"; 
				sqlParameter[24]=new OracleParameter("p_data_source",OracleDbType.Varchar2);
				sqlParameter[24].Value="APPLICATION";
				objCommonFunction.AuditTrialInfo(25,objDataRow,stringInfo,sqlParameter,out stringStatus, out stringOutputResult);
				if(stringStatus!="SUCCESS")return null;
				sqlParameter[31]=new OracleParameter("p_sync_status",OracleDbType.Varchar2);
				sqlParameter[31].Value=objDataRow["sync_status"].ToString();
				sqlParameter[32]=new OracleParameter("g_module_name",OracleDbType.Varchar2);
				sqlParameter[32].Value="COLLABORATION";
				sqlParameter[33]=new OracleParameter("p_update_id",OracleDbType.Varchar2);
				sqlParameter[33].Value="Y";
				sqlParameter[34]=new OracleParameter("p_rowid",OracleDbType.Varchar2);
				sqlParameter[34].Value=objDataRow["rowid"].ToString();
				sqlParameter[35]=new OracleParameter("p_commit",OracleDbType.Varchar2);
				sqlParameter[35].Value="N";
				sqlParameter[36]=new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				sqlParameter[36].Direction=ParameterDirection.InputOutput;
				sqlParameter[36].Value=stringErrorCode;
				sqlParameter[37]=new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				sqlParameter[37].Direction=ParameterDirection.InputOutput;
				sqlParameter[37].Value=stringErrorMsg;
				sqlParameter[38]=new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				sqlParameter[38].Direction=ParameterDirection.InputOutput;
				sqlParameter[38].Value=stringErrorDetails;
				sqlParameter[39]=new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				sqlParameter[39].Value=objDataRow["dml_indicator"].ToString(); 
				// As in the other methods, index 0 is the function return value. Slots 1 to 39 are
				// either inputs or the InputOutput error parameters.
				sqlParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				sqlParameter[0].Direction=ParameterDirection.ReturnValue;
				stringStatus="SUCCESS";
				stringOutputResult=null;
				return sqlParameter;
			}
			catch (Exception exception)
			{
				// This catch covers the numeric parse above as well as missing columns and a short
				// stringInfo. In each case the method returns null and the helper supplies the
				// status.
				objCommonFunction.Exception(stringInfo,exception, out stringStatus, out stringOutputResult);exception=null;return null;
			}
			finally
			{
			}
		}
	}
}
