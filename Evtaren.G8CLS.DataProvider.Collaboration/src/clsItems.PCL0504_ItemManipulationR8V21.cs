/*
 * Applies a batch of item-related inserts, updates and deletes to Oracle under one transaction.
 * PCL0504_ItemManipulationR8V21 opens a connection, begins a transaction on it, then walks every
 * row of every table in the DataSet. Each changed row goes to a builder chosen by the table's
 * position, which produces a query and parameters that SaveData runs on the shared objODBManager.
 * Every step reports through stringStatus, and the first value other than "SUCCESS" is returned at
 * once, before Commit is reached. The connection is disposed in finally on every exit.
 */
#region

using System;
using System.Data;
using Evtaren.G8.DbManager;

#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	public partial class clsItems
	{
		#region PCL0504 ITEM MANIPULATION

        /// <summary>
        /// The DataSet's table order must match the PCL0504 values, because the table's index, not
        /// its name, picks the builder. Tables at other indexes are skipped. Callers get the status
        /// both as the return value and in stringStatus, except after an exception, when only
        /// stringStatus carries it.
        /// </summary>
        public String PCL0504_ItemManipulationR8V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction objTransaction;
            DataRow objRow;

            string stringQuery; ;
            int intTable, intRow;

            clsSupplierProducts objSuppProducts = null;
            clsAlternateItems objAlternateItems = null;
            clssupplierPricebook objclssupplierPricebook = null;


            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }

                // The transaction is taken from the connection that OpenConnection just opened, so
                // it can only begin after the status check above.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                //---> Condition for each table item
                objSuppProducts = new clsSupplierProducts();
                objAlternateItems = new clsAlternateItems();
                objclssupplierPricebook = new clssupplierPricebook();
                // Statements run in table index order and then row order within each table, so the
                // order of the DataSet's tables sets the order of the DML sent to the database.
                for (intTable = 0; intTable < objDataset.Tables.Count; intTable++)
                {
                    for (intRow = 0; intRow < objDataset.Tables[intTable].Rows.Count; intRow++)
                    {
                        objRow = objDataset.Tables[intTable].Rows[intRow];
                        // Rows with an empty dml_indicator produce no statement. A table without
                        // this column makes the indexer throw, which lands in the catch block.
                        if (objRow["dml_indicator"].ToString() != "")
                        { //---> Checks for insert/update/delete operation

                            // For example, a table at index (int)PCL0504.AlternateItems is saved
                            // through clsAlternateItems.
                            switch (intTable)
                            {
                                case (int)PCL0504.ItemsMaster:
                                    // The builder's parameters are set on the shared manager
                                    // before SaveData runs stringQuery. Each case keeps this same
                                    // pattern: build, check the status, save, check the status.
                                    objODBManager.OraclParameters = PCL0504A0_ItemsR6V21(objRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;

                                    objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") { return stringStatus; }
                                    break;

                                case (int)PCL0504.ItemSupplierProducts:
                                    objODBManager.OraclParameters = objSuppProducts.PCL0403A0_supplier_productsR2V21(objRow, stringInfo, out stringQuery,out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;

                                    objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") { return stringStatus; }
                                    break;

                                case (int)PCL0504.AlternateItems:
                                    objODBManager.OraclParameters = objAlternateItems.PCL0508A0_AlternateItemsR1V1(objRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;

                                    objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") { return stringStatus; }
                                    break;

                                case (int)PCL0504.SupplierPriceBooks:
                                    objODBManager.OraclParameters = objclssupplierPricebook.PCL0404A0_SupplierPriceBooksR1V1(objRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;

                                    objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") { return stringStatus; }
                                    break;

                                case (int)PCL0504.ItemPackagingID:
                                    objODBManager.OraclParameters = PCL0509A0_PackagingItemsR1V1(objRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;

                                    objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") { return stringStatus; }
                                    break;
                            }
                        }
                    }
                }
                objTransaction.Commit();
                // If no row had a dml_indicator, stringStatus still holds the "SUCCESS" from
                // OpenConnection, so the commit goes through with no statements. The output is
                // replaced by a new three-slot array in which only slot 0 is set, to
                // stringPrimaryID. Slots 1 and 2 stay null.
                if (stringStatus == "SUCCESS") {  stringOutputResult = new String[3]; stringOutputResult[0] = stringPrimaryID;}
                return stringStatus;
            }
            catch (Exception objException)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult from the
                // exception, but the method itself returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally { 
                // This also runs after each early return inside the loop, so the connection is
                // released on every path.
                objODBManager.DisposeConnection(stringInfo);
                objTransaction = null;
                objRow = null;
                stringQuery = null;
                intRow = 0;
                objSuppProducts = null;
                objAlternateItems = null;
                objclssupplierPricebook = null;
               
            }
        }
		#endregion                            
	}
}
