/*
 * Writes the rows of a multi-table DataSet of item data to an Oracle database inside one
 * transaction, in two variants that differ only in which builder handles the item rows of table 0.
 * Each method opens the connection held by objODBManager and begins a transaction. It then walks
 * tables 0 to 5 in index order, and for each row whose dml_indicator is non-empty it asks a
 * per-table builder for SQL text and parameters, puts the parameters on
 * objODBManager.OraclParameters and calls SaveData with that SQL. The first status other than
 * "SUCCESS" is returned at once; otherwise the transaction is committed and the stringPrimaryID
 * field comes back in slot 0 of the output array. Exceptions go to objCommonFunction.Exception,
 * and the connection is disposed on every exit.
 */
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    using Evtaren.G8.DbManager;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;

    public partial class clsItems
    {
        /// <summary>
        /// objDataset is read by table position, not by name: table 0 is routed to
        /// PCL0504A0_ItemsR6V21, 1 to the supplier-products helper, 2 to the alternate-items
        /// helper, 3 to the supplier-pricebook helper, 4 to PCL0509A0_PackagingItemsR1V1 and 5 to
        /// the related-items helper. stringInfo is passed unchanged to every call. The return value
        /// is the final status string, or null when an exception was caught.
        /// </summary>
        public string PCL0504_ItemManipulationR9V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction objTransaction;
            DataRow objRow;
            string stringSql;
            int intInc;
            // The helpers start as null so that the finally block can reset them on every path,
            // including a failed OpenConnection where they are never created.
            clsSupplierProducts objSupplierProducts = null;
            clsAlternateItems objAlternateItems = null;
            clssupplierPricebook objsupplierPricebook = null;
            clsRelatedItems objclsRelatedItems = null;
            try
            {
                // OpenConnection reports through its out parameters rather than a return value.
                // Any status that is not exactly "SUCCESS" (an ordinal, case-sensitive string
                // comparison) ends the method before a transaction is begun, and the caller gets
                // OpenConnection's status and output array.
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                else
                {
                    // A single transaction covers every processed row of every table, so Commit is
                    // reached only after the loops finish. The transaction object is not handed to
                    // the builders or to SaveData in this method.
                    objTransaction = this.objODBManager.objOraclConnection.BeginTransaction();
                    // Each helper is created once per call and reused for all rows of its table,
                    // rather than once per row.
                    objSupplierProducts = new clsSupplierProducts();
                    objAlternateItems = new clsAlternateItems();
                    objsupplierPricebook = new clssupplierPricebook();
                    objclsRelatedItems = new clsRelatedItems();
                    // Rows of table 0 all reach SaveData before any row of table 1, and so on
                    // through table 5. An empty DataSet, or one whose rows all have empty
                    // indicators, goes straight to Commit.
                    for (int lobjLoop = 0; lobjLoop < objDataset.Tables.Count; lobjLoop++)
                    {
                        // intInc is a method-level local that is reset to 0 for each table. The
                        // finally block also clears it.
                        for (intInc = 0; intInc < objDataset.Tables[lobjLoop].Rows.Count; ++intInc)
                        {
                            objRow = objDataset.Tables[lobjLoop].Rows[intInc];
                            // Rows whose dml_indicator renders as an empty string are skipped.
                            // DBNull.Value.ToString() returns an empty string, so a null indicator
                            // is skipped too. A table with no dml_indicator column makes the
                            // indexer throw, which lands in the catch block.
                            if (objRow["dml_indicator"].ToString() != "")
                            {
                                // Because the switch is keyed on table position, reordering the
                                // tables changes which builder handles them. Tables at index 6 and
                                // above fall to default, so their rows are ignored even when the
                                // indicator is set.
                                switch (lobjLoop)
                                {
                                    case 0:
                                        // Each case follows the same pattern. The builder returns
                                        // a parameter collection and fills stringSql through an
                                        // out parameter. That collection is placed on
                                        // objODBManager.OraclParameters before SaveData is called
                                        // with the SQL, and the builder's own status is checked
                                        // first so that a failed build never reaches SaveData.
                                        this.objODBManager.OraclParameters = this.PCL0504A0_ItemsR6V21(objRow, stringInfo, out stringSql, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        // If SaveData does not return "SUCCESS", the method
                                        // returns at once with SaveData's output array. Later
                                        // rows, later tables and Commit are not reached.
                                        this.objODBManager.SaveData(stringSql, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                    case 1:
                                        // The supplier-products helper created before the loops
                                        // handles every qualifying row of table 1.
                                        this.objODBManager.OraclParameters = objSupplierProducts.PCL0403A0_supplier_productsR2V21(objRow, stringInfo, out stringSql, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        this.objODBManager.SaveData(stringSql, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                    case 2:
                                        // Alternate-item rows from table 2 follow the same build,
                                        // check, save and check sequence.
                                        this.objODBManager.OraclParameters = objAlternateItems.PCL0508A0_AlternateItemsR1V1(objRow, stringInfo, out stringSql, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        this.objODBManager.SaveData(stringSql, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                    case 3:
                                        // Supplier-pricebook rows from table 3 use the helper
                                        // created alongside the others.
                                        this.objODBManager.OraclParameters = objsupplierPricebook.PCL0404A0_SupplierPriceBooksR1V1(objRow, stringInfo, out stringSql, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        this.objODBManager.SaveData(stringSql, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                    case 4:
                                        // Packaging rows in table 4 are built by a method of this
                                        // class rather than by a helper object, as the item rows
                                        // of table 0 are.
                                        this.objODBManager.OraclParameters = PCL0509A0_PackagingItemsR1V1(objRow, stringInfo, out stringSql, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        this.objODBManager.SaveData(stringSql, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;
                                    case 5:
                                        // Related-item rows in table 5 go through
                                        // objclsRelatedItems, the last helper created before the
                                        // loops.
                                        this.objODBManager.OraclParameters = objclsRelatedItems.PCL0511A0_RelatedItems(objRow, stringInfo, out stringSql, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        this.objODBManager.SaveData(stringSql, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                    // Positions outside 0 to 5 do nothing, so extra tables are
                                    // silently passed over.
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    // Commit runs only when every processed row got "SUCCESS" from both its
                    // builder and SaveData.
                    objTransaction.Commit();
                    // Every path that reaches this test has stringStatus equal to "SUCCESS". It
                    // comes either from the last SaveData or, when no row was processed, from
                    // OpenConnection.
                    if (stringStatus == "SUCCESS")
                    {
                        // The array SaveData last returned is replaced by a new three-slot array.
                        // Only slot 0 is filled, with the value the stringPrimaryID field holds at
                        // this point; slots 1 and 2 stay null.
                        stringOutputResult = new string[3];
                        stringOutputResult[0] = this.stringPrimaryID;
                    }
                    return stringStatus;
                }
            }
            catch (Exception exception)
            {
                // On this path, objCommonFunction.Exception supplies both out values. A caller
                // that reads only the return value sees null, while stringStatus holds whatever
                // Exception set.
                this.objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                // The finally block runs after the return value is fixed, whether the method exits
                // on an early status return, after Commit or from the catch. DisposeConnection
                // therefore runs with stringInfo on each of these exits.
                this.objODBManager.DisposeConnection(stringInfo);
                // Clearing these locals does not change the returned status or the out arrays
                // already assigned.
                objTransaction = null;
                objRow = null;
                stringSql = null;
                intInc = 0;
                objSupplierProducts = null;
                objAlternateItems = null;
                objsupplierPricebook = null;
            }
        }

        /// <summary>
        /// Same flow as PCL0504_ItemManipulationR9V21, with the same table routing, status checks,
        /// single commit and output array. The only difference is that table 0 rows are built by
        /// PCL0504A0_ItemsR7V21 instead of PCL0504A0_ItemsR6V21. A change to the shared flow in one
        /// method has to be repeated in the other to keep them matching.
        /// </summary>
        public string PCL0504_ItemManipulationR10V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction objTransaction;
            DataRow objRow;
            string stringSql;
            int intInc;
            clsSupplierProducts objSupplierProducts = null;
            clsAlternateItems objAlternateItems = null;
            clssupplierPricebook objsupplierPricebook = null;
            clsRelatedItems objclsRelatedItems = null;
            try
            {
                // As in the other variant, a failed open returns before any transaction or helper
                // exists.
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                else
                {
                    // One transaction covers all tables, and Commit is reached only if no step
                    // reports a status other than "SUCCESS".
                    objTransaction = this.objODBManager.objOraclConnection.BeginTransaction();
                    objSupplierProducts = new clsSupplierProducts();
                    objAlternateItems = new clsAlternateItems();
                    objsupplierPricebook = new clssupplierPricebook();
                    objclsRelatedItems = new clsRelatedItems();
                    for (int lobjLoop = 0; lobjLoop < objDataset.Tables.Count; lobjLoop++)
                    {
                        for (intInc = 0; intInc < objDataset.Tables[lobjLoop].Rows.Count; ++intInc)
                        {
                            objRow = objDataset.Tables[lobjLoop].Rows[intInc];
                            // An empty or DBNull indicator skips the row, and a missing column
                            // throws into the catch block.
                            if (objRow["dml_indicator"].ToString() != "")
                            {
                                switch (lobjLoop)
                                {
                                    case 0:
                                        // This is the one line that differs from the other
                                        // variant: item rows are built by PCL0504A0_ItemsR7V21.
                                        // Its status is still checked before SaveData runs.
                                        this.objODBManager.OraclParameters = this.PCL0504A0_ItemsR7V21(objRow, stringInfo, out stringSql, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        this.objODBManager.SaveData(stringSql, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                    case 1:
                                        this.objODBManager.OraclParameters = objSupplierProducts.PCL0403A0_supplier_productsR2V21(objRow, stringInfo, out stringSql, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        this.objODBManager.SaveData(stringSql, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                    case 2:
                                        this.objODBManager.OraclParameters = objAlternateItems.PCL0508A0_AlternateItemsR1V1(objRow, stringInfo, out stringSql, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        this.objODBManager.SaveData(stringSql, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                    case 3:
                                        this.objODBManager.OraclParameters = objsupplierPricebook.PCL0404A0_SupplierPriceBooksR1V1(objRow, stringInfo, out stringSql, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        this.objODBManager.SaveData(stringSql, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                    case 4:
                                        this.objODBManager.OraclParameters = PCL0509A0_PackagingItemsR1V1(objRow, stringInfo, out stringSql, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        this.objODBManager.SaveData(stringSql, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;
                                    case 5:
                                        this.objODBManager.OraclParameters = objclsRelatedItems.PCL0511A0_RelatedItems(objRow, stringInfo, out stringSql, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        this.objODBManager.SaveData(stringSql, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    // Reaching Commit means every qualifying row in tables 0 to 5 was built and
                    // saved with "SUCCESS".
                    objTransaction.Commit();
                    if (stringStatus == "SUCCESS")
                    {
                        // Only slot 0 of the three-slot array is set, from stringPrimaryID; the
                        // other two slots are null.
                        stringOutputResult = new string[3];
                        stringOutputResult[0] = this.stringPrimaryID;
                    }
                    return stringStatus;
                }
            }
            catch (Exception exception)
            {
                // The caller receives null here, with stringStatus and stringOutputResult taken
                // from objCommonFunction.Exception.
                this.objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                // This runs on every exit path after the return value is chosen, including the
                // early returns from inside the loops.
                this.objODBManager.DisposeConnection(stringInfo);
                objTransaction = null;
                objRow = null;
                stringSql = null;
                intInc = 0;
                objSupplierProducts = null;
                objAlternateItems = null;
                objsupplierPricebook = null;
            }
        }
    }
}
