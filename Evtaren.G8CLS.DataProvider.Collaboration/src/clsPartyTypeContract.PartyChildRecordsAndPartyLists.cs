/*
 * Builds Oracle parameter arrays for four party child-record routines (roles, types, contacts,
 * relations) and runs one paged party list query. Each builder sets an out command text naming a
 * package routine, fills a fixed-size OracleParameter array by position from a DataRow and
 * stringInfo, and passes two slot ranges to objCommonFunction helpers. The builders return the
 * array without executing it, so the caller must run it. The list method sets objODBManager's
 * command and executes it through GetDataAdapter, then reads the row count back. Every method
 * treats only "SUCCESS" as success and returns null on failure.
 */
#region
using System;
using System.Data;

using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    //-------------------------------------------------
    /// <summary>
    /// Class Header For ClsPartyTypeContract.cs
    /// </summary>
    public partial class clsPartyTypeContract
    {
        #region Contract
        /// ----------------------------------------------------------------------
        /// <summary>
        ///pcl1197a0 party_role Contract
        /// </summary>
        /// <param name="objDataRow">DataRow</param>
        /// <param name="stringInfo">string[] </param>
        /// <param name="stringCommandText">string</param>
        /// <returns>OracleParameter[]</returns>
        public OracleParameter[] PCL1197A0_PartyRole(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is set before the try, so this out parameter has a value on every
            // path, including the early null returns and the catch. It names the routine the
            // caller should run with the returned array.
            stringCommandText = "pcl1197a0.party_role";

            // The array has 39 slots, indices 0 through 38. This method writes 0 to 5, 21 to 23
            // and 30 to 38 itself. It passes start index 6 to ReferenceFieldInfo, which leaves 15
            // slots up to 20, and start index 24 to AuditTrialInfo, which leaves 6 slots up to 29.
            // Any added or moved parameter means the size and every later index must change
            // together.
            try
            {
                //Array allocation for input parameters 
                OracleParameter[] objOraParam = new OracleParameter[39];


                //Assign For input Parameter Into OracleParameter Collection 
                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id in every method here, so stringInfo needs at
                // least two elements. A shorter array throws IndexOutOfRangeException, and the
                // catch turns that into a null result.
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_party_id", OracleDbType.Varchar2);
                // Row values go through ToString, so a DBNull column becomes an empty string
                // rather than a database null. A column missing from the row's table throws
                // ArgumentException, which lands in the catch.
                objOraParam[2].Value = objDataRow["party_id"].ToString();

                objOraParam[3] = new OracleParameter("p_partyi_id", OracleDbType.Varchar2);
                objOraParam[3].Value = objDataRow["partyi_id"].ToString();

                objOraParam[4] = new OracleParameter("p_party_role", OracleDbType.Varchar2);
                objOraParam[4].Value = objDataRow["party_role"].ToString();

                objOraParam[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraParam[5].Value = objDataRow["description"].ToString();

                // The helper receives the next free index, 6, with the row and the array. The next
                // slot this method writes is 21, so slots 6 through 20 are not assigned here. The
                // helper's status replaces stringStatus, and anything other than SUCCESS returns
                // null with the helper's status and output result left for the caller.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // This builder takes delmark from the row, unlike PCL1194A0_PartyTypesR1V1, which
                // always sends N.
                objOraParam[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParam[21].Value = objDataRow["delmark"].ToString();

                // p_gw_status and p_data_source are fixed text constants, the same in all four
                // builders, not values from the row.
                objOraParam[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParam[22].Value = "UNSEND";

                objOraParam[23] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraParam[23].Value = "APPLICATION";

                // Audit values start at index 24 and this method resumes at 30, leaving six slots.
                // This builder and PCL1192A2_PartyRelations call AuditTrialInfo, while the party
                // types and contacts builders call AuditTrialInfoP with the same argument shape.
                objCommonFunction.AuditTrialInfo(24, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // g_module_name, p_update_id and p_commit carry the fixed values COLLABORATION, Y
                // and N in every builder in this class.
                objOraParam[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParam[30].Value = "COLLABORATION";

                objOraParam[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParam[31].Value = "Y";

                objOraParam[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row must have a rowid column, and its text is passed through unchanged.
                objOraParam[32].Value = objDataRow["rowid"].ToString();

                objOraParam[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParam[33].Value = "N";

                // The three error parameters are InputOutput and take their starting values from
                // the class members stringErrorCode, stringErrorMsg and stringErrorDetails. Their
                // sizes of 100, 4000 and 4000 cap how much text the routine can hand back in each.
                objOraParam[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[34].Direction = ParameterDirection.InputOutput;
                objOraParam[34].Value = stringErrorCode;

                objOraParam[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[35].Direction = ParameterDirection.InputOutput;
                objOraParam[35].Value = stringErrorMsg;

                objOraParam[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[36].Direction = ParameterDirection.InputOutput;
                objOraParam[36].Value = stringErrorDetails;

                // p_dml_indicator is sized to one character and is read from the row's
                // dml_indicator column.
                objOraParam[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParam[37].Value = objDataRow["dml_indicator"].ToString();

                // Only this builder declares p_id as Output, sized to 50 characters. After
                // execution the caller reads the routine's value from slot 38, which replaces the
                // stringPrimaryID value set here. The party types and contacts builders send p_id
                // as an input taken from the row instead.
                objOraParam[38] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOraParam[38].Direction = ParameterDirection.Output;
                objOraParam[38].Value = stringPrimaryID;

                //--Return Type
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return-value parameter is created last but sits at index 0, ahead of all the
                // others. Its size of 255 limits the returned text.
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                // Status is set back to SUCCESS because the helper calls above wrote it last. The
                // output result is cleared because nothing is reported on success.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraParam;
            }
            catch (Exception objException)
            {
                // Exception fills stringStatus and stringOutputResult from the caught exception,
                // so every out parameter is set when null is returned. Clearing objException has
                // no effect outside this block.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region rpcContract
        /// ----------------------------------------------------------------------
        /// <summary>
        ///pcl1194a0 party_types contract
        /// </summary>
        /// <param name="objDataRow">DataRow</param>
        ///  <param name="stringInfo">string[] </param>
        /// <param name="stringCommandText">out string</param>
        /// <param name="stringStatus">out string</param>
        /// <param name="stringOutputResult">out string[]</param>
        /// <returns>OracleParameter[]</returns>
        ///-------------------------------------------
        public OracleParameter[] PCL1194A0_PartyTypesR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This builder uses a 40-slot array, indices 0 to 39, with the same helper gaps at 6
            // to 20 and 24 to 29. It binds party_id and partyi_id after the audit block, at 30 and
            // 31, so slot positions are specific to each routine.
            stringCommandText = "PCL1194A0.party_types";

            try
            {
                //Array allocation for input parameters 
                OracleParameter[] objOraParam = new OracleParameter[40];


                //Assign For input Parameter Into OracleParameter Collection 
                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // p_id here is an input read from the row's id column, unlike the role builder's
                // Output p_id.
                objOraParam[2].Value = objDataRow["id"].ToString();

                objOraParam[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraParam[3].Value = objDataRow["description"].ToString();

                objOraParam[4] = new OracleParameter("p_party_code", OracleDbType.Varchar2);
                objOraParam[4].Value = objDataRow["party_code"].ToString();

                objOraParam[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParam[5].Value = objDataRow["remarks"].ToString();

                // Slots 1 to 5 are filled first, so reference fields start at 6 and this method
                // resumes at 21, the same 15-slot gap as the role builder.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraParam[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // The delete mark is always N here, whatever a delmark column in the row holds.
                objOraParam[21].Value = "N";

                objOraParam[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParam[22].Value = "UNSEND";

                objOraParam[23] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraParam[23].Value = "APPLICATION";


                // AuditTrialInfoP fills from index 24, and the next explicit slot is 30, leaving
                // six slots for the helper.
                objCommonFunction.AuditTrialInfoP(24, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The role builder binds these two columns at slots 2 and 3, but this routine
                // takes them at 30 and 31.
                objOraParam[30] = new OracleParameter("p_party_id", OracleDbType.Varchar2);
                objOraParam[30].Value = objDataRow["party_id"].ToString();

                objOraParam[31] = new OracleParameter("p_partyi_id", OracleDbType.Varchar2);
                objOraParam[31].Value = objDataRow["partyi_id"].ToString();

                objOraParam[32] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParam[32].Value = "COLLABORATION";

                objOraParam[33] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParam[33].Value = "Y";

                objOraParam[34] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // rowid is read from the row as text, as in every builder here.
                objOraParam[34].Value = objDataRow["rowid"].ToString();

                objOraParam[35] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParam[35].Value = "N";

                objOraParam[36] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[36].Direction = ParameterDirection.InputOutput;
                // This is the same error triple as the role builder, shifted to slots 36 to 38 and
                // taking the same class members as starting values.
                objOraParam[36].Value = stringErrorCode;

                objOraParam[37] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[37].Direction = ParameterDirection.InputOutput;
                objOraParam[37].Value = stringErrorMsg;

                objOraParam[38] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[38].Direction = ParameterDirection.InputOutput;
                objOraParam[38].Value = stringErrorDetails;

                objOraParam[39] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // dml_indicator takes the last slot, 39, so the 40-slot array is fully covered
                // once both helpers have run.
                objOraParam[39].Value = objDataRow["dml_indicator"].ToString();

                //--Return Type
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return value again takes index 0, ahead of every input.
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraParam;
            }
            catch (Exception objException)
            {
                // Failures inside the try, such as a missing column or a short stringInfo, arrive
                // here and produce a null array with the helper's status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region rpcContract
        /// ----------------------------------------------------------------------
        /// <summary>
        ///pcl1196a0 party_contacts contract
        /// </summary>
        /// <param name="objDataRow">DataRow</param>
        ///  <param name="stringInfo">string[] </param>
        /// <param name="stringCommandText">out string</param>
        /// <param name="stringStatus">out string</param>
        /// <param name="stringOutputResult">out string[]</param>
        /// <returns>OracleParameter[]</returns>
        ///-------------------------------------------
        public OracleParameter[] PCL1196A0_PartyContacts(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This builder uses a 49-slot array, indices 0 to 48. Seven inputs at 1 to 7 push
            // reference fields to 8 through 22 and the audit block to 26 through 31. The contact
            // detail columns follow at 32 to 40.
            stringCommandText = "PCL1196A0.party_contacts";

            try
            {
                //Array allocation for input parameters 
                OracleParameter[] objOraParam = new OracleParameter[49];


                //Assign For input Parameter Into OracleParameter Collection 
                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParam[2].Value = objDataRow["id"].ToString();

                objOraParam[3] = new OracleParameter("p_party_id", OracleDbType.Varchar2);
                objOraParam[3].Value = objDataRow["party_id"].ToString();

                objOraParam[4] = new OracleParameter("p_party_code", OracleDbType.Varchar2);
                objOraParam[4].Value = objDataRow["party_code"].ToString();

                objOraParam[5] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOraParam[5].Value = objDataRow["type"].ToString();

                objOraParam[6] = new OracleParameter("p_contact_number", OracleDbType.Varchar2);
                objOraParam[6].Value = objDataRow["contact_number"].ToString();

                objOraParam[7] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParam[7].Value = objDataRow["remarks"].ToString();

                // The start index 8 follows the seven inputs, and the next explicit slot is 23,
                // the same 15-slot gap used elsewhere.
                objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraParam[23] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParam[23].Value = objDataRow["delmark"].ToString();

                objOraParam[24] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParam[24].Value = "UNSEND";

                objOraParam[25] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraParam[25].Value = "APPLICATION";

                // AuditTrialInfoP starts at 26, and six slots later the next write is at 32.
                objCommonFunction.AuditTrialInfoP(26, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Each of these address and contact columns must exist in the row even when its
                // value is empty, because indexing a missing column throws.
                objOraParam[32] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraParam[32].Value = objDataRow["address"].ToString();

                objOraParam[33] = new OracleParameter("p_email_id", OracleDbType.Varchar2);
                objOraParam[33].Value = objDataRow["email_id"].ToString();

                objOraParam[34] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraParam[34].Value = objDataRow["website_address"].ToString();

                objOraParam[35] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraParam[35].Value = objDataRow["telephone_mobile"].ToString();

                objOraParam[36] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraParam[36].Value = objDataRow["facsimile"].ToString();

                objOraParam[37] = new OracleParameter("p_blacklisted_flag", OracleDbType.Varchar2);
                // blacklisted_flag is passed as text, like every other row value in this builder.
                objOraParam[37].Value = objDataRow["blacklisted_flag"].ToString();

                objOraParam[38] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraParam[38].Value = objDataRow["becty_id"].ToString();

                objOraParam[39] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraParam[39].Value = objDataRow["bectyl_id"].ToString();

                objOraParam[40] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraParam[40].Value = objDataRow["district"].ToString();

                // The fixed module, update and commit values sit at 41 to 44 here, after the
                // contact columns.
                objOraParam[41] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParam[41].Value = "COLLABORATION";

                objOraParam[42] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParam[42].Value = "Y";

                objOraParam[43] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParam[43].Value = objDataRow["rowid"].ToString();

                objOraParam[44] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParam[44].Value = "N";

                // The error triple occupies 45 to 47, with the same sizes as in the other
                // builders.
                objOraParam[45] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[45].Direction = ParameterDirection.InputOutput;
                objOraParam[45].Value = stringErrorCode;

                objOraParam[46] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[46].Direction = ParameterDirection.InputOutput;
                objOraParam[46].Value = stringErrorMsg;

                objOraParam[47] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[47].Direction = ParameterDirection.InputOutput;
                objOraParam[47].Value = stringErrorDetails;

                objOraParam[48] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // dml_indicator fills the last slot, 48.
                objOraParam[48].Value = objDataRow["dml_indicator"].ToString();

                //--Return Type
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraParam;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region Contract
        /// ----------------------------------------------------------------------
        /// <summary>
        ///pcl1192a2 party_relations Contract
        /// </summary>
        /// <param name="objDataRow">DataRow</param>
        /// <param name="stringInfo">string[] </param>
        /// <param name="stringCommandText">string</param>
        /// <returns>OracleParameter[]</returns>
        public OracleParameter[] PCL1192A2_PartyRelations(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This builder has 39 slots like the role builder, but one extra input at slot 6 moves
            // reference fields to 7 through 21 and audit fields to 25 through 30.
            stringCommandText = "PCL1192A2.party_relations";

            try
            {
                //Array allocation for input parameters 
                OracleParameter[] objOraParam = new OracleParameter[39];


                //Assign For input Parameter Into OracleParameter Collection 
                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_party_id", OracleDbType.Varchar2);
                objOraParam[2].Value = objDataRow["party_id"].ToString();

                objOraParam[3] = new OracleParameter("p_rel_id", OracleDbType.Varchar2);
                objOraParam[3].Value = objDataRow["rel_id"].ToString();

                objOraParam[4] = new OracleParameter("p_rel_type", OracleDbType.Varchar2);
                objOraParam[4].Value = objDataRow["rel_type"].ToString();

                objOraParam[5] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objOraParam[5].Value = objDataRow["document_attached"].ToString();

                objOraParam[6] = new OracleParameter("p_no_of_attached", OracleDbType.Double);
                if (objDataRow["no_of_attached"].ToString() != "")
                    objOraParam[6].Value = Convert.ToDouble(objDataRow["no_of_attached"].ToString());
                else
                    objOraParam[6].Value = null;

                // The reference block starts at 7, one later than in the role builder, and the
                // method resumes at 22.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraParam[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParam[22].Value = objDataRow["delmark"].ToString();

                objOraParam[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParam[23].Value = "UNSEND";

                objOraParam[24] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraParam[24].Value = "APPLICATION";

                // AuditTrialInfo starts at 25, and the next explicit slot is 31.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The constant parameters follow at 31 to 34 with the same values as in the other
                // builders.
                objOraParam[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParam[31].Value = "COLLABORATION";

                objOraParam[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParam[32].Value = "Y";

                objOraParam[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParam[33].Value = objDataRow["rowid"].ToString();

                objOraParam[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParam[34].Value = "N";

                objOraParam[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[35].Direction = ParameterDirection.InputOutput;
                objOraParam[35].Value = stringErrorCode;

                objOraParam[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[36].Direction = ParameterDirection.InputOutput;
                objOraParam[36].Value = stringErrorMsg;

                objOraParam[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[37].Direction = ParameterDirection.InputOutput;
                objOraParam[37].Value = stringErrorDetails;

                objOraParam[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // dml_indicator takes the final slot, 38, of the 39-slot array.
                objOraParam[38].Value = objDataRow["dml_indicator"].ToString();

                //--Return Type
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraParam;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region spcContract
        /// ----------------------------------------------------------------------
        /// <summary>
        ///pcl1192a1 get_party_list contract
        /// </summary>
        /// <param name="stringExpression">string </param>
        /// <param name="stringOrderBy">string </param>
        ///  <param name="stringInfo">string[] </param>
        ///  <param name="intRecordFrom">int</param>
        /// <param name="intRecordTo">int </param>
        /// <param name="intTotal">out int </param>
        /// <param name="stringStatus">out string</param>
        /// <param name="stringOutputResult">out string[]</param>
        /// <returns>DataSet</returns>
        ///-------------------------------------------
        public DataSet PCL1192A1_GetPartyListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The array is declared outside the try so the finally block can reach it.
            OracleParameter[] objOraParam;
            //DataSet allocation 
            DataSet objDS = new DataSet();

            //Set Total No Of Records
            intTotal = 0;

            // intTotal is zeroed before the try, so the out parameter stays 0 whenever the method
            // returns null.
            try
            {
                //Assign For SPC To ODBManager
                objODBManager._stringCommand = "PCL1192A1.get_party_list";
                // Command text and type are set on the shared objODBManager instance rather than
                // on a local command, so they stay on that object after this call. This routine
                // runs as a stored procedure.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                //Array allocation for Input And Output  
                objOraParam = new OracleParameter[8];

                //Assign For input Parameter Into OracleParameter Collection 
                objOraParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Unlike the builders, this array starts inputs at index 0 because there is no
                // return-value slot.
                objOraParam[0].Value = stringInfo[1];

                objOraParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // intRecordFrom and intRecordTo pass straight through as Int32 paging bounds, and
                // nothing here checks their order or sign.
                objOraParam[1].Value = intRecordFrom;

                objOraParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParam[2].Value = intRecordTo;

                objOraParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // stringExpression and stringOrderBy go to p_condition and p_order_by unchanged.
                objOraParam[3].Value = stringExpression;

                objOraParam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParam[4].Value = stringOrderBy;

                objOraParam[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParam[5].Direction = ParameterDirection.Output;
                // p_count is an Output parameter, and its value of 0 is replaced by the routine's
                // count after execution, which is read back below.
                objOraParam[5].Value = intTotal;

                //Assign For Out Parameter Into OracleParameter Collection 
                objOraParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // p_cursor is the RefCursor output through which the procedure returns its rows.
                objOraParam[6].Direction = ParameterDirection.Output;

                objOraParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[7].Direction = ParameterDirection.InputOutput;
                // The error message parameter is InputOutput, starts from the class member
                // stringErrorMsg, and is capped at 4000 characters.
                objOraParam[7].Value = stringErrorMsg;

                //Call public DataSet GetDataAdapter
                objDS = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);
                // GetDataAdapter receives the whole array and sets stringStatus. On anything other
                // than SUCCESS the method returns null and intTotal stays 0. On success its result
                // replaces the empty DataSet created at declaration.
                if (stringStatus != "SUCCESS")
                    return null;

                //Assign New Total Record To Out Parameter 
                int.TryParse(objOraParam[5].Value.ToString(), out intTotal);

                // By this point int.TryParse has set intTotal from the text of p_count. A count of
                // 57 comes back as 57, and text that is not a whole number gives 0 while the
                // DataSet is still returned.
                return objDS;
            }
            catch (Exception objException)
            {
                // An exception from building or executing the query leaves intTotal at 0, and the
                // helper supplies the status and output result.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The finally block runs after the return value has been taken, so clearing objDS
                // and the other locals does not change the DataSet the caller receives.
                // Reassigning the by-value stringOrderBy does not affect the caller's string.
                stringOrderBy = null;
                objOraParam = null;
                objDS = null;
                objOraParam = null;
            }
        }
        #endregion
    }
}
