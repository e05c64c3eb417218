/*
 * Saves the flagged rows of the DataSet's first table inside one transaction on objODBManager's
 * connection. For each row, PCL0504A0_ItemsR1V23 builds the Oracle parameters, then SaveData
 * writes them. Status travels through out parameters, and any non-"SUCCESS" step returns at once
 * without reaching Commit. On success, slot 0 of a three-element result array holds the last saved
 * primary ID.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        public string PCL0504_ItemManipulationR1V23(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction odbTrans;
            DataRow drRow;
            string stringREFCode;
            int intI;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                odbTrans = objODBManager.objOraclConnection.BeginTransaction();
                for (intI = 0; intI < objDataset.Tables[0].Rows.Count; intI++)
                {
                    drRow = objDataset.Tables[0].Rows[intI];
                    // Rows whose dml_indicator is empty are skipped, so only flagged rows reach
                    // SaveData.
                    if (drRow["dml_indicator"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL0504A0_ItemsR1V23(drRow, stringInfo, out stringREFCode, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // stringPrimaryID is a class field that is overwritten for each saved row,
                        // so after the loop it holds the last row's ID.
                        objODBManager.SaveData(stringREFCode, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                odbTrans.Commit();

                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception excp)
            {
                objCommonFunction.Exception(stringInfo, excp, out stringStatus, out stringOutputResult);
                // On an exception, the status and output come from objCommonFunction.Exception,
                // but the method itself returns null.
                return null;
            }
            finally
            {
                // The connection is disposed on every path, early returns included.
                objODBManager.DisposeConnection(stringInfo);
                odbTrans = null;
                drRow = null;
                stringREFCode = null;
                intI = 0;
            }
        }

    }
}
