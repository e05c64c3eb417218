/*
 * Saves the changed rows of a dataset's first table to Oracle in one transaction. Each row with a
 * DML indicator gets its query and parameters from PCL0504A0_ItemsR2V21 and is written by
 * SaveData; the commit is reached only if every row reports SUCCESS.
 */
using System;
using Evtaren.G8.DbManager;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        public string PCL0504_ItemManipulationR2V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringStandardQuery;
            int intCounter;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intCounter = 0; intCounter < objDataset.Tables[0].Rows.Count; intCounter++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intCounter];

                    // Rows with an empty dml_indicator make no database call.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // Parameters are set on the shared manager for the SaveData call that
                        // follows.
                        objODBManager.OraclParameters = PCL0504A0_ItemsR2V21(objDataRow, stringInfo, out stringStandardQuery, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // Each save overwrites the stringPrimaryID field, so after the loop it
                        // holds the last saved row's ID.
                        objODBManager.SaveData(stringStandardQuery, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                    }
                }

                objOraclTransaction.Commit();

                if (stringStatus == "SUCCESS")
                {
                    // Callers get a new three-slot array with that ID first; the other slots stay
                    // null.
                    stringOutputResult = new String[3];
                    stringOutputResult[0] = stringPrimaryID;
                }

                return stringStatus;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                // Null signals an exception; status and output come from
                // objCommonFunction.Exception.
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringStandardQuery = null;
                intCounter = 0;
            }
        }
    }
}
