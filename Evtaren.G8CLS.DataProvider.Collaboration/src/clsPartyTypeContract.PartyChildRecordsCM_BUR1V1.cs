/*
 * Builds parameter arrays for Oracle packaged routines that write party child records (role,
 * types, contacts, relations, country). Each public builder reads one DataRow plus the caller's
 * stringInfo context and returns an OracleParameter array whose index order is fixed. Every
 * builder follows the same path: it names the routine in stringCommandText, fills its business
 * columns, lets objCommonFunction.ReferenceFieldInfo and then objCommonFunction.AuditTrialInfo1
 * fill their blocks starting at a given index, and adds fixed flags, the error parameters and the
 * return value. A failing helper or a thrown exception makes the builder return null, with
 * stringStatus and stringOutputResult set by objCommonFunction.
 */
using System;
using System.Data;
using System.Resources;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsPartyTypeContract
    {
        /// <summary>
        /// Prepares the parameters for PSC1197A0.party_role from a party-role row. It returns the
        /// filled array with stringStatus "SUCCESS", or null when a helper reports failure or an
        /// exception is thrown.
        /// </summary>
        public OracleParameter[] PSC1197A0_PartyRoleCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This is assigned before the try block, so the caller receives the routine name even
            // when the method returns null.
            stringCommandText = "PSC1197A0.party_role";
            #region "Try"
            try
            {
                #region "Business Parameter"
                // The size 39 matches the highest index used below (38), so every slot from 0 to
                // 38 is assigned either here or by the two helpers. Adding a parameter means
                // growing the array and shifting the indexes that follow it.
                OracleParameter[] objOracleParameter = new OracleParameter[39];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The business entity id always comes from position 1 of stringInfo. A null or
                // one-element array throws here, and the catch block handles it.
                objOracleParameter[1].Value = stringInfo[1]; //g_be_id
                objOracleParameter[2] = new OracleParameter("p_party_id", OracleDbType.Varchar2);
                // DataRow column values are passed through ToString, so a DBNull cell becomes an
                // empty string, not a database null. A column missing from the row's table throws
                // and ends in the catch block.
                objOracleParameter[2].Value = objDataRow["party_id"].ToString();//party_id
                objOracleParameter[3] = new OracleParameter("p_partyi_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["partyi_id"].ToString();//partyi_id
                objOracleParameter[4] = new OracleParameter("p_party_role", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["party_role"].ToString();//party_role
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["description"].ToString();//description
                //ReferenceFieldInfo()
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                // The reference-field helper was given start index 6, and the explicit assignments
                // resume at 21, so slots 6 to 20 are set only by that call. Any status other than
                // exactly "SUCCESS", including null, aborts the build and leaves the helper's
                // status and output for the caller.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Here delmark is taken from the row, so the caller's value decides the deletion
                // mark sent to the routine.
                objOracleParameter[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[21].Value = objDataRow["delmark"].ToString();//delmark
                objOracleParameter[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // gw_status is fixed to "UNSEND" and data_source to "APPLICATION" for every row
                // built here.
                objOracleParameter[22].Value = "UNSEND";//gw_status
                objOracleParameter[23] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOracleParameter[23].Value = "APPLICATION";//data_source
                //AuditTrialInfo1()
                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                // The audit helper starts at index 24, and explicit assignments resume at 30, so
                // slots 24 to 29 belong to it. It gets the same SUCCESS check as the reference
                // block.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOracleParameter[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "COLLABORATION";//g_module_name
                objOracleParameter[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always "Y", and p_commit is always "N" in every builder in this
                // file.
                objOracleParameter[31].Value = "Y";
                objOracleParameter[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["rowid"].ToString();//p_rowid
                objOracleParameter[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[33].Value = "N";//p_commit

                // The three error parameters are InputOutput with sizes 100, 4000 and 4000. These
                // sizes cap how much text the provider can return in them. Their initial values
                // come from the stringErrorCode, stringErrorMsg and stringErrorDetails members.
                objOracleParameter[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorCode;
                objOracleParameter[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorMsg;
                objOracleParameter[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorDetails;
                objOracleParameter[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The DML indicator is the constant "I" and sends no direction, so it stays an
                // input.
                objOracleParameter[37].Value = "I";
                objOracleParameter[38] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                // Only this builder adds an Output p_id (size 50). Its starting value comes from
                // stringPrimaryID, and the routine can write back to it.
                objOracleParameter[38].Direction = ParameterDirection.Output;
                objOracleParameter[38].Value = stringPrimaryID;
                // The return-value parameter occupies slot 0 but is created last. It is reached
                // only after both helpers have reported success.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // Status and output are reset here because the helper calls above overwrote both
                // out parameters.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                //return
                return objOracleParameter;
                #endregion "Business Parameter"
            }
            #endregion "Try"
            #region "Catch"
            catch (Exception ex)
            {
                // The exception is passed to objCommonFunction.Exception, which sets both out
                // parameters. The method then returns null, so callers must check for null or for
                // the status, never for an exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            #endregion "Catch"
            #region "Finally"
            finally
            {
            }
            #endregion "Finally"
        }

        /// <summary>
        /// Prepares the parameters for PSC1194A0.party_types. Its layout differs from the role
        /// builder: p_id is an input read from the row, and party_id and partyi_id come after the
        /// audit block.
        /// </summary>
        public OracleParameter[] PSC1194A0_PartyTypesCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC1194A0.party_types";
            #region "Try"
            try
            {
                #region "Business Parameter"
                // The size 40 covers indexes 0 to 39. Index 39, the DML indicator, is the last one
                // assigned.
                OracleParameter[] objOracleParameter = new OracleParameter[40];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1]; //g_be_id
                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // p_id here is an ordinary input taken from the row's id column. It has no Output
                // direction, unlike the role builder.
                objOracleParameter[2].Value = objDataRow["id"].ToString();//id
                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();//description
                objOracleParameter[4] = new OracleParameter("p_party_code", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["party_code"].ToString();//party_code
                objOracleParameter[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["remarks"].ToString();//remarks
                //ReferenceFieldInfo()
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                // The reference block starts at 6 and explicit assignments resume at 21, giving
                // the helper slots 6 to 20. A non-"SUCCESS" status returns null.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOracleParameter[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Unlike the other builders in this file, this one does not read delmark from the
                // row. It always sends "N", whatever the row holds.
                objOracleParameter[21].Value = "N";//delmark
                objOracleParameter[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "UNSEND";//gw_status
                objOracleParameter[23] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOracleParameter[23].Value = "APPLICATION";//data_source
                //AuditTrialInfo1()
                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                // The audit block again occupies slots 24 to 29, since assignments resume at 30.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // party_id and partyi_id sit at 30 and 31, after the audit block. This pushes
                // module name, flags and error parameters two slots later than in the role
                // builder.
                objOracleParameter[30] = new OracleParameter("p_party_id", OracleDbType.Varchar2);
                objOracleParameter[30].Value = objDataRow["party_id"].ToString();//party_id
                objOracleParameter[31] = new OracleParameter("p_partyi_id", OracleDbType.Varchar2);
                objOracleParameter[31].Value = objDataRow["partyi_id"].ToString();
                objOracleParameter[32] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[32].Value = "COLLABORATION";//g_module_name
                objOracleParameter[33] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[33].Value = "Y";
                objOracleParameter[34] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[34].Value = objDataRow["rowid"].ToString();//p_rowid
                objOracleParameter[35] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[35].Value = "N";//p_commit
                // The error parameters are at 36 to 38 in this builder. Code that reads them back
                // by index must use these positions, not the ones from the other methods.
                objOracleParameter[36] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorCode;
                objOracleParameter[37] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[37].Direction = ParameterDirection.InputOutput;
                objOracleParameter[37].Value = stringErrorMsg;
                objOracleParameter[38] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[38].Direction = ParameterDirection.InputOutput;
                objOracleParameter[38].Value = stringErrorDetails;
                objOracleParameter[39] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[39].Value = "I";
                // No output id parameter is added here, so slot 0 and the error slots are the only
                // ones the routine can write.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                //return
                return objOracleParameter;
                #endregion "Business Parameter"
            }
            #endregion "Try"
            #region "Catch"
            catch (Exception ex)
            {
                // Same failure path as the other builders: objCommonFunction.Exception fills
                // status and output, and the method returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            #endregion "Catch"
            #region "Finally"
            finally
            {
            }
            #endregion "Finally"
        }

        /// <summary>
        /// Prepares the parameters for PSC1196A0.party_contacts. This is the widest layout in the
        /// file, with contact, address and location columns after the audit block.
        /// </summary>
        public OracleParameter[] PSC1196A0_PartyContactsCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC1196A0.party_contacts";
            #region "Try"
            try
            {
                #region "Business Parameter"
                // The size 49 covers indexes 0 to 48. The seven leading business parameters shift
                // both helper blocks two places later than in the role builder.
                OracleParameter[] objOracleParameter = new OracleParameter[49];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1]; //g_be_id
                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();//id
                objOracleParameter[3] = new OracleParameter("p_party_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["party_id"].ToString();//party_id
                objOracleParameter[4] = new OracleParameter("p_party_code", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["party_code"].ToString();//party_code
                objOracleParameter[5] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["type"].ToString();//type
                objOracleParameter[6] = new OracleParameter("p_contact_number", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["contact_number"].ToString();//contact_number
                objOracleParameter[7] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["remarks"].ToString();//remarks
                //ReferenceFieldInfo()
                objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                // The reference helper starts at 8 here, and explicit assignments resume at 23, so
                // it owns slots 8 to 22. The same SUCCESS check applies.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOracleParameter[23] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // delmark is read from the row for contacts, so an empty cell is sent as an empty
                // string.
                objOracleParameter[23].Value = objDataRow["delmark"].ToString();//delmark
                objOracleParameter[24] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[24].Value = "UNSEND";//gw_status
                objOracleParameter[25] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOracleParameter[25].Value = "APPLICATION";//data_source
                //AuditTrialInfo1()
                objCommonFunction.AuditTrialInfo1(26, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                // The audit helper starts at 26, and assignments resume at 32, so it owns slots 26
                // to 31.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Address, email, website, mobile, fax and blacklist flag are copied as text from
                // the row. Each column must exist in the row's table, or the catch block returns
                // null.
                objOracleParameter[32] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["address"].ToString();//address
                objOracleParameter[33] = new OracleParameter("p_email_id", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["email_id"].ToString();//email_id
                objOracleParameter[34] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOracleParameter[34].Value = objDataRow["website_address"].ToString();//website_address
                objOracleParameter[35] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOracleParameter[35].Value = objDataRow["telephone_mobile"].ToString();//telephone_mobile
                objOracleParameter[36] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOracleParameter[36].Value = objDataRow["facsimile"].ToString();//facsimile
                objOracleParameter[37] = new OracleParameter("p_blacklisted_flag", OracleDbType.Varchar2);
                objOracleParameter[37].Value = objDataRow["blacklisted_flag"].ToString();//blacklisted_flag
                objOracleParameter[38] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[38].Value = objDataRow["becty_id"].ToString();//becty_id
                // becty_id and bectyl_id are passed through unchanged as strings, and no lookup is
                // done here.
                objOracleParameter[39] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameter[39].Value = objDataRow["bectyl_id"].ToString();//bectyl_id
                objOracleParameter[40] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOracleParameter[40].Value = objDataRow["district"].ToString();//district
                objOracleParameter[41] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[41].Value = "COLLABORATION";//g_module_name
                objOracleParameter[42] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[42].Value = "Y";
                objOracleParameter[43] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[43].Value = objDataRow["rowid"].ToString();//p_rowid
                objOracleParameter[44] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[44].Value = "N";//p_commit
                // Error parameters sit at 45 to 47, and the DML indicator at 48, the last index of
                // the 49-slot array.
                objOracleParameter[45] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[45].Direction = ParameterDirection.InputOutput;
                objOracleParameter[45].Value = stringErrorCode;
                objOracleParameter[46] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[46].Direction = ParameterDirection.InputOutput;
                objOracleParameter[46].Value = stringErrorMsg;
                objOracleParameter[47] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[47].Direction = ParameterDirection.InputOutput;
                objOracleParameter[47].Value = stringErrorDetails;
                objOracleParameter[48] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[48].Value = "I";
                // No output id is defined for contacts. Slot 0 carries the routine's return value.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                //return
                return objOracleParameter;
                #endregion "Business Parameter"
            }
            #endregion "Try"
            #region "Catch"
            catch (Exception ex)
            {
                // Exceptions, including a missing column or a short stringInfo, are routed to
                // objCommonFunction.Exception, and the method returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            #endregion "Catch"
            #region "Finally"
            finally
            {
            }
            #endregion "Finally"
        }

        /// <summary>
        /// Prepares the parameters for PSC1192A2.party_relations. It is the only builder in this
        /// file with a numeric parameter, no_of_attached, sent as a Double.
        /// </summary>
        public OracleParameter[] PSC1192A2_PartyRelationsCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC1192A2.party_relations";
            #region "Try"
            try
            {
                #region "Business Parameter"
                // The size 39 covers indexes 0 to 38. The extra numeric slot at 6 pushes the
                // reference block to start at 7.
                OracleParameter[] objOracleParameter = new OracleParameter[39];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1]; //g_be_id
                objOracleParameter[2] = new OracleParameter("p_party_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["party_id"].ToString();//party_id
                objOracleParameter[3] = new OracleParameter("p_rel_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["rel_id"].ToString();//rel_id
                objOracleParameter[4] = new OracleParameter("p_rel_type", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["rel_type"].ToString();//rel_type
                objOracleParameter[5] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["document_attached"].ToString();//document_attached
                // This parameter is typed OracleDbType.Double, so it gets a number, not the raw
                // text used for the other columns.
                objOracleParameter[6] = new OracleParameter("p_no_of_attached", OracleDbType.Double);
                if (objDataRow["no_of_attached"].ToString() == "")
                    objOracleParameter[6].Value = null;
                else
                    objOracleParameter[6].Value = Convert.ToDouble(objDataRow["no_of_attached"].ToString());//no_of_attached
                //ReferenceFieldInfo()
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                // The reference helper starts at 7 and explicit assignments resume at 22, so it
                // owns slots 7 to 21.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOracleParameter[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // delmark is taken from the row, the same as in the role, contacts and country
                // builders.
                objOracleParameter[22].Value = objDataRow["delmark"].ToString();//delmark
                objOracleParameter[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[23].Value = "UNSEND";//gw_status
                objOracleParameter[24] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOracleParameter[24].Value = "APPLICATION";//data_source
                //AuditTrialInfo1()
                objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                // The audit helper starts at 25 and assignments resume at 31, so it owns slots 25
                // to 30.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOracleParameter[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "COLLABORATION";//g_module_name
                objOracleParameter[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[32].Value = "Y";
                objOracleParameter[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["rowid"].ToString();//p_rowid
                objOracleParameter[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[34].Value = "N";//p_commit
                // The error parameters occupy 35 to 37 and keep the same sizes as elsewhere. The
                // DML indicator at 38 closes the array.
                objOracleParameter[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorCode;
                objOracleParameter[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorMsg;
                objOracleParameter[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[37].Direction = ParameterDirection.InputOutput;
                objOracleParameter[37].Value = stringErrorDetails;
                objOracleParameter[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[38].Value = "I";
                // The return value is placed at slot 0, created after every other parameter.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                //return
                return objOracleParameter;
                #endregion "Business Parameter"
            }
            #endregion "Try"
            #region "Catch"
            catch (Exception ex)
            {
                // On any exception, status and output come from objCommonFunction.Exception, and
                // the method returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            #endregion "Catch"
            #region "Finally"
            finally
            {
            }
            #endregion "Finally"
        }

        /// <summary>
        /// Prepares the parameters for PSC1192A4.party_country from a party-country row. Its layout
        /// matches the role builder's up to the error block, but it has no output id.
        /// </summary>
        public OracleParameter[] PSC1192A4_PartyCountryCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC1192A4.party_country";
            #region "Try"
            try
            {
                #region "Business Parameter"
                // The size 38 covers indexes 0 to 37, one fewer than the role builder because
                // there is no p_id output slot.
                OracleParameter[] objOracleParameter = new OracleParameter[38];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1]; //g_be_id
                objOracleParameter[2] = new OracleParameter("p_party_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["party_id"].ToString();//party_id
                objOracleParameter[3] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["becty_id"].ToString();//becty_id
                objOracleParameter[4] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                // host_sys_id and valid_flag are copied as text, so an empty or DBNull cell is
                // sent as an empty string.
                objOracleParameter[4].Value = objDataRow["host_sys_id"].ToString();//host_sys_id
                objOracleParameter[5] = new OracleParameter("p_valid_flag", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["valid_flag"].ToString();//valid_flag
                //ReferenceFieldInfo()
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                // The reference helper starts at 6 and explicit assignments resume at 21, so it
                // owns slots 6 to 20.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOracleParameter[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[21].Value = objDataRow["delmark"].ToString();//delmark
                objOracleParameter[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "UNSEND";//gw_status
                objOracleParameter[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[23].Value = "APPLICATION";//g_data_source
                //AuditTrialInfo1()
                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                // The audit helper starts at 24 and assignments resume at 30, so it owns slots 24
                // to 29.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOracleParameter[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "COLLABORATION";//g_module_name
                objOracleParameter[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "Y";
                objOracleParameter[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["rowid"].ToString();//p_rowid
                objOracleParameter[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[33].Value = "N";//p_commit
                // Error parameters sit at 34 to 36, and the DML indicator "I" is at 37, the last
                // slot.
                objOracleParameter[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorCode;
                objOracleParameter[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorMsg;
                objOracleParameter[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorDetails;
                objOracleParameter[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[37].Value = "I";
                // Slot 0 holds the return value, the same position as in every other builder.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                //return
                return objOracleParameter;
                #endregion "Business Parameter"
            }
            #endregion "Try"
            #region "Catch"
            catch (Exception ex)
            {
                // Exceptions follow the shared path: objCommonFunction.Exception sets status and
                // output, and null is returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            #endregion "Catch"
            #region "Finally"
            finally
            {
            }
            #endregion "Finally"
        }


    }

}
