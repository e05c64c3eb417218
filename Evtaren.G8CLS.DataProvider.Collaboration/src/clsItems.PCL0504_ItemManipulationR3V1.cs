/*
 * Saves each row of the first table of a DataSet once for every business unit given, with all
 * saves on one opened connection between BeginTransaction and Commit. For each unit and row,
 * PCL0504A0_ItemsR3V1 builds the Oracle parameters and query text, and SaveData runs that query.
 * The connection is always disposed and stringInfo[1] restored on exit.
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

        /// <summary>
        /// Returns the final status. On success, stringOutputResult[0] holds the primary ID written
        /// by the last SaveData call into the shared stringPrimaryID member.
        /// </summary>
        public string PCL0504_ItemManipulationR3V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringQuery;
            int intCounter;
            string stringModuleName = "";

            try
            {
                // stringInfo[1] is overwritten per business unit below, so the module name is kept
                // here and put back in finally.
                stringModuleName = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                string stringBusinessUnit;
                foreach (string stringBU in stringBusinessUnits)
                {
                    stringBusinessUnit = stringBU;
                    // The current unit reaches the parameter builder and SaveData only through
                    // stringInfo[1]. For example, two units and three rows give six saves.
                    stringInfo[1] = stringBusinessUnit;
                    for (intCounter = 0; intCounter < objDataset.Tables[0].Rows.Count; intCounter++)
                    {
                        objDataRow = objDataset.Tables[0].Rows[intCounter];
                        //..1st - MasterItem manipulation
                        objODBManager.OraclParameters = PCL0504A0_ItemsR3V1(objDataRow,
                            stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                        // Any non-success status returns at once, so Commit is not reached.
                        if (stringStatus != "SUCCESS") return stringStatus;

                        objODBManager.SaveData(stringQuery, out stringPrimaryID,
                            stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Reached only after every unit and row has saved successfully.
                objOracleTransaction.Commit();

                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }

                return stringStatus;
            }
            catch (Exception objException)
            {
                // The exception is reported through objCommonFunction, which fills both out
                // values; the method then returns null rather than a status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit path, including the early returns.
                objODBManager.DisposeConnection(stringInfo);
                stringInfo[1] = stringModuleName;
                objOracleTransaction = null;
                objDataRow = null;
                stringQuery = null;
                intCounter = 0;
            }
        }
    }
}
