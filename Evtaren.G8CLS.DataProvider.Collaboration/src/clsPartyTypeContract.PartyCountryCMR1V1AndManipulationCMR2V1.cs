/*
 * Builds the Oracle parameter list for the party-country call, and writes a whole party data set
 * to the database inside one transaction: the party row plus the rows of the five tables that
 * follow it. The manipulation method walks the data set's tables in index order. It passes each
 * row with a non-empty dml_indicator to the builder for that table, puts the returned parameters
 * in objODBManager.OraclParameters, then calls SaveData with the command text the builder set. Ids
 * that the database returns for inserted parties are mapped from each row's own id, so child rows
 * inserted in the same call point at the new party before they are saved. Every step reports
 * through stringStatus, and the first result other than SUCCESS ends the run before Commit.
 */
using System;
using System.Data;
using System.Xml.XPath;
using System.Collections.Specialized;
using Oracle.DataAccess.Client;
using System.Security.Cryptography;
using System.Web;
using Evtaren.G8.DbManager;


namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsPartyTypeContract 
    {
        
        /// <summary>
        /// Returns the parameters indexed by slot, with slot 0 as the return value, and sets
        /// stringCommandText to the call name. On any failure it returns null and leaves the reason
        /// in stringStatus and stringOutputResult. Row values are read by column name, so a row
        /// lacking party_id, becty_id, host_sys_id, valid_flag, delmark, sync_status, rowid or
        /// dml_indicator throws and ends in the catch block.
        /// </summary>
        public OracleParameter[] PCL1192A4_PartyCountryCMR1V1(DataRow objDataRow, string[] stringInfo, 
                                    out string stringCommandText, out string stringStatus,
                                    out string[] stringOutputResult)
        {
            stringCommandText = "PCL1192A4.party_country";
            try
            {
		         // Thirty-nine slots, 0 to 38. This method sets 1 to 5, 21 to 23, 30 to 38 and 0.
		         // The two helper calls below receive the array with start indexes 6 and 24, and
		         // the next slot set here after each is 21 and 30.
		         OracleParameter[] objOraclParameters = new OracleParameter[39];
		 // p_be_id comes from slot 1 of stringInfo rather than from the row; the manipulation
		 // method restores that slot in its finally block.
		 objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];
		 objOraclParameters[2] = new OracleParameter("p_party_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = objDataRow["party_id"].ToString();
		 objOraclParameters[3] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["becty_id"].ToString();
		 objOraclParameters[4] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["host_sys_id"].ToString();
		 objOraclParameters[5] = new OracleParameter("p_valid_flag", OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["valid_flag"].ToString();
                // Its status is checked before any further slot is set, so a failure returns null
                // and keeps the helper's own status and output.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraclParameters,
                                                                out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
		 objOraclParameters[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[21].Value = objDataRow["delmark"].ToString();
		 // Fixed values, not read from the row: gateway status UNSEND, data source APPLICATION,
		 // module COLLABORATION and update flag Y.
		 objOraclParameters[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[22].Value = "UNSEND";
		 objOraclParameters[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[23].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo(24, objDataRow, stringInfo, objOraclParameters,
                                                                out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
		 objOraclParameters[30] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                objOraclParameters[30].Value = objDataRow["sync_status"].ToString();
		 objOraclParameters[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[31].Value = "COLLABORATION";
		 objOraclParameters[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[32].Value = "Y";
		 objOraclParameters[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[33].Value = objDataRow["rowid"].ToString();
		 // p_commit is sent as N; in this document the commit happens once, in the manipulation
		 // method, after every row of every table has been saved.
		 objOraclParameters[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[34].Value = "N";
		 // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so the call
		 // can write back values up to those lengths. They start from the class fields
		 // stringErrorCode, stringErrorMsg and stringErrorDetails.
		 objOraclParameters[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[35].Direction = ParameterDirection.InputOutput;
                objOraclParameters[35].Value = stringErrorCode;
		 objOraclParameters[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[36].Direction = ParameterDirection.InputOutput;
                objOraclParameters[36].Value = stringErrorMsg;
		 objOraclParameters[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[37].Direction = ParameterDirection.InputOutput;
                objOraclParameters[37].Value = stringErrorDetails;
		 objOraclParameters[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[38].Value = objDataRow["dml_indicator"].ToString();

		 // The return value is sized 255 characters; it is created last but sits in slot 0.
		 objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // Resets stringOutputResult to null, so output left by the helper calls does not
                // reach the caller on success.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
            }
            catch (Exception objException)
            {
                // The shared exception handler fills stringStatus and stringOutputResult.
                // Returning null makes the caller's status check stop before SaveData.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        // This procedure parse data from a dataset, and sequentially save the data in an oracle database 
        public string PCL1192_PartyTypeContractManipulationCMR2V1(DataSet objDataSet,string[] stringInfo, 
                                                    out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            // Maps each inserted party row's own id value to the primary id the database returned
            // for it. Add on a key already present keeps both values, and the indexer then returns
            // them joined by a comma.
            NameValueCollection htableKeyValue = new NameValueCollection();
            string oldbecty = string.Empty;
            string foreignkey = string.Empty;
            string partyId = string.Empty;
            string stringTransaction;
            string classPackageId = string.Empty;
            string newbecty = string.Empty;
            string newbuss_obj = string.Empty;
            string oldbuss_obj = string.Empty;
            string importerRegID = string.Empty;
            string xmltype = string.Empty;
            int iTable;
            int iRow;
            bool isDmlSuccess = true;
            // Stays false until a party row is inserted. Table 0 is processed before tables 1 to
            // 5, so every party insert is recorded before any child row looks up its party.
            bool isPartyInsSucsccess = false;

            string tableId1 = string.Empty;
            try
            {
                // Slot 1 of stringInfo is saved here so the finally block can put it back on every
                // exit.
                tableId1 = stringInfo[1];
                // A failed open returns before any transaction exists, but the finally block still
                // runs DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // One transaction covers every row of every table; any early return below leaves
                // the method before Commit is reached.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

		// Tables are handled by position: 0 is the party table and 1 to 5 hold its dependent rows.
		// A table at index 6 or above matches no case, so its rows are skipped.
		for(iTable = 0; iTable < objDataSet.Tables.Count; iTable++)
		{
                    if (objDataSet.Tables[iTable].Rows.Count > 0)
                    {
                        for (iRow = 0; iRow < objDataSet.Tables[iTable].Rows.Count; iRow++)
                        {
                            objDataRow = objDataSet.Tables[iTable].Rows[iRow];
                            // Rows with an empty dml_indicator are not saved; any other value goes
                            // to the builder unchanged.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
				                switch(iTable)
				                {
			                     	case 0:  //  If party table is passed
                                        // The builder's parameters are placed in
                                        // objODBManager.OraclParameters before SaveData is called
                                        // with stringTransaction, the command text the builder
                                        // set; every case follows this order.
                                        objODBManager.OraclParameters = PCL1192A0_PartyCMR2V1(objDataRow, stringInfo,
                                                                    out stringTransaction, out stringStatus,
                                                                    out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        // For party rows SaveData also returns the new primary id
                                        // in stringPrimaryID; the other tables use the overload
                                        // without it.
                                        objODBManager.SaveData(stringTransaction, out stringPrimaryID,
                                                                stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        
                                        // Only inserts record a mapping. Example: a new party row
                                        // with id -1 saved as 5001 adds the pair -1 to 5001,
                                        // partyId becomes 5001, and later inserted child rows with
                                        // party_id -1 are sent with 5001.
                                        if (stringStatus == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            htableKeyValue.Add(objDataRow["id"].ToString(), stringPrimaryID);
                                            partyId = stringPrimaryID;
                                            isPartyInsSucsccess = true;
                                        }
                              
						                 break;
					                 case 1:  //  If partyrole table is passed	
                                        // Only inserted child rows are remapped, and only once a
                                        // party insert has succeeded. A party_id with no entry in
                                        // the map is left as it is, so a row carrying the id of a
                                        // party already stored is sent unchanged.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && isPartyInsSucsccess)
                                        {
                                            foreignkey = objDataRow["party_id"].ToString();
                                            if (htableKeyValue[foreignkey] != null)
                                                objDataRow["party_id"] = htableKeyValue[foreignkey];
                                        }                                  
                                        objODBManager.OraclParameters = PCL1197A0_PartyRoleCMR1V1(objDataRow, stringInfo,
                                                                        out stringTransaction, out stringStatus,
                                                                        out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringTransaction, stringInfo,out stringStatus,
                                                                        out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
						                break;
					                case 2:  //  If partytype table is passed
                                        if (objDataRow["dml_indicator"].ToString() == "I" && isPartyInsSucsccess)
                                        {
                                            foreignkey = objDataRow["party_id"].ToString();
                                            if (htableKeyValue[foreignkey] != null)
                                                objDataRow["party_id"] = htableKeyValue[foreignkey];
                                        }
                                        objODBManager.OraclParameters = PCL1194A0_PartyTypesCMR1V1(objDataRow, 
                                                                        stringInfo, out stringTransaction, 
                                                                        out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringTransaction, stringInfo, out stringStatus,
                                                            out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
						                 break;
					                 case 3:  //  If partycontact table is passed
                                        if (objDataRow["dml_indicator"].ToString() == "I" && isPartyInsSucsccess)
                                        {
                                            foreignkey = objDataRow["party_id"].ToString();
                                            if (htableKeyValue[foreignkey] != null)
                                                objDataRow["party_id"] = htableKeyValue[foreignkey];
                                        }
						                 objODBManager.OraclParameters = PCL1196A0_PartyContactsCMR1V1(objDataRow, 
                                                                        stringInfo, out stringTransaction, out stringStatus,
                                                                        out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData( stringTransaction, stringInfo, out stringStatus,
                                                                        out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
						                break;
                                         case 4:  //  If partyrelation table is passed
                                        if (objDataRow["dml_indicator"].ToString() == "I" && isPartyInsSucsccess)
                                        {
                                            foreignkey = objDataRow["party_id"].ToString();
                                            if (htableKeyValue[foreignkey] != null)
                                                objDataRow["party_id"] = htableKeyValue[foreignkey];
                                        }
                                        objODBManager.OraclParameters = PCL1192A2_PartyRelationsCMR1V1(objDataRow, 
                                                                        stringInfo, out stringTransaction, out stringStatus,
                                                                        out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData( stringTransaction, stringInfo, out stringStatus,
                                                                        out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
						                break;
                                        case 5:  //  If partyCountry table is passed
                                        if (objDataRow["dml_indicator"].ToString() == "I" && isPartyInsSucsccess)
                                        {
                                            foreignkey = objDataRow["party_id"].ToString();
                                            if (htableKeyValue[foreignkey] != null)
                                                objDataRow["party_id"] = htableKeyValue[foreignkey];
                                        }
						                 // Country rows go through PCL1192A4_PartyCountryCMR1V1
						                 // above, which reads party_id after this remapping step.
						                 objODBManager.OraclParameters = PCL1192A4_PartyCountryCMR1V1(objDataRow, 
                                                                        stringInfo, out stringTransaction, out stringStatus,
                                                                        out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData( stringTransaction, stringInfo, out stringStatus,
                                                                        out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
						                break;
				                }
                            }
                        }
                    }

		}
                // Reached only when every processed row was built and saved with SUCCESS.
                objOraclTransaction.Commit();
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    // partyId holds the id created by the database for the last inserted party, or
                    // stays empty if no party was inserted. Only the first of the three slots is set.
                    stringOutputResult[0] = partyId;
                }
                // After the commit this returns SUCCESS; the early returns above give the status
                // of the call that failed.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The exception path returns null rather than a status string; callers read the
                // reason from stringStatus and stringOutputResult.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including early returns and exceptions, so the connection is
                // disposed whether or not Commit ran.
                objODBManager.DisposeConnection(stringInfo);
                htableKeyValue = null;
                stringTransaction = null;
                // Writes back the slot 1 value read at the start, so the caller's stringInfo array
                // ends with the value it passed in, whatever was written to that slot during the
                // run.
                stringInfo[1] = tableId1;
                objOraclTransaction = null;
                objDataRow = null;
            }
        }



    }

}
