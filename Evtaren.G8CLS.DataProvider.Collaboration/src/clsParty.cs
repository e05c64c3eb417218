#region  crator information

// Application Name          :Go8 
// Module Name               :Collaboration
// Program Name              :clsParty.cs
// Purpose                   :Data Provider
// Release Version           :1.0.0.2 
// Start Date                :08/January/2017
// Last Update Date          :08/January/2017

#endregion

#region  using directives

using Oracle.DataAccess.Client;
using System;
using System.Data;

#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// This is party data provider class
    /// </summary>
    public class clsParty
    {
        /// <summary>
        /// One database manager per clsParty instance, shared by every method below. The save path
        /// reads its connection and hands it the parameter array before each SaveData call. The two
        /// read methods set its command text and command type before calling GetDataAdapter.
        /// Because that state lives on the shared object, calls on one instance should not overlap.
        /// </summary>
        Evtaren.G8.DbManager.clsOracleDataBaseManager objODBManager;

        /// <summary>
        /// Helper for date conversion, reference-field and audit-trail parameter filling, and
        /// turning caught exceptions into the stringStatus and stringOutputResult pair that every
        /// method here returns.
        /// </summary>
        clsCommonFunction objCommonFunction;

        /// <summary>
        /// Seeds the output parameter in slot 113 of the party builder. It is never assigned in
        /// this class, so it holds null when bound.
        /// </summary>
        string stringPrimaryID;
        /// <summary>
        /// These three error fields seed the InputOutput error parameters (code, message, details)
        /// in the builders and in the last-record read; the list read uses only the message. None
        /// of them is assigned in this class, so each starts as null.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        /// <summary>
        /// Constractor
        /// </summary>
        public clsParty()
        {
            // The manager and the helper are created per instance, so separate clsParty objects do
            // not share connection or parameter state.
            objODBManager = new Evtaren.G8.DbManager.clsOracleDataBaseManager();

            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~clsParty()
        {

        }

        #region save modify
        /// <summary>
        /// Party Manipulation
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PCL1192_PartyManipulationR1V1(DataSet objDataSet,
                           string[] stringInfo, out string stringStatus,
                           out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intDataRow;

            // Saves a DataSet inside one transaction and returns stringStatus. Table 0 holds party
            // rows and table 1 holds party-relation rows. Any step whose status is not "SUCCESS"
            // returns that status at once, so Commit is reached only when every processed row
            // succeeded. An exception returns null with the status set by the helper.
            try
            {
                // The connection must be open before BeginTransaction below, because the
                // transaction is started on the manager's objOraclConnection.
                objODBManager.OpenConnection(stringInfo,
                      out stringStatus, out stringOutputResult);

                // If the connection fails, the method returns before any transaction exists, and
                // the finally block still calls DisposeConnection.
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                // Started once, before the loop, so every row of both tables falls under the
                // single Commit at the end.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are walked in index order, so every party row in table 0 is saved before
                // any relation row in table 1. Tables at index 2 and above match no case in the
                // switch and are ignored.
                for (int i = 0; i < objDataSet.Tables.Count; i++)
                {
                    // An empty table is skipped. A DataSet with no rows at all goes straight to
                    // Commit and returns the status left by OpenConnection.
                    if (objDataSet.Tables[i].Rows.Count > 0)
                    {
                        for (intDataRow = 0; intDataRow < objDataSet.Tables[i].Rows.Count; intDataRow++)
                        {
                            objDataRow = objDataSet.Tables[i].Rows[intDataRow];

                            // Rows whose dml_indicator reads as empty are skipped, and that
                            // includes DBNull, because its ToString is "". The indicator value
                            // itself is passed on to the procedure as p_dml_indicator. If the
                            // table has no dml_indicator column, the indexer throws and the catch
                            // below handles it.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // The table index, not the table name, picks the builder. The
                                // DataSet must therefore hold party data first and relations
                                // second.
                                switch (i)
                                {
                                    case 0:
                                        // The builder returns the parameter array and sets
                                        // stringCommandText to the procedure name. The array is
                                        // placed on the manager so that the SaveData call for this
                                        // row runs with these parameters.
                                        objODBManager.OraclParameters = PCL1192A0_Party(objDataRow,
                                             stringInfo, out stringCommandText, out stringStatus,
                                             out stringOutputResult);

                                        // A builder that fails returns null and a non-success
                                        // status. Leaving here stops the batch before SaveData
                                        // runs with a null parameter set.
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        // Runs the party procedure for this single row. Each row
                                        // gets its own SaveData call inside the shared
                                        // transaction.
                                        objODBManager.SaveData(stringCommandText, stringInfo,
                                             out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        break;

                                    case 1:
                                        // Same sequence as case 0, but through the party-relations
                                        // builder and its procedure.
                                        objODBManager.OraclParameters = PCL1192A2_PartyRelations(objDataRow,
                                             stringInfo, out stringCommandText, out stringStatus,
                                             out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        objODBManager.SaveData(stringCommandText, stringInfo,
                                             out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        break;
                                    
                                }
                            }
                        }
                    }
                }

                // Reached only after every qualifying row returned "SUCCESS".
                objOracleTransaction.Commit();
                // After the commit, this is the status from the last SaveData call, or the one
                // from OpenConnection when no row qualified.
                return stringStatus;
            }

            catch (Exception objException)
            {
                // The helper fills stringStatus and stringOutputResult from the exception, so
                // callers see a failure status alongside the null return.
                objCommonFunction.Exception(stringInfo, objException,
                     out stringStatus, out stringOutputResult);

                objException = null;
                // A null return marks the exception path. A caller should read stringStatus rather
                // than rely on the return value alone.
                return null;
            }
            finally
            {
                // Runs on every path, including the early returns and the exception path, so the
                // connection is handed back to the manager whatever the outcome.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intDataRow = 0;
            }
        }


      
        /// <summary>
        /// PCL1192A0 Party
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public OracleParameter[] PCL1192A0_Party(DataRow objDataRow,
                      string[] stringInfo, out string stringCommandText,
                      out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try, so the out value is assigned even when the method fails and
            // returns null.
            stringCommandText = "PCL1192A0.party";
            try
            {
                // 114 slots, with indexes 0 through 113 fixed for each parameter. Slot 0 is the
                // return value and is filled at the end. Slots 60 to 74 and 78 to 83 are left to
                // the helper calls below.
                OracleParameter[] objOraclePara = new OracleParameter[114];
                {                    

                    // The second entry of stringInfo is bound as p_be_id here and in the other
                    // three methods. A shorter array throws, which the catch turns into a null
                    // result.
                    objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                    objOraclePara[1].Value = stringInfo[1];
                    objOraclePara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                    // Text columns go through ToString, so a DBNull column is sent as an empty
                    // string rather than as a database null.
                    objOraclePara[2].Value = objDataRow["id"].ToString();
                    objOraclePara[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2);
                    objOraclePara[3].Value = objDataRow["becust_id"].ToString();
                    objOraclePara[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                    objOraclePara[4].Value = objDataRow["bepytt_id"].ToString();
                    objOraclePara[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2);
                    objOraclePara[5].Value = objDataRow["cusl_level_id"].ToString();
                    objOraclePara[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2);
                    objOraclePara[6].Value = objDataRow["cusl_be_id"].ToString();
                    objOraclePara[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2);
                    objOraclePara[7].Value = objDataRow["cusl_id"].ToString();
                    objOraclePara[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double);
                    if (objDataRow["cusl_level_no"].ToString()=="")
                        objOraclePara[8].Value = null;
                    else
                        objOraclePara[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());
                    objOraclePara[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
                    objOraclePara[9].Value = objDataRow["name"].ToString();
                    objOraclePara[10] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                    if (objDataRow["current_capacity"].ToString()=="")
                        objOraclePara[10].Value = null;
                    else
                    objOraclePara[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
                    objOraclePara[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double);
                    if (objDataRow["maximum_capacity"].ToString()=="")
                        objOraclePara[11].Value = null;
                    else
                        objOraclePara[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());
                    objOraclePara[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                    objOraclePara[12].Value = objDataRow["trans_status"].ToString();
                    objOraclePara[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                    objOraclePara[13].Value = objDataRow["short_name"].ToString();
                    objOraclePara[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                    objOraclePara[14].Value = objDataRow["delivery_address"].ToString();
                    objOraclePara[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                    objOraclePara[15].Value = objDataRow["billing_address"].ToString();
                    objOraclePara[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                    objOraclePara[16].Value = objDataRow["telephone"].ToString();
                    objOraclePara[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                    objOraclePara[17].Value = objDataRow["telephone_2"].ToString();
                    objOraclePara[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                    objOraclePara[18].Value = objDataRow["telephone_mobile"].ToString();
                    objOraclePara[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                    objOraclePara[19].Value = objDataRow["telephone_mobile_2"].ToString();
                    objOraclePara[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                    objOraclePara[20].Value = objDataRow["facsimile"].ToString();
                    objOraclePara[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                    objOraclePara[21].Value = objDataRow["facsimile_2"].ToString();
                    objOraclePara[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                    objOraclePara[22].Value = objDataRow["contact_person"].ToString();
                    objOraclePara[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                    objOraclePara[23].Value = objDataRow["contact_person_2"].ToString();
                    objOraclePara[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                    objOraclePara[24].Value = objDataRow["website_address"].ToString();
                    objOraclePara[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                    objOraclePara[25].Value = objDataRow["email_address"].ToString();
                    objOraclePara[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                    objOraclePara[26].Value = objDataRow["email_address_2"].ToString();
                    objOraclePara[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                    objOraclePara[27].Value = objDataRow["remarks"].ToString();
                    // An empty or DBNull birthdate is sent as null. Otherwise the helper converts
                    // the text to an Oracle date value.
                    objOraclePara[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
                    if (objDataRow["birthdate"].ToString()=="")
                        objOraclePara[28].Value = null;
                    else
                    {
                    objOraclePara[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(),
                                                       stringInfo, out stringStatus, out stringOutputResult);
                    // A failed date conversion stops the build. stringStatus then carries the
                    // helper's failure status and the caller stops its batch.
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                    }

                    objOraclePara[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                    objOraclePara[29].Value = objDataRow["bezon_id"].ToString();
                    objOraclePara[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                    objOraclePara[30].Value = objDataRow["bezont_id"].ToString();
                    objOraclePara[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                    objOraclePara[31].Value = objDataRow["becty_id"].ToString();
                    objOraclePara[32] = new OracleParameter("p_city", OracleDbType.Varchar2);
                    objOraclePara[32].Value = objDataRow["city"].ToString();
                    objOraclePara[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                    objOraclePara[33].Value = objDataRow["zip_code"].ToString();
                    objOraclePara[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                    objOraclePara[34].Value = objDataRow["becty_id_1"].ToString();
                    objOraclePara[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
                    objOraclePara[35].Value = objDataRow["city_1"].ToString();
                    objOraclePara[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
                    objOraclePara[36].Value = objDataRow["zip_code_1"].ToString();
                    objOraclePara[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                    objOraclePara[37].Value = objDataRow["beserpo_id"].ToString();
                    objOraclePara[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                    objOraclePara[38].Value = objDataRow["beserpo_id_1"].ToString();
                    objOraclePara[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2);
                    objOraclePara[39].Value = objDataRow["beserpo_id_2"].ToString();
                    objOraclePara[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2);
                    objOraclePara[40].Value = objDataRow["beserpo_id_3"].ToString();
                    objOraclePara[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                    objOraclePara[41].Value = objDataRow["billing_name"].ToString();
                    objOraclePara[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2);
                    objOraclePara[42].Value = objDataRow["direct_grn"].ToString();
                    objOraclePara[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2);
                    objOraclePara[43].Value = objDataRow["unique_location"].ToString();
                    objOraclePara[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2);
                    objOraclePara[44].Value = objDataRow["cus_lot_id"].ToString();
                    objOraclePara[45] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                    objOraclePara[45].Value = objDataRow["level1"].ToString();
                    objOraclePara[46] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                    objOraclePara[46].Value = objDataRow["level2"].ToString();
                    objOraclePara[47] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                    objOraclePara[47].Value = objDataRow["level3"].ToString();
                    objOraclePara[48] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                    objOraclePara[48].Value = objDataRow["level4"].ToString();
                    objOraclePara[49] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                    objOraclePara[49].Value = objDataRow["level5"].ToString();
                    objOraclePara[50] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                    // credit_limit uses the same empty-to-null rule: "" becomes null, and "5000"
                    // becomes 5000.0.
                    if (objDataRow["credit_limit"].ToString()=="")
                        objOraclePara[50].Value = null;
                    else
                        objOraclePara[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
                    objOraclePara[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2);
                    objOraclePara[51].Value = objDataRow["auto_order_no_creation"].ToString();
                    objOraclePara[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                    objOraclePara[52].Value = objDataRow["becur_id"].ToString();
                    objOraclePara[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                    objOraclePara[53].Value = objDataRow["credit_terms"].ToString();
                    objOraclePara[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
                    objOraclePara[54].Value = objDataRow["gst_allowed"].ToString();
                    objOraclePara[55] = new OracleParameter("p_district", OracleDbType.Varchar2);
                    objOraclePara[55].Value = objDataRow["district"].ToString();
                    objOraclePara[56] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
                    objOraclePara[56].Value = objDataRow["district_1"].ToString();
                    objOraclePara[57] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                    objOraclePara[57].Value = objDataRow["bectyl_id"].ToString();
                    objOraclePara[58] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                    objOraclePara[58].Value = objDataRow["bectyl_id_1"].ToString();
                    objOraclePara[59] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                    objOraclePara[59].Value = objDataRow["sl_id"].ToString();

                    // The helper fills parameters starting at slot 60. The next slot this method
                    // sets itself is 75, which leaves slots 60 through 74 (15 slots) to the
                    // helper. The relations builder leaves the same count for the same call.
                    objCommonFunction.ReferenceFieldInfo(60, objDataRow, stringInfo,objOraclePara,
                                                  out stringStatus, out stringOutputResult);

                    // Stops the build if the reference fields could not be filled. The partly
                    // built array is discarded.
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }

                    // Slots 75 to 77 follow straight after the reference-field block, so their
                    // positions depend on that block ending at 74.
                    objOraclePara[75] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                    objOraclePara[75].Value = objDataRow["delmark"].ToString();
                    objOraclePara[76] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                    // Fixed values, not taken from the row. Every saved party is marked "UNSEND"
                    // with the data source "APPLICATION".
                    objOraclePara[76].Value = "UNSEND";
                    objOraclePara[77] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                    objOraclePara[77].Value = "APPLICATION";

                    // Audit fields start at slot 78. The next slot set here is 84, so slots 78
                    // through 83 (six slots) are left to the helper.
                    objCommonFunction.AuditTrialInfo(78, objDataRow, stringInfo,
                                               objOraclePara, out stringStatus,
                                               out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }

                    // Slots 84 onward take values from the row again after the audit block.
                    objOraclePara[84] = new OracleParameter("p_party_type", OracleDbType.Varchar2);
                    objOraclePara[84].Value = objDataRow["party_type"].ToString();
                    objOraclePara[85] = new OracleParameter("p_party_code", OracleDbType.Varchar2);
                    objOraclePara[85].Value = objDataRow["party_code"].ToString();
                    objOraclePara[86] = new OracleParameter("p_party_group_id", OracleDbType.Varchar2);
                    objOraclePara[86].Value = objDataRow["party_group_id"].ToString();
                    objOraclePara[87] = new OracleParameter("p_registration_number", OracleDbType.Varchar2);
                    objOraclePara[87].Value = objDataRow["registration_number"].ToString();
                    objOraclePara[88] = new OracleParameter("p_org_tax_id", OracleDbType.Varchar2);
                    objOraclePara[88].Value = objDataRow["org_tax_id"].ToString();
                    objOraclePara[89] = new OracleParameter("p_registration_number_1", OracleDbType.Varchar2);
                    objOraclePara[89].Value = objDataRow["registration_number_1"].ToString();
                    objOraclePara[90] = new OracleParameter("p_org_tax_id_1", OracleDbType.Varchar2);
                    objOraclePara[90].Value = objDataRow["org_tax_id_1"].ToString();
                    objOraclePara[91] = new OracleParameter("p_registration_number_2", OracleDbType.Varchar2);
                    objOraclePara[91].Value = objDataRow["registration_number_2"].ToString();
                    objOraclePara[92] = new OracleParameter("p_internal_rating", OracleDbType.Double);
                    // Both ratings use the same empty-to-null numeric rule as the capacity and
                    // credit-limit columns.
                    if (objDataRow["internal_rating"].ToString()=="")
                        objOraclePara[92].Value = null;
                    else
                        objOraclePara[92].Value = Convert.ToDouble(objDataRow["internal_rating"].ToString());
                    objOraclePara[93] = new OracleParameter("p_external_rating", OracleDbType.Double);
                    if (objDataRow["external_rating"].ToString()=="")
                        objOraclePara[93].Value = null;
                    else
                        objOraclePara[93].Value = Convert.ToDouble(objDataRow["external_rating"].ToString());
                    objOraclePara[94] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                    objOraclePara[94].Value = objDataRow["tax_type"].ToString();
                    objOraclePara[95] = new OracleParameter("p_legal_representation", OracleDbType.Varchar2);
                    objOraclePara[95].Value = objDataRow["legal_representation"].ToString();
                    objOraclePara[96] = new OracleParameter("p_legal_name", OracleDbType.Varchar2);
                    objOraclePara[96].Value = objDataRow["legal_name"].ToString();
                    objOraclePara[97] = new OracleParameter("p_legal_address", OracleDbType.Varchar2);
                    objOraclePara[97].Value = objDataRow["legal_address"].ToString();
                    objOraclePara[98] = new OracleParameter("p_app_general_rep", OracleDbType.Varchar2);
                    objOraclePara[98].Value = objDataRow["app_general_rep"].ToString();
                    objOraclePara[99] = new OracleParameter("p_app_ltd_rep", OracleDbType.Varchar2);
                    objOraclePara[99].Value = objDataRow["app_ltd_rep"].ToString();
                    objOraclePara[100] = new OracleParameter("p_app_custom_agency", OracleDbType.Varchar2);
                    objOraclePara[100].Value = objDataRow["app_custom_agency"].ToString();
                    objOraclePara[101] = new OracleParameter("p_banking_instruction", OracleDbType.Varchar2);
                    objOraclePara[101].Value = objDataRow["banking_instruction"].ToString();
                    objOraclePara[102] = new OracleParameter("p_blacklisted_flag", OracleDbType.Varchar2);
                    objOraclePara[102].Value = objDataRow["blacklisted_flag"].ToString();
                    objOraclePara[103] = new OracleParameter("p_legal_representation_1", OracleDbType.Varchar2);
                    objOraclePara[103].Value = objDataRow["legal_representation_1"].ToString();
                    objOraclePara[104] = new OracleParameter("p_notes", OracleDbType.Varchar2);
                    objOraclePara[104].Value = objDataRow["notes"].ToString();

                    // Fixed flags sent with every row. The module name is "COLLABORATION" and
                    // p_update_id is "Y".
                    objOraclePara[105] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                    objOraclePara[105].Value = "COLLABORATION";
                    objOraclePara[106] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                    objOraclePara[106].Value = "Y";
                    objOraclePara[107] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                    // The row's rowid is passed through as text, so a row without a rowid value
                    // sends an empty string.
                    objOraclePara[107].Value = objDataRow["rowid"].ToString();
                    objOraclePara[108] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                    // p_commit is always "N". The caller commits the shared transaction once,
                    // after all rows.
                    objOraclePara[108].Value = "N";
                    // The error parameters are InputOutput with sizes 100, 4000 and 4000. The size
                    // sets the room the provider allows for the returned text.
                    objOraclePara[109] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                    objOraclePara[109].Direction = ParameterDirection.InputOutput;
                    objOraclePara[109].Value = stringErrorCode;
                    objOraclePara[110] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                    objOraclePara[110].Direction = ParameterDirection.InputOutput;
                    objOraclePara[110].Value = stringErrorMsg;
                    objOraclePara[111] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                    objOraclePara[111].Direction = ParameterDirection.InputOutput;
                    objOraclePara[111].Value = stringErrorDetails;
                    // A size of 1 fits a single-character indicator. This is the same value the
                    // caller checked was non-empty before calling this builder.
                    objOraclePara[112] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                    objOraclePara[112].Value = objDataRow["dml_indicator"].ToString();
                    // An Output parameter sized 50, seeded from stringPrimaryID. It is a separate
                    // slot from the p_id input in slot 2.
                    objOraclePara[113] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                    objOraclePara[113].Direction = ParameterDirection.Output;
                    objOraclePara[113].Value = stringPrimaryID;
                    // Filled last but placed at index 0, so the return-value parameter comes first
                    // in the array.
                    objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                    objOraclePara[0].Direction = ParameterDirection.ReturnValue;
                }

                // Success is set only after every slot assignment and helper call has passed. The
                // out arrays are cleared because nothing failed.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclePara;
            }
            catch (Exception objException)
            {
                // On any exception the builder returns null and leaves the failure status for the
                // caller, which stops before calling SaveData.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

       
        /// <summary>
        /// PCL1192A2 Party Relations
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public OracleParameter[] PCL1192A2_PartyRelations(DataRow objDataRow,
                      string[] stringInfo, out string stringCommandText,
                      out string stringStatus, out string[] stringOutputResult)
        {
            // Builds the parameter array for one party-relation row. It follows the party
            // builder's pattern at a smaller size: row values, reference fields, fixed flags,
            // audit fields, then the error and indicator slots.
            stringCommandText = "PCL1192A2.party_relations";
            try
            {
                // 39 slots. Slot 0 is the return value, 7 to 21 are the reference fields, and 25
                // to 30 are the audit fields, leaving 38 as the last slot.
                OracleParameter[] objOraclePara = new OracleParameter[39];
                {
                    objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                    objOraclePara[1].Value = stringInfo[1];
                    objOraclePara[2] = new OracleParameter("p_party_id", OracleDbType.Varchar2);
                    // The relation is keyed by party_id and rel_id from the row. The
                    // business-entity id comes from stringInfo, as in the party builder.
                    objOraclePara[2].Value = objDataRow["party_id"].ToString();
                    objOraclePara[3] = new OracleParameter("p_rel_id", OracleDbType.Varchar2);
                    objOraclePara[3].Value = objDataRow["rel_id"].ToString();
                    objOraclePara[4] = new OracleParameter("p_rel_type", OracleDbType.Varchar2);
                    objOraclePara[4].Value = objDataRow["rel_type"].ToString();
                    objOraclePara[5] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                    objOraclePara[5].Value = objDataRow["document_attached"].ToString();
                    objOraclePara[6] = new OracleParameter("p_no_of_attached", OracleDbType.Double);
                    // Attachment count follows the empty-to-null rule: "" becomes null, and "3"
                    // becomes 3.0.
                    if (objDataRow["no_of_attached"].ToString()=="")
                        objOraclePara[6].Value = null;
                    else
                    objOraclePara[6].Value = Convert.ToDouble(objDataRow["no_of_attached"].ToString());

                    // The reference-field block starts at slot 7. The next slot set here is 22, so
                    // the helper owns slots 7 through 21 (15 slots).
                    objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo,objOraclePara,
                                                  out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }

                    // Same fixed "UNSEND" and "APPLICATION" markers as the party builder, at slots
                    // 23 and 24.
                    objOraclePara[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                    objOraclePara[22].Value = objDataRow["delmark"].ToString();
                    objOraclePara[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                    objOraclePara[23].Value = "UNSEND";
                    objOraclePara[24] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                    objOraclePara[24].Value = "APPLICATION";

                    // The audit block starts at slot 25. The next slot set here is 31, so the
                    // helper owns slots 25 through 30.
                    objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo,
                                               objOraclePara, out stringStatus,
                                               out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }

                    objOraclePara[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                    objOraclePara[31].Value = "COLLABORATION";
                    objOraclePara[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                    objOraclePara[32].Value = "Y";
                    objOraclePara[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                    objOraclePara[33].Value = objDataRow["rowid"].ToString();
                    objOraclePara[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                    // As in the party builder, the commit flag is "N" because the caller commits
                    // the whole transaction.
                    objOraclePara[34].Value = "N";
                    objOraclePara[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                    objOraclePara[35].Direction = ParameterDirection.InputOutput;
                    objOraclePara[35].Value = stringErrorCode;
                    objOraclePara[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                    objOraclePara[36].Direction = ParameterDirection.InputOutput;
                    objOraclePara[36].Value = stringErrorMsg;
                    objOraclePara[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                    objOraclePara[37].Direction = ParameterDirection.InputOutput;
                    objOraclePara[37].Value = stringErrorDetails;
                    // This builder has no output id slot. The indicator at 38 is the last
                    // parameter.
                    objOraclePara[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                    objOraclePara[38].Value = objDataRow["dml_indicator"].ToString();
                    objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                    objOraclePara[0].Direction = ParameterDirection.ReturnValue;
                }

                // Reached only when both helper calls reported "SUCCESS" and no conversion threw.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclePara;
            }
            catch (Exception objException)
            {
                // Turns the exception into the status pair and returns null, so the caller returns
                // before SaveData.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }


        #endregion
        #region data view
        /// <summary>
        /// For get Party Lists
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PCL1192A1_GetPartyListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
                                            int intRecordFrom, int intRecordTo,
                                           out int intTotal, out string stringStatus,
                                           out string[] stringOutputResult)
        {
            // Reads a page of parties from a stored procedure. It returns the cursor rows as a
            // DataSet and the total count through intTotal.
            OracleParameter[] objOraclePara;
            DataSet objDataSet = new DataSet();
            // Set first so the out parameter has a value on every return path. Failures before the
            // count is read leave it at 0.
            intTotal = 0;
            try
            {

                // Command text and type are set on the shared manager, which GetDataAdapter then
                // uses. They must be set before that call.
                objODBManager._stringCommand = "PCL1192A1.get_party_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eight parameters and no return-value slot, unlike the save builders and the
                // last-record read.
                objOraclePara = new OracleParameter[8];
                {
                    objOraclePara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                    objOraclePara[0].Value = stringInfo[1];

                    // The record bounds are passed through unchanged. This method does not check
                    // that intRecordFrom is at most intRecordTo.
                    objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                    objOraclePara[1].Value = intRecordFrom;

                    objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                    objOraclePara[2].Value = intRecordTo;

                    // The condition and order-by text are passed to the procedure as plain string
                    // values, not built into command text here.
                    objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                    objOraclePara[3].Value = stringExpression;

                    objOraclePara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                    objOraclePara[4].Value = stringOrderBy;

                    // Output parameter for the total match count. The seed of 0 only fills Value
                    // before the call.
                    objOraclePara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                    objOraclePara[5].Direction = ParameterDirection.Output;
                    objOraclePara[5].Value = intTotal;

                    // The ref cursor supplies the rows that GetDataAdapter loads into the DataSet.
                    objOraclePara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                    objOraclePara[6].Direction = ParameterDirection.Output;

                    objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                    objOraclePara[7].Direction = ParameterDirection.InputOutput;
                    objOraclePara[7].Value = stringErrorMsg;
                }

                // Runs the procedure and fills the DataSet. The status out values come from the
                // manager.
                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo,
                                 out stringStatus, out stringOutputResult);

                // A failed fetch returns null with intTotal still 0, and the manager's status left
                // for the caller.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // The count is read from the output parameter after the fetch. TryParse leaves
                // intTotal at 0 when the text is not an integer, for example when it reads "null".
                // A numeric "120" gives 120.
                int.TryParse(objOraclePara[5].Value.ToString(), out intTotal);

                // The reference is captured by the return before finally runs, so setting
                // objDataSet to null below does not affect what the caller receives.
                return objDataSet;
            }
            catch (Exception objException)
            {
                // An exception returns null with intTotal still 0, or the parsed count if the
                // failure came after parsing.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Only local references are cleared here. stringOrderBy is a by-value parameter,
                // so the caller's string is untouched.
                stringOrderBy = null;
                objOraclePara = null;
                objDataSet = null;
                objOraclePara = null;
            }
        }


        /// <summary>
        /// For get Last Party data
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PCL1192A1_GetPartyLastRecordR1V1(string stringID, string[] stringInfo,
                                           out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara;
            DataSet objDataSet = new DataSet();
            
            try
            {

                // Fetches all data for one party id through a procedure with two cursors, so the
                // DataSet may come back with more than one table.
                objODBManager._stringCommand = "PCL1192A1.get_party_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Nine slots, with the return value at 0. Unlike the list read, it has no output
                // count.
                objOraclePara = new OracleParameter[9];
                {
                    

                    // Both inputs are given an explicit direction and a size of 950.
                    objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                    objOraclePara[1].Direction = ParameterDirection.Input;
                    objOraclePara[1].Value = stringInfo[1];

                    objOraclePara[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                    objOraclePara[2].Direction = ParameterDirection.Input;
                    objOraclePara[2].Value = stringID;

                    // Two ref cursors, both marked InputOutput. Each one supplies a result set for
                    // the DataSet.
                    objOraclePara[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                    objOraclePara[3].Direction = ParameterDirection.InputOutput;

                    objOraclePara[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                    objOraclePara[4].Direction = ParameterDirection.InputOutput;

                    // The module name is a fixed literal for this read, bound as g_module_name.
                    objOraclePara[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                    objOraclePara[5].Direction = ParameterDirection.Input;
                    objOraclePara[5].Value = "COLLOBORATION";

                    // Same three InputOutput error parameters as the save builders, seeded from
                    // the unassigned fields.
                    objOraclePara[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                    objOraclePara[6].Direction = ParameterDirection.InputOutput;
                    objOraclePara[6].Value = stringErrorCode;
                    objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                    objOraclePara[7].Direction = ParameterDirection.InputOutput;
                    objOraclePara[7].Value = stringErrorMsg;
                    objOraclePara[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                    objOraclePara[8].Direction = ParameterDirection.InputOutput;
                    objOraclePara[8].Value = stringErrorDetails;
                    // The return-value parameter is again placed at index 0 and filled last.
                    objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                    objOraclePara[0].Direction = ParameterDirection.ReturnValue;
                }

                // The status from GetDataAdapter is not checked here. The DataSet is returned as
                // received, so callers must read stringStatus themselves.
                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo,
                                 out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (Exception objException)
            {
                // An exception returns null, and the helper sets the status pair.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The return value was already taken, so clearing these locals does not change the
                // DataSet the caller gets.
                objOraclePara = null;
                objDataSet = null;
                objOraclePara = null;
            }
        }

        #endregion
    }
}
