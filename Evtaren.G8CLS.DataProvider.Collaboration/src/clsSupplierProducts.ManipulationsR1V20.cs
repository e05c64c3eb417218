/*
 * Applies row-level inserts, updates and deletes from a DataSet to the database under one Oracle
 * transaction on the shared objODBManager connection. For each row with a dml_indicator value, a
 * builder turns the row into parameters plus a SQL string, which are set on OraclParameters and
 * run by SaveData. Any status other than "SUCCESS" ends processing and is returned, exceptions go
 * to objCommonFunction.Exception and yield null, and DisposeConnection is called in finally on
 * every path.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsSupplierProducts
    {
        /// <summary>
        /// Table position decides the target: rows of table 0 go through clsItems and rows of table
        /// 1 go through the supplier products builder. Returns "SUCCESS" after a commit, the
        /// failing status on an early exit, or null if an exception was caught.
        /// </summary>
        public String PCL0403_SupplierWithProductsManipulationR1V20(DataSet objDataSet,
                                                                         String[] stringInfo,
                                                                         out String stringStatus,
                                                                         out String[] stringOutputResult)
        {
            //This function Use for Doing Update,Delete and Insert Operation to Items and Supplier Products tables with in one transaction. 
            OracleTransaction objOracleTransaction;
            DataRow row;
            String selectSql;
            Boolean stateFlag = true;
            var processStatus = String.Empty;
            int i;

            clsItems objItems = null;

            try
            {
                // The out values set here are what the caller receives if the method stops at the
                // check below.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                //if any error occurred then return
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                // The transaction is begun before any row is saved, so rows from both tables are
                // committed together at the end.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                objItems = new clsItems();

                // Tables are walked in index order, so every item row is saved before any supplier
                // product row. For example, with 3 and 1 marked rows, that is four SaveData calls
                // and then one commit.
                for (var tableNumber = 0; tableNumber < objDataSet.Tables.Count; tableNumber++)
                {
                    for (i = 0; i < objDataSet.Tables[tableNumber].Rows.Count; i++)
                    {
                        row = objDataSet.Tables[tableNumber].Rows[i];

                        // An empty dml_indicator skips the row, and so does DBNull, which ToString
                        // turns into "". A missing dml_indicator column throws and ends in the
                        // catch block.
                        if (row["dml_indicator"].ToString() != "" && stateFlag == true)
                        {
                            // Tables at index 2 or above match no case, so their rows are read but
                            // never saved.
                            switch (tableNumber)
                            {
                                case 0:
                                    // The builder returns the parameters and also sets selectSql,
                                    // and this assignment binds those parameters to the SaveData
                                    // call that follows.
                                    objODBManager.OraclParameters = objItems.
                                        PCL0504A0_ItemsR1V20(row, stringInfo, out selectSql, out stringStatus,
                                                             out stringOutputResult);

                                    // This return happens before Commit, so this method does not
                                    // commit rows saved earlier in the loop.
                                    if (stringStatus != "SUCCESS")
                                    {
                                        return stringStatus;
                                    }

                                    processStatus = objODBManager.SaveData(selectSql, stringInfo, out stringStatus,
                                                                           out stringOutputResult);

                                    if (stringStatus != "SUCCESS")
                                    {
                                        return stringStatus;
                                    }
                                    break;

                                case 1:
                                    objODBManager.OraclParameters = PCL0403A0_supplier_productsR1V20
                                        (row, stringInfo, out selectSql, out stringStatus, out stringOutputResult);

                                    if (stringStatus != "SUCCESS")
                                    {
                                        return stringStatus;
                                    }

                                    processStatus = objODBManager.SaveData(selectSql, stringInfo, out stringStatus,
                                                                           out stringOutputResult);

                                    if (stringStatus != "SUCCESS")
                                    {
                                        return stringStatus;
                                    }
                                    break;

                            }
                        }
                    }
                }

                // Commit is reached only when every marked row saved with "SUCCESS". The status
                // returned is then the last SaveData result, or the OpenConnection status when no
                // row was marked.
                objOracleTransaction.Commit();

                return stringStatus;
            }
            catch (Exception exceptionObj)
            {
                // The exception is recorded into the out status and output. The method itself
                // returns null, which callers must handle separately from a status string.
                objCommonFunction.Exception(stringInfo, exceptionObj, out stringStatus, out stringOutputResult);
                exceptionObj = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                row = null;
                selectSql = null;
                i = 0;
                objItems = null;
            }

        }


        /// <summary>
        /// Follows the same flow as the method above, but only for supplier product rows, which are
        /// read from the table named "t2" rather than by position.
        /// </summary>
        public String PCL0403_SupplierProductsManipulationR1V20(DataSet objDataSet,
                                                                         String[] stringInfo,
                                                                         out String stringStatus,
                                                                         out String[] stringOutputResult)
        {
            //This function Use for Doing Update,Delete and Insert Operation to "Supplier Products" table.
            OracleTransaction objOracleTransaction;
            DataRow row;
            String selectSql;
            Boolean stateFlag = true;
            var processStatus = String.Empty;
            int i;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                //if any error occurred then return
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // If the DataSet has no table named "t2", the lookup yields null, and the
                // resulting exception is handled by the catch block.
                for (i = 0; i < objDataSet.Tables["t2"].Rows.Count; i++)
                {

                    row = objDataSet.Tables["t2"].Rows[i];

                    if (row["dml_indicator"].ToString() != "" && stateFlag == true)
                    {

                        objODBManager.OraclParameters = PCL0403A0_supplier_productsR1V20(row, stringInfo,
                                                                                          out selectSql,
                                                                                          out stringStatus,
                                                                                          out stringOutputResult);

                        // A builder failure stops the loop before SaveData runs, so this method
                        // does not commit rows saved earlier.
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }

                        processStatus = objODBManager.SaveData(selectSql, stringInfo, out stringStatus,
                                                               out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }
                }

                // Commits only after every marked "t2" row has saved successfully.
                objOracleTransaction.Commit();

                return stringStatus;
            }
            catch (Exception exceptionObj)
            {
                objCommonFunction.Exception(stringInfo, exceptionObj, out stringStatus, out stringOutputResult);
                exceptionObj = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                row = null;
                selectSql = null;
                i = 0;
            }

        }
    }
}
