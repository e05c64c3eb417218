/*
 * Writes the changed rows of the DataSet's first table to the database once for each selected
 * business unit, then again with a delete mark once for each unchecked unit. Before each pass the
 * unit is placed in stringInfo[1], so PCL0504A0_ItemsR6V1 builds the statement and parameters for
 * that unit and SaveData runs them. "PMSG" is sorted first so that the keys it returns can be
 * handed to inserted rows in later units. Any status other than "SUCCESS" returns at once, and
 * Commit is reached only after both passes finish.
 */
using System;
using System.Data;
using System.Linq;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
	{
        #region ItemManipulationR6V1
        /// <summary>
        /// Saves the rows of the first table for every selected business unit, then marks inserted
        /// and updated rows as deleted for each unchecked unit, all in one transaction. Returns the status
        /// text, or null when an exception is caught.
        /// </summary>
        public string PCL0504_ItemManipulationR6V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction oraTransObj;
            string stringSql;
            DataRow objDataRow;
            int intRowCount;
            // Keeps the caller's unit from stringInfo[1], which the loops overwrite; finally
            // writes it back.
            string stringOriginalBusinessUnit = "";
            string stringPrimaryID_Temp = "";
            
            try
            {
                stringOriginalBusinessUnit = stringInfo[1];

                // A failed open returns before any transaction begins, but finally still disposes
                // the connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                oraTransObj = objODBManager.objOraclConnection.BeginTransaction();
                // One slot per row, by row index, so row n in a later unit reads the key saved for
                // row n under PMSG. A slot stays null when PMSG saved nothing for that row, and
                // the ?? below turns that into an empty id.
                string[] stringPrimaryIDs = new string[objDataset.Tables[0].Rows.Count];
                // The key is 0 for "PMSG" and 1 for the rest, and OrderBy keeps equal keys in
                // order, so {"A","PMSG","B"} runs as PMSG, A, B.
                foreach (string stringBusinessUnit in stringBusinessUnits.OrderBy(stringUnit => stringUnit == "PMSG" ? 0 : 1))
                {
                    stringInfo[1] = stringBusinessUnit;

                    for (intRowCount = 0; intRowCount < objDataset.Tables[0].Rows.Count; intRowCount++)
                    {
                        objDataRow = objDataset.Tables[0].Rows[intRowCount];

                        // Rows with an empty dml_indicator are unchanged and skipped; a DBNull
                        // value also gives "".
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            // Inserted rows take the key saved for the same row in the PMSG unit,
                            // which is processed first; they get an empty id while PMSG is saved.
                            if (objDataRow["dml_indicator"].ToString() == "I")
                                objDataRow["id"] = stringPrimaryIDs[intRowCount] ?? "";

                            // The parameters are set on the shared manager, which SaveData uses
                            // next, so this has to come first.
                            objODBManager.OraclParameters = PCL0504A0_ItemsR6V1(objDataRow, stringInfo, out stringSql, out stringStatus, out stringOutputResult);

                            if (stringStatus != "SUCCESS") { return stringStatus; } 

                            // The key comes back in stringPrimaryID, which is not a local, so
                            // after the loops it holds the last key saved here.
                            objODBManager.SaveData(stringSql, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                            if (stringStatus != "SUCCESS") { return stringStatus; }

                            if (stringInfo[1] == "PMSG") stringPrimaryIDs[intRowCount] = stringPrimaryID;
                        }
                    }
                }

                // A null or empty list skips the delete pass.
                if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length>0)
                {
                    foreach (string stringBusinessUnit in stringBusinessUnitsUnChecked)
                    {
                        stringInfo[1] = stringBusinessUnit;

                        for (intRowCount = 0; intRowCount < objDataset.Tables[0].Rows.Count; intRowCount++)
                        {
                            objDataRow = objDataset.Tables[0].Rows[intRowCount];

                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // Every row but a deleted one gets the delete mark, inserted rows
                                // included, put back on the row once the parameters are built.
                                object objDelMark = objDataRow["delmark"];
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = "Y";    //*****Delete the record from for the unchecked BUs  

                                objODBManager.OraclParameters = PCL0504A0_ItemsR6V1(objDataRow, stringInfo, out stringSql, out stringStatus, out stringOutputResult);
                                // The row's own delmark is restored before the status check, so
                                // the caller's DataSet is left as it was even when building fails.
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = objDelMark;

                                if (stringStatus != "SUCCESS") { return stringStatus; }

                                // This overload returns no key, because no key is needed for the
                                // delete mark.
                                objODBManager.SaveData(stringSql, stringInfo, out stringStatus, out stringOutputResult);

                                if (stringStatus != "SUCCESS") { return stringStatus; }
                            }
                        }
                    }
                }

                oraTransObj.Commit();

                // Every failure has already returned, so this holds here; only the first of the
                // three slots is filled.
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }

                return stringStatus;
            }
            catch (Exception e)
            {
                // The helper fills the status and output; the null return tells callers an
                // exception was caught.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Runs on every exit, early returns included.
                objODBManager.DisposeConnection(stringInfo);
                stringInfo[1] = stringOriginalBusinessUnit;
                oraTransObj = null;
                objDataRow = null;
                stringSql = null;
                stringPrimaryID_Temp = null;
                intRowCount = 0;
            }
        }
        #endregion

	}
}
