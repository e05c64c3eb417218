/*
 * Writes each marked row of the dataset's first table through an Oracle package inside one
 * transaction. For each row, a helper builds the parameters and names the package, and SaveData
 * runs it. A step's non-SUCCESS status is returned at once, so Commit is not reached. Errors go to
 * the shared exception handler, and the connection is disposed on every exit.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;


namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// <remarks>
    /// Class       : clsItems.cs , which is existing under Evtaren.G8CLS.DataProvider.Collaboration
    /// Description : This file handles the server side code for CRUD operation of Items 
    /// Version     : G8(1.0.0.2)
    /// </remarks>
    /// 
    public partial class clsItems
    {
        #region PCL0504_ItemManipulationCMR3V1
        /// <summary>
        /// To Insert, update or delete Items for collaboration
        /// </summary>
        /// <param name="objDataset">objDataset(refer PCLXXX_ItemXXCMRXVX table for column name)</param>
        /// <param name="stringInfo">stringInfo(Server Information, UserName,Password,CommandTimeout,ConnectionTimeout)</param>
        /// <returns>stringStatus(Executed from any sub function)</returns>
        public string PCL0504_ItemManipulationCMR3V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                // stringStatus must be exactly "SUCCESS" to continue; any other value is handed
                // back to the caller unchanged.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                OracleTransaction objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                string stringMasterPackageName = "";
                for (int i = 0; i < objDataset.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = objDataset.Tables[0].Rows[i];
                    // Rows with an empty DML_INDICATOR are skipped. If no row qualifies, Commit
                    // still runs and the status stays the SUCCESS from opening the connection.
                    if (dr["DML_INDICATOR"].ToString() != "")
                    {
                        #region PCLXXX_ItemCMRXVX_INSERT
                        // The helper fills both the parameter set and the package name for this
                        // row, so it must run before SaveData.
                        objODBManager.OraclParameters = PCL0504A0_ItemsCMR3V1(dr, stringInfo, out stringMasterPackageName, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                        // stringPrimaryID is overwritten on each save, so only the last saved
                        // row's ID is returned.
                        objODBManager.SaveData(stringMasterPackageName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                        #endregion
                    }
                }
                objTransaction.Commit();
                // A fresh three-slot array replaces the earlier output; only slot 0 is filled.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
            }
            catch (Exception ex)
            {
                // The handler sets the out values; the method itself returns null here.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion
    }
}
