/*
 * Writes a DataSet of item rows and supplier-product rows to Oracle inside one transaction, in
 * five nearly identical variants that differ only in which clsItems builder they call for item
 * rows. Each variant opens the shared objODBManager connection, begins a transaction, then walks
 * every row of table 0 before any row of table 1, so item rows are saved ahead of supplier-product
 * rows. For each row a builder returns the parameters and, through an out parameter, the command
 * text; the parameters are set on objODBManager.OraclParameters and then SaveData is called with
 * that text. The first status other than SUCCESS is returned at once, and the connection is
 * disposed on every exit.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8CLS.DataProvider.Collaboration;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsSupplierProducts
    {
        #region " SUPPLIER WITH PRODUCTS MANIPULATION "

        /// <summary>
        /// R3 variant: item rows go through clsItems.PCL0504A0_ItemsR3V21 and supplier-product rows
        /// through PCL0403A0_supplier_productsR2V21. It returns "SUCCESS" after the commit, the
        /// failing status string when a build or save step reports failure, or null when an
        /// exception is thrown, in which case stringStatus and stringOutputResult carry what
        /// objCommonFunction.Exception set.
        /// </summary>
        public string PCL0403_SupplierWithProductsManipulationR3V21(DataSet objDataSet, string[] stringInfo,
                            out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText, stringDMLIndicator = string.Empty;
            int intIndex;
            bool blnDMLFlag = true;

            clsItems objItems = null;
            try
            {
                //open connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // When the connection cannot be opened, the method leaves before any transaction
                // exists; the finally block still calls DisposeConnection.
                if (stringStatus != "SUCCESS") { return stringStatus; }

                // The Commit below runs only after both tables have been fully walked and every
                // build and save reported SUCCESS.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // One clsItems instance serves every item row of this call.
                objItems = new clsItems();
				
                // The table index decides how a row is handled: index 0 is item rows, index 1 is
                // supplier-product rows. A table at index 2 or higher is still walked, but it
                // matches no switch case, so none of its rows are saved; with three tables, only
                // the first two reach SaveData.
                for (int tableIndex = 0; tableIndex < objDataSet.Tables.Count; tableIndex++)
                {
                    for (intIndex = 0; intIndex < objDataSet.Tables[tableIndex].Rows.Count; intIndex++)
                    {
                        objDataRow = objDataSet.Tables[tableIndex].Rows[intIndex];

                        // A row is saved only when its dml_indicator text is non-empty; a DBNull
                        // value turns into "" through ToString, so that row is skipped. A table
                        // without a dml_indicator column makes the indexer throw, which lands in
                        // the catch and returns null. Example: indicators non-empty, empty,
                        // non-empty give two saves.
                        if (objDataRow["dml_indicator"].ToString() != "" && blnDMLFlag == true)
                        {
                            #region " Manipulation "

                                switch(tableIndex)
                                {
                                    case 0:    // ITEMS

                                        // Setting OraclParameters replaces whatever the previous
                                        // row left on the shared manager, and SaveData is then
                                        // called with this row's command text.
                                        objODBManager.OraclParameters = objItems.PCL0504A0_ItemsR3V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        // A builder failure returns its status without calling
                                        // SaveData, leaving the method before the Commit call.
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        // SaveData overwrites stringStatus, so the check below
                                        // tests the save itself rather than the build.
                                        stringDMLIndicator = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }

                                        break;

                                    case 1: // supplier products

                                        // Supplier-product rows use this class's own builder, and
                                        // every variant in this file calls the same R2V21 builder.
                                        objODBManager.OraclParameters = PCL0403A0_supplier_productsR2V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        stringDMLIndicator = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }

                                        break;
                                }

                            #endregion
                        }
                    }

                
                }
                // A DataSet with no tables, or with no row carrying an indicator, reaches this
                // point without any save, and the SUCCESS left by OpenConnection is returned.
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (Exception exceptionCurrent)
            {
                // The helper fills both out parameters; the return value is null rather than a
                // status, so callers must read stringStatus to learn what failed.
                objCommonFunction.Exception(stringInfo, exceptionCurrent, out stringStatus, out stringOutputResult);
                exceptionCurrent = null;
                return null;
            }
            finally
            {
                // Runs after every return in the try or catch, including each early return on a
                // failed status.
                objODBManager.DisposeConnection(stringInfo);

                objOracleTransaction = null;
                objDataRow = null;

                stringCommandText = null;

                intIndex = 0;

                objItems = null;
            }
        }

        /// <summary>
        /// R4 variant: the same flow as R3, with item rows built by clsItems.PCL0504A0_ItemsR4V21
        /// instead; supplier-product rows still use the R2V21 builder.
        /// </summary>
        public string PCL0403_SupplierWithProductsManipulationR4V21(DataSet objDataSet, string[] stringInfo,
                            out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText, stringDMLIndicator = string.Empty;
            int intIndex;
            bool blnDMLFlag = true;

            clsItems objItems = null;
            try
            {
                //open connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // Any status except the exact string "SUCCESS" counts as failure here and is
                // passed straight back to the caller.
                if (stringStatus != "SUCCESS") { return stringStatus; }

                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                objItems = new clsItems();
				
                // Rows are handled strictly in table order, then row order within a table, so the
                // position of each table in objDataSet matters more than its name.
                for (int tableIndex = 0; tableIndex < objDataSet.Tables.Count; tableIndex++)
                {
                    for (intIndex = 0; intIndex < objDataSet.Tables[tableIndex].Rows.Count; intIndex++)
                    {
                        objDataRow = objDataSet.Tables[tableIndex].Rows[intIndex];

                        // Rows whose indicator is empty or DBNull are passed over but not removed,
                        // and the loop moves on to the next row.
                        if (objDataRow["dml_indicator"].ToString() != "" && blnDMLFlag == true)
                        {
                            #region " Manipulation "

                                switch(tableIndex)
                                {
                                    case 0:    // ITEMS

                                        // ItemsR4V21 is the only call that differs from the R3
                                        // variant.
                                        objODBManager.OraclParameters = objItems.PCL0504A0_ItemsR4V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        stringDMLIndicator = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }

                                        break;

                                    case 1: // supplier products

                                        objODBManager.OraclParameters = PCL0403A0_supplier_productsR2V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        stringDMLIndicator = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }

                                        break;
                                }

                            #endregion
                        }
                    }

                
                }
                // Commits only the rows saved during this call, after both loops have finished.
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (Exception exceptionCurrent)
            {
                objCommonFunction.Exception(stringInfo, exceptionCurrent, out stringStatus, out stringOutputResult);
                exceptionCurrent = null;
                // Returning null here, instead of the status text, is how callers tell a thrown
                // exception apart from a reported failure.
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);

                objOracleTransaction = null;
                objDataRow = null;

                stringCommandText = null;

                intIndex = 0;

                objItems = null;
            }
        }

		
        /// <summary>
        /// R5 variant: identical to R3 and R4 apart from calling clsItems.PCL0504A0_ItemsR5V21 for
        /// rows of table 0.
        /// </summary>
        public string PCL0403_SupplierWithProductsManipulationR5V21(DataSet objDataSet, string[] stringInfo,
                            out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText, stringDMLIndicator = string.Empty;
            int intIndex;
            bool blnDMLFlag = true;

            clsItems objItems = null;
            try
            {
                //open connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }

                // BeginTransaction is called on the connection that OpenConnection has just opened
                // on the manager.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                objItems = new clsItems();
				
                for (int tableIndex = 0; tableIndex < objDataSet.Tables.Count; tableIndex++)
                {
                    for (intIndex = 0; intIndex < objDataSet.Tables[tableIndex].Rows.Count; intIndex++)
                    {
                        objDataRow = objDataSet.Tables[tableIndex].Rows[intIndex];

                        // The indicator is read from every row of both tables, so each table needs
                        // a dml_indicator column or the call ends in the catch.
                        if (objDataRow["dml_indicator"].ToString() != "" && blnDMLFlag == true)
                        {
                            #region " Manipulation "

                                switch(tableIndex)
                                {
                                    case 0:    // ITEMS

                                        // The item builder receives the row and stringInfo, and
                                        // hands back both the parameters and the command text for
                                        // this row.
                                        objODBManager.OraclParameters = objItems.PCL0504A0_ItemsR5V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        stringDMLIndicator = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }

                                        break;

                                    case 1: // supplier products

                                        objODBManager.OraclParameters = PCL0403A0_supplier_productsR2V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        // Each supplier-product row is saved as soon as it is
                                        // built, one SaveData call per row.
                                        stringDMLIndicator = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }

                                        break;
                                }

                            #endregion
                        }
                    }

                
                }
                // The status returned after the commit is "SUCCESS", because every path that sets
                // another value has already returned.
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (Exception exceptionCurrent)
            {
                objCommonFunction.Exception(stringInfo, exceptionCurrent, out stringStatus, out stringOutputResult);
                exceptionCurrent = null;
                return null;
            }
            finally
            {
                // The connection is released after the commit on success, and also on the failure
                // and exception paths.
                objODBManager.DisposeConnection(stringInfo);

                objOracleTransaction = null;
                objDataRow = null;

                stringCommandText = null;

                intIndex = 0;

                objItems = null;
            }
        }
		
		
        /// <summary>
        /// R6 variant: the same steps as the other variants, using clsItems.PCL0504A0_ItemsR6V21
        /// for item rows.
        /// </summary>
        public string PCL0403_SupplierWithProductsManipulationR6V21(DataSet objDataSet, string[] stringInfo,
                            out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText, stringDMLIndicator = string.Empty;
            int intIndex;
            bool blnDMLFlag = true;

            clsItems objItems = null;
            try
            {
                //open connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }

                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                objItems = new clsItems();
				
                for (int tableIndex = 0; tableIndex < objDataSet.Tables.Count; tableIndex++)
                {
                    for (intIndex = 0; intIndex < objDataSet.Tables[tableIndex].Rows.Count; intIndex++)
                    {
                        // Each row is taken by index, so a table holding N rows leads to N checks
                        // of dml_indicator, e.g. 4 rows with 3 flagged give 3 saves.
                        objDataRow = objDataSet.Tables[tableIndex].Rows[intIndex];

                        if (objDataRow["dml_indicator"].ToString() != "" && blnDMLFlag == true)
                        {
                            #region " Manipulation "

                                switch(tableIndex)
                                {
                                    case 0:    // ITEMS

                                        // Only the items builder differs from the other variants;
                                        // the save and the status checks around it are the same.
                                        objODBManager.OraclParameters = objItems.PCL0504A0_ItemsR6V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        stringDMLIndicator = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }

                                        break;

                                    case 1: // supplier products

                                        objODBManager.OraclParameters = PCL0403A0_supplier_productsR2V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        // A failed build of a supplier-product row stops the whole
                                        // call, including rows not yet reached in the same table.
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        stringDMLIndicator = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }

                                        break;
                                }

                            #endregion
                        }
                    }

                
                }
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (Exception exceptionCurrent)
            {
                // stringStatus and stringOutputResult are assigned by the helper, since both are
                // out parameters and must be set before the method returns.
                objCommonFunction.Exception(stringInfo, exceptionCurrent, out stringStatus, out stringOutputResult);
                exceptionCurrent = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);

                objOracleTransaction = null;
                objDataRow = null;

                stringCommandText = null;

                intIndex = 0;

                objItems = null;
            }
        }
		
		
        /// <summary>
        /// R7 variant: uses clsItems.PCL0504A0_ItemsR7V21 for rows of table 0; everything else
        /// matches the R3 through R6 variants.
        /// </summary>
        public string PCL0403_SupplierWithProductsManipulationR7V21(DataSet objDataSet, string[] stringInfo,
                            out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText, stringDMLIndicator = string.Empty;
            int intIndex;
            bool blnDMLFlag = true;

            clsItems objItems = null;
            try
            {
                //open connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }

                // Nothing is written before this point; all saves happen after the transaction
                // begins on the manager's connection.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                objItems = new clsItems();
				
                for (int tableIndex = 0; tableIndex < objDataSet.Tables.Count; tableIndex++)
                {
                    for (intIndex = 0; intIndex < objDataSet.Tables[tableIndex].Rows.Count; intIndex++)
                    {
                        objDataRow = objDataSet.Tables[tableIndex].Rows[intIndex];

                        // A row must carry a non-empty indicator to reach the switch below.
                        if (objDataRow["dml_indicator"].ToString() != "" && blnDMLFlag == true)
                        {
                            #region " Manipulation "

                                switch(tableIndex)
                                {
                                    case 0:    // ITEMS

                                        // The R7V21 builder supplies the parameters and command
                                        // text for each item row.
                                        objODBManager.OraclParameters = objItems.PCL0504A0_ItemsR7V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        stringDMLIndicator = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }

                                        break;

                                    case 1: // supplier products

                                        objODBManager.OraclParameters = PCL0403A0_supplier_productsR2V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        // This call's stringStatus decides whether the walk
                                        // continues to the next row.
                                        stringDMLIndicator = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }

                                        break;
                                }

                            #endregion
                        }
                    }

                
                }
                // Every item row and supplier-product row saved above has passed its SUCCESS check
                // before this commit runs.
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (Exception exceptionCurrent)
            {
                objCommonFunction.Exception(stringInfo, exceptionCurrent, out stringStatus, out stringOutputResult);
                exceptionCurrent = null;
                return null;
            }
            finally
            {
                // Disposal goes through the manager with stringInfo, the same information used to
                // open the connection.
                objODBManager.DisposeConnection(stringInfo);

                objOracleTransaction = null;
                objDataRow = null;

                stringCommandText = null;

                intIndex = 0;

                objItems = null;
            }
        }
		#endregion
    }
}
