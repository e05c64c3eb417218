/*
 * Runs a query-by-example search over state shared through static members of CommonFunctions: the
 * current page, its current DataGrid, the working DataSet bound to the screen (objDatasetTosave),
 * and a retained copy (objDatasetFindcopy) that searches are run against. Find has two phases,
 * chosen by the shared boolFind flag. The first call swaps the screen's container over to a
 * one-row example table that the user fills in. The next call turns the filled cells into a
 * DataTable filter, selects matching rows from the retained copy and reloads the working table
 * with them. Find2 runs only the second phase, using a filter string supplied by the caller
 * instead of one built from the example row. Both methods read the grid name (datagridLevelN picks
 * table tN) and the prefix of the page Tag to choose which named relations, tables and parent
 * grids apply.
 */
using Evtaren.UserControls;
using System;
using System.Data;
using System.Windows.Controls;
using System.Windows.Data;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region Find
        /// <summary>
        /// Call once to enter find mode and again to run the search. The second call reads the
        /// example row that the first call left in objDataSetFindCone, so the calls must alternate.
        /// The first phase writes to objGridContainer.DataContext directly. Only the execute phase
        /// looks the container up by the name grdContainer when it is null.
        /// </summary>
        public static void Find(System.Windows.Controls.Grid objGridContainer)
        {
            // Parent and grandparent grids whose selected index is captured before the container
            // is rebound and written back afterwards. They stay null when the current grid has no
            // parent to restore.
            DataGrid objDatagridParent = null;
            DataGrid objDatagridTwoParent = null;
            System.Data.DataRow[] objRowFlagCheck;
            System.Data.DataRow objRowFindCone;
            // Accumulates the filter in the execute phase as a chain of "COLUMN LIKE '...' AND "
            // clauses, one for each non-empty searchable cell of the example row.
            string stringComboQuery = "";
            // Key column names and values taken from the selected row's parent (the 2 variants
            // hold the grandparent key on three-level paths). They are written into the new
            // example row so the search starts scoped to that parent. An empty name means nothing
            // is pre-filled for it.
            string stringFindColumnName = "";
            string stringFindColumnName2 = "";
            string stringValueofCombo = "";
            string stringValueofCombo2 = "";
            string stringTable;
            int intSelectedIndexParent = 0;
            int intSelectedIndexTwoParent = 0;
            GSValidationManager.clsValidationManager objValidationManager;

            try
            {
                // Derives the table name from the first digit after "datagridLevel". For example,
                // "datagridLevel3" gives "t3" and "datagridLevel12" gives "t1", because Remove(1)
                // keeps one character. The tables tN in the DataSets must line up with the grids
                // named this way.
                stringTable = "t" + (objDataGridCurrent.Name.Replace("datagridLevel", "").Length > 1 ? objDataGridCurrent.Name.Replace("datagridLevel", "").Remove(1) : objDataGridCurrent.Name.Replace("datagridLevel", ""));

                objValidationManager = new GSValidationManager.clsValidationManager();
                // Nothing happens unless a page is current and the focused text box, if any,
                // passes the validation manager. This keeps a pending invalid entry from being
                // carried into the search.
                if (objPageCurrent != null && (objTextBoxCurrent == null || objValidationManager.Validator(objTextBoxCurrent, true)))
                {

                    // A false boolFind means the screen is in normal mode, so this branch enters
                    // find mode. The else branch runs the query on the example row.
                    if (boolFind == false)
                    {
                        // On pages not prefixed FWM02, when an earlier search has left a retained
                        // copy and CheckForUpdates() returns true, rows carrying pending edits are
                        // merged into that copy. Otherwise the next search, which reads only the
                        // copy, would show old versions of rows the user has already changed.
                        if (objDatasetFindcopy != null && !objPageCurrent.Tag.ToString().StartsWith("FWM02") && CheckForUpdates())
                        { 
                            foreach (DataRow objRowFind in objDatasetTosave.Tables[stringTable].Rows)
                            {
                                // Only rows flagged as insert, update or delete are merged. Rows
                                // with any other indicator are left as they already are in the
                                // copy.
                                if (objRowFind["DML_INDICATOR"].ToString() == "I" || objRowFind["DML_INDICATOR"].ToString() == "U" || objRowFind["DML_INDICATOR"].ToString() == "D")
                                {
                                    // The grid's Tag names the key column used to match rows
                                    // between the two DataSets. It is stored in the shared
                                    // stringSort field. The value is compared as quoted text
                                    // inside a Select filter.
                                    stringSort = objDataGridCurrent.Tag.ToString();
                                    // An older row in the copy with the same key is removed first,
                                    // so the import below does not leave two rows for one key.
                                    if (objDatasetFindcopy.Tables[stringTable].Select(stringSort + "='" + objRowFind[stringSort].ToString() + "'").Length > 0)
                                        objDatasetFindcopy.Tables[stringTable].Rows.Remove(objDatasetFindcopy.Tables[stringTable].Select(stringSort + "='" + objRowFind[stringSort].ToString() + "'")[0]);
                                    // ImportRow brings in the row's values together with its row
                                    // state, so inserted or modified rows keep that state in the
                                    // copy.
                                    objDatasetFindcopy.Tables[stringTable].ImportRow(objRowFind);
                                    objRowFlagCheck = objDatasetFindcopy.Tables[stringTable].Select(stringSort + "='" + objRowFind[stringSort].ToString() + "'");
                                    // SetModified is only allowed on Unchanged rows, hence the
                                    // check. Forcing Modified keeps an imported row that arrived
                                    // unchanged recognisable as an edit within the copy.
                                    if (objRowFlagCheck.Length > 0 && objRowFlagCheck[0].RowState == DataRowState.Unchanged) objRowFlagCheck[0].SetModified();
                                }
                            }
                        }

                        stringRemoveChildValue = null;
                        // boolFind is set before the example table is built. If anything below
                        // throws, the next call still runs the execute phase.
                        boolFind = true;

                        // For grids below level 1 that have a selected data row (and pages not
                        // prefixed FWM0205), the branches below read the key of the selected row's
                        // parent through a named relation. They also record which parent grid to
                        // reselect. Level 1 grids and grids without a selected row skip this step,
                        // so their example row starts empty.
                        if (!objDataGridCurrent.Name.StartsWith("datagridLevel" + 1) && objDataGridCurrent.SelectedItem is DataRowView && !objPageCurrent.Tag.ToString().StartsWith("FWM0205"))
                        {
                            if (objDataGridCurrent.Name.StartsWith("datagridLevel2"))
                            {
                                // Only the first parent column of the relation is used. A
                                // multi-column key is narrowed to that column.
                                stringFindColumnName = objDatasetTosave.Relations["Child0"].ParentColumns[0].ColumnName;
                                stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("Child0")[stringFindColumnName].ToString();
                                // The parent grid's selection is saved so it can be written back
                                // after the container's DataContext is replaced below.
                                objDatagridParent = objPageCurrent.FindName("datagridLevel1") as DataGrid;
                                intSelectedIndexParent = objDatagridParent.SelectedIndex;
                            }
                            else if (objDataGridCurrent.Name.StartsWith("datagridLevel3"))
                            {
                                // On every page except the listed FFR and FSL screens, a level 3
                                // row is treated as a grandchild. Its level 2 parent key comes
                                // through GrandChild, and its level 1 key comes through GrandChild
                                // then Child0. On the listed screens, one Child1 step is used and
                                // datagridLevel3 itself is the grid whose selection is restored.
                                if ((!objPageCurrent.Tag.ToString().StartsWith("FFR0103")) && (!objPageCurrent.Tag.ToString().StartsWith("FFR0104")) && (!objPageCurrent.Tag.ToString().StartsWith("FFR0203")) && (!objPageCurrent.Tag.ToString().StartsWith("FFR0204")) && (!objPageCurrent.Tag.ToString().StartsWith("FFR0205")) && (!objPageCurrent.Tag.ToString().StartsWith("FSL0202")) && (!objPageCurrent.Tag.ToString().StartsWith("FSL0254")))
                                {                                    
                                    stringFindColumnName2 = objDatasetTosave.Relations["GrandChild"].ParentColumns[0].ColumnName;
                                    stringValueofCombo2 = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("GrandChild")[stringFindColumnName2].ToString();
                                    objDatagridTwoParent = objPageCurrent.FindName("datagridLevel2") as DataGrid;
                                    intSelectedIndexTwoParent = objDatagridTwoParent.SelectedIndex;
                                    stringFindColumnName = objDatasetTosave.Relations["Child0"].ParentColumns[0].ColumnName;
                                    // Walks two relations up from the selected row: first to its
                                    // GrandChild parent, then to that row's Child0 parent. The
                                    // value in the key column of the top-level row is what gets
                                    // pre-filled.
                                    stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("GrandChild").GetParentRow("Child0")[stringFindColumnName].ToString();
                                    objDatagridParent = objPageCurrent.FindName("datagridLevel1") as DataGrid;
                                    intSelectedIndexParent = objDatagridParent.SelectedIndex;
                                }
                                else
                                {
                                    stringFindColumnName = objDatasetTosave.Relations["Child1"].ParentColumns[0].ColumnName;
                                    stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("Child1")[stringFindColumnName].ToString();
                                    objDatagridParent = objPageCurrent.FindName("datagridLevel3") as DataGrid;
                                    intSelectedIndexParent = objDatagridParent.SelectedIndex;
                                }
                            }
                            else if (objPageCurrent.Tag.ToString().StartsWith("FSL"))
                            {
                                if (objDataGridCurrent.Name.StartsWith("datagridLevel8"))
                                {
                                    DataRow objRow = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row;
                                    // For level 8, the relation is not named in code. The first
                                    // parent relation of the row's own table is used, and its name
                                    // is looked up again in objDatasetTosave.
                                    DataRelation objChildRelationName = objRow.Table.ParentRelations[0];
                                    stringFindColumnName = objDatasetTosave.Relations[objChildRelationName.ToString()].ParentColumns[0].ColumnName;
                                    stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow(objChildRelationName.ToString())[stringFindColumnName].ToString();
                                    objDatagridParent = objPageCurrent.FindName("datagridLevel8") as DataGrid;
                                    intSelectedIndexParent = objDatagridParent.SelectedIndex;
                                }
                                else if (objDataGridCurrent.Name.StartsWith("datagridLevel7"))
                                {
                                    // FSL0111 shifts its relations up by one at levels 5 and 7
                                    // (Child5 instead of Child4, Child3 instead of Child2)
                                    // compared with the other FSL pages.
                                    if (objPageCurrent.Tag.ToString().StartsWith("FSL0111"))
                                    {
                                        stringFindColumnName = objDatasetTosave.Relations["Child5"].ParentColumns[0].ColumnName;
                                        stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("Child5")[stringFindColumnName].ToString();
                                    }
                                    else
                                    {
                                        stringFindColumnName = objDatasetTosave.Relations["Child4"].ParentColumns[0].ColumnName;
                                        stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("Child4")[stringFindColumnName].ToString();
                                    }
                                    objDatagridParent = objPageCurrent.FindName("datagridLevel7") as DataGrid;
                                    intSelectedIndexParent = objDatagridParent.SelectedIndex;
                                }
                                else if (objDataGridCurrent.Name.StartsWith("datagridLevel6"))
                                {
                                    stringFindColumnName = objDatasetTosave.Relations["Child3"].ParentColumns[0].ColumnName;
                                    stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("Child3")[stringFindColumnName].ToString();
                                    objDatagridParent = objPageCurrent.FindName("datagridLevel6") as DataGrid;
                                    intSelectedIndexParent = objDatagridParent.SelectedIndex;
                                }
                                else if (objDataGridCurrent.Name.StartsWith("datagridLevel5"))
                                {
                                    if (objPageCurrent.Tag.ToString().StartsWith("FSL0111"))
                                    {
                                        stringFindColumnName = objDatasetTosave.Relations["Child3"].ParentColumns[0].ColumnName;
                                        stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("Child3")[stringFindColumnName].ToString();
                                    }
                                    else
                                    {
                                        stringFindColumnName = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                                        stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("Child2")[stringFindColumnName].ToString();
                                    }
                                    
                                    // Level 5 on FSL pages takes its key from a direct parent
                                    // relation but restores the selection of datagridLevel1.
                                    objDatagridParent = objPageCurrent.FindName("datagridLevel1") as DataGrid;
                                    intSelectedIndexParent = objDatagridParent.SelectedIndex;
                                }
                                else if (objDataGridCurrent.Name.StartsWith("datagridLevel4"))
                                {
                                    stringFindColumnName = objDatasetTosave.Relations["Child1"].ParentColumns[0].ColumnName;
                                    stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("Child1")[stringFindColumnName].ToString();
                                    objDatagridParent = objPageCurrent.FindName("datagridLevel1") as DataGrid;
                                    intSelectedIndexParent = objDatagridParent.SelectedIndex;
                                }
                            }
                            else if (objPageCurrent.Tag.ToString().StartsWith("FFR0104") || objPageCurrent.Tag.ToString().StartsWith("FFR0204"))
                            {
                                if (objDataGridCurrent.Name.StartsWith("datagridLevel5"))
                                {
                                    stringFindColumnName2 = objDatasetTosave.Relations["GrandChild2"].ParentColumns[0].ColumnName;
                                    stringValueofCombo2 = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("GrandChild2")[stringFindColumnName2].ToString();
                                    objDatagridTwoParent = objPageCurrent.FindName("datagridLevel4") as DataGrid;
                                    intSelectedIndexTwoParent = objDatagridTwoParent.SelectedIndex;
                                    stringFindColumnName = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                                    stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("GrandChild2").GetParentRow("Child2")[stringFindColumnName].ToString();
                                    objDatagridParent = objPageCurrent.FindName("datagridLevel1") as DataGrid;
                                    intSelectedIndexParent = objDatagridParent.SelectedIndex;
                                }
                                else if (objDataGridCurrent.Name.StartsWith("datagridLevel4"))
                                {
                                    stringFindColumnName = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                                    stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("Child2")[stringFindColumnName].ToString();
                                    objDatagridParent = objPageCurrent.FindName("datagridLevel1") as DataGrid;
                                    intSelectedIndexParent = objDatagridParent.SelectedIndex;
                                }
                            }
                            else if (objDataGridCurrent.Name.StartsWith("datagridLevel8"))
                            {
                                stringFindColumnName = objDatasetTosave.Relations["Child4"].ParentColumns[0].ColumnName;
                                stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("Child4")[stringFindColumnName].ToString();
                                objDatagridParent = objPageCurrent.FindName("datagridLevel8") as DataGrid;
                                intSelectedIndexParent = objDatagridParent.SelectedIndex;
                            }
                            else if (objDataGridCurrent.Name.StartsWith("datagridLevel7"))
                            {
                                stringFindColumnName = objDatasetTosave.Relations["Child3"].ParentColumns[0].ColumnName;
                                stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("Child3")[stringFindColumnName].ToString();
                                objDatagridParent = objPageCurrent.FindName("datagridLevel7") as DataGrid;
                                intSelectedIndexParent = objDatagridParent.SelectedIndex;
                            }
                            else if (objDataGridCurrent.Name.StartsWith("datagridLevel6"))
                            {
                                stringFindColumnName = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                                stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("Child2")[stringFindColumnName].ToString();
                                objDatagridParent = objPageCurrent.FindName("datagridLevel6") as DataGrid;
                                intSelectedIndexParent = objDatagridParent.SelectedIndex;
                            }
                            else if (objDataGridCurrent.Name.StartsWith("datagridLevel5"))
                            {
                                // Same two-step walk as the level 3 grandchild case. The direct
                                // parent key (GrandChild1) fills the second column, and the key
                                // reached through GrandChild1 then Child1 fills the first.
                                stringFindColumnName2 = objDatasetTosave.Relations["GrandChild1"].ParentColumns[0].ColumnName;
                                stringValueofCombo2 = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("GrandChild1")[stringFindColumnName2].ToString();
                                objDatagridTwoParent = objPageCurrent.FindName("datagridLevel4") as DataGrid;
                                intSelectedIndexTwoParent = objDatagridTwoParent.SelectedIndex;
                                stringFindColumnName = objDatasetTosave.Relations["Child1"].ParentColumns[0].ColumnName;
                                stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("GrandChild1").GetParentRow("Child1")[stringFindColumnName].ToString();
                                objDatagridParent = objPageCurrent.FindName("datagridLevel1") as DataGrid;
                                intSelectedIndexParent = objDatagridParent.SelectedIndex;
                            }
                            else if (objDataGridCurrent.Name.StartsWith("datagridLevel4"))
                            {
                                    // FFR0205 is the one page here whose level 4 rows hang off
                                    // Child2 rather than Child1. Both cases restore
                                    // datagridLevel1.
                                    if (!objPageCurrent.Tag.ToString().StartsWith("FFR0205"))
                                    {
                                        stringFindColumnName = objDatasetTosave.Relations["Child1"].ParentColumns[0].ColumnName;
                                        stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("Child1")[stringFindColumnName].ToString();
                                        objDatagridParent = objPageCurrent.FindName("datagridLevel1") as DataGrid;
                                        intSelectedIndexParent = objDatagridParent.SelectedIndex;
                                    } 
                                    else
                                    {
                                        stringFindColumnName = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                                        stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("Child2")[stringFindColumnName].ToString();
                                        objDatagridParent = objPageCurrent.FindName("datagridLevel1") as DataGrid;
                                        intSelectedIndexParent = objDatagridParent.SelectedIndex;
                                    }
                            }
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FWM0205") && objDataGridCurrent.Name.StartsWith("datagridLevel3"))
                        {
                            stringFindColumnName = objDatasetTosave.Relations["Child0"].ParentColumns[0].ColumnName;
                            stringValueofCombo = ((System.Data.DataRowView)(objDataGridCurrent.SelectedItem)).Row.GetParentRow("Child0")[stringFindColumnName].ToString();
                            objDatagridParent = objPageCurrent.FindName("datagridLevel2") as DataGrid;
                            intSelectedIndexParent = objDatagridParent.SelectedIndex;
                        }
                        // The example DataSet starts as a full copy of the working DataSet, so
                        // relations and the other tables remain available. Only the target table
                        // is emptied, to hold the single example row.
                        objDataSetFindCone = objDatasetTosave.Copy();
                        objDataSetFindCone.Tables[stringTable].Clear();
                        foreach (DataColumn dcColumn in objDataSetFindCone.Tables[stringTable].Columns)
                        {
                            // Column defaults are cleared so the new example row starts blank.
                            // TRANS_STATUS keeps its default, and FIND_FLAG and DML_INDICATOR get
                            // their own defaults below.
                            if (dcColumn.ColumnName != "TRANS_STATUS")
                            {
                                dcColumn.DefaultValue = DBNull.Value;
                            }
                        }
                        // The example row is marked with FIND_FLAG = true and DML_INDICATOR = "I".
                        // The column is added only if the schema lacks it, because adding a
                        // duplicate name would throw.
                        if (!objDataSetFindCone.Tables[stringTable].Columns.Contains("FIND_FLAG"))
                        {
                            objDataSetFindCone.Tables[stringTable].Columns.Add("FIND_FLAG", Type.GetType("System.Boolean"));
                            objDataSetFindCone.Tables[stringTable].Columns["FIND_FLAG"].DefaultValue = true;
                            objDataSetFindCone.Tables[stringTable].Columns["DML_INDICATOR"].DefaultValue = "I";
                        }
                        else
                        {
                            objDataSetFindCone.Tables[stringTable].Columns["FIND_FLAG"].DefaultValue = true;
                            objDataSetFindCone.Tables[stringTable].Columns["DML_INDICATOR"].DefaultValue = "I";
                        }

                        objRowFindCone = objDataSetFindCone.Tables[stringTable].NewRow();
                        // Pre-fills the parent and grandparent keys found above. These cells then
                        // act as search criteria unless the execute phase blanks them.
                        if (stringFindColumnName.Length > 0)
                            objRowFindCone[stringFindColumnName] = stringValueofCombo;
                        if (stringFindColumnName2.Length > 0)
                            objRowFindCone[stringFindColumnName2] = stringValueofCombo2;
                        objDataSetFindCone.Tables[stringTable].Rows.Add(objRowFindCone);

                        // Pages not prefixed FWM02 bind the container to t1 and FWM0205 binds it
                        // to t2, whichever level is current. Other FWM02 pages bind the current
                        // table. The bound grids then show the example DataSet instead of the
                        // working data.
                        if (!objPageCurrent.Tag.ToString().StartsWith("FWM02"))
                            objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDataSetFindCone.Tables["t1"]);
                        else if (objPageCurrent.Tag.ToString().StartsWith("FWM0205"))
                            objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDataSetFindCone.Tables["t2"]);
                        else
                            objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDataSetFindCone.Tables[stringTable]);

                        // Rebinding the container can reset selections, so the indices captured
                        // before the swap are written back here.
                        if (objDatagridParent != null)
                        {
                            objDatagridParent.SelectedIndex = intSelectedIndexParent;
                        }
                        if (objDatagridTwoParent != null)
                        {
                            objDatagridTwoParent.SelectedIndex = intSelectedIndexTwoParent;
                        }
                        // Turning off adding rows keeps the single example row as the only
                        // editable row while in find mode.
                        objDataGridCurrent.CanUserAddRows = false;
                        DataGridControlFocus();
                    }
                    else
                    {
                        // Adding rows is switched back on for normal mode, except on FWM02 pages.
                        if (!objPageCurrent.Tag.ToString().StartsWith("FWM02"))
                            objDataGridCurrent.CanUserAddRows = true;

                        // The copy is taken only on the first search. Later searches filter this
                        // snapshot rather than the working table, which by then holds only the
                        // previous matches. This lets a new search reach rows that an earlier one
                        // filtered out.
                        if (objDatasetFindcopy == null) objDatasetFindcopy = objDatasetTosave.Copy();
                        // Blanks the parent key column on the example row so the filter builder
                        // below, which skips empty cells, leaves it out of the query. Levels 2 and
                        // 4 are not listed here, so a key pre-filled for them stays in the filter.
                        if (objDataGridCurrent.Name.StartsWith("datagridLevel3"))
                        {
                            if (objPageCurrent.Tag.ToString().StartsWith("FWM0205"))
                            {
                                stringFindColumnName = objDatasetTosave.Relations["Child0"].ParentColumns[0].ColumnName;
                                objDataSetFindCone.Tables[stringTable].Rows[0][stringFindColumnName] = "";
                            }
                            else if ((!objPageCurrent.Tag.ToString().StartsWith("FFR0103")) && (!objPageCurrent.Tag.ToString().StartsWith("FFR0104")) && (!objPageCurrent.Tag.ToString().StartsWith("FFR0203")) && (!objPageCurrent.Tag.ToString().StartsWith("FFR0204")) && (!objPageCurrent.Tag.ToString().StartsWith("FFR0205")) && (!objPageCurrent.Tag.ToString().StartsWith("FSL0202")) && (!objPageCurrent.Tag.ToString().StartsWith("FSL0254")))
                            {
                                stringFindColumnName = objDatasetTosave.Relations["GrandChild"].ParentColumns[0].ColumnName;
                                objDataSetFindCone.Tables[stringTable].Rows[0][stringFindColumnName] = "";
                            }
                            else
                            {
                                stringFindColumnName = objDatasetTosave.Relations["Child1"].ParentColumns[0].ColumnName;
                                objDataSetFindCone.Tables[stringTable].Rows[0][stringFindColumnName] = "";
                            }

                        }
                        else if (objDataGridCurrent.Name.StartsWith("datagridLevel5"))
                        {
                            // This must name the same relation used when the example row was
                            // filled, or the parent key stays in the filter. Level 5 on FSL0111
                            // uses Child3, FSL0104 uses Child2, and other screens use GrandChild1.
                            if (objPageCurrent.Tag.ToString().StartsWith("FSL0111"))
                            {
                                stringFindColumnName = objDatasetTosave.Relations["Child3"].ParentColumns[0].ColumnName;
                            }
                            else if (objPageCurrent.Tag.ToString().StartsWith("FSL0104"))
                            {
                                stringFindColumnName = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                            }
                            else
                            {
                                stringFindColumnName = objDatasetTosave.Relations["GrandChild1"].ParentColumns[0].ColumnName;
                            }
                            objDataSetFindCone.Tables[stringTable].Rows[0][stringFindColumnName] = "";
                        }
                        else if (objDataGridCurrent.Name.StartsWith("datagridLevel8"))
                        {
                            // Levels 8, 7 and 6 blank the key of the same relation that the
                            // generic mapping used when filling the row. FSL0111 at level 7 uses
                            // Child5.
                            stringFindColumnName = objDatasetTosave.Relations["Child4"].ParentColumns[0].ColumnName;
                            objDataSetFindCone.Tables[stringTable].Rows[0][stringFindColumnName] = "";
                        }
                        else if (objDataGridCurrent.Name.StartsWith("datagridLevel7"))
                        {
                            if (objPageCurrent.Tag.ToString().StartsWith("FSL0111"))
                            {
                                stringFindColumnName = objDatasetTosave.Relations["Child5"].ParentColumns[0].ColumnName;
                            }
                            else
                            {
                                stringFindColumnName = objDatasetTosave.Relations["Child3"].ParentColumns[0].ColumnName;
                            }
                            objDataSetFindCone.Tables[stringTable].Rows[0][stringFindColumnName] = "";
                        }
                        else if (objDataGridCurrent.Name.StartsWith("datagridLevel6"))
                        {
                            stringFindColumnName = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                            objDataSetFindCone.Tables[stringTable].Rows[0][stringFindColumnName] = "";
                        }

                        if (objDataSetFindCone != null)
                        {
                            foreach (DataColumn dcColumn in objDataSetFindCone.Tables[stringTable].Columns)
                            {
                                // A column is used as a criterion only if it has a non-blank
                                // value, is not read-only, and its name does not end in one of the
                                // system suffixes (TRANS_STATUS, DML_INDICATOR, UIFLAG, FIND_FLAG,
                                // FLAGS). The suffix test also skips any column that merely ends
                                // with those words.
                                if (!dcColumn.ColumnName.EndsWith("TRANS_STATUS") && !dcColumn.ColumnName.EndsWith("DML_INDICATOR") && !dcColumn.ColumnName.EndsWith("UIFLAG") && !dcColumn.ColumnName.EndsWith("FIND_FLAG") && !dcColumn.ColumnName.EndsWith("FLAGS") && objDataSetFindCone.Tables[stringTable].Rows[0][dcColumn].ToString().Trim().Length > 0 && !dcColumn.ReadOnly)
                                {
                                    if (dcColumn.DataType.ToString() == "System.String")
                                    {
                                        // If the user typed a leading or trailing %, the text is
                                        // used as the pattern unchanged. Otherwise % is appended
                                        // for a prefix match. For example, NAME = AB gives "NAME
                                        // LIKE 'AB%' AND ", while %AB stays "NAME LIKE '%AB' AND
                                        // ". Single quotes are doubled so they stay inside the
                                        // literal.
                                        if (objDataSetFindCone.Tables[stringTable].Rows[0][dcColumn].ToString().Trim().StartsWith("%") || objDataSetFindCone.Tables[stringTable].Rows[0][dcColumn].ToString().Trim().EndsWith("%"))
                                            stringComboQuery += dcColumn.ColumnName + " LIKE '" + objDataSetFindCone.Tables[stringTable].Rows[0][dcColumn].ToString().Trim().Replace("'", "''") + "' AND ";
                                        else
                                            stringComboQuery += dcColumn.ColumnName + " LIKE '" + objDataSetFindCone.Tables[stringTable].Rows[0][dcColumn].ToString().Trim().Replace("'", "''") + "%' AND ";
                                    }
                                    else
                                    {
                                        // Non-string columns are converted to text and
                                        // prefix-matched. For example, QTY = 5 gives "Convert(QTY,
                                        // System.String) Like '5%' AND ", which also matches 50 or
                                        // 512.
                                        stringComboQuery += "Convert(" + dcColumn.ColumnName + ", System.String) Like '" + objDataSetFindCone.Tables[stringTable].Rows[0][dcColumn].ToString().Trim().Replace("'", "''") + "%' AND ";
                                    }
                                }
                            }
                        }

                        // Cuts the last four characters ("AND ") off the final clause. For
                        // example, "NAME LIKE 'AB%' AND " becomes "NAME LIKE 'AB%' " with a
                        // trailing space. The result is kept in the shared expression fields for
                        // later use, such as export.
                        if (stringComboQuery.Length > 3 && stringComboQuery.EndsWith("' AND "))
                        {
                            stringComboQuery = stringComboQuery.Remove(stringComboQuery.Length - 4);
                            stringExcelPrintExpression = stringSrchExpression = stringComboQuery;
                        }
                        else
                        {
                            // With no criteria, there is no expression to carry over for export,
                            // and the query below stays an empty string.
                            stringExcelPrintExpression = null;
                        }

                        // Runs against the retained copy, not the working table. An empty filter
                        // string makes Select return every row.
                        objRowFlagCheck = objDatasetFindcopy.Tables[stringTable].Select(stringComboQuery);
                        // The working table is replaced when something matched, or when no
                        // criteria were entered, which restores all rows. A filter that matches
                        // nothing leaves the screen in find mode with the example row still in
                        // place.
                        if (objRowFlagCheck.Length > 0 || stringComboQuery == "")
                        {
                            boolFind = false;
                            // Clearing the working table before importing means the screen shows
                            // exactly the matched rows and nothing from the earlier set.
                            objDatasetTosave.Tables[stringTable].Clear();
                            if (objRowFlagCheck.Length > 0)
                            {
                                foreach (DataRow dr in objRowFlagCheck)
                                {
                                    // The DataTable_RowChanged handler is detached around each
                                    // import so that loading search results is not handled as user
                                    // edits. It is re-attached straight after, so the table
                                    // listens again once loading ends.
                                    objDatasetTosave.Tables[stringTable].RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
                                    objDatasetTosave.Tables[stringTable].ImportRow(dr);
                                    objDatasetTosave.Tables[stringTable].RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                                }
                            }
                            // Dropping the example DataSet ends find mode. The next Find call will
                            // build a new one.
                            objDataSetFindCone = null;
                            if (objGridContainer == null) objGridContainer = (System.Windows.Controls.Grid)objPageCurrent.FindName("grdContainer");

                            // Same table choice as when entering find mode, but now bound to the
                            // working DataSet so the grids show the matches.
                            if (!objPageCurrent.Tag.ToString().StartsWith("FWM02"))
                                objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDatasetTosave.Tables["t1"]);
                            else if (objPageCurrent.Tag.ToString().StartsWith("FWM0205"))
                                objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDatasetTosave.Tables["t2"]);
                            else
                                objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDatasetTosave.Tables[stringTable]); 

                            // Selecting the first row gives the screen a current record after the
                            // reload.
                            objDataGridCurrent.SelectedIndex = 0; 

                            // The focused text box's text is saved to the shared stringValidation
                            // field once the results are loaded.
                            if (objTextBoxCurrent != null) stringValidation = objTextBoxCurrent.Text;
                        }
                        else
                        {
                            // boolFind is still true on this path, because only the match branch
                            // resets it, so the no-records message always appears here.
                            if (boolFind)
                            {
                                ShowSystemMessage("SYS_MSG_00017", "Query caused no records to be retrieved. Re-enter.");
                            }
                        }

                        // The shared GsControlUpdated.boolUpdate flag is cleared after either
                        // outcome of the query.
                        GsControlUpdated.boolUpdate = false;
                    }
                }
            }
            catch (System.Data.EvaluateException)
            {
                // Evaluation errors raised by Select while applying the built filter are reported
                // with this fixed message. Other failures go to the general handler below.
                ShowSystemMessage("SYS_MSG_00093", "Invalid search Expression");
            }
            catch (Exception expError)
            {
                ShowException(expError);
                expError = null;
            }
            finally
            {
                // Along with the locals, the shared stringSrchExpression is cleared on every exit.
                // stringExcelPrintExpression is left as set above.
                objDatagridParent = null;
                objDatagridTwoParent = null;
                objRowFlagCheck = null;
                objRowFindCone = null;
                objValidationManager = null;
                stringComboQuery = null;
                stringSrchExpression = null;
                stringFindColumnName = null;
                stringFindColumnName2 = null;
                stringValueofCombo = null;
                stringValueofCombo2 = null;
                stringTable = null;
            }

        }
        #endregion

        /// <summary>
        /// Runs the execute phase with a filter expression built by the caller instead of from the
        /// example row. The expression must use DataTable Select syntax over the columns of table
        /// tN. The search happens only while boolFind is true, which the first phase of Find sets.
        /// The caller's expression is used as given apart from trimming a trailing " AND".
        /// </summary>
        public static void Find2(System.Windows.Controls.Grid objGridContainer, string stringExpression)
        {
            System.Data.DataRow[] objRowFlagCheck;
            System.Data.DataRow objRowFindCone;
            string stringFindColumnName = "";
            string stringFindColumnName2 = "";
            string stringValueofCombo = "";
            string stringValueofCombo2 = "";
            // Same derivation as in Find: the first digit after "datagridLevel" picks table tN, so
            // "datagridLevel5" gives "t5".
            string stringTable = "t" + (objDataGridCurrent.Name.Replace("datagridLevel", "").Length > 1 ? objDataGridCurrent.Name.Replace("datagridLevel", "").Remove(1) : objDataGridCurrent.Name.Replace("datagridLevel", ""));
            // The current example DataSet is saved because this method always builds a new one.
            // The finally block puts the saved one back unless a successful search ends find mode.
            System.Data.DataSet objDataSetFindConePrev = objDataSetFindCone;
            try
            {
                GSValidationManager.clsValidationManager objValidationManager;
                objValidationManager = new GSValidationManager.clsValidationManager();
                if (objPageCurrent != null)
                {
                    // The example DataSet is built the same way as in Find's first phase: a copy
                    // of the working DataSet with the target table emptied, defaults cleared, and
                    // FIND_FLAG and DML_INDICATOR defaults set. This is done on every call,
                    // whichever phase is active.
                    objDataSetFindCone = objDatasetTosave.Copy();
                    objDataSetFindCone.Tables[stringTable].Clear();
                    foreach (DataColumn dcColumn in objDataSetFindCone.Tables[stringTable].Columns)
                    {
                        if (dcColumn.ColumnName != "TRANS_STATUS")
                        {
                            dcColumn.DefaultValue = DBNull.Value;
                        }
                    }
                    if (!objDataSetFindCone.Tables[stringTable].Columns.Contains("FIND_FLAG"))
                    {
                        objDataSetFindCone.Tables[stringTable].Columns.Add("FIND_FLAG", Type.GetType("System.Boolean"));
                        objDataSetFindCone.Tables[stringTable].Columns["FIND_FLAG"].DefaultValue = true;
                        objDataSetFindCone.Tables[stringTable].Columns["DML_INDICATOR"].DefaultValue = "I";
                    }
                    else
                    {
                        objDataSetFindCone.Tables[stringTable].Columns["FIND_FLAG"].DefaultValue = true;
                        objDataSetFindCone.Tables[stringTable].Columns["DML_INDICATOR"].DefaultValue = "I";
                    }

                    objRowFindCone = objDataSetFindCone.Tables[stringTable].NewRow();
                    if (stringFindColumnName.Length > 0)
                        objRowFindCone[stringFindColumnName] = stringValueofCombo;
                    if (stringFindColumnName2.Length > 0)
                        objRowFindCone[stringFindColumnName2] = stringValueofCombo2;
                    objDataSetFindCone.Tables[stringTable].Rows.Add(objRowFindCone);

                    // The search runs only in find mode. Otherwise nothing changes here, and the
                    // finally block restores the earlier example DataSet.
                    if (boolFind)
                    {
                        if (!objPageCurrent.Tag.ToString().StartsWith("FWM02"))
                            objDataGridCurrent.CanUserAddRows = true;

                        // As in Find, the first search takes the snapshot that this and later
                        // searches filter.
                        if (objDatasetFindcopy == null) objDatasetFindcopy = objDatasetTosave.Copy();
                        // Blanks the parent key column on the new example row, choosing the
                        // relation by grid level and page prefix. Level 5 always uses GrandChild1
                        // here.
                        if (objDataGridCurrent.Name.StartsWith("datagridLevel3"))
                        {
                            if (objPageCurrent.Tag.ToString().StartsWith("FWM0205"))
                            {
                                stringFindColumnName2 = objDatasetTosave.Relations["Child0"].ParentColumns[0].ColumnName;
                                objDataSetFindCone.Tables[stringTable].Rows[0][stringFindColumnName2] = "";
                            }
                            else if ((!objPageCurrent.Tag.ToString().StartsWith("FFR0103")) && (!objPageCurrent.Tag.ToString().StartsWith("FFR0104")) && (!objPageCurrent.Tag.ToString().StartsWith("FFR0203")) && (!objPageCurrent.Tag.ToString().StartsWith("FFR0204")) && (!objPageCurrent.Tag.ToString().StartsWith("FFR0205")) && (!objPageCurrent.Tag.ToString().StartsWith("FSL0202")) && (!objPageCurrent.Tag.ToString().StartsWith("FSL0254")))
                            {
                                stringFindColumnName2 = objDatasetTosave.Relations["GrandChild"].ParentColumns[0].ColumnName;
                                objDataSetFindCone.Tables[stringTable].Rows[0][stringFindColumnName2] = "";
                            }
                            else
                            {
                                stringFindColumnName2 = objDatasetTosave.Relations["Child1"].ParentColumns[0].ColumnName;
                                objDataSetFindCone.Tables[stringTable].Rows[0][stringFindColumnName2] = "";
                            }

                        }
                        else if (objDataGridCurrent.Name.StartsWith("datagridLevel5"))
                        {
                            stringFindColumnName2 = objDatasetTosave.Relations["GrandChild1"].ParentColumns[0].ColumnName;
                            objDataSetFindCone.Tables[stringTable].Rows[0][stringFindColumnName2] = "";
                        }
                        else if (objDataGridCurrent.Name.StartsWith("datagridLevel8"))
                        {
                            stringFindColumnName2 = objDatasetTosave.Relations["Child4"].ParentColumns[0].ColumnName;
                            objDataSetFindCone.Tables[stringTable].Rows[0][stringFindColumnName2] = "";
                        }
                        else if (objDataGridCurrent.Name.StartsWith("datagridLevel7"))
                        {
                            stringFindColumnName2 = objDatasetTosave.Relations["Child3"].ParentColumns[0].ColumnName;
                            objDataSetFindCone.Tables[stringTable].Rows[0][stringFindColumnName2] = "";
                        }
                        else if (objDataGridCurrent.Name.StartsWith("datagridLevel6"))
                        {
                            stringFindColumnName2 = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                            objDataSetFindCone.Tables[stringTable].Rows[0][stringFindColumnName2] = "";
                        }

                        // If the caller's expression ends with "' AND ", the last four characters
                        // are trimmed. For example, "CODE LIKE 'A%' AND " becomes "CODE LIKE 'A%'
                        // ". An expression that does not end that way is used unchanged, and the
                        // export expression is cleared.
                        if (stringExpression.Length > 3 && stringExpression.EndsWith("' AND "))
                        {
                            stringExpression = stringExpression.Remove(stringExpression.Length - 4);
                            stringExcelPrintExpression = stringSrchExpression = stringExpression;
                        }
                        else
                        {
                            stringExcelPrintExpression = null;
                        }

                        // The filter runs against the retained copy. An empty expression returns
                        // every row, which restores the full data set.
                        objRowFlagCheck = objDatasetFindcopy.Tables[stringTable].Select(stringExpression);
                        // The outcome is handled as in Find. Matches, or an empty expression,
                        // replace the working table and end find mode. Otherwise the no-records
                        // message is shown and boolFind stays true.
                        if (objRowFlagCheck.Length > 0 || stringExpression == "")
                        {
                            boolFind = false;
                            objDatasetTosave.Tables[stringTable].Clear();
                            if (objRowFlagCheck.Length > 0)
                            {
                                foreach (DataRow dr in objRowFlagCheck)
                                {
                                    objDatasetTosave.Tables[stringTable].RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
                                    objDatasetTosave.Tables[stringTable].ImportRow(dr);
                                    objDatasetTosave.Tables[stringTable].RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                                }
                            }
                            // Nulling the example DataSet here marks a successful search. The
                            // finally block only restores the saved DataSet when this has not
                            // happened.
                            objDataSetFindCone = null;
                            if (objGridContainer == null) objGridContainer = (System.Windows.Controls.Grid)objPageCurrent.FindName("grdContainer");

                            if (!objPageCurrent.Tag.ToString().StartsWith("FWM02"))
                                objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDatasetTosave.Tables["t1"]);
                            else if (objPageCurrent.Tag.ToString().StartsWith("FWM0205"))
                                objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDatasetTosave.Tables["t2"]);
                            else
                                objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDatasetTosave.Tables[stringTable]);

                            objDataGridCurrent.SelectedIndex = 0;

                            if (objTextBoxCurrent != null) stringValidation = objTextBoxCurrent.Text;
                        }
                        else
                        {
                            if (boolFind)
                            {
                                ShowSystemMessage("SYS_MSG_00017", "Query caused no records to be retrieved. Re-enter.");
                            }
                        }

                        GsControlUpdated.boolUpdate = false;
                    }
                }
            }
            catch (System.Data.EvaluateException)
            {
                ShowSystemMessage("SYS_MSG_00093", "Invalid search Expression");
            }
            catch (Exception expError)
            {
                ShowException(expError);
                expError = null;
            }
            finally
            {
                objRowFlagCheck = null;
                objRowFindCone = null;
                // A non-null example DataSet at this point means no search replaced the data: not
                // in find mode, no match, or an error. The DataSet in place at entry is then put
                // back, so a Find call that follows still sees the earlier example row. After a
                // successful search it stays null.
                if (objDataSetFindCone != null) objDataSetFindCone = objDataSetFindConePrev;
                stringFindColumnName = null;
                stringFindColumnName2 = null;
                stringValueofCombo = null;
                stringValueofCombo2 = null;
                stringTable = null;
            }

        }
    }
}
