/*
 * Saves item linking rows from a DataSet in one database pass. It opens a connection, then walks
 * the first table's rows, and for each row marked with a dml_indicator builds SQL and parameters
 * through PCL0504A0_ItemsR2V19 and runs them through SaveData. Every step reports through
 * stringStatus, and any value other than "SUCCESS" returns at once. After the loop the transaction
 * is committed, and the primary ID kept in the shared stringPrimaryID member goes back in the
 * output array. The finally block disposes the connection whichever way the method exits.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// G8CLS PCL0504 (Item Manipulation)
    /// </summary>
    public partial class clsItems
    {
        /// <summary>
        /// Function To Insert and Update Item Linking Information
        /// </summary>
        /// <param name="objDataset"> Dataset Item Manipulation </param>
        /// <param name="stringInfo">Session Parameter</param>
        /// <param name="stringStatus">Status Query Manipulation</param>
        /// <param name="stringOutputResult">Output Exception</param>
        /// <returns> String Insert and Update Item Linking </returns>
        public string PCL0504_ItemManipulationR2V19(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                // A failed open returns its status unchanged, and finally still disposes the
                // connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);   
                if (stringStatus != "SUCCESS") return stringStatus;

                #region save header
                //START OF TRANSACTION
                //****************************************
                OracleTransaction objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int intCounter = 0; intCounter < objDataset.Tables[0].Rows.Count; intCounter++)
                {
                    DataRow objRow = objDataset.Tables[0].Rows[intCounter];

                    // Rows with an empty dml_indicator are skipped, and so are DBNull values,
                    // since those give an empty string from ToString.
                    if (objRow["dml_indicator"].ToString() != "")
                    {
                        String stringSQL;
                        // Stores this row's parameter set on the shared manager and hands back the
                        // SQL text, both ahead of the SaveData call.
                        objODBManager.OraclParameters = PCL0504A0_ItemsR2V19(objRow, stringInfo, out stringSQL, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // stringPrimaryID is a class member that is overwritten for each saved
                        // row, so after the loop it holds the value from the last one.
                        objODBManager.SaveData(stringSQL, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                //END OF TRANSACTION
                //****************************************
                objTransaction.Commit();

                //RETURN
                if (stringStatus == "SUCCESS")
                {
                    // If no row was marked, the status from OpenConnection still reads "SUCCESS",
                    // so slot zero gets whatever stringPrimaryID held before this call.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }

                return stringStatus;
                #endregion


            }
            catch (Exception exc)
            {
                //EXCEPTION
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                // On an exception the common handler fills the status and output, and the method
                // returns null rather than the status.
                return null;
            }
            finally
            {
                //END CLEAN-UP
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
