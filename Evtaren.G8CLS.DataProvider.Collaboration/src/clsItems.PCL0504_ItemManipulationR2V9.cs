/*
 * Applies a batch of item changes from the first table of a DataSet within one Oracle transaction
 * on a connection opened from stringInfo. Each row with a non-empty dml_indicator gets its
 * parameters and command from PCL0504A0_ItemsR2V9 and is written by SaveData, and the first status
 * other than SUCCESS is returned at once. After commit, the primary ID of the last saved row is
 * returned in the output array.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;


namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {

        public string PCL0504_ItemManipulationR2V9(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            //Functionname : PCL0504_ItemManipulationR2V9 }
            //Objective : Item Manipulation                          }
            //Area : 0504}

            #region Declaration

            OracleTransaction objOracleTransaction = null;
            DataRow objDataRow = null;
            string stringStoreProcedureOrQuery = null;

            #endregion
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                #region Transaction Controlling

                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int intRowCount = 0; intRowCount < objDataset.Tables[0].Rows.Count; intRowCount++)
                {
                    #region itemdetail
                    objDataRow = objDataset.Tables[0].Rows[intRowCount];
                    // Rows with an empty dml_indicator are skipped, so neither parameters nor a
                    // save are made for them.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL0504A0_ItemsR2V9(objDataRow, stringInfo, out stringStoreProcedureOrQuery, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }

                        // SaveData writes into the class field stringPrimaryID, so each saved row
                        // overwrites it; after three saved rows only the third row's ID remains.
                        objODBManager.SaveData(stringStoreProcedureOrQuery, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }
                    #endregion
                }
                objOracleTransaction.Commit();
                // If no row was saved, stringStatus still holds the SUCCESS set by OpenConnection.
                if (stringStatus == "SUCCESS")
                {
                    // Only index 0 is filled; indexes 1 and 2 stay null.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
             
                return stringStatus;

                #endregion
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // On an exception, callers get null, and the status comes back through the out
                // parameters set by objCommonFunction.Exception.
                return null;
            }
            finally
            {
                // This runs on every exit path, including the early returns.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
                stringStoreProcedureOrQuery = null;
            }
        }
    }
}
