/*
 * Saves the changed rows of a dataset's first table to Oracle inside one transaction. The
 * connection is opened from stringInfo, and each row with a DML indicator is turned into procedure
 * parameters by PCL0504A0_ItemsR2V23 and then executed through SaveData. A non-SUCCESS status
 * stops the work and is returned at once; once all rows have been processed, the transaction is
 * committed. Exceptions go to objCommonFunction.Exception and the method returns null, and the
 * connection is disposed in the finally block.
 */
using System;
using System.Data;

using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        #region PCL0504_ItemManipulationR2V23 - Item Manipulation
        public string PCL0504_ItemManipulationR2V23(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction;

            DataRow objDataRow;
            string stringUserProcedureCalled;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }


                {
                    objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                    for (int i = 0; i < objDataset.Tables[0].Rows.Count; i++)
                    {
                        objDataRow = objDataset.Tables[0].Rows[i];

                        // An empty indicator marks an unchanged row, which is skipped without any
                        // database call.
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            // The builder also reports which procedure to call, so the procedure
                            // is chosen row by row.
                            objODBManager.OraclParameters = PCL0504A0_ItemsR2V23(objDataRow, stringInfo, out stringUserProcedureCalled, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") { return stringStatus; }

                            objODBManager.SaveData(stringUserProcedureCalled, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") { return stringStatus; }
                            
                        }
                    }
                    objOraclTransaction.Commit();

                    if (stringStatus == "SUCCESS")
                    {
                        stringOutputResult = new string[3];
                        // Only the first of the three slots is filled, with the primary ID from
                        // the last SaveData call.
                        stringOutputResult[0] = stringPrimaryID;
                    }
                }
                return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally { objODBManager.DisposeConnection(stringInfo); objOraclTransaction = null; objDataRow = null; stringUserProcedureCalled = null; }
        }
        #endregion
    }
}
