/*
 * Applies collaboration item changes from the first table of a DataSet to an Oracle database
 * inside one transaction. For each row with a non-empty dml_indicator, PCL0504A0_ItemsR1V20 builds
 * the parameters and procedure name, and SaveData runs it. Any status other than "SUCCESS" is
 * returned at once. After the commit, the last saved primary ID is returned in the output array,
 * and the connection is disposed in every path.
 */
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// This class contains methods for the purpose of Manipulation 
    /// of Collaboration Items.
    /// </summary>
    public partial class clsItems
    {
        /// <summary>
        /// This Method is created for the purpose of Manipulate Collaboration Items
        /// </summary>
        public string PCL0504_ItemManipulationR1V20(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                OracleTransaction trans = objODBManager.objOraclConnection.BeginTransaction();
                string strProcedureName;
                for (int counter = 0; counter < objDataset.Tables[0].Rows.Count; counter++)
                {
                    DataRow dr = objDataset.Tables[0].Rows[counter];
                    // Rows with an empty dml_indicator are skipped, so they call no procedure.
                    if (dr["dml_indicator"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL0504A0_ItemsR1V20(dr, stringInfo, out strProcedureName, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        // stringPrimaryID is a class member, so after the loop it holds the ID
                        // from the last saved row.
                        objODBManager.SaveData(strProcedureName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                trans.Commit();

                if (stringStatus == "SUCCESS")
                {
                    // Only the first of the three slots is filled.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (System.Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                // The caller gets null here, while the status from Exception comes back through
                // the out parameter.
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
