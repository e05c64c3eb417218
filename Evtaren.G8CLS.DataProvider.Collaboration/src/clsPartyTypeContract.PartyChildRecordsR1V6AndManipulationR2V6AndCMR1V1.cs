/*
 * Builds Oracle parameter arrays for three database procedures that store party child records, and
 * runs two transactional loops that save a DataSet of party tables. Each builder sets the
 * procedure name in stringCommandText and fills a fixed-size OracleParameter array by slot index
 * from one DataRow and stringInfo. It hands two blocks of slots to objCommonFunction helpers and
 * reports through stringStatus, returning null on failure. The two manipulation methods open a
 * connection through objODBManager, begin a transaction and walk the tables in index order. Each
 * row with a DML indicator goes to a builder chosen by table position and then to SaveData, and
 * the method commits only after every row succeeds. The CM variant also maps the ids of newly
 * inserted master rows to their generated keys, so child rows inserted in the same call point at
 * the new party.
 */
#region  ==================== NAMESPACES ====================

using System;
using System.Data;
using Evtaren.G8.DbManager;
using System.Data.Common;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
using System.Collections.Specialized;
using System.Data.SqlClient;

#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
public partial class clsPartyTypeContract
{
    #region  ==================== MAPPING PARAMETERS ====================

    /// <summary>
    /// Maps one party-types DataRow to the parameters of PCL1194A0.party_types. On success it
    /// returns the filled array, with stringStatus "SUCCESS" and stringOutputResult null. On any
    /// failure it returns null, and the caller must read stringStatus, which is set either by a
    /// helper or by objCommonFunction.Exception.
    /// </summary>
    public OracleParameter[] PCL1194A0_PartyTypesR1V6(System.Data.DataRow objDataRow,
                                                      string[] stringInfo,
                                                      out string stringCommandText,
                                                      out string stringStatus,
                                                      out string[] stringOutputResult)
    {
        // Set before the try block so this out parameter is assigned on every path, including the
        // exception path that returns null.
        stringCommandText = "PCL1194A0.party_types";

        try
        {
            // Forty slots, indexed 0 to 39, and every later assignment uses a literal index. A new
            // parameter therefore needs a free index inside this size; otherwise the assignment
            // throws IndexOutOfRangeException, which the catch turns into a null return.
            OracleParameter[] OraclParameters = new OracleParameter[40];

            //Company Code
            OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
            // stringInfo[1] supplies the company code. A stringInfo with fewer than two entries
            // throws here and ends in the catch block.
            OraclParameters[1].Value = stringInfo[1];
            //Primary ID - Only used IF Master Table Insertion
            OraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
            // DataRow values are converted with ToString, so a DBNull column reaches the procedure
            // as an empty string rather than a database null. A column missing from the row's
            // table throws ArgumentException and is handled by the catch.
            OraclParameters[2].Value = objDataRow["id"].ToString();
            //Properties
            OraclParameters[3] = new OracleParameter("p_description",    OracleDbType.Varchar2);     OraclParameters[3].Value = objDataRow["description"].ToString();
            OraclParameters[4] = new OracleParameter("p_party_code",    OracleDbType.Varchar2);     OraclParameters[4].Value = objDataRow["party_code"].ToString();
            
            OraclParameters[5] = new OracleParameter("p_remarks",OracleDbType.Varchar2);OraclParameters[5].Value = objDataRow["remarks"].ToString();



            
            //V4 Legacy
            
            int Inc = 6;            
            // ReferenceFieldInfo receives the array and start index 6. The next slot set here is
            // 21, so indexes 6 to 20, fifteen slots, are not assigned by this method. The status
            // check must come right after the call, because AuditTrialInfo later overwrites
            // stringStatus.
            objCommonFunction.ReferenceFieldInfo(Inc, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS")return null;

            
            Inc            = 21;
            OraclParameters[Inc] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
            // Delete mark is fixed to "N" in this builder, whereas the contacts and relations
            // builders read it from the row's delmark column.
            OraclParameters[Inc].Value = "N";
            Inc            = 22;
            OraclParameters[Inc] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
            // p_gw_status and p_data_source are constants, not row values: every call sends
            // "UNSEND" and "APPLICATION".
            OraclParameters[Inc].Value = "UNSEND";

            Inc            = 23;
            OraclParameters[Inc] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
            OraclParameters[Inc].Value = "APPLICATION";
            //Audit Trial Information
            Inc = 24;             
            // AuditTrialInfo starts at slot 24, and the next fixed slot is 30, so indexes 24 to 29
            // are not assigned by this method. On a non-SUCCESS status the method returns null and
            // leaves the helper's status and output in place.
            objCommonFunction.AuditTrialInfo(Inc, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS") return null;



            Inc = 30;
            // Inc is reset to a literal before each slot, so no slot depends on an earlier step.
            // These blocks can be reordered freely as long as each keeps its index, since the
            // index and not the statement order fixes the array position.
            OraclParameters[Inc] = new OracleParameter("p_party_id", OracleDbType.Varchar2);	                OraclParameters[Inc].Value = objDataRow["party_id"].ToString();
            Inc = 31;
            OraclParameters[Inc] = new OracleParameter("p_partyi_id", OracleDbType.Varchar2);                     OraclParameters[Inc].Value = objDataRow["partyi_id"].ToString();

            Inc = 32;
            // Module name is always "COLLABORATION" and p_update_id is always "Y".
            OraclParameters[Inc] = new OracleParameter("g_module_name", OracleDbType.Varchar2);                 OraclParameters[Inc].Value = "COLLABORATION";
            Inc = 33;
            OraclParameters[Inc] = new OracleParameter("p_update_id", OracleDbType.Varchar2);	                OraclParameters[Inc].Value = "Y";
            Inc = 34;
            OraclParameters[Inc] = new OracleParameter("p_rowid", OracleDbType.Varchar2);	                    OraclParameters[Inc].Value = objDataRow["rowid"].ToString();
            Inc = 35;
            // p_commit is sent as "N". This method only builds parameters and issues no commit
            // itself.
            OraclParameters[Inc] = new OracleParameter("p_commit", OracleDbType.Varchar2);	                    OraclParameters[Inc].Value = "N";

            Inc = 36;
            // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so the
            // procedure can write text back into them, and Size caps how much is read back. Their
            // starting values come from the class fields stringErrorCode, stringErrorMsg and
            // stringErrorDetails.
            OraclParameters[Inc] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);             OraclParameters[Inc].Direction = System.Data.ParameterDirection.InputOutput; OraclParameters[Inc].Value = stringErrorCode;
            Inc = 37;
            OraclParameters[Inc] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);             OraclParameters[Inc].Direction = System.Data.ParameterDirection.InputOutput; OraclParameters[Inc].Value = stringErrorMsg;
            Inc = 38;
            OraclParameters[Inc] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);         OraclParameters[Inc].Direction = System.Data.ParameterDirection.InputOutput; OraclParameters[Inc].Value = stringErrorDetails;

            Inc = 39;
            // p_dml_indicator is sized to one character, matching single-letter indicators such as
            // "I", which the manipulation methods below test.
            OraclParameters[Inc] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); OraclParameters[Inc].Value = objDataRow["dml_indicator"].ToString();
            // returnValue is created last but placed at index 0. When ODP.NET binds by position,
            // which is its default, a function's return value must be the first parameter, so this
            // slot must not move.
            OraclParameters[0]   = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); OraclParameters[0].Direction = ParameterDirection.ReturnValue;

            // Reached only when both helpers returned SUCCESS. This overwrites whatever the
            // helpers left in stringOutputResult, so a successful call always reports null there.
            stringStatus = "SUCCESS";
            stringOutputResult = null;
            return OraclParameters;
        }
        catch (Exception objException)
        {
            // objCommonFunction.Exception fills stringStatus and stringOutputResult from the
            // exception. The null array is the failure signal for callers that inspect the return
            // value.
            objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
            objException = null;
            return null;
        }
        finally
        {
        }
    }

    #endregion


    #region  ==================== MAPPING PARAMETERS ====================

    /// <summary>
    /// Follows the party-types builder's pattern for PCL1196A0.party_contacts. It uses 49 slots (0
    /// to 48), with contact fields at indexes 3 to 7 and again at 32 to 40, and the same success
    /// and failure contract.
    /// </summary>
    public OracleParameter[] PCL1196A0_PartyContactsR1V6(System.Data.DataRow objDataRow,
                                                         string[] stringInfo,
                                                         out string stringCommandText,
                                                         out string stringStatus,
                                                         out string[] stringOutputResult)
    {
        stringCommandText = "PCL1196A0.party_contacts";

        try
        {
            OracleParameter[] OraclParameters = new OracleParameter[49];

            //Company Code
            OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
            OraclParameters[1].Value = stringInfo[1];
            //Primary ID - Only used IF Master Table Insertion
            OraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
            OraclParameters[2].Value = objDataRow["id"].ToString();
            //Properties
            OraclParameters[3] = new OracleParameter("p_party_id", OracleDbType.Varchar2);              OraclParameters[3].Value = objDataRow["party_id"].ToString();
            OraclParameters[4] = new OracleParameter("p_party_code", OracleDbType.Varchar2);            OraclParameters[4].Value = objDataRow["party_code"].ToString();
            OraclParameters[5] = new OracleParameter("p_type", OracleDbType.Varchar2);                  OraclParameters[5].Value = objDataRow["type"].ToString();
            OraclParameters[6] = new OracleParameter("p_contact_number", OracleDbType.Varchar2);        OraclParameters[6].Value = objDataRow["contact_number"].ToString();
            OraclParameters[7] = new OracleParameter("p_remarks",OracleDbType.Varchar2);OraclParameters[7].Value = objDataRow["remarks"].ToString();



            
            //V4 Legacy
            
            int Inc            = 8;
            // ReferenceFieldInfo starts at slot 8 here. The next fixed slot is 23, so indexes 8 to
            // 22, again fifteen, are not assigned by this method.
            objCommonFunction.ReferenceFieldInfo(Inc, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS") return null;


            Inc                = 23;
            OraclParameters[Inc] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
            // Unlike the party-types builder, the delete mark is taken from the row, so a DBNull
            // delmark is sent as an empty string.
            OraclParameters[Inc].Value = objDataRow["delmark"].ToString();
            Inc                = 24;
            OraclParameters[Inc] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
            OraclParameters[Inc].Value = "UNSEND";

            Inc                = 25;
            OraclParameters[Inc] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
            OraclParameters[Inc].Value = "APPLICATION";
            //Audit Trial Information
            Inc                = 26;
            // AuditTrialInfo starts at 26, and the next fixed slot is 32, so indexes 26 to 31 are
            // not assigned here.
            objCommonFunction.AuditTrialInfo(Inc, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS") return null;

            
            
            //V4 - Properties

            Inc                = 32;
            // These contact properties sit after the audit block, not beside slots 3 to 7. Indexes
            // 32 to 48 are all taken, so a new field needs the array size raised and an index past
            // 48, with slot 0 left for the return value.
            OraclParameters[Inc] = new OracleParameter("p_address", OracleDbType.Varchar2);                     OraclParameters[Inc].Value = objDataRow["address"].ToString();
            Inc                = 33;
            OraclParameters[Inc] = new OracleParameter("p_email_id", OracleDbType.Varchar2);                    OraclParameters[Inc].Value = objDataRow["email_id"].ToString();
            Inc                = 34;
            OraclParameters[Inc] = new OracleParameter("p_website_address", OracleDbType.Varchar2);             OraclParameters[Inc].Value = objDataRow["website_address"].ToString();
            Inc                = 35;
            OraclParameters[Inc] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);            OraclParameters[Inc].Value = objDataRow["telephone_mobile"].ToString();
            Inc                = 36;
            OraclParameters[Inc] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);                   OraclParameters[Inc].Value = objDataRow["facsimile"].ToString();
            Inc                = 37;
            // blacklisted_flag is passed as text exactly as ToString renders it, with no
            // conversion or validation here.
            OraclParameters[Inc] = new OracleParameter("p_blacklisted_flag", OracleDbType.Varchar2);            OraclParameters[Inc].Value = objDataRow["blacklisted_flag"].ToString();
            Inc                = 38;
            OraclParameters[Inc] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);                    OraclParameters[Inc].Value = objDataRow["becty_id"].ToString();
            Inc                = 39;
            OraclParameters[Inc] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);                   OraclParameters[Inc].Value = objDataRow["bectyl_id"].ToString();
            Inc                = 40;
            OraclParameters[Inc] = new OracleParameter("p_district", OracleDbType.Varchar2);                    OraclParameters[Inc].Value = objDataRow["district"].ToString();



            
            Inc = 41;
            OraclParameters[Inc] = new OracleParameter("g_module_name", OracleDbType.Varchar2);                 OraclParameters[Inc].Value = "COLLABORATION";
            Inc = 42;
            OraclParameters[Inc] = new OracleParameter("p_update_id", OracleDbType.Varchar2);	                OraclParameters[Inc].Value = "Y";
            Inc = 43;
            OraclParameters[Inc] = new OracleParameter("p_rowid", OracleDbType.Varchar2);	                    OraclParameters[Inc].Value = objDataRow["rowid"].ToString();
            Inc = 44;
            OraclParameters[Inc] = new OracleParameter("p_commit", OracleDbType.Varchar2);	                    OraclParameters[Inc].Value = "N";

            Inc = 45;
            // Same InputOutput error triple as the party-types builder, seeded from the same class
            // fields, so the values a call starts with depend on what those fields hold at the
            // time.
            OraclParameters[Inc] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);             OraclParameters[Inc].Direction = System.Data.ParameterDirection.InputOutput; OraclParameters[Inc].Value = stringErrorCode;
            Inc = 46;
            OraclParameters[Inc] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);             OraclParameters[Inc].Direction = System.Data.ParameterDirection.InputOutput; OraclParameters[Inc].Value = stringErrorMsg;
            Inc = 47;
            OraclParameters[Inc] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);         OraclParameters[Inc].Direction = System.Data.ParameterDirection.InputOutput; OraclParameters[Inc].Value = stringErrorDetails;

            Inc = 48;
            OraclParameters[Inc] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); OraclParameters[Inc].Value = objDataRow["dml_indicator"].ToString();
            // Slot 0 again carries the return value and must stay first for positional binding.
            OraclParameters[0]   = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); OraclParameters[0].Direction = ParameterDirection.ReturnValue;

            stringStatus = "SUCCESS";
            stringOutputResult = null;
            return OraclParameters;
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

    #region  ==================== MAPPING PARAMETERS ====================

    /// <summary>
    /// Builds PCL1192A2.party_relations parameters in 39 slots. There is no p_id parameter, so
    /// party_id occupies slot 2 and the reference block starts one index earlier than in the
    /// party-types builder.
    /// </summary>
    public OracleParameter[] PCL1192A2_PartyRelationsR1V6(System.Data.DataRow objDataRow,
                                                          string[] stringInfo,
                                                          out string stringCommandText,
                                                          out string stringStatus,
                                                          out string[] stringOutputResult)
    {
        stringCommandText = "PCL1192A2.party_relations";

        try
        {
            OracleParameter[] OraclParameters = new OracleParameter[39];

            //Company Code
            OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
            OraclParameters[1].Value = stringInfo[1];
            //Properties
            OraclParameters[2] = new OracleParameter("p_party_id", OracleDbType.Varchar2); OraclParameters[2].Value = objDataRow["party_id"].ToString();
            OraclParameters[3] = new OracleParameter("p_rel_id",OracleDbType.Varchar2); OraclParameters[3].Value = objDataRow["rel_id"].ToString();
            OraclParameters[4] = new OracleParameter("p_rel_type", OracleDbType.Varchar2); OraclParameters[4].Value = objDataRow["rel_type"].ToString();

            OraclParameters[5] = new OracleParameter("p_document_attached", OracleDbType.Varchar2); OraclParameters[5].Value = objDataRow["document_attached"].ToString();
            OraclParameters[6] = new OracleParameter("p_no_of_attached", OracleDbType.Double); if (objDataRow["no_of_attached"].ToString() == "") OraclParameters[6].Value = null; else OraclParameters[6].Value = Convert.ToDouble(objDataRow["no_of_attached"].ToString());
         
            //V4 Legacy
            
            int Inc            = 7;            
            // ReferenceFieldInfo starts at slot 7. The next fixed slot is 22, so indexes 7 to 21
            // are not assigned by this method.
            objCommonFunction.ReferenceFieldInfo(Inc, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS")return null;

            
            Inc            = 22;
            OraclParameters[Inc] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
            OraclParameters[Inc].Value = objDataRow["delmark"].ToString();
            Inc            = 23;
            OraclParameters[Inc] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
            OraclParameters[Inc].Value = "UNSEND";

            Inc            = 24;
            OraclParameters[Inc] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
            OraclParameters[Inc].Value = "APPLICATION";
            //Audit Trial Information
            Inc = 25;             
            // AuditTrialInfo starts at 25, and the next fixed slot is 31, leaving indexes 25 to 30
            // unassigned here.
            objCommonFunction.AuditTrialInfo(Inc, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS") return null;



            Inc           = 31;
            OraclParameters[Inc] = new OracleParameter("g_module_name", OracleDbType.Varchar2);                 OraclParameters[Inc].Value = "COLLABORATION";
            Inc = 32;
            OraclParameters[Inc] = new OracleParameter("p_update_id", OracleDbType.Varchar2);	                OraclParameters[Inc].Value = "Y";
            Inc = 33;
            OraclParameters[Inc] = new OracleParameter("p_rowid", OracleDbType.Varchar2);	                    OraclParameters[Inc].Value = objDataRow["rowid"].ToString();
            Inc = 34;
            OraclParameters[Inc] = new OracleParameter("p_commit", OracleDbType.Varchar2);	                    OraclParameters[Inc].Value = "N";

            Inc = 35;
            OraclParameters[Inc] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);             OraclParameters[Inc].Direction = System.Data.ParameterDirection.InputOutput; OraclParameters[Inc].Value = stringErrorCode;
            Inc = 36;
            OraclParameters[Inc] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);             OraclParameters[Inc].Direction = System.Data.ParameterDirection.InputOutput; OraclParameters[Inc].Value = stringErrorMsg;
            Inc = 37;
            OraclParameters[Inc] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);         OraclParameters[Inc].Direction = System.Data.ParameterDirection.InputOutput; OraclParameters[Inc].Value = stringErrorDetails;

            Inc = 38;
            OraclParameters[Inc] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); OraclParameters[Inc].Value = objDataRow["dml_indicator"].ToString();
            // Slot 0 holds the return value, as in the other builders.
            OraclParameters[0]   = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); OraclParameters[0].Direction = ParameterDirection.ReturnValue;

            stringStatus = "SUCCESS";
            stringOutputResult = null;
            return OraclParameters;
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

    #region  ==================== PARTY TYPE CONTRACT MANIPULATION ====================


       /// <summary>
       /// Saves every row that carries a DML indicator, across up to six party tables, inside one
       /// Oracle transaction. It returns the final stringStatus on success or the failing status at
       /// the first error. After an exception it returns null, with the status set by
       /// objCommonFunction.Exception.
       /// </summary>
       public string PCL1192_PartyTypeContractManipulationR2V6(System.Data.DataSet objDataSet,
                                                              string[] stringInfo,
                                                              out string stringStatus,
                                                              out string[] stringOutputResult)
    {
        OracleTransaction objOracleTransaction;
        DataSet objFileInformationDataSet = null;
        DataRow objFileInformationDataRow;
        NameValueCollection objDocumentDetailsCollection = new NameValueCollection();
        string stringDocumentName;
        string stringLogText = string.Empty;
        string stringCommandText;
        bool boolUpdateDocumentDetails = false;

        // Pre-sized here, but OpenConnection and the later helpers assign stringOutputResult as an
        // out parameter. The array the caller receives therefore comes from whichever call ran
        // last.
        stringOutputResult = new string[3];

         try
        {
            objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
            // If the connection cannot be opened the method returns before any transaction exists.
            // The finally block still calls DisposeConnection.
            if (stringStatus != "SUCCESS") return stringStatus;

            // The transaction is begun on objODBManager's connection. Commit below runs only if
            // both loops finish, so every early return leaves the work uncommitted when the
            // connection is disposed.
            objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

            // Tables are walked strictly in index order, and the index, not the table name, picks
            // the builder: 0 party, 1 role, 2 types, 3 contacts, 4 relations, 5 country. Tables at
            // index 6 or above match no case, and their rows are passed over without error.
            for (int ITableInc = 0; ITableInc < (objDataSet.Tables.Count); ITableInc++)
            {
                if (objDataSet.Tables[ITableInc].Rows.Count > 0)
                {
                    for (int IRowInc = 0; IRowInc < objDataSet.Tables[ITableInc].Rows.Count; IRowInc++)
                    {
                        objFileInformationDataRow = objDataSet.Tables[ITableInc].Rows[IRowInc];

                        // Rows whose DML_INDICATOR is empty or DBNull are skipped. Any other value
                        // goes through, and this method does not check which letter it holds.
                        // DataRow name lookup falls back to a case-insensitive match, which is why
                        // this column name also works in upper case.
                        if (objFileInformationDataRow["DML_INDICATOR"].ToString() != "")
                        {
                            switch (ITableInc)
                            {
                                case 0:
                                    // Each case fills objODBManager.OraclParameters and then calls
                                    // SaveData, which receives no parameter array of its own. The
                                    // builder call must therefore come right before SaveData and
                                    // must not be reordered.
                                    objODBManager.OraclParameters = PCL1192A0_PartyR4V1(objFileInformationDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                    // Only the party table uses the SaveData overload that returns
                                    // stringPrimaryID. In this method the key is stored in that
                                    // field but is not used to rewrite any child row.
                                    objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);  if (stringStatus != "SUCCESS") return stringStatus;
                                    
                                    break;

                                case 1:
                                    objODBManager.OraclParameters = PCL1197A0_PartyRoleR4V1(objFileInformationDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;

                                    break;

                                case 2:
                                    objODBManager.OraclParameters = PCL1194A0_PartyTypesR4V1(objFileInformationDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;

                                    break;

                                case 3:
                                    objODBManager.OraclParameters = PCL1196A0_PartyContactsR4V1(objFileInformationDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;

                                    break;

                                case 4:
                                    objODBManager.OraclParameters = PCL1192A2_PartyRelationsR4V1(objFileInformationDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;

                                    break;

                                case 5:
                                    objODBManager.OraclParameters = PCL1192A4_PartyCountryR4V1(objFileInformationDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                    
                                    break;

                            }
                        }
                    }
                }
            }

            objOracleTransaction.Commit();
            // After Commit, stringStatus holds the last SaveData status. If no row had an
            // indicator, it still holds OpenConnection's "SUCCESS", so an empty DataSet returns
            // SUCCESS.
            return stringStatus;

        }
        catch (Exception objException)
        {
            objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
            // An exception raised inside the loop skips Commit. The caller gets null, with
            // stringStatus and stringOutputResult set by objCommonFunction.Exception.
            objException = null;
            return null;
        }
        finally
        {
            // Runs on every exit, including each early return, so the connection is released
            // whether or not the transaction was committed.
            objODBManager.DisposeConnection(stringInfo);
            objDocumentDetailsCollection = null;
            stringDocumentName = null;
            stringLogText = null;
            stringCommandText = null;
            objOracleTransaction = null;
            objFileInformationDataRow = null;
            objFileInformationDataSet = null;
        }
    }


    #endregion
           
    #region  ==================== PARTY TYPE CONTRACT MANIPULATION CM ====================

       /// <summary>
       /// V5:
       /// When first row is inserting, we are colecting Primary ID.
       /// Using this Primary ID in Party ID we can insert child records.
       /// In DATASET, first Added child records should share main tbl's ID.
       /// </summary>
       /// <param name="objDataSet"></param>
       /// <param name="stringInfo"></param>
       /// <param name="stringStatus"></param>
       /// <param name="stringOutputResult"></param>
       /// <returns></returns>
    public string PCL1192_PartyTypeContractManipulationCMR1V1(System.Data.DataSet objDataSet,
                                                              string[] stringInfo,
                                                              out string stringStatus,
                                                              out string[] stringOutputResult)
    {
        // objTblIDs maps a master row's id value to the key SaveData generated for it.
        // stringV5_PartyID keeps the latest generated key for the caller, and
        // boolMasterRecordisInserting gates the remapping of child rows.
        OracleTransaction objOracleTransaction;
        DataRow objDataRow;
        NameValueCollection objTblIDs = new NameValueCollection();
        string stringCommandText;
        string stringBackupCompCode         = string.Empty;
        string stringSourceTableParentKey   = string.Empty;
        string stringBackupSourceTableKey   = string.Empty;
        string stringSourceTableKey         = string.Empty;
        string stringCurTbl_PartyId         = string.Empty;
        string stringV5_PartyID         = string.Empty;
        string stringParentPartyId;
        int ITableInc;
        int IRowInc;

        bool boolUpdateDocumentDetails  = true;
        bool boolMasterRecordisInserting = false;
        bool boolRowExist = false;

        try
        {
            // stringInfo[1] is saved before any call and written back in the finally block. The
            // caller's array therefore leaves with the company code it came in with on every path,
            // whatever the inner calls did to that entry.
            stringBackupCompCode    = stringInfo[1];
            
            objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS") return stringStatus;

            // One transaction covers the master table and every child table, so a failure in any
            // child row also leaves the master insert uncommitted.
            objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

            // Table 0 must hold the master party rows. Child tables 1 to 5 are processed later and
            // can only find keys recorded while table 0 was walked.
            for (ITableInc = 0; ITableInc < (objDataSet.Tables.Count); ITableInc++)
            {
                if (objDataSet.Tables[ITableInc].Rows.Count > 0)
                {
                    for (IRowInc = 0; IRowInc < objDataSet.Tables[ITableInc].Rows.Count; IRowInc++)
                    {
                        objDataRow = objDataSet.Tables[ITableInc].Rows[IRowInc];

                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            switch (ITableInc)
                            {


                                case 0:
                                    objODBManager.OraclParameters = PCL1192A0_PartyCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                    // For a master row with indicator "I", the row's id is
                                    // recorded against the generated stringPrimaryID. For example,
                                    // id "-1" saved as key 5012 stores "-1" with value "5012" and
                                    // sets stringV5_PartyID to "5012". NameValueCollection.Add
                                    // keeps duplicates, so two masters sharing id "-1" make the
                                    // lookup return "5012,5013".
                                    objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                    //Tbl's ID Storing IF Application INSERT Main Tble and Child Records in Same DATASET
                                    if (stringStatus == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I") { objTblIDs.Add(objDataRow["id"].ToString(), stringPrimaryID); stringV5_PartyID = stringPrimaryID; boolMasterRecordisInserting = true; }

                                    break;

                                case 1:
                                    // Only inserted child rows are remapped, and only after some
                                    // master row was inserted earlier in this call. On a hit in
                                    // objTblIDs, party_id is overwritten in the caller's DataRow,
                                    // so "-1" becomes "5012". A party_id with no entry, such as an
                                    // existing party's key, is left unchanged, and rows with any
                                    // other indicator are never touched.
                                    if (objDataRow["dml_indicator"].ToString() == "I" && boolMasterRecordisInserting) { stringBackupSourceTableKey = objDataRow["party_id"].ToString(); if (objTblIDs[stringBackupSourceTableKey] != null) objDataRow["party_id"] = objTblIDs[stringBackupSourceTableKey]; }
                                    objODBManager.OraclParameters = PCL1197A0_PartyRoleCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus; ;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);if (stringStatus != "SUCCESS") return stringStatus;

                                    break;

                                case 2:
                                    // Same remapping as table 1. The rewritten party_id stays in
                                    // objDataSet after the method returns, whether or not the
                                    // transaction commits.
                                    if (objDataRow["dml_indicator"].ToString() == "I" && boolMasterRecordisInserting) { stringBackupSourceTableKey = objDataRow["party_id"].ToString(); if (objTblIDs[stringBackupSourceTableKey] != null) objDataRow["party_id"] = objTblIDs[stringBackupSourceTableKey]; }
                                    objODBManager.OraclParameters = PCL1194A0_PartyTypesCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);if (stringStatus != "SUCCESS") return stringStatus;

                                    break;

                                case 3:
                                    // Contacts follow the same rule: only an inserted row whose
                                    // party_id appears in objTblIDs gets the generated key.
                                    if (objDataRow["dml_indicator"].ToString() == "I" && boolMasterRecordisInserting) { stringBackupSourceTableKey = objDataRow["party_id"].ToString(); if (objTblIDs[stringBackupSourceTableKey] != null) objDataRow["party_id"] = objTblIDs[stringBackupSourceTableKey]; }
                                    objODBManager.OraclParameters = PCL1196A0_PartyContactsCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);if(stringStatus != "SUCCESS") return stringStatus;

                                    break;

                                case 4:
                                    // Relations are remapped the same way before their parameters
                                    // are built, so the builder sees the generated key.
                                    if (objDataRow["dml_indicator"].ToString() == "I" && boolMasterRecordisInserting) { stringBackupSourceTableKey = objDataRow["party_id"].ToString(); if (objTblIDs[stringBackupSourceTableKey] != null) objDataRow["party_id"] = objTblIDs[stringBackupSourceTableKey]; }
                                    objODBManager.OraclParameters = PCL1192A2_PartyRelationsCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;

                                    break;

                                case 5:
                                    // Table 5 is the last index handled. Rows in any later table
                                    // match no case and are never saved.
                                    if (objDataRow["dml_indicator"].ToString() == "I" && boolMasterRecordisInserting) { stringBackupSourceTableKey = objDataRow["party_id"].ToString(); if (objTblIDs[stringBackupSourceTableKey] != null) objDataRow["party_id"] = objTblIDs[stringBackupSourceTableKey]; }
                                    objODBManager.OraclParameters = PCL1192A4_PartyCountryCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;

                                    break;


                            }
                        }
                    }
                }
            }

            // Reached only after every row in every table has saved with SUCCESS, because each
            // failure returns earlier.
            objOracleTransaction.Commit();

            // stringOutputResult[0] holds stringV5_PartyID, the generated id of the master row
            // inserted in this call. It stays empty when no master row was inserted.
            if (stringStatus == "SUCCESS")
            {
                // A fresh array replaces whatever SaveData last left in stringOutputResult. The
                // caller therefore sees only the party id in slot 0, with slots 1 and 2 null.
                stringOutputResult          = new string[3];
                stringOutputResult[0]       = stringV5_PartyID;
            }

            return stringStatus;
        }
        catch (Exception objException)
        {
            // On exception, stringOutputResult comes from objCommonFunction.Exception, so slot 0
            // carries no party id, and the method returns null.
            objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
            objException = null;
            return null;
        }
        finally
        {
            // Runs on every exit, so the connection is released even after an early return.
            // Changes already written to party_id in the DataSet rows are not reverted here.
            objODBManager.DisposeConnection(stringInfo);
            objTblIDs = null;
            stringCommandText = null;
            // The restore sits in finally rather than after Commit, so early returns and
            // exceptions also hand stringInfo back with its original company code.
            stringInfo[1]               = stringBackupCompCode;
            objOracleTransaction = null;
            objDataRow = null;
        }
    }


    #endregion
}
}
