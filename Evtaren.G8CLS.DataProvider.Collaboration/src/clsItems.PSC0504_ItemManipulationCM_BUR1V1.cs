/*
 * Saves the rows of the DataSet's first table to Oracle inside one transaction. It opens a
 * connection and begins a transaction. Each row with a non-empty DML_INDICATOR gets its SQL and
 * parameters from PSC0504A0_ItemsCM_BUR1V1, which are then run through SaveData. Commit happens
 * only after every such row succeeds, and the finally block disposes the connection on every path.
 */
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    using System;
    using System.Data;
    using Evtaren.G8.DbManager;
    using Oracle.DataAccess.Client;

    public partial class clsItems
    {
        //ItemsAPI
        #region "PSC0504_ItemManipulationCM_BUR1V1"
        public string PSC0504_ItemManipulationCM_BUR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringSQLQuery;
            OracleTransaction OracleTransaction;
            try
            {
                //Open the DB connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                try
                {
                    // The transaction is started on the connection that OpenConnection just
                    // opened, so that call must report SUCCESS first.
                    OracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception e)
                {
                    objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                    // Exception fills the output array first; its second slot is then replaced
                    // with this message.
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    return stringStatus;
                }

                for (int i = 0; i < objDataset.Tables[0].Rows.Count; i++)
                {
                    DataRow DataRow = objDataset.Tables[0].Rows[i];
                    // Rows with an empty indicator are skipped and produce no SQL.
                    if (DataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PSC0504A0_ItemsCM_BUR1V1(DataRow, stringInfo, out stringSQLQuery, out stringStatus, out stringOutputResult);
                        // A failing row returns at once, so Commit is never reached.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        objODBManager.SaveData(stringSQLQuery, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                OracleTransaction.Commit();
                return stringStatus;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                // An unexpected error returns null, while the status and output still come from
                // Exception.
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                OracleTransaction = null;
                stringSQLQuery = null;
            }
        }
        #endregion
    }
}
