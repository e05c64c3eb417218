/*
 * Turns one DataRow, plus the value in stringInfo[1], into a positional OracleParameter array for
 * one of five party-related stored procedures: role, types, contacts, relations and country. Each
 * method names its procedure through stringCommandText and returns the filled array without
 * executing anything. The caller runs the procedure with both and then reads the output slots.
 * Every method follows the same layout: its own leading columns, then a block filled by
 * objCommonFunction.ReferenceFieldInfo, then delete and gateway flags, then a block filled by
 * objCommonFunction.AuditTrialInfo1, then fixed module, row and error parameters. A null return
 * means stringStatus and stringOutputResult describe the failure.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsPartyTypeContract
    {
        #region Refenence PCL1197A0_PartyRole_R4V1
        /// <summary>
        /// Builds the 39-slot array for psc1197a0.party_role. The row must supply party_id,
        /// partyi_id, party_role, description, delmark and rowid, along with whatever the two
        /// helpers read. Unlike its siblings, this method ends with an Output p_id in slot 38, so
        /// the caller can read an id back from the array after the procedure has run.
        /// </summary>
        public OracleParameter[] PCL1197A0_PartyRoleR4V1(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This is assigned before the try block, so the out parameter is already set on every
            // path, including the catch path and the early null returns.
            stringCommandText = "psc1197a0.party_role";
            try
            {
                // Length 39 covers slots 0 through 38. Every index written below must stay under
                // 39, so adding a parameter means growing this size and any indexes after the
                // insertion point.
                OracleParameter[] objOracleParameter = new OracleParameter[39];

                objOracleParameter[1]=new OracleParameter("p_be_id",OracleDbType.Varchar2);
                // Slot 1 comes from stringInfo rather than the row. If stringInfo has fewer than
                // two entries, this throws IndexOutOfRangeException, which the catch turns into a
                // null return.
                objOracleParameter[1].Value=stringInfo[1];
                objOracleParameter[2]=new OracleParameter("p_party_id",OracleDbType.Varchar2);
                // ToString on a DBNull column yields "", so missing values go to the procedure as
                // empty strings. A column name absent from the row's table throws
                // ArgumentException, which is caught below.
                objOracleParameter[2].Value=objDataRow["party_id"].ToString();
                objOracleParameter[3]=new OracleParameter("p_partyi_id",OracleDbType.Varchar2);
                objOracleParameter[3].Value=objDataRow["partyi_id"].ToString();
                objOracleParameter[4]=new OracleParameter("p_party_role",OracleDbType.Varchar2);
                objOracleParameter[4].Value=objDataRow["party_role"].ToString();
                objOracleParameter[5]=new OracleParameter("p_description",OracleDbType.Varchar2);
                objOracleParameter[5].Value=objDataRow["description"].ToString();
                // The explicit assignments skip slots 6 through 20. Those fifteen entries are left
                // to ReferenceFieldInfo, which gets the start index 6 and the array itself. Any
                // slot it leaves unset stays null.
                objCommonFunction.ReferenceFieldInfo(6,objDataRow,stringInfo,objOracleParameter, out stringStatus,out stringOutputResult);

                // ReferenceFieldInfo reports through the same out variables. Returning here leaves
                // its status and output result in place for the caller, and skips every later
                // slot.
                if(stringStatus!="SUCCESS")
                    return null;

                objOracleParameter[21]=new OracleParameter("p_delmark",OracleDbType.Varchar2);
                objOracleParameter[21].Value=objDataRow["delmark"].ToString();
                objOracleParameter[22]=new OracleParameter("p_gw_status",OracleDbType.Varchar2);
                // The gateway status is always "UNSEND", whatever the row holds. Only delmark,
                // just above, comes from the row.
                objOracleParameter[22].Value="UNSEND";  // gw status
                objOracleParameter[23]=new OracleParameter("p_data_source",OracleDbType.Varchar2);
                objOracleParameter[23].Value="APPLICATION";
                
                // The next explicit slot is 30, so slots 24 through 29 are left for
                // AuditTrialInfo1 to fill from the row and stringInfo.
                objCommonFunction.AuditTrialInfo1(24,objDataRow,stringInfo,objOracleParameter, out stringStatus,out stringOutputResult);

                if(stringStatus!="SUCCESS")
                    return null;
                
                objOracleParameter[30]=new OracleParameter("g_module_name",OracleDbType.Varchar2);
                objOracleParameter[30].Value="COLLABORATION";
                objOracleParameter[31]=new OracleParameter("p_update_id",OracleDbType.Varchar2);
                objOracleParameter[31].Value="Y";
                objOracleParameter[32]=new OracleParameter("p_rowid",OracleDbType.Varchar2);
                // The row's rowid column is passed through as text, next to the fixed "Y" and "N"
                // flags that do not depend on the row.
                objOracleParameter[32].Value=objDataRow["rowid"].ToString();
                objOracleParameter[33]=new OracleParameter("p_commit",OracleDbType.Varchar2);
                objOracleParameter[33].Value="N";
                // The three error parameters are InputOutput. They are seeded from the class
                // members stringErrorCode, stringErrorMsg and stringErrorDetails, and sized 100,
                // 4000 and 4000, which caps how much text comes back from the procedure.
                objOracleParameter[34]=new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
                objOracleParameter[34].Direction=ParameterDirection.InputOutput;
                objOracleParameter[34].Value=stringErrorCode;
                objOracleParameter[35]=new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
                objOracleParameter[35].Direction=ParameterDirection.InputOutput;
                objOracleParameter[35].Value=stringErrorMsg;
                objOracleParameter[36]=new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
                objOracleParameter[36].Direction=ParameterDirection.InputOutput;
                objOracleParameter[36].Value=stringErrorDetails;
                objOracleParameter[37]=new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
                objOracleParameter[37].Value="I";
                // p_id is Output with size 50. Its starting value, stringPrimaryID, does not go in
                // as input. After execution, the caller reads the value from slot 38 of the
                // returned array.
                objOracleParameter[38]=new OracleParameter("p_id",OracleDbType.Varchar2,50);
                objOracleParameter[38].Direction=ParameterDirection.Output;
                objOracleParameter[38].Value=stringPrimaryID;

                // The return-value parameter is built last but sits at index 0, so it comes first
                // in the array ahead of all input parameters.
                objOracleParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                
                // These lines overwrite the values the helpers left, so a successful call always
                // reports "SUCCESS" with a null output result.
                stringStatus="SUCCESS";
                stringOutputResult=null;
                
                return objOracleParameter;
            }
            catch(Exception objException)
            {
                // Any exception in building the array is handed to objCommonFunction.Exception,
                // which sets the two out values. The method then returns null, the same signal as
                // a helper failure.
                objCommonFunction.Exception(stringInfo, objException,out stringStatus,out stringOutputResult);
                objException=null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
        #region Refenence PCL1194A0_PartyTypes_R4V1
        /// <summary>
        /// Builds the 40-slot array for PSC1194A0.party_types. Here p_id is an input taken from the
        /// row's id column at slot 2, and there is no output id. party_id and partyi_id come after
        /// the audit block at slots 30 and 31. That shifts the shared tail two places later than in
        /// the role method, ending with p_dml_indicator at 39.
        /// </summary>
        public OracleParameter[] PCL1194A0_PartyTypesR4V1(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC1194A0.party_types";
            try
            {
                // Length 40 covers slots 0 through 39. The largest index written is 39.
                OracleParameter[] objOracleParameter = new OracleParameter[40];

                objOracleParameter[1]=new OracleParameter("p_be_id",OracleDbType.Varchar2);
                objOracleParameter[1].Value=stringInfo[1];
                objOracleParameter[2]=new OracleParameter("p_id",OracleDbType.Varchar2);
                objOracleParameter[2].Value=objDataRow["id"].ToString();
                objOracleParameter[3]=new OracleParameter("p_description",OracleDbType.Varchar2);
                objOracleParameter[3].Value=objDataRow["description"].ToString();
                objOracleParameter[4]=new OracleParameter("p_party_code",OracleDbType.Varchar2);
                objOracleParameter[4].Value=objDataRow["party_code"].ToString();
                objOracleParameter[5]=new OracleParameter("p_remarks",OracleDbType.Varchar2);
                objOracleParameter[5].Value=objDataRow["remarks"].ToString();
                // The leading columns end at slot 5, so this block again covers slots 6 through
                // 20, before delmark at 21.
                objCommonFunction.ReferenceFieldInfo(6,objDataRow,stringInfo,objOracleParameter, out stringStatus,out stringOutputResult);

                if(stringStatus!="SUCCESS")
                    return null;

                objOracleParameter[21]=new OracleParameter("p_delmark",OracleDbType.Varchar2);
                // delmark is the constant "N" here and is not read from the row, so this method
                // needs no delmark column.
                objOracleParameter[21].Value="N";
                objOracleParameter[22]=new OracleParameter("p_gw_status",OracleDbType.Varchar2);
                objOracleParameter[22].Value="UNSEND";  // gw status
                objOracleParameter[23]=new OracleParameter("p_data_source",OracleDbType.Varchar2);
                objOracleParameter[23].Value="APPLICATION";
                
                // Slots 24 through 29 are left for AuditTrialInfo1. The explicit assignments
                // resume at 30.
                objCommonFunction.AuditTrialInfo1(24,objDataRow,stringInfo,objOracleParameter, out stringStatus,out stringOutputResult);

                if(stringStatus!="SUCCESS")
                    return null;
                
                // Changing the order of these two slots, or of the audit block before them,
                // changes every later index. The error slots at 36 to 38 and the indicator at 39
                // would then need renumbering.
                objOracleParameter[30]=new OracleParameter("p_party_id",OracleDbType.Varchar2);
                objOracleParameter[30].Value=objDataRow["party_id"].ToString();
                objOracleParameter[31]=new OracleParameter("p_partyi_id",OracleDbType.Varchar2);
                objOracleParameter[31].Value=objDataRow["partyi_id"].ToString();
                objOracleParameter[32]=new OracleParameter("g_module_name",OracleDbType.Varchar2);
                objOracleParameter[32].Value="COLLABORATION";
                objOracleParameter[33]=new OracleParameter("p_update_id",OracleDbType.Varchar2);
                objOracleParameter[33].Value="Y";
                objOracleParameter[34]=new OracleParameter("p_rowid",OracleDbType.Varchar2);
                objOracleParameter[34].Value=objDataRow["rowid"].ToString();
                objOracleParameter[35]=new OracleParameter("p_commit",OracleDbType.Varchar2);
                objOracleParameter[35].Value="N";
                objOracleParameter[36]=new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
                objOracleParameter[36].Direction=ParameterDirection.InputOutput;
                objOracleParameter[36].Value=stringErrorCode;
                objOracleParameter[37]=new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
                objOracleParameter[37].Direction=ParameterDirection.InputOutput;
                objOracleParameter[37].Value=stringErrorMsg;
                objOracleParameter[38]=new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
                objOracleParameter[38].Direction=ParameterDirection.InputOutput;
                objOracleParameter[38].Value=stringErrorDetails;
                objOracleParameter[39]=new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
                objOracleParameter[39].Value="I";

                objOracleParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                
                stringStatus="SUCCESS";
                stringOutputResult=null;
                
                return objOracleParameter;
            }
            catch(Exception objException)
            {
                // As in the role method, a failure here leaves stringCommandText set but returns a
                // null array.
                objCommonFunction.Exception(stringInfo, objException,out stringStatus,out stringOutputResult);
                objException=null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
        #region Refenence PCL1196A0_PartyContacts_R4V1
        /// <summary>
        /// Builds the 49-slot array for PSC1196A0.party_contacts. Seven leading columns, from id to
        /// remarks, fill slots 1 to 7. That moves the reference block to start at 8 and the audit
        /// block to start at 26. Nine contact columns then follow at slots 32 to 40, before the
        /// shared tail at 41 to 48.
        /// </summary>
        public OracleParameter[] PCL1196A0_PartyContactsR4V1(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC1196A0.party_contacts";
            try
            {
                // Length 49 covers slots 0 through 48. p_dml_indicator at 48 is the last one.
                OracleParameter[] objOracleParameter = new OracleParameter[49];

                objOracleParameter[1]=new OracleParameter("p_be_id",OracleDbType.Varchar2);
                objOracleParameter[1].Value=stringInfo[1];
                objOracleParameter[2]=new OracleParameter("p_id",OracleDbType.Varchar2);
                objOracleParameter[2].Value=objDataRow["id"].ToString();
                objOracleParameter[3]=new OracleParameter("p_party_id",OracleDbType.Varchar2);
                objOracleParameter[3].Value=objDataRow["party_id"].ToString();
                objOracleParameter[4]=new OracleParameter("p_party_code",OracleDbType.Varchar2);
                objOracleParameter[4].Value=objDataRow["party_code"].ToString();
                objOracleParameter[5]=new OracleParameter("p_type",OracleDbType.Varchar2);
                objOracleParameter[5].Value=objDataRow["type"].ToString();
                objOracleParameter[6]=new OracleParameter("p_contact_number",OracleDbType.Varchar2);
                objOracleParameter[6].Value=objDataRow["contact_number"].ToString();
                objOracleParameter[7]=new OracleParameter("p_remarks",OracleDbType.Varchar2);
                objOracleParameter[7].Value=objDataRow["remarks"].ToString();
                // Starting at 8 with the next explicit slot at 23, the helper has slots 8 through
                // 22, the same fifteen-slot span as in the other methods.
                objCommonFunction.ReferenceFieldInfo(8,objDataRow,stringInfo,objOracleParameter, out stringStatus,out stringOutputResult);

                if(stringStatus!="SUCCESS")
                    return null;

                objOracleParameter[23]=new OracleParameter("p_delmark",OracleDbType.Varchar2);
                // Here delmark is read from the row, unlike the constant "N" in the types method.
                objOracleParameter[23].Value=objDataRow["delmark"].ToString();
                objOracleParameter[24]=new OracleParameter("p_gw_status",OracleDbType.Varchar2);
                objOracleParameter[24].Value="UNSEND";  // gw status
                objOracleParameter[25]=new OracleParameter("p_data_source",OracleDbType.Varchar2);
                objOracleParameter[25].Value="APPLICATION";
                
                // Slots 26 through 31 are left for AuditTrialInfo1. The contact columns start
                // right after them at 32.
                objCommonFunction.AuditTrialInfo1(26,objDataRow,stringInfo,objOracleParameter, out stringStatus,out stringOutputResult);

                if(stringStatus!="SUCCESS")
                    return null;
                
                // All nine contact columns, from address to district, are sent as Varchar2 text
                // through ToString. An empty or DBNull column arrives as "".
                objOracleParameter[32]=new OracleParameter("p_address",OracleDbType.Varchar2);
                objOracleParameter[32].Value=objDataRow["address"].ToString();
                objOracleParameter[33]=new OracleParameter("p_email_id",OracleDbType.Varchar2);
                objOracleParameter[33].Value=objDataRow["email_id"].ToString();
                objOracleParameter[34]=new OracleParameter("p_website_address",OracleDbType.Varchar2);
                objOracleParameter[34].Value=objDataRow["website_address"].ToString();
                objOracleParameter[35]=new OracleParameter("p_telephone_mobile",OracleDbType.Varchar2);
                objOracleParameter[35].Value=objDataRow["telephone_mobile"].ToString();
                objOracleParameter[36]=new OracleParameter("p_facsimile",OracleDbType.Varchar2);
                objOracleParameter[36].Value=objDataRow["facsimile"].ToString();
                objOracleParameter[37]=new OracleParameter("p_blacklisted_flag",OracleDbType.Varchar2);
                objOracleParameter[37].Value=objDataRow["blacklisted_flag"].ToString();
                objOracleParameter[38]=new OracleParameter("p_becty_id",OracleDbType.Varchar2);
                objOracleParameter[38].Value=objDataRow["becty_id"].ToString();
                objOracleParameter[39]=new OracleParameter("p_bectyl_id",OracleDbType.Varchar2);
                objOracleParameter[39].Value=objDataRow["bectyl_id"].ToString();
                objOracleParameter[40]=new OracleParameter("p_district",OracleDbType.Varchar2);
                objOracleParameter[40].Value=objDataRow["district"].ToString();
                // The tail here has the same order as in the other methods: module name, update
                // flag, rowid, commit flag, three error parameters and the indicator. Only the
                // indexes are offset.
                objOracleParameter[41]=new OracleParameter("g_module_name",OracleDbType.Varchar2);
                objOracleParameter[41].Value="COLLABORATION";
                objOracleParameter[42]=new OracleParameter("p_update_id",OracleDbType.Varchar2);
                objOracleParameter[42].Value="Y";
                objOracleParameter[43]=new OracleParameter("p_rowid",OracleDbType.Varchar2);
                objOracleParameter[43].Value=objDataRow["rowid"].ToString();
                objOracleParameter[44]=new OracleParameter("p_commit",OracleDbType.Varchar2);
                objOracleParameter[44].Value="N";
                objOracleParameter[45]=new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
                objOracleParameter[45].Direction=ParameterDirection.InputOutput;
                objOracleParameter[45].Value=stringErrorCode;
                objOracleParameter[46]=new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
                objOracleParameter[46].Direction=ParameterDirection.InputOutput;
                objOracleParameter[46].Value=stringErrorMsg;
                objOracleParameter[47]=new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
                objOracleParameter[47].Direction=ParameterDirection.InputOutput;
                objOracleParameter[47].Value=stringErrorDetails;
                objOracleParameter[48]=new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
                objOracleParameter[48].Value="I";

                objOracleParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                
                stringStatus="SUCCESS";
                stringOutputResult=null;
                
                return objOracleParameter;
            }
            catch(Exception objException)
            {
                // A missing contact column, for example district, throws in the indexer above and
                // ends up here as a null return.
                objCommonFunction.Exception(stringInfo, objException,out stringStatus,out stringOutputResult);
                objException=null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
        #region Refenence PCL1192A2_PartyRelations_R4V1
        /// <summary>
        /// Builds the 39-slot array for PSC1192A2.party_relations. It is the only method here with
        /// a numeric parameter, no_of_attached at slot 6. Because that column takes an extra
        /// leading slot, the reference block starts at 7 and the audit block at 25.
        /// </summary>
        public OracleParameter[] PCL1192A2_PartyRelationsR4V1(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC1192A2.party_relations";
            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[39];

                objOracleParameter[1]=new OracleParameter("p_be_id",OracleDbType.Varchar2);
                objOracleParameter[1].Value=stringInfo[1];
                objOracleParameter[2]=new OracleParameter("p_party_id",OracleDbType.Varchar2);
                objOracleParameter[2].Value=objDataRow["party_id"].ToString();
                objOracleParameter[3]=new OracleParameter("p_rel_id",OracleDbType.Varchar2);
                objOracleParameter[3].Value=objDataRow["rel_id"].ToString();
                objOracleParameter[4]=new OracleParameter("p_rel_type",OracleDbType.Varchar2);
                objOracleParameter[4].Value=objDataRow["rel_type"].ToString();
                objOracleParameter[5]=new OracleParameter("p_document_attached",OracleDbType.Varchar2);
                objOracleParameter[5].Value=objDataRow["document_attached"].ToString();
                // This slot is typed Double rather than Varchar2, so its value has to be a number
                // or null, not the raw text of the row.
                objOracleParameter[6]=new OracleParameter("p_no_of_attached",OracleDbType.Double);
                if(objDataRow["no_of_attached"].ToString()=="")
                    objOracleParameter[6].Value=null;
                else
                    objOracleParameter[6].Value=Convert.ToDouble(objDataRow["no_of_attached"].ToString());
                // The next explicit slot is 22, so this block covers slots 7 through 21.
                objCommonFunction.ReferenceFieldInfo(7,objDataRow,stringInfo,objOracleParameter, out stringStatus,out stringOutputResult);

                if(stringStatus!="SUCCESS")
                    return null;

                objOracleParameter[22]=new OracleParameter("p_delmark",OracleDbType.Varchar2);
                objOracleParameter[22].Value=objDataRow["delmark"].ToString();
                objOracleParameter[23]=new OracleParameter("p_gw_status",OracleDbType.Varchar2);
                objOracleParameter[23].Value="UNSEND";  // gw status
                objOracleParameter[24]=new OracleParameter("p_data_source",OracleDbType.Varchar2);
                objOracleParameter[24].Value="APPLICATION";
                
                // Slots 25 through 30 are left for AuditTrialInfo1. The explicit tail then runs
                // from 31 to 38.
                objCommonFunction.AuditTrialInfo1(25,objDataRow,stringInfo,objOracleParameter, out stringStatus,out stringOutputResult);

                if(stringStatus!="SUCCESS")
                    return null;
                
                objOracleParameter[31]=new OracleParameter("g_module_name",OracleDbType.Varchar2);
                objOracleParameter[31].Value="COLLABORATION";
                objOracleParameter[32]=new OracleParameter("p_update_id",OracleDbType.Varchar2);
                objOracleParameter[32].Value="Y";
                objOracleParameter[33]=new OracleParameter("p_rowid",OracleDbType.Varchar2);
                objOracleParameter[33].Value=objDataRow["rowid"].ToString();
                objOracleParameter[34]=new OracleParameter("p_commit",OracleDbType.Varchar2);
                objOracleParameter[34].Value="N";
                objOracleParameter[35]=new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
                objOracleParameter[35].Direction=ParameterDirection.InputOutput;
                objOracleParameter[35].Value=stringErrorCode;
                objOracleParameter[36]=new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
                objOracleParameter[36].Direction=ParameterDirection.InputOutput;
                objOracleParameter[36].Value=stringErrorMsg;
                objOracleParameter[37]=new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
                objOracleParameter[37].Direction=ParameterDirection.InputOutput;
                objOracleParameter[37].Value=stringErrorDetails;
                // Slot 38 is the last index that length 39 allows.
                objOracleParameter[38]=new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
                objOracleParameter[38].Value="I";

                objOracleParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                
                stringStatus="SUCCESS";
                stringOutputResult=null;
                
                return objOracleParameter;
            }
            catch(Exception objException)
            {
                // A bad number in no_of_attached is one path into this handler, along with a
                // missing column or a short stringInfo.
                objCommonFunction.Exception(stringInfo, objException,out stringStatus,out stringOutputResult);
                objException=null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
        #region Refenence PCL1192A4_PartyCountry_R4V1
        /// <summary>
        /// Builds the 38-slot array for PSC1192A4.party_country. The four leading columns fill
        /// slots 2 to 5 after the stringInfo value, the two helper blocks start at 6 and 24, and
        /// the tail ends with p_dml_indicator at slot 37.
        /// </summary>
        public OracleParameter[] PCL1192A4_PartyCountryR4V1(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC1192A4.party_country";
            try
            {
                // Length 38 covers slots 0 through 37, one fewer than the role method, which has
                // an extra output id.
                OracleParameter[] objOracleParameter = new OracleParameter[38];

                objOracleParameter[1]=new OracleParameter("p_be_id",OracleDbType.Varchar2);
                objOracleParameter[1].Value=stringInfo[1];
                objOracleParameter[2]=new OracleParameter("p_party_id",OracleDbType.Varchar2);
                objOracleParameter[2].Value=objDataRow["party_id"].ToString();
                objOracleParameter[3]=new OracleParameter("p_becty_id",OracleDbType.Varchar2);
                objOracleParameter[3].Value=objDataRow["becty_id"].ToString();
                objOracleParameter[4]=new OracleParameter("p_host_sys_id",OracleDbType.Varchar2);
                objOracleParameter[4].Value=objDataRow["host_sys_id"].ToString();
                objOracleParameter[5]=new OracleParameter("p_valid_flag",OracleDbType.Varchar2);
                objOracleParameter[5].Value=objDataRow["valid_flag"].ToString();
                // The helper has slots 6 through 20. Explicit assignments resume at 21 with
                // delmark.
                objCommonFunction.ReferenceFieldInfo(6,objDataRow,stringInfo,objOracleParameter, out stringStatus,out stringOutputResult);

                if(stringStatus!="SUCCESS")
                    return null;

                objOracleParameter[21]=new OracleParameter("p_delmark",OracleDbType.Varchar2);
                objOracleParameter[21].Value=objDataRow["delmark"].ToString();
                objOracleParameter[22]=new OracleParameter("p_gw_status",OracleDbType.Varchar2);
                objOracleParameter[22].Value="UNSEND";  // gw status
                // The data-source parameter here is named g_data_source, while the other methods
                // use p_data_source. When copying blocks between methods, keep the name as it
                // stands for this procedure.
                objOracleParameter[23]=new OracleParameter("g_data_source",OracleDbType.Varchar2);
                objOracleParameter[23].Value="APPLICATION";
                
                // Slots 24 through 29 are left for AuditTrialInfo1, and g_module_name follows at
                // 30.
                objCommonFunction.AuditTrialInfo1(24,objDataRow,stringInfo,objOracleParameter, out stringStatus,out stringOutputResult);

                if(stringStatus!="SUCCESS")
                    return null;
                
                objOracleParameter[30]=new OracleParameter("g_module_name",OracleDbType.Varchar2);
                objOracleParameter[30].Value="COLLABORATION";
                objOracleParameter[31]=new OracleParameter("p_update_id",OracleDbType.Varchar2);
                objOracleParameter[31].Value="Y";
                objOracleParameter[32]=new OracleParameter("p_rowid",OracleDbType.Varchar2);
                objOracleParameter[32].Value=objDataRow["rowid"].ToString();
                objOracleParameter[33]=new OracleParameter("p_commit",OracleDbType.Varchar2);
                objOracleParameter[33].Value="N";
                objOracleParameter[34]=new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
                objOracleParameter[34].Direction=ParameterDirection.InputOutput;
                objOracleParameter[34].Value=stringErrorCode;
                objOracleParameter[35]=new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
                objOracleParameter[35].Direction=ParameterDirection.InputOutput;
                objOracleParameter[35].Value=stringErrorMsg;
                objOracleParameter[36]=new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
                objOracleParameter[36].Direction=ParameterDirection.InputOutput;
                objOracleParameter[36].Value=stringErrorDetails;
                objOracleParameter[37]=new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
                // The indicator is the constant "I" in all five methods, whatever the row
                // contains.
                objOracleParameter[37].Value="I";

                objOracleParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                
                stringStatus="SUCCESS";
                stringOutputResult=null;
                
                return objOracleParameter;
            }
            catch(Exception objException)
            {
                // The null return from here looks the same as a helper failure. Callers tell them
                // apart only through stringStatus and stringOutputResult.
                objCommonFunction.Exception(stringInfo, objException,out stringStatus,out stringOutputResult);
                objException=null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
    }
}
