/*
 * Saves flagged rows of a DataSet's first table in one Oracle transaction. It opens the
 * connection, builds each row's parameters with PCL0504A0_ItemsCMR1V1, saves the row with
 * SaveData, then commits. Any status other than "SUCCESS" is returned at once, and the connection
 * is always disposed.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        #region PCL0504_ItemManipulationCMR1V1

        public string PCL0504_ItemManipulationCMR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataRow objDatarow;
            OracleTransaction objTransaction;
            string stringOraclParms;
            int intRowCnt;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intRowCnt = 0; intRowCnt < objDataset.Tables[0].Rows.Count; intRowCnt++)
                {
                    objDatarow = objDataset.Tables[0].Rows[intRowCnt];

                    // Rows with an empty DML_INDICATOR are skipped, so only flagged rows are
                    // saved.
                    if (objDatarow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL0504A0_ItemsCMR1V1(objDatarow, stringInfo,out stringOraclParms, out stringStatus, out stringOutputResult);
                        // Returning here leaves the method before Commit is reached.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // SaveData writes into the class field stringPrimaryID, so after the loop
                        // it holds the key from the last saved row.
                        objODBManager.SaveData(stringOraclParms, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                objTransaction.Commit();

                // Only the first of the three slots is filled; if no row was flagged, it keeps
                // whatever the field held before.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;

                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objTransaction = null;
                objDatarow = null;
                stringOraclParms = null;
                intRowCnt = 0;
            }
        }

        #endregion
    }
}
