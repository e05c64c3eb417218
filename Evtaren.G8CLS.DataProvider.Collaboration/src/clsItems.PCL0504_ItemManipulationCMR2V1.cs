/*
 * Saves the marked rows of a dataset's first table through per-row Oracle stored procedures in one
 * transaction on a shared connection manager. A connection is opened and a transaction begun, then
 * each marked row is turned by a helper into a procedure name and parameters and executed. After
 * all rows the transaction is committed, and the connection is disposed on every exit.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        public string PCL0504_ItemManipulationCMR2V1(DataSet objDataset, string[] stringInfo,
                                                            out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                //Open a Connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                // Stops before any transaction is begun if the connection failed, returning the
                // manager's status unchanged.
                if (stringStatus != PGEnum.Status.SUCCESS.ToString())
                    return stringStatus;

                OracleTransaction objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                //Iterating for all rows in dataset
                for (int nIndex = 0; nIndex < objDataset.Tables[0].Rows.Count; nIndex++)
                {
                    //Assigning each row
                    DataRow objdr = objDataset.Tables[0].Rows[nIndex];
                    string stringProcedureName = null;

                    // Rows with an empty DML_INDICATOR are skipped, so a table of only unmarked
                    // rows commits with nothing executed.
                    if (objdr["DML_INDICATOR"].ToString() != "")
                    {
                        //This function returns the procedure name and the appropriate procedure parameters if they consist unmatched types(Example: Date is passed as string) it will be converted accordingly
                        objODBManager.OraclParameters = PCL0504A0_ItemsCMR2V1(objdr, stringInfo, out stringProcedureName, out stringStatus, out stringOutputResult);
                        if (stringStatus != PGEnum.Status.SUCCESS.ToString())
                            return stringStatus;

                        //Executing the procedure
                        objODBManager.SaveData(stringProcedureName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        // A failing row returns here, before Commit is reached.
                        if (stringStatus != PGEnum.Status.SUCCESS.ToString())
                            return stringStatus;
                    }
                }

                objOraclTransaction.Commit();

                // The new array has three slots, and only the first is filled, with the id from
                // the last saved row.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;

                return stringStatus;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                // The status and output come from the exception helper.
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
