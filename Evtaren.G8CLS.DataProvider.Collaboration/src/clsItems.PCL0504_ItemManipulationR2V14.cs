/*
 * Saves each marked row of a DataSet's first table to Oracle within one transaction that is
 * committed only after every row succeeds. PCL0504A0_ItemsR2V14 builds each row's query and
 * parameters, SaveData writes it, and the last primary key is returned.
 */
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
using System;
using System.Data;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        #region ItemManipulation

        public string PCL0504_ItemManipulationR2V14(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failure status ends the call before any transaction starts, and the finally
                // block still disposes the connection.
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                OracleTransaction oraclTransaction = this.objODBManager.objOraclConnection.BeginTransaction();
                for (int index = 0; index < objDataset.Tables[0].Rows.Count; ++index)
                {
                    DataRow row = objDataset.Tables[0].Rows[index];
                    // Rows with an empty dml_indicator are skipped.
                    if (row["dml_indicator"].ToString() != "")
                    {
                        string query;
                        this.objODBManager.OraclParameters = this.PCL0504A0_ItemsR2V14(row, stringInfo, out query, out stringStatus, out stringOutputResult);
                        // Returning here skips Commit for the rows already saved in this loop.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        this.objODBManager.SaveData(query, out this.stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                oraclTransaction.Commit();
                if (stringStatus == "SUCCESS")
                {
                    // Only the first of the three slots is filled, with the ID from the last saved
                    // row.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = this.stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception ex)
            {
                this.objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                // The caller gets null, with the status and output set by the exception handler.
                return null;
            }
            finally
            {
                this.objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion
    }
}
