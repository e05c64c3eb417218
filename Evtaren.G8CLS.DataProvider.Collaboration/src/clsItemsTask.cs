/*
 * Applies the row changes in the first table of a DataSet to the database through stored
 * procedures, inside one Oracle transaction. It opens the connection, then, for each row with a
 * non-empty dml_indicator, builds parameters with PCL0504A0_ItemsR4V21 and runs the named
 * procedure through SaveData. It commits and returns the status, with the primary ID at index 0 of
 * the output array.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        /// <summary>
        /// Manipulation of Item
        /// </summary>

        #region PCL0504_ItemManipulationR4V21

        public string PCL0504_ItemManipulationR4V21(DataSet objDataset, string[] stringInfo, out string stringStatus,
           out string[] stringOutputResult)
        {

            try
            {
                ///Open the DataBase Connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than "SUCCESS" ends the call before a transaction is begun.
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                OracleTransaction trans = objODBManager.objOraclConnection.BeginTransaction();

                string stringProcedureName;
                DataRow dr;

                for (int itemp = 0; itemp < objDataset.Tables[0].Rows.Count;itemp++ )
                {
                    dr = objDataset.Tables[0].Rows[itemp];

                    // Rows whose dml_indicator is empty are skipped, with no procedure call.
                    if (dr["dml_indicator"].ToString() != "")
                    {
                        /// Get the Input Parameters
                        objODBManager.OraclParameters = PCL0504A0_ItemsR4V21(dr, stringInfo, out stringProcedureName,
                            out stringStatus, out stringOutputResult);

						// A failed step returns at once, before Commit is reached.
						if (stringStatus != "SUCCESS")
                            return stringStatus;
 
                        /// Call the Stored Procedure
                        objODBManager.SaveData(stringProcedureName, out stringPrimaryID, stringInfo, out stringStatus,
                            out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                                            }
                    

               }

                trans.Commit();

                if (stringStatus == "SUCCESS")
                {
                    // Only index 0 is filled. It holds the ID from the final SaveData call.
                    stringOutputResult = new string[3];

                    stringOutputResult[0] = stringPrimaryID;
                }

               return stringStatus;
                
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                // Returns null here, while the error details go out through stringStatus and
                // stringOutputResult.
                return null;
            }
            finally
            {

                // Runs on every path, including the early returns.
                objODBManager.DisposeConnection(stringInfo);
                
            }

        }
        #endregion PCL0504_ItemManipulationR4V21

    }
}
