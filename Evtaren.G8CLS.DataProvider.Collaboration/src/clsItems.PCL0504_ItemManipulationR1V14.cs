/*
 * Saves a batch of item rows to Oracle inside one transaction. For each qualifying row of the
 * first table, PCL0504A0_ItemsR1V14 builds the SQL and parameters, and SaveData executes them. The
 * first non-SUCCESS status returns without a commit, and the connection is disposed on every path.
 */
using System;
using System.Security.Cryptography;
using System.Data;
using Oracle.DataAccess.Types;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        public string PCL0504_ItemManipulationR1V14(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction storageTransaction;
            DataRow dataRow;
            string storageSqlString;

            int i;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                storageTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (i = 0; i < objDataset.Tables[0].Rows.Count; i++)
                {
                    dataRow = objDataset.Tables[0].Rows[i];
                    // Rows whose indicator is empty are skipped; a DBNull value also gives an
                    // empty string here.
                    if (dataRow["dml_indicator"].ToString() != "")
                    {

                        objODBManager.OraclParameters = PCL0504A0_ItemsR1V14(dataRow, stringInfo, out storageSqlString, out stringStatus, out stringOutputResult);
                        // Returning here skips the commit, but the finally block still disposes
                        // the connection.
                        if (stringStatus != "SUCCESS") return stringStatus;

                        objODBManager.SaveData(storageSqlString, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                storageTransaction.Commit();

                // If no row qualified, this status is still the one from OpenConnection.
                if (stringStatus == "SUCCESS")
                {
                    // Replaces SaveData's output with a three-slot array holding only the last
                    // saved primary ID.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }

                return stringStatus;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                // Status and output come from the exception handler; the return value is null.
                return null;
            }
            finally
            {
                // -----------Close the Connection---------//
                objODBManager.DisposeConnection(stringInfo);

                storageTransaction = null;
                dataRow = null;
                storageSqlString = null;

                i = 0;
            }
        }
    }
}
