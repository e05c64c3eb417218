#region USING

//<!------------------------------------------------------------------USING-STARTS------------------------------------------------------------------>

using System;
using System.Data;

using Oracle.DataAccess.Client;

using Evtaren.G8.DbManager;

//<!------------------------------------------------------------------USING-ENDS-------------------------------------------------------------------->

#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
        //<summary>
        //This is class definition.
        //This class handles the Manipulation and Search related queries. 
        //</summary>
        #region CLASS-DEFINITION

        public partial class clsSupplierProducts
        {
            #region METHODS

            /// <summary>
            /// Saves changed rows from a DataSet to the Oracle database in one transaction, in two
            /// variants: one walks every table by position and one reads only the table named "t2".
            /// Each method opens the connection held by objODBManager, begins a transaction, and
            /// for each row with a non-empty dml_indicator has a builder method set
            /// objODBManager.OraclParameters and return a queryKey, which SaveData then executes.
            /// Status travels through the stringStatus out parameter, and any value other than
            /// "SUCCESS" is returned at once. The transaction is committed only after every row is
            /// processed, and the connection is disposed in finally on every exit path.
            /// </summary>
            public string PCL0403_SupplierWithProductsManipulationR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                OracleTransaction objOracleTransaction;
                DataRow rowData;
                string queryKey = string.Empty;
                string receiptNo = string.Empty;
                bool boolIsAuthorized = true;
                int iRow;
                clsItems objItems = null;
                try
                {
                    objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;

                    objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                    objItems = new clsItems();
                    // The table's position picks the builder: index 0 goes to the clsItems builder
                    // and index 1 to the supplier-products builder. With three tables, the rows of
                    // index 2 are visited and pass the check, but no case matches, so nothing is
                    // saved for them.
                    for (int iTable = 0; iTable < objDataSet.Tables.Count; iTable ++)
                    {
                        for (iRow = 0; iRow < objDataSet.Tables[iTable].Rows.Count; iRow++)
                        {
                            rowData = objDataSet.Tables[iTable].Rows[iRow];
                            // Rows whose dml_indicator is DBNull are also skipped, because
                            // DBNull.ToString() gives an empty string.
                            if (rowData["dml_indicator"].ToString() != "" && boolIsAuthorized == true)
                            {
                                switch (iTable)
                                {
                                    case 0:
                                        // The builder's parameters are stored in
                                        // objODBManager.OraclParameters, the shared state that the
                                        // SaveData call below reads together with queryKey, so
                                        // this assignment must come first.
                                        objODBManager.OraclParameters = objItems.PCL0504A0_ItemsR2V21(rowData, stringInfo, out queryKey, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        receiptNo = objODBManager.SaveData(queryKey, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                    case 1:
                                        objODBManager.OraclParameters = PCL0403A0_supplier_productsR1V21(rowData, stringInfo, out queryKey, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        receiptNo = objODBManager.SaveData(queryKey, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                }
                            }
                        }
                    }

                    // The commit comes only after every table and row has been processed.
                    objOracleTransaction.Commit();
                    // If no row had a dml_indicator, stringStatus still holds the "SUCCESS" set by
                    // OpenConnection.
                    return stringStatus;
                }
                catch (Exception objException)
                {
                    // The exception is converted into stringStatus and stringOutputResult, and
                    // null is returned, so callers must check stringStatus rather than the return
                    // value.
                    objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                    return null;
                }
                finally
                {
                    // This runs on every exit, including the early status returns and the catch
                    // path, so the connection is disposed each time.
                    objODBManager.DisposeConnection(stringInfo);
                    objOracleTransaction = null;
                    rowData = null;
                    queryKey = null;
                    iRow = 0;
                    objItems = null;
                }
            }
            public string PCL0403_SupplierProductsManipulationR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                OracleTransaction objOracleTransaction;
                DataRow rowData;
                string queryKey = string.Empty;
                string receiptNo = string.Empty;
                bool boolIsAuthorized = true;
                int iRow;
                try
                {
                    objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;

                    objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                    // The table is looked up by the name "t2", not by position. If there is no
                    // such table, the indexer yields null, and reading Rows throws, which the
                    // catch below handles.
                    for (iRow = 0; iRow < objDataSet.Tables["t2"].Rows.Count; iRow++)
                    {
                        rowData = objDataSet.Tables["t2"].Rows[iRow];
                        if (rowData["dml_indicator"].ToString() != "" && boolIsAuthorized == true)
                        {
                            // Same row handling as case 1 of the method above: the parameters are
                            // set on objODBManager and then SaveData runs with the queryKey that
                            // was returned.
                            objODBManager.OraclParameters = PCL0403A0_supplier_productsR1V21(rowData, stringInfo, out queryKey, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                            receiptNo = objODBManager.SaveData(queryKey, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }
                    }

                    // The commit runs only once all "t2" rows have been saved without a
                    // non-success status.
                    objOracleTransaction.Commit();
                    return stringStatus;
                }
                catch (Exception objException)
                {
                    // As in the method above, failures surface through stringStatus while the
                    // method returns null.
                    objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                    return null;
                }
                finally
                {
                    objODBManager.DisposeConnection(stringInfo);
                    objOracleTransaction = null;
                    rowData = null;
                    queryKey = null;
                    iRow = 0;
                }
            }
         

            #endregion
        }
    
    #endregion
}
