/*
 * Saves changes from the first table of a DataSet to Oracle inside a single transaction. It opens
 * the connection and begins the transaction, then walks the rows in order. For each row marked in
 * DML_INDICATOR, PSC0504A0_ItemsCM_BUR3V1 builds the query id and parameters, and SaveData runs
 * them. Commit happens only once every marked row has saved, and the connection is disposed on
 * every exit path.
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
        /// <summary>
        /// Returns stringStatus after the commit or on an early failure, and null when an exception
        /// is caught.
        /// </summary>
        public string PSC0504_ItemManipulationCM_BUR3V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction Txn;
            DataRow objDataRow;         
            string stringQueryId; 
            int itemCounter;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // When BeginTransaction throws, the second output element is replaced with a fixed
                // connection message.
                try  {   Txn = objODBManager.objOraclConnection.BeginTransaction();   } catch (Exception ex) { objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult); ex = null; stringOutputResult[1] = " DB Connection Not Configured."; return stringStatus; }

                for (itemCounter = 0; itemCounter < objDataset.Tables[0].Rows.Count; itemCounter++)
                {
                    objDataRow = objDataset.Tables[0].Rows[itemCounter];

                    // Rows with an empty DML_INDICATOR are skipped; for example, with three rows
                    // and an empty middle one, SaveData runs twice.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The parameters are stored on the shared manager object right before
                        // SaveData is called with the matching query id.
                        objODBManager.OraclParameters = PSC0504A0_ItemsCM_BUR3V1(objDataRow, stringInfo, out stringQueryId, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringQueryId, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;                                             
                    }
                }
                // Any early return above skips this Commit, so no row's changes are committed by
                // this method in that case.
                Txn.Commit(); return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // The caller should read stringStatus here, because the return value is null.
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns and the exception path.
                objODBManager.DisposeConnection(stringInfo);
                Txn = null;
                objDataRow = null;
                stringQueryId = null;
                itemCounter = 0; 
            }

        }


    }
}
