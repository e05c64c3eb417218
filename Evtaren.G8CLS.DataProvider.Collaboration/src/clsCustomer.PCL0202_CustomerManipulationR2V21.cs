/*
 * Writes customer changes from a DataSet to the Oracle database inside one transaction on the
 * shared connection. Each row with a non-empty dml_indicator is turned into a query and parameters
 * by a per-table builder, then run through objODBManager.SaveData. Table 0 uses the customer
 * builder and table 1 the loyalty-points builder. The transaction is committed only after all
 * tables have been walked, and the connection is disposed on every path.
 */
using System;
using Oracle.DataAccess.Client;
using System.Data;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsCustomer
    {
        #region "Customer Manipulation R2V21"
        /// <summary>
        /// Returns the final status string, while stringStatus and stringOutputResult carry the
        /// status and output of the last step run or of the exception handler.
        /// </summary>
        public string PCL0202_CustomerManipulationR2V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow tempDataRow;
            string strInputQuery;
            string strOutputCode = string.Empty;
            bool bStatus = true;
            int Index_Data;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // Begun on the connection just opened, so it can only follow a SUCCESS from
                // OpenConnection.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int intDataSetTable = 0; intDataSetTable < objDataSet.Tables.Count; intDataSetTable++)
                {
                    for (Index_Data = 0; Index_Data < objDataSet.Tables[intDataSetTable].Rows.Count; Index_Data++)
                    {
                        tempDataRow = objDataSet.Tables[intDataSetTable].Rows[Index_Data];
                        // Rows whose dml_indicator is empty produce no query and are passed over.
                        if ((tempDataRow["dml_indicator"].ToString() != "") && bStatus)
                        {
                            // The table's position picks the builder, so customer rows must come
                            // first and loyalty-points rows second; a third or later table is
                            // walked but nothing is written for it.
                            switch (intDataSetTable)
                            {
                                case 0:
                                    // The builder's parameters are stored on objODBManager before
                                    // SaveData runs strInputQuery; a non-SUCCESS status from
                                    // either step returns at once, before Commit.
                                    objODBManager.OraclParameters = PCL0202A0_CustomerR2V21(tempDataRow, stringInfo, out strInputQuery, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    objODBManager.SaveData(strInputQuery, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;
                                case 1:
                                    objODBManager.OraclParameters = PCL0209A0_CustomerLoyaltyPointsR1V1(tempDataRow, stringInfo, out strInputQuery, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    objODBManager.SaveData(strInputQuery, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                // When no row had a dml_indicator, stringStatus still holds the OpenConnection
                // status here.
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (Exception excp)
            {
                // Fills the out parameters from the exception, and the method then returns null,
                // so callers must read stringStatus rather than the return value.
                objCommonFunction.Exception(stringInfo, excp, out stringStatus, out stringOutputResult);
                excp = null;
                return null;
            }
            finally
            {
                // Runs after success, failure and exception alike, so the connection is released
                // on every path.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                tempDataRow = null;
                strInputQuery = null;
                Index_Data = 0;
            }
        }
        #endregion
    }
}
