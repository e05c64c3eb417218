/*
 * Saves a party and its related roles, types, contacts, relations and countries to Oracle in one
 * transaction, repeating the whole save for each business unit passed in. The caller's dataset is
 * first merged into a default dataset. Each table's position then picks a builder method, which
 * produces XML and Oracle parameters for the shared database manager to save. Index 1 of
 * stringInfo is overwritten with each business unit during the loop and restored on exit. Results
 * come back through stringStatus and stringOutputResult, whose first element holds the party ID.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using Evtaren.G8;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;


namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	public partial class clsPartyTypeContract
	{
        /// <summary>
        /// The default dataset's table order must be party, roles, types, contacts, relations, then
        /// country, because the table index alone chooses the handler. Tables after index 5 are
        /// looped over but not saved. Any non-SUCCESS status from opening, building or saving is
        /// returned at once, before the commit.
        /// </summary>
        public string PCL1192_PartyTypeContractManipulationR4V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction = null;
            DataSet pobjDataSetDMSError = default(DataSet);
            DataRow pobjDRList;
            NameValueCollection nvcResult = new NameValueCollection();
            string stringQuery;
            string stringParty_ID = String.Empty;
            string stringXML;
            bool blnFlag = false;
            // Every out call below replaces this array, so the caller gets the array from the last
            // call made.
            stringOutputResult = new string[3];
            int i, j;
            string stringBusinessUnit = "";
            try
            {
                // The caller's business unit is kept here so the finally block can restore it
                // after the loop overwrites it.
                stringBusinessUnit = stringInfo[1];
                // With preserveChanges false, rows from objDataSet replace matching rows in the
                // defaults, so the defaults only fill in what the caller did not supply.
                objDatasetDefault.Merge(objDataSet, false);
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }
                // Every save for every business unit runs inside this single transaction, so
                // nothing is committed unless all of them succeed.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                foreach (string stringBusinessUnitElement in stringBusinessUnits)
                {
                    // Each business unit replays all rows. For example, two units and one party
                    // row save that party twice, each time under a different stringInfo[1].
                    stringInfo[1] = stringBusinessUnitElement;
                    for (i = 0; i < objDatasetDefault.Tables.Count; i += 1)
                    {
                        if (objDatasetDefault.Tables[i].Rows.Count > 0)
                        {
                            for (j = 0; j < objDatasetDefault.Tables[i].Rows.Count; j += 1)
                            {
                                pobjDRList = objDatasetDefault.Tables[i].Rows[j];
                                switch (i)
                                {
                                    case 0:
                                        // The builder sets the manager's shared parameters, and
                                        // SaveData then uses them. Each row must therefore be
                                        // built and then saved in that order before the next row
                                        // is built.
                                        objODBManager.OraclParameters = PCL1192A0_PartyR4V1(pobjDRList, stringInfo, out stringXML, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        // Only the party save uses the overload that returns a
                                        // primary key. stringParty_ID ends up holding the ID from
                                        // the last party row saved in the last business unit.
                                        objODBManager.SaveData(stringXML, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        stringParty_ID = stringPrimaryID;
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        break;
                                    case 1:
                                        objODBManager.OraclParameters = PCL1197A0_PartyRoleR4V1(pobjDRList, stringInfo, out stringXML, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        objODBManager.SaveData(stringXML, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        break;
                                    case 2:
                                        objODBManager.OraclParameters = PCL1194A0_PartyTypesR4V1(pobjDRList, stringInfo, out stringXML, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        objODBManager.SaveData(stringXML, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        break;
                                    case 3:
                                        objODBManager.OraclParameters = PCL1196A0_PartyContactsR4V1(pobjDRList, stringInfo, out stringXML, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        objODBManager.SaveData(stringXML, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        break;
                                    case 4:
                                        objODBManager.OraclParameters = PCL1192A2_PartyRelationsR4V1(pobjDRList, stringInfo, out stringXML, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        objODBManager.SaveData(stringXML, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        break;
                                    case 5:
                                        objODBManager.OraclParameters = PCL1192A4_PartyCountryR4V1(pobjDRList, stringInfo, out stringXML, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        objODBManager.SaveData(stringXML, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        break;
                                }
                            }
                        }
                    }
                }
                // Reached only after every row in every business unit returned SUCCESS.
                objTransaction.Commit();
                stringOutputResult[0] = stringParty_ID;
                return stringStatus;
            }
            catch (Exception ex)
            {
                // The exception helper fills in the status and output. The method itself returns
                // null, so callers should read stringStatus rather than the return value.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit, including the early status returns, so the connection is
                // released whether or not the commit happened.
                objODBManager.DisposeConnection(stringInfo);
                nvcResult = null;
                stringQuery = null;
                stringParty_ID = null;
                stringXML = null;
                // Puts the caller's business unit back into stringInfo, since the array is shared
                // with the caller and was changed on each loop pass.
                stringInfo[1] = stringBusinessUnit;
                objTransaction = null;
                pobjDRList = null;
                pobjDataSetDMSError = null;
            }
        }
	}
}
