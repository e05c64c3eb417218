/*
 * Saves a batch of item rows inside one Oracle transaction, writing each row once for each
 * configured business entity and then once more as a normal write. For every row, the first NoOfBE
 * passes read an entity column name from the config key BE_ID<n>, put it into stringInfo[1], and
 * treat that column's value as a per-entity action. The final pass puts back the caller's
 * stringInfo[1] and uses the action "NORMAL". Before each save, the action may override DELMARK or
 * DML_INDICATOR; PCL0504A0_ItemsR1V6 then builds the parameters, SaveData runs the procedure it
 * names, and the row's original values are put back. Any non-success status is returned at once,
 * and the finally block always disposes the connection.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using System.Configuration;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        #region CollaborationItems
        /// <summary>
        /// This function is designed for item master manipulation transaction and store procedure
        /// </summary>
        /// <param name="objDataset">Dataset from the table to refer which transaction and store procedure. REQUIRED</param>
        /// <param name="stringInfo">Data information( Key ID name, Laguage, User, and etc.). OPTIONAL</param>
        /// <param name="stringStatus">status string by referencing. OPTIONAL</param>
        /// <param name="stringOutputResult">Key ID or special messages as string array. OPTIONAL</param>
        /// <returns>Return status string</returns>
        public string PCL0504_ItemManipulationR1V6(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTrans;
            DataRow objDataRow;
            string stringBiFlag = string.Empty;
            string stringMultiBEArray = string.Empty;
            string stringBeNameArray = string.Empty;
            string stringDelmarkT2010;
            string stringDmlIndicatorT2010;
            string stringInsertProcedure;
            int introw, introw1;
            short multiBE = 5;
            bool blnMultiBE = true;

            try
            {
                // NoOfBE replaces the default of 5; for example, a value of 2 gives passes 1 and 2
                // for BE_ID1 and BE_ID2, and pass 3 is the normal write.
                multiBE = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());

                // The caller's stringInfo[1] is kept here because each entity pass overwrites it;
                // it is put back on the last pass and again in finally.
                stringBiFlag = stringInfo[1];

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                objOraclTrans = objODBManager.objOraclConnection.BeginTransaction();
                for (introw = 0; introw < objDataset.Tables[0].Rows.Count; introw++)
                {
                    objDataRow = objDataset.Tables[0].Rows[introw];
                    for (introw1 = 1; introw1 <= multiBE + 1; introw1++)
                    {
                        // Snapshots the row's original values before any per-entity override, so
                        // they can be put back after the save.
                        stringDmlIndicatorT2010 = objDataRow["DML_INDICATOR"].ToString();
                        stringDelmarkT2010 = objDataRow["DELMARK"].ToString();

                        if (introw1 != multiBE + 1)
                        {
                            stringBeNameArray = ConfigurationManager.AppSettings["BE_ID" + introw1.ToString()].ToString();

                            stringMultiBEArray = objDataRow[stringBeNameArray].ToString();
                        }

                        if (introw1 == multiBE + 1)
                        {
                            stringInfo[1] = stringBiFlag;
                            stringMultiBEArray = "NORMAL";
                        }
                        else
                        {
                            stringInfo[1] = stringBeNameArray;
                        }

                        // An empty value in the entity's column skips that entity's pass entirely;
                        // blnMultiBE is always true in this method.
                        if (blnMultiBE == true && stringMultiBEArray.Length > 0)
                        {
                            // DELMARK and UNDELMARK force the delete mark for this entity only,
                            // and "I" turns an update row into an insert for this entity.
                            if (stringMultiBEArray == "DELMARK")
                                objDataRow["DELMARK"] = "Y";
                            else if (stringMultiBEArray == "UNDELMARK")
                                objDataRow["DELMARK"] = "N";
                            else if (stringMultiBEArray == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                objDataRow["DML_INDICATOR"] = "I";

                            // A row with an empty DML_INDICATOR is never saved on any pass.
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                objODBManager.OraclParameters = PCL0504A0_ItemsR1V6(objDataRow, stringInfo, out stringInsertProcedure, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                {
                                    return stringStatus;
                                }

                                objODBManager.SaveData(stringInsertProcedure, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                                if (stringStatus != "SUCCESS")
                                {
                                    return stringStatus;
                                }

                                // Putting the original values back keeps one entity's override
                                // from leaking into the next pass or the normal write.
                                objDataRow["DML_INDICATOR"] = stringDmlIndicatorT2010;
                                objDataRow["DELMARK"] = stringDelmarkT2010;
                                stringDelmarkT2010 = "";
                                stringDmlIndicatorT2010 = "";
                            }
                        }
                    }
                }
                // The commit runs only once every row and pass has saved successfully.
                objOraclTrans.Commit();

                if (stringStatus == "SUCCESS")
                {
                    // Only the first element is filled, with the key from the most recent SaveData
                    // call.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception e)
            {
                // The exception is turned into a status and output by the common handler, but the
                // method itself returns null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                // Puts back the caller's stringInfo[1] even after an early return or an exception
                // in the middle of a pass.
                stringInfo[1] = stringBiFlag;
                objOraclTrans = null;
                objDataRow = null;
                stringInsertProcedure = null;
                introw = 0;
            }
        }
        #endregion
    }
}
