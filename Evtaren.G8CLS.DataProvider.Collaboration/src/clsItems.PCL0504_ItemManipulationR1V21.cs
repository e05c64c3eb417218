/*
 * Writes each marked row of the dataset's first table to Oracle on one connection and transaction:
 * a helper builds the stored procedure and parameters per row, the shared database manager runs
 * it, and the commit follows the loop.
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
	#region Item Manipulation PCL0504_ItemManipulationR1V21

	public string PCL0504_ItemManipulationR1V21(DataSet objDataset , string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
	{	
        try
	    {
			objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
			if (stringStatus != "SUCCESS")
				return stringStatus;
			
			OracleTransaction objTrans = objODBManager.objOraclConnection.BeginTransaction();
            DataRow dataRowItm;
            string stringSP;
			
			for (int i=0;i<objDataset.Tables[0].Rows.Count;i++)
            {
                dataRowItm = objDataset.Tables[0].Rows[i];
                // Rows with an empty dml_indicator are skipped.
                if (dataRowItm["dml_indicator"].ToString() != "")
                {
                    objODBManager.OraclParameters = PCL0504A0_ItemsR1V21(dataRowItm, stringInfo, out stringSP, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return stringStatus;
                    // stringPrimaryID is not local, and each save overwrites it, so the result
                    // carries the ID of the last saved row.
                    objODBManager.SaveData(stringSP, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
				    if (stringStatus != "SUCCESS")
					    return stringStatus;
				}
			}
			objTrans.Commit();
			if (stringStatus == "SUCCESS") 
			{
				stringOutputResult = new string[3];
				stringOutputResult[0]= stringPrimaryID;
			}
			return stringStatus ;	
		}
	    catch (Exception ex)
	    {
			objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
          
			// Callers see the failure through the out values set by the exception helper, since
			// the return is null.
			return null;
        }
		finally
		{
			// Runs on every exit, early returns included.
			objODBManager.DisposeConnection(stringInfo);
		}
	}
    #endregion
}
 }
