/*
 * Builds the argument list for one call of the Oracle routine named PCL1192A0.party from a single
 * party DataRow. It returns 118 OracleParameter objects, each placed at a hand-written index that
 * fixes its position in the array. Text columns are copied as strings, while numeric and date
 * columns are converted, and empty text is sent as null. The id comes either from a generated
 * sequence or from the row, and two shared helpers on objCommonFunction fill the reference and
 * audit trail slots. If a helper reports a status other than SUCCESS, or anything throws, the
 * build stops and returns null, leaving status and detail in the out parameters.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
public partial class clsPartyTypeContract
{
/// <summary>
/// Returns the filled array on success and null on any failure, so callers must test for null and
/// then read stringStatus and stringOutputResult. stringInfo must hold at least two entries,
/// because entry 1 becomes p_be_id, and the whole array is also passed to every helper. boolCallSeq
/// only matters when the row's dml_indicator is I.
/// </summary>
public OracleParameter[] PCL1192A0_PartyR1V6(DataRow objDataRow, bool boolCallSeq, 
String[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
{     

// Set before the try block, so the out value is assigned on every path, including the ones that
// return null.
stringCommandText="PCL1192A0.party";

try
{


//===================================
//FUNCTION: INSERT OR UPDATE ORACLE PROCEDURE PARAMETER
//=================================== 

OracleParameter[] objOracleParameter=new OracleParameter[118];
//0 STORE RETURN VALUE
//1 REQUIRED SYSTEM TABLE FIELDS
objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
// If stringInfo has fewer than two entries, this line throws, and the catch turns that into a null
// result.
objOracleParameter[1].Value = stringInfo[1];
objOracleParameter[2] = new OracleParameter("p_id",OracleDbType.Varchar2);
Boolean boolEquality;  
boolEquality=(objDataRow["dml_indicator"].ToString()=="I" && boolCallSeq==true) ? true:false;
if (boolEquality==true)
{
// The helper has to assign both out values, and its status decides whether building goes on.
objOracleParameter[2].Value =objCommonFunction.GenerateSequences("PARTY","PARTY","Y",stringInfo,out stringStatus,out stringOutputResult);
boolEquality=(stringStatus!="SUCCESS")?true:false;
// Returning here leaves the helper's status and message in the out parameters for the caller to
// read.
if (boolEquality==true)return null; 
}
else
{
// A DBNull id converts to an empty string, so an insert that skips the sequence and has no id in
// the row sends an empty p_id.
objOracleParameter[2].Value=objDataRow["id"].ToString();
}
//OTHERS TABLE FIELDS
objOracleParameter[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2);
// Text columns go through ToString, so a DBNull cell becomes an empty string rather than a
// database null. A column missing from the row throws and ends in the catch.
objOracleParameter[3].Value = objDataRow["becust_id"].ToString();
objOracleParameter[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
objOracleParameter[4].Value = objDataRow["bepytt_id"].ToString();
objOracleParameter[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2);
objOracleParameter[5].Value = objDataRow["cusl_level_id"].ToString();
objOracleParameter[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2);
objOracleParameter[6].Value = objDataRow["cusl_be_id"].ToString();
objOracleParameter[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2);
objOracleParameter[7].Value = objDataRow["cusl_id"].ToString();
objOracleParameter[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double);
// Numeric columns all follow one pattern: empty text, which includes DBNull, sends null, and any
// other text is parsed as a double using the current culture. For example, 3 becomes 3.0, while
// text such as abc throws and the catch returns null.
boolEquality=(objDataRow["cusl_level_no"].ToString()=="")?true:false;
if (boolEquality==true)
{
objOracleParameter[8].Value = null;
}
else
{
objOracleParameter[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());
}
objOracleParameter[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
objOracleParameter[9].Value = objDataRow["name"].ToString();
// Capacity values use the same empty-to-null rule, so a blank cell reaches the routine as null,
// not as 0.
objOracleParameter[10] = new OracleParameter("p_current_capacity", OracleDbType.Double);
boolEquality=(objDataRow["current_capacity"].ToString()=="")?true:false;
if (boolEquality==true)
{
objOracleParameter[10].Value = null;
}
else
{
objOracleParameter[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
}
objOracleParameter[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double);
boolEquality=(objDataRow["maximum_capacity"].ToString()=="")?true:false;
if (boolEquality==true)
{
objOracleParameter[11].Value = null;
}
else
{
objOracleParameter[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());
}
objOracleParameter[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
objOracleParameter[12].Value = objDataRow["trans_status"].ToString();
objOracleParameter[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
objOracleParameter[13].Value = objDataRow["short_name"].ToString();
objOracleParameter[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
objOracleParameter[14].Value = objDataRow["delivery_address"].ToString();
objOracleParameter[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
objOracleParameter[15].Value = objDataRow["billing_address"].ToString();
objOracleParameter[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
objOracleParameter[16].Value = objDataRow["telephone"].ToString();
objOracleParameter[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
objOracleParameter[17].Value = objDataRow["telephone_2"].ToString();
objOracleParameter[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
objOracleParameter[18].Value = objDataRow["telephone_mobile"].ToString();
objOracleParameter[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
objOracleParameter[19].Value = objDataRow["telephone_mobile_2"].ToString();
objOracleParameter[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
objOracleParameter[20].Value = objDataRow["facsimile"].ToString();
objOracleParameter[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
objOracleParameter[21].Value = objDataRow["facsimile_2"].ToString();
objOracleParameter[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
objOracleParameter[22].Value = objDataRow["contact_person"].ToString();
objOracleParameter[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
objOracleParameter[23].Value = objDataRow["contact_person_2"].ToString();
objOracleParameter[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
objOracleParameter[24].Value = objDataRow["website_address"].ToString();
objOracleParameter[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
objOracleParameter[25].Value = objDataRow["email_address"].ToString();
objOracleParameter[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
objOracleParameter[26].Value = objDataRow["email_address_2"].ToString();
objOracleParameter[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
objOracleParameter[27].Value = objDataRow["remarks"].ToString();
objOracleParameter[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
// Birthdate is the only date column. An empty cell sends null, and any other text goes to the
// shared date helper.
boolEquality=(objDataRow["birthdate"].ToString()=="")?true:false;
if (boolEquality==true)
{
objOracleParameter[28].Value = null;
}
else
{
// A conversion status other than SUCCESS abandons the whole build, not just this field, and the
// helper's message is left for the caller.
objOracleParameter[28].Value=objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(),stringInfo,out stringStatus ,out stringOutputResult );
boolEquality=(stringStatus!="SUCCESS") ? true:false;
if (boolEquality==true) return null;
}
objOracleParameter[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
objOracleParameter[29].Value = objDataRow["bezon_id"].ToString();
objOracleParameter[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
objOracleParameter[30].Value = objDataRow["bezont_id"].ToString();
objOracleParameter[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
objOracleParameter[31].Value = objDataRow["becty_id"].ToString();
objOracleParameter[32] = new OracleParameter("p_city", OracleDbType.Varchar2);
objOracleParameter[32].Value = objDataRow["city"].ToString();
objOracleParameter[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
objOracleParameter[33].Value = objDataRow["zip_code"].ToString();
objOracleParameter[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
objOracleParameter[34].Value = objDataRow["becty_id_1"].ToString();
objOracleParameter[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
objOracleParameter[35].Value = objDataRow["city_1"].ToString();
objOracleParameter[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
objOracleParameter[36].Value = objDataRow["zip_code_1"].ToString();
objOracleParameter[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
objOracleParameter[37].Value = objDataRow["beserpo_id"].ToString();
objOracleParameter[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
objOracleParameter[38].Value = objDataRow["beserpo_id_1"].ToString();
objOracleParameter[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2);
objOracleParameter[39].Value = objDataRow["beserpo_id_2"].ToString();
objOracleParameter[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2);
objOracleParameter[40].Value = objDataRow["beserpo_id_3"].ToString();
objOracleParameter[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
objOracleParameter[41].Value = objDataRow["billing_name"].ToString();
objOracleParameter[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2);
objOracleParameter[42].Value = objDataRow["direct_grn"].ToString();
objOracleParameter[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2);
objOracleParameter[43].Value = objDataRow["unique_location"].ToString();
objOracleParameter[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2);
objOracleParameter[44].Value = objDataRow["cus_lot_id"].ToString();
objOracleParameter[45] = new OracleParameter("p_level1", OracleDbType.Varchar2);
objOracleParameter[45].Value = objDataRow["level1"].ToString();
objOracleParameter[46] = new OracleParameter("p_level2", OracleDbType.Varchar2);
objOracleParameter[46].Value = objDataRow["level2"].ToString();
objOracleParameter[47] = new OracleParameter("p_level3", OracleDbType.Varchar2);
objOracleParameter[47].Value = objDataRow["level3"].ToString();
objOracleParameter[48] = new OracleParameter("p_level4", OracleDbType.Varchar2);
objOracleParameter[48].Value = objDataRow["level4"].ToString();
objOracleParameter[49] = new OracleParameter("p_level5", OracleDbType.Varchar2);
objOracleParameter[49].Value = objDataRow["level5"].ToString();
objOracleParameter[50] = new OracleParameter("p_credit_limit", OracleDbType.Double);
// credit_limit follows the numeric pattern, so an empty limit is passed as null and not as zero.
boolEquality=(objDataRow["credit_limit"].ToString()=="")?true:false;
if (boolEquality==true)
{
objOracleParameter[50].Value = null;
}
else
{
objOracleParameter[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
}
objOracleParameter[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2);
objOracleParameter[51].Value = objDataRow["auto_order_no_creation"].ToString();
objOracleParameter[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
objOracleParameter[52].Value = objDataRow["becur_id"].ToString();
objOracleParameter[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
objOracleParameter[53].Value = objDataRow["credit_terms"].ToString();
objOracleParameter[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
objOracleParameter[54].Value = objDataRow["gst_allowed"].ToString();
objOracleParameter[55] = new OracleParameter("p_district", OracleDbType.Varchar2);
objOracleParameter[55].Value = objDataRow["district"].ToString();
objOracleParameter[56] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
objOracleParameter[56].Value = objDataRow["district_1"].ToString();
objOracleParameter[57] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
objOracleParameter[57].Value = objDataRow["bectyl_id"].ToString();
objOracleParameter[58] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
objOracleParameter[58].Value = objDataRow["bectyl_id_1"].ToString();
objOracleParameter[59] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
objOracleParameter[59].Value = objDataRow["sl_id"].ToString();
//REFERENCE FIELD
objCommonFunction.ReferenceFieldInfo(60,objDataRow,stringInfo,objOracleParameter,out stringStatus,out stringOutputResult);
// Checked straight after the helper, so a failed reference fill stops the build before any later
// slot is set.
boolEquality=(stringStatus!="SUCCESS") ? true:false;
if (boolEquality==true) return null;
//STATUS FIELD
objOracleParameter[75] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
objOracleParameter[75].Value = objDataRow["delmark"].ToString();
// gw_status and data_source ignore the row: every call built here sends UNSEND and APPLICATION.
objOracleParameter[76] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
objOracleParameter[76].Value = "UNSEND";
objOracleParameter[77] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
objOracleParameter[77].Value = "APPLICATION";
//AUDIT TRAIL FIELD
objCommonFunction.AuditTrialInfo(78,objDataRow,stringInfo,objOracleParameter,out stringStatus,out stringOutputResult);
boolEquality=(stringStatus!="SUCCESS") ? true:false;
if (boolEquality==true) return null;
                //OTHERS
                objOracleParameter[84] = new OracleParameter("p_party_type", OracleDbType.Varchar2);
// Each index is written as a literal. Adding a parameter therefore means picking a free slot and
// growing the array size of 118 to match, since nothing renumbers the others.
objOracleParameter[84].Value = objDataRow["party_type"].ToString();
objOracleParameter[85] = new OracleParameter("p_party_code", OracleDbType.Varchar2);
objOracleParameter[85].Value = objDataRow["party_code"].ToString();
objOracleParameter[86] = new OracleParameter("p_party_group_id", OracleDbType.Varchar2);
objOracleParameter[86].Value = objDataRow["party_group_id"].ToString();
objOracleParameter[87] = new OracleParameter("p_registration_number", OracleDbType.Varchar2);
objOracleParameter[87].Value = objDataRow["registration_number"].ToString();
objOracleParameter[88] = new OracleParameter("p_org_tax_id", OracleDbType.Varchar2);
objOracleParameter[88].Value = objDataRow["org_tax_id"].ToString();
objOracleParameter[89] = new OracleParameter("p_registration_number_1", OracleDbType.Varchar2);
objOracleParameter[89].Value = objDataRow["registration_number_1"].ToString();
objOracleParameter[90] = new OracleParameter("p_org_tax_id_1", OracleDbType.Varchar2);
objOracleParameter[90].Value = objDataRow["org_tax_id_1"].ToString();
objOracleParameter[91] = new OracleParameter("p_registration_number_2", OracleDbType.Varchar2);
objOracleParameter[91].Value = objDataRow["registration_number_2"].ToString();
objOracleParameter[92] = new OracleParameter("p_internal_rating", OracleDbType.Double);
// Both ratings use the numeric rule, so an empty value is sent as null and non-numeric text ends
// in the catch.
boolEquality=(objDataRow["internal_rating"].ToString()=="")?true:false;
if (boolEquality==true)
{
objOracleParameter[92].Value = null;
}
else
{
objOracleParameter[92].Value = Convert.ToDouble(objDataRow["internal_rating"].ToString());
}
objOracleParameter[93] = new OracleParameter("p_external_rating", OracleDbType.Double);
boolEquality=(objDataRow["external_rating"].ToString()=="")?true:false;
if (boolEquality==true)
{
objOracleParameter[93].Value = null;
}
else
{
objOracleParameter[93].Value = Convert.ToDouble(objDataRow["external_rating"].ToString());
}
objOracleParameter[94] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
objOracleParameter[94].Value = objDataRow["tax_type"].ToString();
objOracleParameter[95] = new OracleParameter("p_legal_representation", OracleDbType.Varchar2);
objOracleParameter[95].Value = objDataRow["legal_representation"].ToString();
objOracleParameter[96] = new OracleParameter("p_legal_name", OracleDbType.Varchar2);
objOracleParameter[96].Value = objDataRow["legal_name"].ToString();
objOracleParameter[97] = new OracleParameter("p_legal_address", OracleDbType.Varchar2);
objOracleParameter[97].Value = objDataRow["legal_address"].ToString();
objOracleParameter[98] = new OracleParameter("p_app_general_rep", OracleDbType.Varchar2);
objOracleParameter[98].Value = objDataRow["app_general_rep"].ToString();
objOracleParameter[99] = new OracleParameter("p_app_ltd_rep", OracleDbType.Varchar2);
objOracleParameter[99].Value = objDataRow["app_ltd_rep"].ToString();
objOracleParameter[100] = new OracleParameter("p_app_custom_agency", OracleDbType.Varchar2);
objOracleParameter[100].Value = objDataRow["app_custom_agency"].ToString();
objOracleParameter[101] = new OracleParameter("p_banking_instruction", OracleDbType.Varchar2);
objOracleParameter[101].Value = objDataRow["banking_instruction"].ToString();
objOracleParameter[102] = new OracleParameter("p_blacklisted_flag", OracleDbType.Varchar2);
objOracleParameter[102].Value = objDataRow["blacklisted_flag"].ToString();
objOracleParameter[103] = new OracleParameter("p_legal_representation_1", OracleDbType.Varchar2);
objOracleParameter[103].Value = objDataRow["legal_representation_1"].ToString();
objOracleParameter[104] = new OracleParameter("p_notes", OracleDbType.Varchar2);
objOracleParameter[104].Value = objDataRow["notes"].ToString();
objOracleParameter[105] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2);
objOracleParameter[105].Value = objDataRow["rental_free_flag"].ToString();
objOracleParameter[106] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2);
objOracleParameter[106].Value = objDataRow["cpf_reference_no"].ToString();
objOracleParameter[107] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
// working_days_per_week is parsed as a double, so a fractional value such as 5.5 is kept as it is.
boolEquality=(objDataRow["working_days_per_week"].ToString()=="")?true:false;
if (boolEquality==true)
{
objOracleParameter[107].Value = null;
}
else
{
objOracleParameter[107].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());
}
objOracleParameter[108] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
objOracleParameter[108].Value = objDataRow["host_sys_id"].ToString();
//UPDATE PROCEDURE FIELDS
objOracleParameter[109] = new OracleParameter("g_module_name",OracleDbType.Varchar2);
objOracleParameter[109].Value = "COLLABORATION";
objOracleParameter[110] = new OracleParameter("p_update_id",OracleDbType.Varchar2);
objOracleParameter[110].Value = "Y";
objOracleParameter[111] = new OracleParameter("p_rowid",OracleDbType.Varchar2);
// rowid is copied as text, and an empty cell gives an empty string.
objOracleParameter[111].Value = objDataRow["rowid"].ToString();
objOracleParameter[112] = new OracleParameter("p_commit",OracleDbType.Varchar2);
objOracleParameter[112].Value = "N";
// The three error slots are InputOutput with sizes 100, 4000 and 4000, so the routine can write
// text back into them. Their starting values come from the class members stringErrorCode,
// stringErrorMsg and stringErrorDetails.
objOracleParameter[113] = new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
objOracleParameter[113].Direction = ParameterDirection.InputOutput;
objOracleParameter[113].Value=stringErrorCode;
objOracleParameter[114] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
objOracleParameter[114].Direction = ParameterDirection.InputOutput;
objOracleParameter[114].Value=stringErrorMsg;
objOracleParameter[115] = new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
objOracleParameter[115].Direction = ParameterDirection.InputOutput;
objOracleParameter[115].Value=stringErrorDetails;
// Size 1 fits a one-character indicator such as I. This is the same value that chose between
// sequence and row id above.
objOracleParameter[116] = new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
objOracleParameter[116].Value=objDataRow["dml_indicator"].ToString();
objOracleParameter[117] = new OracleParameter("p_id_1",OracleDbType.Varchar2,50);
// p_id_1 is Output, with room for 50 characters, so after execution the caller can read an id from
// it.
objOracleParameter[117].Direction = ParameterDirection.Output;
objOracleParameter[117].Value=stringPrimaryID;
// Slot 0 is filled last but sits first in the array, and it receives the function's return value
// of up to 255 characters.
objOracleParameter[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
//OUTPUT
stringStatus="SUCCESS";
stringOutputResult=null;     
return objOracleParameter;
}
catch (Exception objException)
{
// Any exception, such as a missing column, unparsable numeric text or a short stringInfo, goes to
// the shared handler. That handler has to assign both out values before null is returned.
objCommonFunction.Exception(stringInfo,objException,out stringStatus,out stringOutputResult);
// Only the local reference is cleared, because the handler has already received the exception.
objException=null;
return null;
}
finally
{ 
} 
}
}
}
