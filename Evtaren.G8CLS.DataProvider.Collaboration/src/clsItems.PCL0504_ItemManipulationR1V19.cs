/*
 * Saves the rows of the DataSet's first table to Oracle inside one transaction, one row at a time.
 * It opens the connection through the shared database manager. For each row with a non-empty
 * dml_indicator it asks PCL0504A0_ItemsR1V19 for the command text and parameters, then runs
 * SaveData. Any status other than SUCCESS ends processing and returns that status. After the
 * commit, the last saved primary ID is returned, and the connection is disposed in the finally
 * block whatever the outcome.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        public string PCL0504_ItemManipulationR1V19(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction oracleTransAction;
            DataRow objDatarow;
            string stringCommandText;
            int intI;
            try
            {
                //Connecting the database
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                oracleTransAction = objODBManager.objOraclConnection.BeginTransaction();

                for (intI = 0; intI < objDataset.Tables[0].Rows.Count; intI++)
                {
                    objDatarow = objDataset.Tables[0].Rows[intI];
                    // Rows with an empty dml_indicator are skipped. If all rows are empty, nothing
                    // is saved and the commit still runs, keeping the status from OpenConnection.
                    if (objDatarow["dml_indicator"].ToString() != "")
                    {
                        //Generate Array of objOraclParameters for Items
                        objODBManager.OraclParameters = PCL0504A0_ItemsR1V19(objDatarow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        // stringPrimaryID is a class field overwritten by each save, so after
                        // three saved rows it holds the third row's ID.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                //transaction on oracle
                oracleTransAction.Commit();
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception exc)
            {
                // The exception is turned into the out status and result. The method then returns
                // null, so callers must read stringStatus instead.
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;

            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                oracleTransAction = null;
                objDatarow = null;
                stringCommandText = null;
                intI = 0;
            }
        }
    }
}
