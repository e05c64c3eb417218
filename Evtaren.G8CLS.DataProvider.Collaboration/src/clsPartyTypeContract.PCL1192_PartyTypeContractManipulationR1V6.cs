/*
 * Writes a party and its related records from a DataSet to Oracle inside one transaction. Each row
 * is saved once normally and once more for each configured business-entity column that holds a
 * value. Tables are handled by position: table 0 holds parties, and tables 1 to 5 hold role, type,
 * contact, relation and country rows that take the party id produced while saving table 0. On each
 * pass the row's DML_INDICATOR and DELMARK flags may change according to that column's value; a
 * builder method then turns the row into a query and parameters set on objODBManager, SaveData
 * runs them, and the flags are put back. The shared connection must open before the transaction
 * begins, and the finally block disposes it on every exit.
 */
#region Import NameSpaces
#region System
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Data.Common;

#endregion

#region Oracle
using Oracle.DataAccess.Client;

#endregion
#region Compatitable
using Evtaren.G8.DbManager;

#endregion
#endregion
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsPartyTypeContract
    {
        #region User Defined Methods

        /// <summary>
        /// PCL1192_PartyTypeContractManipulationR1V6		
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo">Conatails user info</param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PCL1192_PartyTypeContractManipulationR1V6(DataSet objDataSet,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Begun after the connection opens and committed only once every table, row and pass
            // has been saved; the early returns below leave the method before the commit.
            OracleTransaction objOraTran;
            DataSet objDataSetLocal = null;
            DataRow dataRowLocal;
            NameValueCollection collectionParameter = new NameValueCollection();
            // Holds the caller's stringInfo[1], which later passes overwrite with configured
            // column names; it is written back on pass 0 of each row and in the finally block.
            string BEID = string.Empty;
            string ContractID = string.Empty;
            string BEIDValue = string.Empty;
            string EntryPoint = string.Empty;
            // These two hold copies of the row's flags taken at the start of each pass, so that
            // changes made for one business-entity column can be undone before the next pass.
            string DMLIndicator = string.Empty;
            string DELMark = string.Empty;
            string stringQuery;
            // Id of the most recently saved party; because table 0 is processed first, rows in
            // tables 1 to 5 all receive the id of the last party saved before them.
            string PartyID = string.Empty;
            string LastPartyID = string.Empty;
            int rowIndex, tablesIndex;
            // Default count of business-entity columns, replaced by the NoOfBE app setting at the
            // start of the try block.
            Int16 NoOfBE = 5;
            bool IsNormal = true;
            // Set by the first table-0 row that is an insert in its own right, so that only that
            // row's first save in this call is made with IsParty true.
            bool IsDefaultParyPartyAct = false;
            bool IsParty = false;
            try
            {
                #region Initialize Required variables
              

                // A missing or non-numeric NoOfBE setting throws here and ends in the catch block.
                NoOfBE = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                BEID = stringInfo[1];
                // Fills stringStatus; a failure returns that status at once, before any
                // transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                objOraTran = objODBManager.objOraclConnection.BeginTransaction();
                #endregion

                #region Looping all Tables in input DataSet
                for (tablesIndex = 0; tablesIndex < objDataSet.Tables.Count; tablesIndex++)
                {
                    #region Looping all Rows in a specific Table
                    for (rowIndex = 0; rowIndex < objDataSet.Tables[tablesIndex].Rows.Count; rowIndex++)
                    {
                        #region Assigning DataRow value to local variable
                        dataRowLocal = objDataSet.Tables[tablesIndex].Rows[rowIndex];

                        #endregion
                        #region Looping Entry Points
                        // EntryPoint is kept as a string and counts from 0 to NoOfBE inclusive;
                        // with NoOfBE of 5 each row gets six passes, pass 0 being the normal save
                        // and passes 1 to 5 one per business-entity column.
                        for (EntryPoint = 0.ToString(); Convert.ToInt16(EntryPoint) < (NoOfBE + 1); EntryPoint
                            = Convert.ToInt16((Convert.ToInt16(EntryPoint) + 1)).ToString())
                        {
                            // Read again on every pass, since the previous pass restored them on
                            // the row and cleared these locals.
                            DMLIndicator = dataRowLocal["DML_INDICATOR"].ToString();
                            DELMark = dataRowLocal["DELMARK"].ToString();
                            #region Assigning value (passed from FrontEnd) to local variable
                            if (EntryPoint != 0.ToString())
                            {
                                // The setting named BE_ID plus the pass number, for example BE_ID2
                                // on pass 2, names the row column whose value drives this pass; a
                                // missing setting throws.
                                ContractID = ConfigurationManager.AppSettings["BE_ID"
                                    + Convert.ToInt16(EntryPoint)].ToString();
                                BEIDValue = dataRowLocal[ContractID].ToString();
                            }
                            // On later passes stringInfo[1] carries the configured column name
                            // into the builder and SaveData calls instead of the caller's value.
                            if (EntryPoint == 0.ToString())
                            {
                                // Restores the caller's value, which the previous row's last pass
                                // left set to a column name.
                                stringInfo[1] = BEID;
                                BEIDValue = "NORMAL";
                            }
                            else
                                stringInfo[1] = ContractID;
                            #endregion
                            #region BEID != Empty
                            // Pass 0 always has the value NORMAL and so always reaches the save;
                            // other passes reach it only when the row has a non-empty value in
                            // their column.
                            if (IsNormal && (BEIDValue.Length > 0))
                            {
                                #region Changing DEL_Mark and DML_Indicator value
                                if (BEIDValue == "DELMARK")
                                    dataRowLocal["DELMARK"] = "Y";
                                else if (BEIDValue == "UNDELMARK")
                                    dataRowLocal["DELMARK"] = "N";
                                else if ((BEIDValue == "I") && (dataRowLocal["DML_INDICATOR"].ToString() == "U"))
                                    dataRowLocal["DML_INDICATOR"] = "I";
                                #endregion
                                #region val(DML_Indicator)
                                // Rows with an empty indicator are not saved; table positions
                                // above 5 match no case and are skipped as well.
                                if (dataRowLocal["DML_INDICATOR"].ToString() != "")
                                {
                                    switch (tablesIndex)
                                    {
                                        #region case 0:
                                        case 0:
                                            #region DML Update : Change Operation from Update to Insert
                                            // DMLIndicator is the flag as it was before this pass
                                            // changed it, so updates turned into inserts are
                                            // excluded and only a row that was already an insert
                                            // can set the default-party flag.
                                            if ((DMLIndicator != "U") && (dataRowLocal["DML_INDICATOR"].ToString() ==
                                                "I") && !IsDefaultParyPartyAct)
                                            {
                                                IsDefaultParyPartyAct = true;
                                                IsParty = true;
                                            }
                                            #endregion

                                            #region Manipulation of PCL1192_Party
                                            // The builder's return value becomes the manager's
                                            // parameters and stringQuery receives the query text;
                                            // SaveData then runs that query on the shared
                                            // connection.
                                            objODBManager.OraclParameters = PCL1192A0_PartyR1V6(dataRowLocal, IsParty,
                                                stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            // stringPrimaryID receives the key produced by this
                                            // save, if any.
                                            objODBManager.SaveData(stringQuery, out stringPrimaryID,
                                                stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            #endregion
                                            #region Taking PartyID from saved or existing record
                                            // The key from SaveData is preferred, with the text
                                            // null counting as no key; failing that, an insert
                                            // with a non-empty ID or any update falls back to the
                                            // row's ID column, and otherwise PartyID keeps its
                                            // previous value.
                                            if ((stringPrimaryID != null) && (stringPrimaryID != "null"))
                                                PartyID = stringPrimaryID;
                                            else if ((dataRowLocal["DML_INDICATOR"].ToString() == "I") &&
                                                (dataRowLocal["ID"].ToString().Length > 0))
                                                PartyID = dataRowLocal["ID"].ToString();
                                            else if (dataRowLocal["DML_INDICATOR"].ToString() == "U")
                                                PartyID = dataRowLocal["ID"].ToString();

                                            // Undoes this pass's flag changes so the next pass
                                            // starts from the row's own values; IsParty is cleared
                                            // so later saves are not made as the default party.
                                            dataRowLocal["DML_INDICATOR"] = DMLIndicator;
                                            dataRowLocal["DELMARK"] = DELMark;
                                            DELMark = DMLIndicator = "";
                                            IsParty = false;
                                            #endregion
                                            break;
                                        #endregion
                                        #region case 1:
                                        case 1:
                                            #region PartyID assigned from PCL1192_party
                                            // Links the child row to the party saved from table 0;
                                            // when no party id is known, the row's own PARTY_ID is
                                            // left as it is.
                                            if (PartyID != string.Empty)
                                                dataRowLocal["PARTY_ID"] = PartyID;
                                            #endregion

                                            #region Manipulation of PCL1197_PartyRole
                                            // Same build, save and restore sequence as for
                                            // parties, but no key is captured from the save.
                                            objODBManager.OraclParameters = PCL1197A0_PartyRole(dataRowLocal, stringInfo,
                                                out stringQuery, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            objODBManager.SaveData(stringQuery, stringInfo, out stringStatus,
                                                out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            dataRowLocal["DML_INDICATOR"] = DMLIndicator;
                                            dataRowLocal["DELMARK"] = DELMark;
                                            DELMark = DMLIndicator = "";
                                            #endregion
                                            break;

                                        #endregion
                                        #region case 2:
                                        case 2:
                                            #region PartyID assigned from PCL1192_party
                                            if (PartyID != string.Empty)
                                                dataRowLocal["PARTY_ID"] = PartyID;
                                            #endregion

                                            #region Manipulation of PCL1194_PartyTypes
                                            objODBManager.OraclParameters = PCL1194A0_PartyTypesR1V6(dataRowLocal, stringInfo,
                                                out stringQuery, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            objODBManager.SaveData(stringQuery, stringInfo, out stringStatus,
                                                out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            dataRowLocal["DML_INDICATOR"] = DMLIndicator;
                                            dataRowLocal["DELMARK"] = DELMark;
                                            DELMark = DMLIndicator = "";
                                            #endregion
                                            break;

                                        #endregion
                                        #region case 3:
                                        case 3:
                                            #region PartyID assigned from PCL1192_party
                                            if (PartyID != string.Empty)
                                                dataRowLocal["PARTY_ID"] = PartyID;
                                            #endregion

                                            #region Manipulation of PCL1196_PartyContacts
                                            objODBManager.OraclParameters = PCL1196A0_PartyContactsR1V6(dataRowLocal, stringInfo,
                                                out stringQuery, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            objODBManager.SaveData(stringQuery, stringInfo, out stringStatus,
                                                out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            dataRowLocal["DML_INDICATOR"] = DMLIndicator;
                                            dataRowLocal["DELMARK"] = DELMark;
                                            DELMark = DMLIndicator = "";
                                            #endregion
                                            break;
                                        #endregion
                                        #region case 4:
                                        case 4:
                                            #region PartyID assigned from PCL1192_party
                                            if (PartyID != string.Empty)
                                                dataRowLocal["PARTY_ID"] = PartyID;
                                            #endregion

                                            #region Manipulation of PCL1192_PartyRelations
                                            objODBManager.OraclParameters = PCL1192A2_PartyRelationsR1V6(dataRowLocal,
                                                stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            objODBManager.SaveData(stringQuery, stringInfo, out stringStatus,
                                                out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            dataRowLocal["DML_INDICATOR"] = DMLIndicator;
                                            dataRowLocal["DELMARK"] = DELMark;
                                            DELMark = DMLIndicator = "";
                                            #endregion
                                            break;
                                        #endregion
                                        #region case 5:
                                        case 5:
                                            #region PartyID assigned from PCL1192_party
                                            if (PartyID != string.Empty)
                                                dataRowLocal["PARTY_ID"] = PartyID;
                                            #endregion

                                            #region Manipulation of PCL1192_PartyCountry
                                            objODBManager.OraclParameters = PCL1192A4_PartyCountryR1V1(dataRowLocal,
                                                stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            objODBManager.SaveData(stringQuery, stringInfo, out stringStatus,
                                                out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            dataRowLocal["DML_INDICATOR"] = DMLIndicator;
                                            dataRowLocal["DELMARK"] = DELMark;
                                            DELMark = DMLIndicator = "";
                                            #endregion
                                            break;
                                        #endregion
                                    }
                                }
                                #endregion

                            }
                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
                // Reached only when every save succeeded, since each failure returned earlier.
                objOraTran.Commit();
                // stringStatus still holds SUCCESS from the last save, or from OpenConnection when
                // no row was saved.
                if (stringStatus == "SUCCESS")
                {
                    // Replaces whatever SaveData left in the output with a three-slot array whose
                    // first slot is the last party id; the other two slots stay null.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = PartyID;
                }
                return stringStatus;
            }
            catch (Exception er)
            {
                // Exception handling fills stringStatus and stringOutputResult, and the method
                // returns null rather than a status, so callers learn the outcome from
                // stringStatus.
                objCommonFunction.Exception(stringInfo, er, out stringStatus, out stringOutputResult);
                er = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns, so the connection is released
                // whichever way the method ends.
                objODBManager.DisposeConnection(stringInfo);
                collectionParameter = null;
                stringQuery = null;
                // Gives the caller back its original stringInfo[1]; if an exception occurred
                // before BEID was read, the empty string is written instead.
                stringInfo[1] = BEID;
                objOraTran = null;
                dataRowLocal = null;
                objDataSetLocal = null;
            }
        }
        #endregion

    }
}
