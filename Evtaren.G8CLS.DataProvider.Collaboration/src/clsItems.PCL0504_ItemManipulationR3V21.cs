/*
 * Writes each row of the dataset's first table that has a non-empty dml_indicator to the database
 * inside one Oracle transaction. For each such row, PCL0504A0_ItemsR3V21 builds the parameters and
 * DML type, then objODBManager.SaveData performs the write. Any status other than "SUCCESS"
 * returns at once. After the commit, the primary ID held in the shared stringPrimaryID field is
 * returned in the first output slot, and the finally block disposes the connection.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        public string PCL0504_ItemManipulationR3V21(System.Data.DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {

                // Every later step depends on this status being "SUCCESS"; any other value is
                // returned unchanged.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                OracleTransaction transaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int count = 0; count < objDataset.Tables[0].Rows.Count; count++)
                {
                    DataRow row = objDataset.Tables[0].Rows[count];

                    // Rows with an empty indicator are skipped and never saved.
                    if (row["dml_indicator"].ToString() != string.Empty)
                    {
                        string stringDMLIndicator;
                        // Each row's parameters replace the previous row's set on the shared
                        // manager.
                        objODBManager.OraclParameters = PCL0504A0_ItemsR3V21(row, stringInfo, out stringDMLIndicator, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }

                        // Each save overwrites stringPrimaryID, so after three saved rows only the
                        // third row's ID remains.
                        objODBManager.SaveData(stringDMLIndicator, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }

                }
                transaction.Commit();
                if (stringStatus == "SUCCESS")
                {
                    // Only slot 0 is filled; slots 1 and 2 stay null.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;

                }

                return stringStatus;
            }
            catch (Exception exception)
            {

                // The helper fills in the status and output, but the method returns null instead
                // of the status.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                // This also runs after every early return above.
                objODBManager.DisposeConnection(stringInfo);

            }
        }
    }
}
