using System;
using System.Linq;
using System.Data;
using System.Windows.Controls;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        //ListView Defaultble column sets
        public static void ProductSupplierBarcodeDefaultValue(DataGrid objListView)
        {
            // Fills t2 column defaults from the row selected in the grid, so later child rows
            // start with the parent's values. Only columns present in both t1 and t2 are touched.
            // Nothing happens when objDatasetTosave is null or the selection is not a DataRowView.
            try
            {
                if (objDatasetTosave != null && objListView.SelectedItem is DataRowView && objDatasetTosave.Tables["t1"].Columns != null)
                {
                    foreach (DataColumn objColumn in objDatasetTosave.Tables["t1"].Columns)
                    {
                        if (objDatasetTosave.Tables["t2"].Columns.Contains(objColumn.ColumnName))
                        {

                            // DateTime and Decimal columns go to the block below, where an empty
                            // parent value becomes DBNull.Value. An empty string would not fit
                            // those typed columns.
                            if (objColumn.DataType.ToString() != "System.DateTime" && objColumn.DataType.ToString() != "System.Decimal")
                            {
                                if (objColumn.ColumnName == "DML_INDICATOR" || objColumn.ColumnName == "TRANS_STATUS" || objColumn.ColumnName == "COLOR_ID" || objColumn.ColumnName == "BARCODE")
                                {
                                    continue;
                                }
                                if (objColumn.ColumnName != "DML_INDICATOR" && objColumn.ColumnName != "TRANS_STATUS" && objColumn.ColumnName != "COLOR_ID" && objColumn.ColumnName != "BARCODE")
                                {
                                    // An empty parent value leaves the existing t2 default
                                    // unchanged rather than clearing it.
                                    if (((DataRowView)objListView.SelectedItem).Row[objColumn.ColumnName].ToString().Length > 0)
                                    {
                                        objDatasetTosave.Tables["t2"].Columns[objColumn.ColumnName].DefaultValue = ((DataRowView)objListView.SelectedItem).Row[objColumn.ColumnName].ToString();
                                    }

                                    // Columns handled in this branch skip the second assignment
                                    // below, so a default set here is not overwritten with DBNull.
                                    continue;
                                }
                            }


                            if (objDatasetTosave.Tables["t2"].Columns.Contains(objColumn.ColumnName))
                            {
                                if (((DataRowView)objListView.SelectedItem)[objColumn.ColumnName].ToString() != "" && ((DataRowView)objListView.SelectedItem)[objColumn.ColumnName].ToString() != "DML_INDICATOR")
                                {

                                    objDatasetTosave.Tables["t2"].Columns[objColumn.ColumnName].DefaultValue = ((DataRowView)objListView.SelectedItem)[objColumn.ColumnName].ToString();
                                }
                                else
                                {
                                    // An empty parent value clears the t2 default, so new child
                                    // rows get DBNull instead of a stale value.
                                    objDatasetTosave.Tables["t2"].Columns[objColumn.ColumnName].DefaultValue = DBNull.Value;
                                }
                            }

                        }

                    }


                }
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }


        //ListView Defaultble column sets
        public static void ProductSupplierBarcodeDefaultValueWhenSave(DataGrid objListView)
        {
            // Same default copying as ProductSupplierBarcodeDefaultValue. It also writes the
            // parent value into every existing t2 row whose cell is empty, so rows added before
            // the parent was filled in get the value before saving.
            try
            {
                if (objDatasetTosave != null && objListView.SelectedItem is DataRowView && objDatasetTosave.Tables["t1"].Columns != null)
                {
                    foreach (DataColumn objColumn in objDatasetTosave.Tables["t1"].Columns)
                    {
                        if (objDatasetTosave.Tables["t2"].Columns.Contains(objColumn.ColumnName))
                        {

                            if (objColumn.DataType.ToString() != "System.DateTime" && objColumn.DataType.ToString() != "System.Decimal")
                            {
                                if (objColumn.ColumnName == "DML_INDICATOR" || objColumn.ColumnName == "TRANS_STATUS" || objColumn.ColumnName == "COLOR_ID" || objColumn.ColumnName == "BARCODE")
                                {
                                    continue;
                                }
                                if (objColumn.ColumnName != "DML_INDICATOR" && objColumn.ColumnName != "TRANS_STATUS" && objColumn.ColumnName != "COLOR_ID" && objColumn.ColumnName != "BARCODE")
                                {
                                    //Fill blank values of the existing child rows too
                                    foreach (DataRow dRow in objDatasetTosave.Tables["t2"].Select(""))
                                    {
                                        // Only blank cells are filled. Values the user already
                                        // typed into child rows are kept.
                                        if (dRow[objColumn.ColumnName] == null || dRow[objColumn.ColumnName].ToString().Length == 0)
                                        {
                                            if (((DataRowView)objListView.SelectedItem).Row[objColumn.ColumnName].ToString() != null && ((DataRowView)objListView.SelectedItem).Row[objColumn.ColumnName].ToString().Length > 0)
                                            {
                                                dRow[objColumn.ColumnName] = ((DataRowView)objListView.SelectedItem).Row[objColumn.ColumnName].ToString();
                                            }
                                        }
                                    }


                                    // The default is updated after the existing rows, so rows
                                    // added later match the ones filled now.
                                    if (((DataRowView)objListView.SelectedItem).Row[objColumn.ColumnName].ToString().Length > 0)
                                    {
                                        objDatasetTosave.Tables["t2"].Columns[objColumn.ColumnName].DefaultValue = ((DataRowView)objListView.SelectedItem).Row[objColumn.ColumnName].ToString();
                                    }

                                    // Skips the DBNull pass below, which would otherwise blank the
                                    // cells just filled.
                                    continue;
                                }
                            }


                            if (objDatasetTosave.Tables["t2"].Columns.Contains(objColumn.ColumnName))
                            {
                                //Fill blank values of the existing child rows too
                                foreach (DataRow dRow in objDatasetTosave.Tables["t2"].Select(""))
                                {
                                    // Typed columns: a blank cell takes the parent value when the
                                    // parent has one.
                                    if (dRow[objColumn.ColumnName] == null || dRow[objColumn.ColumnName].ToString().Length == 0)
                                    {

                                        if (((DataRowView)objListView.SelectedItem).Row[objColumn.ColumnName].ToString() != null && ((DataRowView)objListView.SelectedItem)[objColumn.ColumnName].ToString() != "DML_INDICATOR" && ((DataRowView)objListView.SelectedItem).Row[objColumn.ColumnName].ToString().Length > 0)
                                        {
                                            dRow[objColumn.ColumnName] = ((DataRowView)objListView.SelectedItem).Row[objColumn.ColumnName].ToString();
                                            // The continue keeps the DBNull assignment below from
                                            // running for a cell that was just filled.
                                            continue;
                                        }
                                    }

                                    // This runs for every row that did not take the parent value.
                                    // Only blank cells are set to DBNull; a value the row already
                                    // held is kept.
                                    if (dRow[objColumn.ColumnName] == null || dRow[objColumn.ColumnName].ToString().Length == 0)
                                    {
                                        dRow[objColumn.ColumnName] = DBNull.Value;
                                    }
                                }
                            }

                        }

                    }


                }
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        //Insert record in DataGrid Level 3
        public static void ConvertionInsert(DataGrid objListviewParent, string StringBEName, string StringColumnName, System.Windows.FrameworkElement objFrameworkElement)
        {
            // Inserts a new row into T3 at the top of the current grid, links it to the selected
            // parent row through the GrandChild relation, and copies matching T2 column values
            // from the parent into it.
            DataRow objDatarow = null;
            string stringTable = null;
            try
            {
                if (objDataGridCurrent != null)
                {
                    // Sorting is cleared so the row inserted at index 0 is also item 0 in the
                    // grid. SelectedIndex = 0 below depends on that.
                    objDataGridCurrent.Items.SortDescriptions.Clear();

                    objDatarow = objDatasetTosave.Tables["T3"].NewRow();

                    objDatarow[StringBEName] = stringBeID;

                    // When inserting, only the first row of an empty grid is marked "DEFAULT".
                    // Other inserted rows keep the column's default DML_INDICATOR. Outside insert
                    // mode the indicator is set to an empty string.
                    if (boolInsert)
                    {
                        if (objDataGridCurrent.Items.Count == 0)
                        {
                            objDatarow["DML_INDICATOR"] = "DEFAULT";
                        }
                    }
                    else
                    {
                        objDatarow["DML_INDICATOR"] = "";
                    }


                    // Post-increment gives each new row the current intRowID and advances the
                    // shared counter, so ROWID values stay unique within the session.
                    objDatarow["ROWID"] = intRowID++;

                    if (objListviewParent != null && objListviewParent.SelectedItem is DataRowView && objDatasetTosave.Relations.Contains("GrandChild"))
                    {
                        // The first parent column of the GrandChild relation is the link key. The
                        // new row takes the parent's value for it, so GetChildRows("GRANDCHILD")
                        // will find the row.
                        stringTable = objDatasetTosave.Relations["GrandChild"].ParentColumns[0].ColumnName;

                        // An empty DateTime key is stored as DBNull, because an empty string
                        // cannot be stored in a DateTime column.
                        if (objDatasetTosave.Relations["GrandChild"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((DataRowView)objListviewParent.SelectedItem).Row[stringTable].ToString() == "")
                        {
                            objDatarow[stringTable] = DBNull.Value;
                        }
                        else
                        {
                            objDatarow[stringTable] = ((DataRowView)objListviewParent.SelectedItem).Row[stringTable].ToString();
                        }


                    }




                    // A sequence number is generated only when the relation supplied a key column.
                    // It is scoped to the parent's key value, so numbering restarts for each
                    // parent.
                    if (stringTable != null)
                    {
                        objDatarow[StringColumnName] = SequenceGenerator(objDatasetTosave.Tables["T3"], StringColumnName, objDataGridCurrent, stringTable, ((DataRowView)objListviewParent.SelectedItem).Row[stringTable].ToString());
                    }



                    // The update flag is cleared before the insert, so the insert and the copying
                    // below run with it off.
                    GsControlUpdated.boolUpdate = false;
                    objDatasetTosave.Tables["T3"].Rows.InsertAt(objDatarow, 0);
                    // Selecting index 0 makes SelectedItem the new row. The copying loop below
                    // writes through SelectedItem.
                    objDataGridCurrent.SelectedIndex = 0;

                    if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                    {

                        foreach (DataColumn Column2 in objDatasetTosave.Tables["T2"].Columns)
                        {

                            // Key, flag, image-path and DML_INDICATOR columns are not copied, so
                            // the new row keeps its own ROWID and indicator.
                            if (Column2.ColumnName != "ROWID" && !Column2.ColumnName.EndsWith("FIND_FLAG") && !Column2.ColumnName.EndsWith("IMAGEPATH") && !Column2.ColumnName.EndsWith("FLAGS") && !Column2.ColumnName.EndsWith("UIFLAG") && Column2.ColumnName != "DML_INDICATOR")
                            {
                                // Read-only and missing target columns are skipped, so the
                                // assignment does not throw.
                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(Column2.ColumnName) && !((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns[Column2.ColumnName].ReadOnly)
                                {
                                    if (Column2.DataType.ToString() == "System.String")
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[Column2.ColumnName] = ((DataRowView)objListviewParent.SelectedItem).Row[Column2].ToString();

                                    }
                                    else
                                    {

                                        if (((DataRowView)objListviewParent.SelectedItem).Row[Column2].ToString() != "")
                                        {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[Column2.ColumnName] = ((DataRowView)objListviewParent.SelectedItem).Row[Column2].ToString();


                                        }
                                        else
                                        {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[Column2.ColumnName] = DBNull.Value;
                                        }

                                    }




                                }

                            }
                        }

                    }




                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                // The locals are cleared in finally on both the success and the error path.
                objDatarow = null;
                stringTable = null;
            }
        }


        /// <summary>
        /// Moves the descendants of a t1 or t2 row out of the save set. Rows that are not "I" are
        /// marked "D" and copied into the delete set. "I" rows are only dropped, since they are
        /// never sent to the delete set. Rows in other tables are ignored.
        /// </summary>
        public static void RemoveChildRows(DataRow objDataRow)
        {
            DataRow[] objDataRowChild;
            DataRow[] objDataRowChildGC;

            try
            {
                if (objDataRow != null)
                {

                    if (objDataRow.Table.TableName == "t1")
                    {
                        objDataRowChild = objDataRow.GetChildRows("Child0");
                        if (objDataRowChild != null)
                        {
                            foreach (DataRow objDataRowChildT in objDataRowChild)
                            {
                                // Grandchildren are handled before their t2 parent is removed from
                                // the table.
                                objDataRowChildGC = objDataRowChildT.GetChildRows("GRANDCHILD");

                                if (objDataRowChildGC != null)
                                {
                                    foreach (DataRow objDataRowChildGCT in objDataRowChildGC)
                                    {
                                        // The indicator is set to "D" before ImportRow, so the
                                        // imported copy carries "D".
                                        if (objDataRowChildGCT["DML_INDICATOR"].ToString() != "I")
                                        {

                                            objDataRowChildGCT["DML_INDICATOR"] = "D";
                                            objDatasetTodelete.Tables["t3"].ImportRow(objDataRowChildGCT);
                                        }

                                        // Each removal runs after ImportRow, which copies the row
                                        // first.
                                        objDatasetTosave.Tables["t3"].Rows.Remove(objDataRowChildGCT);
                                    }
                                }


                                if (objDataRowChildT["DML_INDICATOR"].ToString() != "I")
                                {
                                    objDataRowChildT["DML_INDICATOR"] = "D";
                                    objDatasetTodelete.Tables["t2"].ImportRow(objDataRowChildT);
                                }

                                // GetChildRows returned an array, so removing rows inside the loop
                                // does not change what the loop walks over.
                                objDatasetTosave.Tables["t2"].Rows.Remove(objDataRowChildT);

                            }

                        }

                    }
                    else if (objDataRow.Table.TableName == "t2")
                    {
                        objDataRowChildGC = objDataRow.GetChildRows("GRANDCHILD");

                        if (objDataRowChildGC != null)
                        {
                            foreach (DataRow objDataRowChildGCT in objDataRowChildGC)
                            {
                                if (objDataRowChildGCT["DML_INDICATOR"].ToString() != "I")
                                {

                                    objDataRowChildGCT["DML_INDICATOR"] = "D";
                                    objDatasetTodelete.Tables["t3"].ImportRow(objDataRowChildGCT);
                                }

                                objDatasetTosave.Tables["t3"].Rows.Remove(objDataRowChildGCT);
                            }
                        }
                    }

                }


            }
            catch (System.Exception ex)
            {
                ShowException(ex);
                ex = null;

            }
            finally
            {
                objDataRowChild = null;
                objDataRowChildGC = null;
            }

        }


        /// <summary>
        /// Removes children along each relation named in stringRelationName. Every child goes to
        /// table stringRelationTableName[0], whatever the relation is, and only the first array
        /// entry is read. A row from a table other than stringFromTable is ignored.
        /// </summary>
        public static void RemoveChild1Rows(DataRow objDataRow, string stringFromTable, string[] stringRelationTableName, string[] stringRelationName)
        {
            DataRow[] objDataRowChild;

            try
            {
                if (objDataRow != null && objDataRow.Table.TableName == stringFromTable)
                {
                    foreach (string stringLoopRelationName in stringRelationName)
                    {
                        objDataRowChild = objDataRow.GetChildRows(stringLoopRelationName);

                        if (objDataRowChild != null)
                        {
                            foreach (DataRow objDataRowChildT in objDataRowChild)
                            {

                                // As in RemoveChildRows, rows that are not "I" are marked "D" and
                                // imported into the delete set before they are removed.
                                if (objDataRowChildT["DML_INDICATOR"].ToString() != "I")
                                {
                                    objDataRowChildT["DML_INDICATOR"] = "D";
                                    objDatasetTodelete.Tables[stringRelationTableName[0]].ImportRow(objDataRowChildT);
                                }

                                objDatasetTosave.Tables[stringRelationTableName[0]].Rows.Remove(objDataRowChildT);

                            }

                        }
                    }


                }


            }
            catch (System.Exception ex)
            {
                ShowException(ex);
                ex = null;

            }
            finally
            {
                objDataRowChild = null;
            }

        }

        /// <summary>
        /// True only for a t1 row with Child0 children or a t2 row with GRANDCHILD children. Any
        /// other table returns false, and so does a null objDatasetTosave.
        /// </summary>
        public static bool CheckChildRows(System.Data.DataRow objDataRow)
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    // GetChildRows throws when the relation name does not exist. The catch then
                    // shows the error and returns false.
                    if (objDataRow.Table.TableName == "t1" && objDataRow.GetChildRows("Child0") != null && objDataRow.GetChildRows("Child0").Length > 0)
                    {
                        return true;
                    }
                    else if (objDataRow.Table.TableName == "t2" && objDataRow.GetChildRows("GRANDCHILD") != null && objDataRow.GetChildRows("GRANDCHILD").Length > 0)
                    {
                        return true;
                    }

                }

                return false;

            }
            catch (System.Exception ex)
            {
                ShowException(ex);
                ex = null;
                return false;

            }
        }
        /// <summary>
        /// Same as CheckChildRows, except that t1 rows are checked through the Child1 relation.
        /// </summary>
        public static bool CheckChildRowsR1V9(System.Data.DataRow objDataRow)
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    if (objDataRow.Table.TableName == "t1" && objDataRow.GetChildRows("Child1") != null && objDataRow.GetChildRows("Child1").Length > 0)
                    {
                        return true;
                    }
                    else if (objDataRow.Table.TableName == "t2" && objDataRow.GetChildRows("GRANDCHILD") != null && objDataRow.GetChildRows("GRANDCHILD").Length > 0)
                    {
                        return true;
                    }

                }

                return false;

            }
            catch (System.Exception ex)
            {
                ShowException(ex);
                ex = null;
                return false;

            }
        }

        /// <summary>
        /// Recalculates GROSS_WEIGHT, NET_WEIGHT, VOLUME and TARE_WEIGHT on objDataRowCurrent after
        /// a quantity edit. stringColumnName and doubleolumnValue are the edited column and its new
        /// value. decimalAvailable is the fallback divisor used when the stringAvailColumnaName
        /// column has no positive value.
        /// </summary>
        public static void WeightAndVolumeCalculation(string stringColumnName, double doubleolumnValue, string stringAvailColumnaName, decimal decimalAvailable)
        {

            double doubleConverDoubeAvailable = 0;
            double doubleAvailable = 0;
            double doubleQty = 0;
            double doubleQtyCanncelled = 0;

            string stringFOP0202QtyField = "QTY";

            try
            {

                // Effective quantity is Qty minus Qty cancelled. If QTY was edited, the cancelled
                // amount is read from the row. If QTY_CANCELLED was edited, the quantity is read
                // from the row.
                if (stringColumnName != "QTY_CANCELLED")
                {
                    doubleQty = doubleolumnValue;

                    if (objDataRowCurrent.Table.Columns.Contains("QTY_CANCELLED"))
                    {
                        doubleQtyCanncelled = Convert.ToDouble(objDataRowCurrent["QTY_CANCELLED"]);
                    }
                    else
                    {
                        doubleQtyCanncelled = 0;
                    }
                }
                else
                {
                    //If Page FOP0202 then used field UOM_QTY and QTY_PICKED as QTY
                    if (objPageCurrent.Tag.ToString().StartsWith("FOP0202") && objDataGridCurrent.Name == "datagridLevel2")
                    {
                        // On FOP0202 pages the quantity is read from UOM_QTY on level 2 and from
                        // QTY_PICKED on level 3. Other pages use QTY.
                        stringFOP0202QtyField = "UOM_QTY";

                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FOP0202") && objDataGridCurrent.Name == "datagridLevel3")
                    {
                        stringFOP0202QtyField = "QTY_PICKED";
                    }



                    doubleQty = Convert.ToDouble(objDataRowCurrent[stringFOP0202QtyField]);

                    doubleQtyCanncelled = doubleolumnValue;
                }





                // The decimal is converted to double so it can be combined with the double
                // arithmetic below. Zero or a negative value turns off the fallback divisions.
                doubleConverDoubeAvailable = (double)(decimal)decimalAvailable;


                if (objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT") && objDataRowCurrent.Table.Columns.Contains("ORIGINAL_GROSS_WEIGHT"))
                {

                    // FOP01, FOP03 and FFR0102 pages use fixed per-unit values. FOP0103 joins this
                    // branch only on level 3. All other pages fall through to the variable-weight
                    // branch.
                    if ((objPageCurrent.Tag.ToString().StartsWith("FOP01") || objPageCurrent.Tag.ToString().StartsWith("FOP03") || objPageCurrent.Tag.ToString().StartsWith("FFR0102")) && (!objPageCurrent.Tag.ToString().StartsWith("FOP0103") || objDataGridCurrent.Name == "datagridLevel3"))
                    {
                        if (objDataGridCurrent.Name == "datagridLevel2" || ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP03") || objPageCurrent.Tag.ToString().StartsWith("FFR0102")) && objDataGridCurrent.Name == "datagridLevel3"))
                        {

                            // On FOP0101 and FOP0126, a REFERENCE_6 value other than "ORDERS" (any
                            // case) leaves GROSS_WEIGHT untouched.
                            if ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126")) && objDataRowCurrent["REFERENCE_6"].ToString().ToUpper() != "ORDERS")
                            {
                                //skip calculation because reference 6 field product then weight not required
                            }
                            else
                            {
                                //Gross weight = original gross weight * (Qty - Qty cancelled)
                                objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) * (doubleQty - doubleQtyCanncelled);
                            }

                        }
                        else if (objDataGridCurrent.Name == "datagridLevel3")
                        {


                            // On level 3 the unit weight comes from the second-level totals when
                            // they exist. For example, SECOND_LVL_GROSS_WEIGHT 30 / SECOND_LVL_QTY
                            // 12 * (5 - 1) = 10.
                            if (objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_GROSS_WEIGHT") && objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_QTY"))
                            {
                                if (objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != null && objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != DBNull.Value)
                                {

                                    doubleAvailable = Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"]);
                                    // A SECOND_LVL_QTY of zero or less leaves GROSS_WEIGHT
                                    // unchanged, which avoids division by zero.
                                    if (doubleAvailable > 0)
                                    {
                                        objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"]) / Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"]) * (doubleQty - doubleQtyCanncelled);
                                        doubleAvailable = 0;
                                    }

                                }
                                else
                                {

                                    objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) * (doubleQty - doubleQtyCanncelled);
                                }

                            }
                            else
                            {

                                //Gross weight = original gross weight * (Qty - Qty cancelled)
                                objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) * (doubleQty - doubleQtyCanncelled);
                            }

                        }



                    }
                    else
                    {


                        // Fixed-weight items (flag "N") multiply the unit weight. For example, 2.5
                        // * (10 - 2) = 20.
                        if (objDataRowCurrent["VARIABLE_WEIGHT_FLAG"].ToString() == "N")
                        {
                            //Gross weight = original gross weight * (Qty - Qty cancelled)
                            objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) * (doubleQty - doubleQtyCanncelled);
                        }
                        else if (objDataRowCurrent.Table.Columns.Contains(stringAvailColumnaName) && objDataRowCurrent.Table.Columns.Contains("ORIGINAL_GROSS_WEIGHT"))
                        {
                            // Variable weight spreads ORIGINAL_GROSS_WEIGHT over the available
                            // quantity. For example, 50 / 20 * (10 - 2) = 20. decimalAvailable is
                            // the divisor when the column is null or zero. If neither value is
                            // positive, the weight is left unchanged.
                            if (objDataRowCurrent[stringAvailColumnaName] != null && objDataRowCurrent[stringAvailColumnaName] != DBNull.Value)
                            {
                                doubleAvailable = Convert.ToDouble(objDataRowCurrent[stringAvailColumnaName]);

                                if (doubleAvailable > 0)
                                {
                                    objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) / Convert.ToDouble(objDataRowCurrent[stringAvailColumnaName]) * (doubleQty - doubleQtyCanncelled);
                                }
                                else if (doubleConverDoubeAvailable > 0)
                                {
                                    objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) / doubleConverDoubeAvailable * (doubleQty - doubleQtyCanncelled);
                                }
                            }
                            else if (doubleConverDoubeAvailable > 0)
                            {
                                objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) / doubleConverDoubeAvailable * (doubleQty - doubleQtyCanncelled);
                            }
                        }
                    }
                }




                // Net weight follows the same page, level and flag rules as gross weight.
                if (objDataRowCurrent.Table.Columns.Contains("NET_WEIGHT") && objDataRowCurrent.Table.Columns.Contains("ORIGINAL_NET_WEIGHT"))
                {

                    // The same page and level test is used for gross weight and volume. A change
                    // here should be made in all three blocks.
                    if ((objPageCurrent.Tag.ToString().StartsWith("FOP01") || objPageCurrent.Tag.ToString().StartsWith("FOP03") || objPageCurrent.Tag.ToString().StartsWith("FFR0102")) && (!objPageCurrent.Tag.ToString().StartsWith("FOP0103") || objDataGridCurrent.Name == "datagridLevel3"))
                    {
                        if (objDataGridCurrent.Name == "datagridLevel2" || ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP03") || objPageCurrent.Tag.ToString().StartsWith("FFR0102")) && objDataGridCurrent.Name == "datagridLevel3"))
                        {

                            if ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126")) && objDataRowCurrent["REFERENCE_6"].ToString().ToUpper() != "ORDERS")
                            {
                                //skip calculation because reference 6 field product then weight not required
                            }
                            else
                            {
                                //Net weight = original net weight * (Qty - Qty cancelled)
                                objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) * (doubleQty - doubleQtyCanncelled);
                            }
                        }
                        else if (objDataGridCurrent.Name == "datagridLevel3" && !(objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_NET_WEIGHT") && objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_QTY")))
                        {
                            objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) * (doubleQty - doubleQtyCanncelled);
                        }
                        else if (objDataGridCurrent.Name == "datagridLevel3" && objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_NET_WEIGHT") && objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_QTY"))
                        {
                            if (objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != null && objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != DBNull.Value)
                            {
                                // The divisor in the next calculation is SECOND_LVL_QTY. A
                                // second-level gross weight or quantity of 0 or less takes the
                                // original calculation.
                                doubleAvailable = Convert.ToDouble(objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"]);
                                if (doubleAvailable > 0 && Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"]) > 0)
                                {
                                    objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["SECOND_LVL_NET_WEIGHT"]) / Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"]) * (doubleQty - doubleQtyCanncelled);
                                }
                                else
                                {
                                    objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) * (doubleQty - doubleQtyCanncelled);
                                }
                            }
                            else
                            {
                                objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) * (doubleQty - doubleQtyCanncelled);
                            }

                        }
                    }
                    else
                    {


                        if (objDataRowCurrent["VARIABLE_WEIGHT_FLAG"].ToString() == "N")
                        {

                            //Net weight = original net weight * (Qty - Qty cancelled)
                            objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) * (doubleQty - doubleQtyCanncelled);
                        }
                        else if (objDataRowCurrent.Table.Columns.Contains(stringAvailColumnaName) && objDataRowCurrent.Table.Columns.Contains("ORIGINAL_NET_WEIGHT"))
                        {


                            if (objDataRowCurrent[stringAvailColumnaName] != null && objDataRowCurrent[stringAvailColumnaName] != DBNull.Value)
                            {
                                doubleAvailable = Convert.ToDouble(objDataRowCurrent[stringAvailColumnaName]);

                                if (doubleAvailable > 0)
                                {
                                    objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) / Convert.ToDouble(objDataRowCurrent[stringAvailColumnaName]) * (doubleQty - doubleQtyCanncelled);
                                    doubleAvailable = 0;
                                }
                                else if (doubleConverDoubeAvailable > 0)
                                {
                                    objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) / doubleConverDoubeAvailable * (doubleQty - doubleQtyCanncelled);
                                }
                            }
                            else if (doubleConverDoubeAvailable > 0)
                            {
                                objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) / doubleConverDoubeAvailable * (doubleQty - doubleQtyCanncelled);
                            }


                        }
                    }

                }

                if (objDataRowCurrent.Table.Columns.Contains("VOLUME") && objDataRowCurrent.Table.Columns.Contains("ORIGINAL_VOLUME"))
                {

                    // Volume follows the same rules, but the fixed-or-variable choice uses
                    // VARIABLE_VOLUME_FLAG instead of VARIABLE_WEIGHT_FLAG.
                    if ((objPageCurrent.Tag.ToString().StartsWith("FOP01") || objPageCurrent.Tag.ToString().StartsWith("FOP03") || objPageCurrent.Tag.ToString().StartsWith("FFR0102")) && (!objPageCurrent.Tag.ToString().StartsWith("FOP0103") || objDataGridCurrent.Name == "datagridLevel3"))
                    {
                        if (objDataGridCurrent.Name == "datagridLevel2" || ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP03") || objPageCurrent.Tag.ToString().StartsWith("FFR0102")) && objDataGridCurrent.Name == "datagridLevel3"))
                        {

                            if ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126")) && objDataRowCurrent["REFERENCE_6"].ToString().ToUpper() != "ORDERS")
                            {
                                //skip calculation because reference 6 field product then weight not required
                            }
                            else
                            {
                                //Volume = original volume * (Qty - Qty cancelled)
                                objDataRowCurrent["VOLUME"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"]) * (doubleQty - doubleQtyCanncelled);
                            }
                        }
                        else if (objDataGridCurrent.Name == "datagridLevel3")
                        {
                            if (objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_VOLUME") && objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_QTY"))
                            {
                                if (objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != null && objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != DBNull.Value)
                                {
                                    doubleAvailable = Convert.ToDouble(objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"]);
                                }

                                // doubleAvailable can still hold the value from the net-weight
                                // block when this branch does not read it, because it is reset
                                // only after some calculations.
                                if (doubleAvailable > 0 && Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"]) > 0)
                                {
                                    objDataRowCurrent["VOLUME"] = Convert.ToDouble(objDataRowCurrent["SECOND_LVL_VOLUME"]) / Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"]) * (doubleQty - doubleQtyCanncelled);

                                    doubleAvailable = 0;
                                }
                                else
                                {

                                    objDataRowCurrent["VOLUME"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"]) * (doubleQty - doubleQtyCanncelled);
                                }
                            }
                            else
                            {
                                objDataRowCurrent["VOLUME"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"]) * (doubleQty - doubleQtyCanncelled);
                            }
                        }
                    }
                    else
                    {
                        // A flag of "N" means fixed volume per unit. For example, 0.4 * (10 - 2) =
                        // 3.2.
                        if (objDataRowCurrent["VARIABLE_VOLUME_FLAG"].ToString() == "N")
                        {
                            //Volume = original volume * (Qty - Qty cancelled)
                            objDataRowCurrent["VOLUME"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"]) * (doubleQty - doubleQtyCanncelled);
                        }
                        else if (objDataRowCurrent.Table.Columns.Contains(stringAvailColumnaName) && objDataRowCurrent.Table.Columns.Contains("ORIGINAL_VOLUME"))
                        {


                            if (objDataRowCurrent[stringAvailColumnaName] != null && objDataRowCurrent[stringAvailColumnaName] != DBNull.Value)
                            {

                                doubleAvailable = Convert.ToDouble(objDataRowCurrent[stringAvailColumnaName]);


                                if (doubleAvailable > 0)
                                {
                                    objDataRowCurrent["VOLUME"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"]) / Convert.ToDouble(objDataRowCurrent[stringAvailColumnaName]) * (doubleQty - doubleQtyCanncelled);
                                    doubleAvailable = 0;
                                }
                                else if (doubleConverDoubeAvailable > 0)
                                {
                                    objDataRowCurrent["VOLUME"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"]) / doubleConverDoubeAvailable * (doubleQty - doubleQtyCanncelled);
                                }
                            }
                            else if (doubleConverDoubeAvailable > 0)
                            {
                                objDataRowCurrent["VOLUME"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"]) / doubleConverDoubeAvailable * (doubleQty - doubleQtyCanncelled);
                            }
                        }
                    }



                }

                //Tare weight calculation using formula @"Tare Weight = GROSS_WEIGHT"-"NET_WEIGHT"
                if (objDataRowCurrent.Table.Columns.Contains("TARE_WEIGHT") && objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT") && objDataRowCurrent.Table.Columns.Contains("NET_WEIGHT"))
                {
                    // Tare is calculated last so it uses the gross and net weights just written.
                    // For example, 20 - 15 = 5. A DBNull in either column throws, and the catch
                    // shows the error.
                    objDataRowCurrent["TARE_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["GROSS_WEIGHT"]) - Convert.ToDouble(objDataRowCurrent["NET_WEIGHT"]);
                }

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }

        }

        //Assign Sevice Point
        public static void AssignServicePoint(DataRow objDatarow)
        {
            // Copies the chosen service point into the row selected in the current grid. The
            // update flag is set first.
            string stringAddress;
            try
            {
                if (objDatarow != null)
                {
                    GsControlUpdated.boolUpdate = true;
                    // The target is the selected row in objDataGridCurrent, not the row passed in.
                    // A selection that is not a DataRowView throws InvalidCastException, which is
                    // handled below.
                    DataRow objDataRowParent = ((DataRowView)objDataGridCurrent.SelectedItem).Row;

                    objDataRowParent["BESERPO_ID_1"] = objDatarow["ID"].ToString();

                    // ADDRESS_1 receives only the first non-empty value, in this order: ADDRESS,
                    // then "\nTEL:" + REFERENCE_1, then "\nFAX:" + REFERENCE_2, then "\nATTN:" +
                    // CONTACT_PERSON. If all are empty it receives an empty string. The values are
                    // never joined.
                    stringAddress = (objDatarow["ADDRESS"].ToString() != "") ?
                                    objDatarow["ADDRESS"].ToString() :

                                     ((objDatarow["REFERENCE_1"].ToString() ?? "") != "" ? "\nTEL:" + objDatarow["REFERENCE_1"].ToString() :

                                     ((objDatarow["REFERENCE_2"].ToString() ?? "") != "" ? "\nFAX:" + objDatarow["REFERENCE_2"].ToString() :

                                     ((objDatarow["CONTACT_PERSON"].ToString() ?? "") != "" ? "\nATTN:" + objDatarow["CONTACT_PERSON"].ToString() : "")));




                    objDataRowParent["ADDRESS_1"] = stringAddress;


                    objDataRowParent["BLOCK"] = objDatarow["BLOCK"].ToString();
                    // The source and target column names differ: UNIT goes to UNIT_NO and
                    // POSTAL_CODE goes to ZIP_CODE.
                    objDataRowParent["UNIT_NO"] = objDatarow["UNIT"].ToString();
                    objDataRowParent["STREET"] = objDatarow["STREET"].ToString();
                    objDataRowParent["ZIP_CODE"] = objDatarow["POSTAL_CODE"].ToString();

                    // Focus goes back to the grid after the values have been written.
                    DataGridControlRetriveFocus();
                }


            }
            catch (System.ArgumentNullException err)
            {
                ShowException(err);
                err = null;

            }
            catch (System.ArgumentException erra)
            {
                ShowException(erra);
                erra = null;

            }
            catch (System.Data.DeletedRowInaccessibleException errb)
            {
                ShowException(errb);
                errb = null;

            }
            catch (System.InvalidCastException errc)
            {
                ShowException(errc);
                errc = null;

            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;

            }
            finally
            {
                stringAddress = null;
                objDatarow = null;

            }
        }

        //Assign Location, Zone
        public static void AssignZoneCategoryLoc(DataRow objDataRow)
        {
            try
            {
                if (objDataRow != null)
                {
                    // Writes the selected location's ID, zone and description into the current
                    // grid's selected row. The update flag is set only after all the values are
                    // written.
                    DataRow objDataRowParent = ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row;

                    objDataRowParent["BELOC_ID"] = objDataRow["ID"].ToString();
                    objDataRowParent["BEZONT_ID"] = objDataRow["BEZONT_ID"].ToString();

                    objDataRowParent["LOCATION_DESC"] = objDataRow["DESCRIPTION"].ToString();
                    GsControlUpdated.boolUpdate = true;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }


        //Assign Item, Zone
        public static void AssignZoneCategoryItem(DataRow objDataRow)
        {
            try
            {
                if (objDataRow != null)
                {
                    // Writes the selected item's ID, zone and name into the current grid's
                    // selected row.
                    DataRow objDataRowParent = ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row;

                    objDataRowParent["BEI_ID"] = objDataRow["ID"].ToString();
                    objDataRowParent["BEZONT_ID"] = objDataRow["BEZONT_ID"].ToString();

                    objDataRowParent["NAME"] = objDataRow["NAME"].ToString();
                    GsControlUpdated.boolUpdate = true;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// To assign shipper details to fields
        /// </summary>
        /// <param name="objDataRow"></param>
        public static void AssignShipperDetails(DataRow objDataRow)
        {
            try
            {
                if (objDataRow != null)
                {
                    // Writes the shipper ID, name and billing address into the current grid's
                    // selected row. A column missing from either row throws ArgumentException,
                    // which is shown, and values already written are kept.
                    DataRow objDataRowParent = ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row;
                    objDataRowParent["SHIPPER_ID"] = objDataRow["ID"].ToString();
                    objDataRowParent["SHIPPER_NAME"] = objDataRow["NAME"].ToString();
                    objDataRowParent["SHIPPER_ADDRESS"] = objDataRow["BILLING_ADDRESS"].ToString();
                    GsControlUpdated.boolUpdate = true;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }
    }
}
