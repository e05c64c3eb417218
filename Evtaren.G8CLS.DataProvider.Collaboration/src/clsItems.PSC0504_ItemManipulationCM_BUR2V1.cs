/*
 * Saves the changed rows of a DataSet's first table to an Oracle database in one transaction.
 * PSC0504A0_ItemsCM_BUR2V1 builds each row's query and parameters, which are placed on
 * objODBManager before SaveData runs that query. The first non-SUCCESS status ends the method, and
 * the commit runs only after the loop finishes. The finally block disposes the connection on every
 * return.
 */
#region Imports

using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

using Oracle.DataAccess.Client;

#endregion
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        /// <summary>
        /// Method PSC0504_ItemManipulationCM_BUR2V1
        /// </summary>
        public String PSC0504_ItemManipulationCM_BUR2V1(DataSet objDataset, String[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow = null;
            string stringQuery = null;
            int iCounter;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // OpenConnection must succeed first, because BeginTransaction uses the connection
                // that objODBManager holds.
                if (stringStatus != "SUCCESS") return stringStatus;
                try {objTransaction = objODBManager.objOraclConnection.BeginTransaction(); }
                catch (Exception objException)
                {
                    objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                    objException = null;
                    // Exception fills the status and the output array, and then slot 1 is replaced
                    // with a fixed message.
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    return stringStatus;
                }

                for (iCounter = 0; iCounter < objDataset.Tables[0].Rows.Count; iCounter++)
                {
                    objDataRow = objDataset.Tables[0].Rows[iCounter];
                    // A row with an empty indicator is skipped and sends no query.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // SaveData gets the query text but not the parameters, so they must be set
                        // on objODBManager first.
                        objODBManager.OraclParameters = PSC0504A0_ItemsCM_BUR2V1(objDataRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // If 3 rows have 2 marked, this commit follows 2 successful SaveData calls.
                objTransaction.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // An unexpected exception returns null, and the details are in the out values that
                // Exception set.
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objTransaction = null;
                objDataRow = null;
                stringQuery = null;
                iCounter = 0;
            }
        }
    }
}
