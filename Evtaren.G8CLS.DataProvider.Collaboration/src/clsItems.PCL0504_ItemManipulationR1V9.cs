#region NameSpace

using System;
using System.Data;
using System.Configuration.Assemblies;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
 #endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
      #region Class:clsItems
       public partial class clsItems
        {
          #region  Method

               #region Method: PCL0504_ItemManipulationR1V9(DataSet, string[], out string, out string[])
               /// <summary>
               /// Saves every row of the first table that carries a DML indicator, inside one transaction.
               /// </summary>
               /// <param name="objDataset">object of DataSet contains data sent by front-end.</param>
               /// <param name="stringInfo">System[0], Authority[1], Action[2], authid[3], orgid[4], locationid[5], frequestno[6] </param>
               /// <param name="stringStatus">Service status will be return in this.</param>
               /// <param name="stringOutputResult">Holds the primary key of the last saved row at index 0 on success.</param>
               /// <returns>  SUCCESS, if no error occured
               ///                     Error  if  any error happened during operations</returns>
         public string PCL0504_ItemManipulationR1V9(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
         {
             OracleTransaction objOraclTransaction;
             DataRow objDatarow;
             string stringSQL1;
            
             try
             {
                 objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                 if (stringStatus != "SUCCESS")
                     return stringStatus;
                 // All rows share this one transaction, begun only after the connection opened
                 // successfully.
                 objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                 for (int iCnt = 0; iCnt < objDataset.Tables[0].Rows.Count; iCnt++)
                 {
                     objDatarow = objDataset.Tables[0].Rows[iCnt];
                     // Only rows with a non-empty indicator are saved; a DBNull indicator also
                     // gives an empty string and is skipped.
                     if (objDatarow["dml_indicator"].ToString() != "")
                     {
                         // The parameters are set on the shared manager before SaveData runs, so
                         // SaveData uses this row's values with the SQL built alongside them.
                         objODBManager.OraclParameters = PCL0504A0_ItemsR1V9(objDatarow, stringInfo,out stringSQL1, out stringStatus, out stringOutputResult);
                         if (stringStatus != "SUCCESS")
                             return stringStatus;
                         // SaveData overwrites stringPrimaryID on each row, so only the key of the
                         // last saved row remains.
                         objODBManager.SaveData(stringSQL1, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                         if (stringStatus != "SUCCESS")
                             return stringStatus;
                     }
                     
                 }
                  objOraclTransaction.Commit();
                 // Status still holds the last SUCCESS here, or the OpenConnection value if no row
                 // was saved, so the key is reported only then.
                 if (stringStatus == "SUCCESS")
                 {
                     // A new three-slot array replaces any output from the calls above; only index
                     // 0 is filled.
                     stringOutputResult = new string[3];
                     stringOutputResult[0] = stringPrimaryID;
                 }
                 return stringStatus;
             }
             catch (Exception ex)
             {
                 objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                 ex = null;
                 return null;
             }
             finally
             {
                 // Runs on every path, including the early returns, so the connection is always
                 // released.
                 objODBManager.DisposeConnection(stringInfo);
                 objOraclTransaction = null;
                 objDatarow = null;
                 stringSQL1 = null;
             }
         }
 #endregion
#endregion
    }
     #endregion
}
