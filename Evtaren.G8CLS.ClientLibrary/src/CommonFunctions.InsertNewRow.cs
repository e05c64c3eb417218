/*
 * Creates new DataRows for the data grids of a multi-level form, fills them, then selects, scrolls
 * to and focuses them. The two tab-based methods, InsertNewRow and InsertNewRowR1V2, share one
 * flow. Each takes a fresh row from table "T"+level of objDatasetTosave, or reuses a preset static
 * objDataRowNew. It stamps the BE id, a DML indicator and a running ROWID, copies user defaults
 * and parent key values from the selected rows of parent grids through named DataRelations, and
 * may set a sequence number before adding the row and moving the grid selection onto it. Both read
 * and write shared static state such as objDataGridCurrent, intRowID, boolInsert and
 * GsControlUpdated.boolUpdate, and both call DataGrid_SelectionChanged so that objDataRowCurrent
 * follows the selection. A shorter non-tab overload works on a DataSet the caller passes in, and
 * DataTable_RowChanged hands row change events to SetDMLIndicator.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Data;
using System.Windows.Controls;
using Microsoft.Win32;
using Evtaren.GSGCSSInterface.Proxy;

namespace Evtaren.G8CLS.ClientLibrary
{    
    public partial class CommonFunctions
    {
        #region InsertNewRow

        /// <summary>
        /// Adds a row to the grid held in objDataGridCurrent at hierarchy level intLevel. The level
        /// picks table "T"+intLevel (level 3 uses T3) and decides which parent relations are
        /// copied. objListviewParent is the grid whose selected row supplies key values,
        /// objTabControl.Tag names the column that receives stringBeID, objFrameworkElementFocus is
        /// focused afterwards when given, and stringSequenceNo goes into the column named by the
        /// current grid's Tag. Nothing happens when objDataGridCurrent is null, and every exception
        /// is shown through ShowException rather than thrown to the caller.
        /// </summary>
        public static void InsertNewRow(System.Windows.Controls.TabControl objTabControl, System.Windows.Controls.DataGrid objListviewParent, object objFrameworkElementFocus, int intLevel, string stringSequenceNo)
        {
            // Local row being built. It shadows the static CommonFunctions.objDataRowNew, which is
            // why the static field is always written with its class prefix below.
            System.Data.DataRow objDataRowNew = null;
            // Despite its name this holds the name of the last parent-relation column copied into
            // the new row. It stays null when no relation was applied, and the sequence number
            // block further down depends on that.
            string stringTableName = null;
            try
            {
                // Every step below works on the shared current grid, so without one the call does
                // nothing and shows no message.
                if (objDataGridCurrent != null)
                {
                    // When the parent grid's selection is the DataGrid's new-item placeholder, the
                    // parent has no committed record to link to, so the insert is refused with the
                    // message in the else branch. A null parent grid, as at the top level, always
                    // passes this test.
                    if (objListviewParent == null || objListviewParent.SelectedItem != CollectionView.NewItemPlaceholder)
                    {
                        // Remembers the ROWID of the row selected before the insert. It does this
                        // only for a row that was not itself added in this session, that is, one
                        // whose RowState is not Added.
                        if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row.RowState != DataRowState.Added)
                        {
                            stringDuplicateRecord = ((DataRowView)objDataGridCurrent.SelectedItem).Row["ROWID"].ToString();
                        }
                        // Clearing the sort keeps the grid's item order equal to the table's row
                        // order. The row appended to the table then becomes the last data item,
                        // which is where the selection code below jumps.
                        objDataGridCurrent.Items.SortDescriptions.Clear();

                        // A row prepared elsewhere in the static CommonFunctions.objDataRowNew is
                        // filled in place instead of creating a new one. Such a row is not added
                        // to the table at the end of this method.
                        if (CommonFunctions.objDataRowNew != null)
                        {
                            objDataRowNew = CommonFunctions.objDataRowNew;
                        }
                        else
                        {
                            // The level number maps to a table name in objDatasetTosave. A level
                            // with no matching table fails here and ends in the catch.
                            objDataRowNew = objDatasetTosave.Tables["T" + intLevel.ToString()].NewRow();
                        }
                        // The tab control's Tag must hold the name of the column that receives the
                        // current BE id.
                        objDataRowNew[objTabControl.Tag.ToString()] = CommonFunctions.stringBeID;


                        if (boolInsert)
                        {
                            boolInsetChild = true;
                            objDataRowNew["DML_INDICATOR"] = "I";
                            // When the grid holds a single item and it is the selected row still
                            // marked DEFAULT, that row's indicator is written again with the same
                            // value while GsControlUpdated.boolUpdate is true. The flag is cleared
                            // again before the new row is added.
                            if (objDataGridCurrent.Items.Count == 1 && objDataGridCurrent.SelectedItem is DataRowView && ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT")
                            {
                                Evtaren.UserControls.GsControlUpdated.boolUpdate = true;
                                ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row["DML_INDICATOR"] = "DEFAULT";
                            }
                        }
                        else
                        {
                            objDataRowNew["DML_INDICATOR"] = "DEFAULT";
                        }

                        // Post-increment: the row gets the current counter value and the shared
                        // counter moves on. With intRowID at 7, this row gets ROWID 7 and the next
                        // insert, from any of the methods here, gets 8.
                        objDataRowNew["ROWID"] = intRowID++;

                        // User defaults are read from the first row of the "Default Settings"
                        // table in objDatasetSAP. They are applied only to rows of the table named
                        // t1, and only when that dataset is loaded. A missing settings table or an
                        // empty one throws into the catch.
                        if (objDataRowNew.Table.TableName == "t1" && objDatasetSAP != null)
                        {
                            // Each default is copied only when the t1 table has the column and the
                            // setting text is not empty, so a blank setting leaves the column at
                            // its default value.
                            if (objDatasetTosave.Tables["t1"].Columns.Contains("BECUS_ID") && objDatasetSAP.Tables["Default Settings"].Rows[0]["User_Customer"].ToString().Length > 0)
                            {
                                objDataRowNew["BECUS_ID"] = objDatasetSAP.Tables["Default Settings"].Rows[0]["User_Customer"].ToString();
                            }
                            if (objDatasetTosave.Tables["t1"].Columns.Contains("BEDC_ID") && objDatasetSAP.Tables["Default Settings"].Rows[0]["User_WareHouse"].ToString().Length > 0)
                            {
                                // The warehouse setting feeds BEDC_ID here, and the same value is
                                // reused below for BEDC_ID_1 and REGISTER_AT.
                                objDataRowNew["BEDC_ID"] = objDatasetSAP.Tables["Default Settings"].Rows[0]["User_WareHouse"].ToString();
                            }

                            // BEDC_ID_1 also receives the warehouse setting, but only on pages
                            // whose Tag starts with FSL0254.
                            if (objDatasetTosave.Tables["t1"].Columns.Contains("BEDC_ID_1") && objDatasetSAP.Tables["Default Settings"].Rows[0]["User_WareHouse"].ToString().Length > 0 && objPageCurrent.Tag.ToString().StartsWith("FSL0254"))
                            {
                                objDataRowNew["BEDC_ID_1"] = objDatasetSAP.Tables["Default Settings"].Rows[0]["User_WareHouse"].ToString();
                            }


                            // DEP_ID takes the user's department when a non-empty one is set.
                            if (objDatasetTosave.Tables["t1"].Columns.Contains("DEP_ID") && stringUserDepartment != "" && stringUserDepartment.Length > 0)
                            {
                                objDataRowNew["DEP_ID"] = stringUserDepartment;
                            }

                            // REGISTER_AT gets the warehouse setting only on pages whose Tag
                            // starts with FCL0202 or FCL0214. Unlike the checks above, this one
                            // copies the setting even when it is empty.
                            if (objDatasetTosave.Tables["t1"].Columns.Contains("REGISTER_AT"))
                            {
                                if (objPageCurrent.Tag.ToString().StartsWith("FCL0202") || objPageCurrent.Tag.ToString().StartsWith("FCL0214"))
                                {
                                    objDataRowNew["REGISTER_AT"] = objDatasetSAP.Tables["Default Settings"].Rows[0]["User_WareHouse"].ToString();
                                }
                            }
                        }


                        // From level 2 down, the new row is linked to the parent grid's selected
                        // row through the Child0 relation. The value of the relation's first
                        // parent column is copied into a column of the same name in the new row,
                        // so the child table must use the parent's column name.
                        if (intLevel >= 2)
                        {
                            if (objListviewParent != null && objListviewParent.SelectedItem != null)
                            {
                                if (objDatasetTosave.Relations.Contains("Child0"))
                                {
                                    stringTableName = objDatasetTosave.Relations["Child0"].ParentColumns[0].ColumnName;
                                    // DBNull.ToString() gives an empty string, so this test
                                    // catches both missing and empty parent dates and stores
                                    // DBNull, because an empty string cannot be stored in a
                                    // DateTime column.
                                    if (objDatasetTosave.Relations["Child0"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        objDataRowNew[stringTableName] = DBNull.Value;
                                    }
                                    else if (objDataRowNew.Table.Columns.Contains(stringTableName))
                                    {
                                        // Non-date values are copied in their string form. The
                                        // DataColumn converts them back to its own type on
                                        // assignment.
                                        objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();
                                    }
                                }
                            }
                        }

                        // From level 3 the GrandChild relation is applied in the same way, again
                        // reading from the parent grid's selected row, except on pages whose Tag
                        // starts with FOP0138. Because it runs after Child0, a column shared by
                        // both relations ends up holding this value.
                        if (intLevel >= 3)
                        {
                            if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("GrandChild") && !(objPageCurrent.Tag.ToString().StartsWith("FOP0138")))
                            {
                                stringTableName = objDatasetTosave.Relations["GrandChild"].ParentColumns[0].ColumnName;

                                if (objDatasetTosave.Relations["GrandChild"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                {
                                    objDataRowNew[stringTableName] = DBNull.Value;
                                }
                                else if (objDataRowNew.Table.Columns.Contains(stringTableName))
                                {
                                    objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();
                                }
                            }
                        }

                        // Page-specific relation chains follow, and only the first branch whose
                        // Tag prefix matches runs. For pages starting FOP0201, FWM0601 or FWM0603,
                        // Child1 applies from level 3, and Child2, Child3 and Child4 apply at
                        // exactly levels 5, 6 and 7. For example, a level 6 insert here copies
                        // Child0, GrandChild, Child1 and Child3 in that order, all from the same
                        // parent row, and stringTableName ends as Child3's parent column name.
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FWM0601") || objPageCurrent.Tag.ToString().StartsWith("FWM0603"))
                        {
                            if (intLevel >= 3)
                            {
                                if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child1"))
                                {
                                    stringTableName = objDatasetTosave.Relations["Child1"].ParentColumns[0].ColumnName;

                                    if (objDatasetTosave.Relations["Child1"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        objDataRowNew[stringTableName] = DBNull.Value;
                                    }
                                    else if (objDataRowNew.Table.Columns.Contains(stringTableName))
                                    {
                                        objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();
                                    }
                                }
                            }


                            // At levels 5 to 7 the value is written with no column check, so the
                            // new row's table must contain the relation's parent column name or
                            // the assignment throws into the catch.
                            if (intLevel == 5)
                            {
                                if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child2"))
                                {
                                    stringTableName = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                                    if (objDatasetTosave.Relations["Child2"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        objDataRowNew[stringTableName] = DBNull.Value;
                                    }
                                    else
                                    {
                                        objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();

                                    }
                                }
                            }


                            if (intLevel == 6)
                            {
                                if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child3"))
                                {
                                    stringTableName = objDatasetTosave.Relations["Child3"].ParentColumns[0].ColumnName;
                                    if (objDatasetTosave.Relations["Child3"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        objDataRowNew[stringTableName] = DBNull.Value;
                                    }
                                    else
                                    {
                                        objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();

                                    }
                                }
                            }
                            // Level 7 uses Child4. This branch has no level 8 case, so a deeper
                            // level keeps only the Child0, GrandChild and Child1 links.
                            if (intLevel == 7)
                            {
                                if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child4"))
                                {
                                    stringTableName = objDatasetTosave.Relations["Child4"].ParentColumns[0].ColumnName;
                                    if (objDatasetTosave.Relations["Child4"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        objDataRowNew[stringTableName] = DBNull.Value;
                                    }
                                    else
                                    {
                                        objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();
                                    }
                                }
                            }

                        }

                        else if (objPageCurrent.Tag.ToString().StartsWith("FSL"))
                        {
                            // Pages whose Tag starts with FSL: Child1 applies only at level 4,
                            // since the range test admits 4 alone, and Child2, Child3 and Child4
                            // apply at levels 5, 6 and 7. Levels 3 and below get no extra link in
                            // this branch.
                            if (intLevel >= 4 && intLevel <= 4)
                            {
                                if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child1"))
                                {
                                    stringTableName = objDatasetTosave.Relations["Child1"].ParentColumns[0].ColumnName;

                                    if (objDatasetTosave.Relations["Child1"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        objDataRowNew[stringTableName] = DBNull.Value;
                                    }
                                    else if (objDataRowNew.Table.Columns.Contains(stringTableName))
                                    {
                                        objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();
                                    }
                                }
                            }


                            // As in the branch above, levels 5 to 7 write the parent value without
                            // checking the column.
                            if (intLevel == 5)
                            {
                                if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child2"))
                                {
                                    stringTableName = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                                    if (objDatasetTosave.Relations["Child2"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        objDataRowNew[stringTableName] = DBNull.Value;
                                    }
                                    else
                                    {
                                        objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();

                                    }
                                }
                            }
                            if (intLevel == 6)
                            {
                                if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child3"))
                                {
                                    stringTableName = objDatasetTosave.Relations["Child3"].ParentColumns[0].ColumnName;
                                    if (objDatasetTosave.Relations["Child3"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        objDataRowNew[stringTableName] = DBNull.Value;
                                    }
                                    else
                                    {
                                        objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();

                                    }
                                }
                            }
                            if (intLevel == 7)
                            {
                                if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child4"))
                                {
                                    stringTableName = objDatasetTosave.Relations["Child4"].ParentColumns[0].ColumnName;
                                    if (objDatasetTosave.Relations["Child4"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        objDataRowNew[stringTableName] = DBNull.Value;
                                    }
                                    else
                                    {
                                        objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();
                                    }
                                }
                            }
                        }

                        else if (objPageCurrent.Tag.ToString().StartsWith("FFR0104") || objPageCurrent.Tag.ToString().StartsWith("FFR0204"))
                        {
                            // Pages starting FFR0104 or FFR0204 use their own chain: Child2 at
                            // level 4 and GrandChild2 at level 5, with nothing extra at other
                            // levels.
                            if (intLevel >= 4 && intLevel <= 4)
                            {
                                if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child2"))
                                {
                                    stringTableName = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;

                                    if (objDatasetTosave.Relations["Child2"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        objDataRowNew[stringTableName] = DBNull.Value;
                                    }
                                    else if (objDataRowNew.Table.Columns.Contains(stringTableName))
                                    {
                                        objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();
                                    }
                                }
                            }
                            // The GrandChild2 copy also has no column check, so the level 5 table
                            // must contain that column.
                            if (intLevel == 5)
                            {
                                if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("GrandChild2"))
                                {
                                    stringTableName = objDatasetTosave.Relations["GrandChild2"].ParentColumns[0].ColumnName;
                                    if (objDatasetTosave.Relations["GrandChild2"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        objDataRowNew[stringTableName] = DBNull.Value;
                                    }
                                    else
                                    {
                                        objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();

                                    }
                                }
                            }
                        }
                        else
                        {
                            // Every other page uses Child1 at level 4, Child1 plus GrandChild1 at
                            // level 5, and then Child2, Child3 and Child4 at levels 6, 7 and 8.
                            // This default chain reaches one level deeper than the page-specific
                            // ones.
                            if (intLevel >= 4 && intLevel <= 4)
                            {
                                if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child1"))
                                {
                                    stringTableName = objDatasetTosave.Relations["Child1"].ParentColumns[0].ColumnName;
                                    if (objDatasetTosave.Relations["Child1"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        objDataRowNew[stringTableName] = DBNull.Value;
                                    }
                                    else if (objDataRowNew.Table.Columns.Contains(stringTableName))
                                    {
                                        objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();
                                    }
                                }
                            }
                            if (intLevel == 5)
                            {
                                // The level 5 case runs only when GrandChild1 exists, but it first
                                // copies the Child1 parent column and then the GrandChild1 one.
                                // Both relations must therefore be defined, because a missing
                                // relation lookup gives null and throws into the catch.
                                if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("GrandChild1"))
                                {
                                    stringTableName = objDatasetTosave.Relations["Child1"].ParentColumns[0].ColumnName;
                                    if (objDatasetTosave.Relations["Child1"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        objDataRowNew[stringTableName] = DBNull.Value;
                                    }
                                    else
                                    {
                                        objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();
                                    }

                                    // GrandChild1 runs second. If both relations share a column
                                    // name, its value wins, and stringTableName ends as
                                    // GrandChild1's column.
                                    stringTableName = objDatasetTosave.Relations["GrandChild1"].ParentColumns[0].ColumnName;
                                    if (objDatasetTosave.Relations["GrandChild1"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        objDataRowNew[stringTableName] = DBNull.Value;
                                    }
                                    else
                                    {
                                        objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();

                                    }
                                }
                            }
                            if (intLevel == 6)
                            {
                                if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child2"))
                                {
                                    stringTableName = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                                    if (objDatasetTosave.Relations["Child2"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        objDataRowNew[stringTableName] = DBNull.Value;
                                    }
                                    else
                                    {
                                        objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();

                                    }
                                }
                            }
                            if (intLevel == 7)
                            {
                                if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child3"))
                                {
                                    stringTableName = objDatasetTosave.Relations["Child3"].ParentColumns[0].ColumnName;
                                    if (objDatasetTosave.Relations["Child3"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        objDataRowNew[stringTableName] = DBNull.Value;
                                    }
                                    else
                                    {
                                        objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();
                                    }
                                }
                            }
                            // Level 8 exists only in this default chain.
                            if (intLevel == 8)
                            {
                                if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child4"))
                                {
                                    stringTableName = objDatasetTosave.Relations["Child4"].ParentColumns[0].ColumnName;
                                    if (objDatasetTosave.Relations["Child4"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        objDataRowNew[stringTableName] = DBNull.Value;
                                    }
                                    else
                                    {
                                        objDataRowNew[stringTableName] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();

                                    }
                                }
                            }
                        }
                        // Sequence numbers go into the column named by the current grid's Tag, so
                        // the grid needs a Tag. A null Tag throws into the catch when ToString is
                        // called.
                        if (objDataGridCurrent.Tag.ToString() != null)
                        {
                            // Levels 3 to 9 take stringSequenceNo only when a number was passed
                            // and a parent relation was applied above, which leaves
                            // stringTableName set. For example, a level 4 insert on an FFR0104
                            // page whose dataset lacks Child2 has no link, so it gets no sequence
                            // number. With no number passed, these levels write nothing.
                            if (stringTableName != null && stringSequenceNo != null && (intLevel >= 3 && intLevel <= 9))
                            {
                                if (stringSequenceNo != null)
                                {
                                    objDataRowNew[objDataGridCurrent.Tag.ToString()] = stringSequenceNo;
                                }
                                else
                                {
                                    objDataRowNew[objDataGridCurrent.Tag.ToString()] = SequenceGenerator(objDatasetTosave.Tables["T" + intLevel.ToString()], objDataGridCurrent.Tag.ToString(), objDataGridCurrent, stringTableName, ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString());
                                }
                            }

                            else if (intLevel == 2 && stringSequenceNo != null)
                            {
                                // Level 2 writes the passed number only while objDatasetDefault is
                                // loaded.
                                if (objDatasetDefault != null)
                                {
                                    objDataRowNew[objDataGridCurrent.Tag.ToString()] = stringSequenceNo;
                                }

                            }
                            else if (intLevel == 1)
                            {
                                // Level 1 always writes stringSequenceNo, whatever its value.
                                objDataRowNew[objDataGridCurrent.Tag.ToString()] = stringSequenceNo;
                            }
                        }
                        // Cleared before Rows.Add so that the flag is already false when the table
                        // raises its row events.
                        Evtaren.UserControls.GsControlUpdated.boolUpdate = false;

                        // Only a freshly created row is added to its table. A preset static row
                        // was filled in place and is not added here.
                        if (CommonFunctions.objDataRowNew == null)
                        {
                            objDatasetTosave.Tables["T" + intLevel.ToString()].Rows.Add(objDataRowNew);

                            if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                            {
                                // With a data row selected, the selection jumps to the last item.
                                // Because the sort was cleared, that item is the new row unless
                                // the grid shows a new-item placeholder at the end.
                                objDataGridCurrent.SelectedIndex = objDataGridCurrent.Items.Count - 1;
                                if (objDataGridCurrent.SelectedIndex >= 0)
                                {
                                    objDataGridCurrent.ScrollIntoView(objDataGridCurrent.SelectedItem);
                                }
                            }

                            // When the last item is the placeholder, the selection steps back one.
                            // For example, with 5 data rows plus the placeholder, Items.Count is
                            // 6, index 5 is the placeholder, and the selection moves to index 4,
                            // the new row.
                            if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder)
                            {
                                objDataGridCurrent.SelectedIndex = objDataGridCurrent.SelectedIndex - 1;
                                if (objDataGridCurrent.SelectedIndex >= 0)
                                {
                                    objDataGridCurrent.ScrollIntoView(objDataGridCurrent.SelectedItem);
                                }
                            }
                            // With nothing selected, for example on a first insert into an empty
                            // grid, the selection falls back to the first item, which is then the
                            // new row.
                            if (objDataGridCurrent.SelectedItem == null && objDataGridCurrent.Items.Count > 0)
                            {
                                objDataGridCurrent.SelectedIndex = 0;
                            }
                        }
                        // Refreshes objDataRowCurrent from the new selection so that later code
                        // works on the selected row.
                        DataGrid_SelectionChanged();


                        // focus

                        if (objFrameworkElementFocus == null)
                        {
                            // With no explicit focus target, the grid itself gets focus, but only
                            // when a real data row is selected. UpdateLayout runs first so the
                            // grid's rows are laid out before DataGridControlFocus is called.
                            if (objDataGridCurrent.SelectedItem is DataRowView)
                            {
                                objDataGridCurrent.UpdateLayout();
                                DataGridControlFocus();
                            }
                        }
                        else
                        {
                            // The focus target must be a UIElement, or the cast throws into the
                            // catch. Focus is requested, and when that succeeds the layout is
                            // updated and focus is requested again.
                            if (((UIElement)objFrameworkElementFocus).Focus())
                            {
                                ((UIElement)objFrameworkElementFocus).UpdateLayout();
                                ((UIElement)objFrameworkElementFocus).Focus();
                            }


                        }
                        // control focus part end

                        Evtaren.UserControls.GsControlUpdated.boolUpdate = false;
                    }
                    else
                    {
                        // Shown when the parent grid's selection is its new-item placeholder, so
                        // no row is created.
                        ShowSystemMessage("SYS_MSG_00003", "Record must be entered or deleted first.");
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are reported to the user and not rethrown, so callers cannot tell from
                // the method whether the insert happened.
                ShowException(ex);
                ex = null;
            }
            finally
            {
                // Clearing the locals does not affect a row that was already added to the table.
                objDataRowNew = null;
                stringTableName = null;
            }

        }

        /// <summary>
        /// Variant of InsertNewRow with the same overall flow. Copied parent values go into each
        /// relation's first child column, which may be named differently from the parent column. A
        /// level 4 row also takes a key from objListviewGrandParent, the grid two levels up. The
        /// page-specific relation chains and the BEDC_ID_1 and REGISTER_AT defaults are not applied
        /// here.
        /// </summary>
        public static void InsertNewRowR1V2(System.Windows.Controls.TabControl objTabControl, System.Windows.Controls.DataGrid objListviewParent, System.Windows.Controls.DataGrid objListviewGrandParent, object objFrameworkElementFocus, int intLevel, string stringSequenceNo)
        {
            System.Data.DataRow objDataRowNew = null;
            string stringTableName = null;
            // Name of the relation's first child column, which receives each copied value.
            // stringTableName holds the source column on the parent row.
            string stringChild = null;
            try
            {
                if (objDataGridCurrent != null)
                {
                    // As in InsertNewRow, a parent grid sitting on its new-item placeholder blocks
                    // the insert.
                    if (objListviewParent == null || objListviewParent.SelectedItem != CollectionView.NewItemPlaceholder)
                    {
                        if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row.RowState != DataRowState.Added)
                        {
                            stringDuplicateRecord = ((DataRowView)objDataGridCurrent.SelectedItem).Row["ROWID"].ToString();
                        }
                        objDataGridCurrent.Items.SortDescriptions.Clear();

                        // A preset static row is filled in place and, further down, not added to
                        // the table.
                        if (CommonFunctions.objDataRowNew != null)
                        {
                            objDataRowNew = CommonFunctions.objDataRowNew;
                        }
                        else
                        {
                            objDataRowNew = objDatasetTosave.Tables["T" + intLevel.ToString()].NewRow();
                        }
                        objDataRowNew[objTabControl.Tag.ToString()] = CommonFunctions.stringBeID;


                        if (boolInsert)
                        {
                            boolInsetChild = true;
                            objDataRowNew["DML_INDICATOR"] = "I";
                            if (objDataGridCurrent.Items.Count == 1 && objDataGridCurrent.SelectedItem is DataRowView && ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT")
                            {
                                Evtaren.UserControls.GsControlUpdated.boolUpdate = true;
                                ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row["DML_INDICATOR"] = "DEFAULT";
                            }
                        }
                        else
                        {
                            objDataRowNew["DML_INDICATOR"] = "DEFAULT";
                        }

                        // Draws from the same shared ROWID counter as the other inserts.
                        objDataRowNew["ROWID"] = intRowID++;

                        // Only the customer, warehouse and department defaults are applied here,
                        // with the same non-empty checks as in InsertNewRow.
                        if (objDataRowNew.Table.TableName == "t1" && objDatasetSAP != null)
                        {
                            if (objDatasetTosave.Tables["t1"].Columns.Contains("BECUS_ID") && objDatasetSAP.Tables["Default Settings"].Rows[0]["User_Customer"].ToString().Length > 0)
                            {
                                objDataRowNew["BECUS_ID"] = objDatasetSAP.Tables["Default Settings"].Rows[0]["User_Customer"].ToString();
                            }
                            if (objDatasetTosave.Tables["t1"].Columns.Contains("BEDC_ID") && objDatasetSAP.Tables["Default Settings"].Rows[0]["User_WareHouse"].ToString().Length > 0)
                            {
                                objDataRowNew["BEDC_ID"] = objDatasetSAP.Tables["Default Settings"].Rows[0]["User_WareHouse"].ToString();
                            }
                            if (objDatasetTosave.Tables["t1"].Columns.Contains("DEP_ID") && stringUserDepartment != "" && stringUserDepartment.Length > 0)
                            {
                                objDataRowNew["DEP_ID"] = stringUserDepartment;
                            }
                        }
                        // Child0 link: the parent row's value in the relation's parent column is
                        // written into the new row's child column. If the relation links parent
                        // column A to child column B, the new row's B receives the selected parent
                        // row's A. An empty DateTime parent value becomes DBNull instead.
                        if (intLevel >= 2)
                        {
                            if (objListviewParent != null && objListviewParent.SelectedItem != null)
                            {
                                if (objDatasetTosave.Relations.Contains("Child0"))
                                {
                                    stringTableName = objDatasetTosave.Relations["Child0"].ParentColumns[0].ColumnName;
                                    stringChild = objDatasetTosave.Relations["Child0"].ChildColumns[0].ColumnName;
                                    if (objDatasetTosave.Relations["Child0"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                    {
                                        // The DBNull goes to the child column without a column
                                        // check, so the child table must have it.
                                        objDataRowNew[stringChild] = DBNull.Value;
                                    }
                                    else if (objDataRowNew.Table.Columns.Contains(stringChild))
                                    {
                                        objDataRowNew[stringChild] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();
                                    }
                                }
                            }
                        }

                        // The GrandChild relation is read from the parent grid's selected row for
                        // every level from 3. Unlike InsertNewRow, no page is excluded.
                        if (intLevel >= 3)
                        {
                            if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("GrandChild"))
                            {
                                stringTableName = objDatasetTosave.Relations["GrandChild"].ParentColumns[0].ColumnName;
                                stringChild = objDatasetTosave.Relations["GrandChild"].ChildColumns[0].ColumnName;

                                if (objDatasetTosave.Relations["GrandChild"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                {
                                    objDataRowNew[stringChild] = DBNull.Value;
                                }
                                else if (objDataRowNew.Table.Columns.Contains(stringChild))
                                {
                                    objDataRowNew[stringChild] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();
                                }
                            }
                        }

                        // At level 4 only, and only when GrandChild1 is defined, the GrandChild
                        // link is taken again from the grandparent grid's selected row, replacing
                        // the value written just above. GrandChild1 is then copied from the parent
                        // grid. The GrandChild relation must exist as well, and
                        // objListviewGrandParent must be non-null with a selected row, or the code
                        // throws into the catch.
                        if (intLevel >= 4 && intLevel <= 4)
                        {
                            if (objListviewParent != null && objListviewParent.SelectedItem != null && objDatasetTosave.Relations.Contains("GrandChild1"))
                            {
                                stringTableName = objDatasetTosave.Relations["GrandChild"].ParentColumns[0].ColumnName;
                                stringChild = objDatasetTosave.Relations["GrandChild"].ChildColumns[0].ColumnName;
                                if (objDatasetTosave.Relations["GrandChild"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewGrandParent.SelectedItem).Row[stringTableName].ToString() == "")
                                {
                                    objDataRowNew[stringChild] = DBNull.Value;
                                }
                                else if (objDataRowNew.Table.Columns.Contains(stringChild))
                                {
                                    objDataRowNew[stringChild] = ((System.Data.DataRowView)objListviewGrandParent.SelectedItem).Row[stringTableName].ToString();
                                }


                                // GrandChild1 is applied last, so stringTableName ends as its
                                // parent column name. The sequence block below needs that value to
                                // be non-null at levels 3 to 9.
                                stringTableName = objDatasetTosave.Relations["GrandChild1"].ParentColumns[0].ColumnName;
                                stringChild = objDatasetTosave.Relations["GrandChild1"].ChildColumns[0].ColumnName;
                                if (objDatasetTosave.Relations["GrandChild1"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString() == "")
                                {
                                    objDataRowNew[stringChild] = DBNull.Value;
                                }
                                else if (objDataRowNew.Table.Columns.Contains(stringChild))
                                {
                                    objDataRowNew[stringChild] = ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString();
                                }
                            }
                        }
                        if (objDataGridCurrent.Tag.ToString() != null)
                        {
                            // Same sequence number rules as InsertNewRow: levels 3 to 9 need a
                            // passed number and an applied relation, level 2 needs
                            // objDatasetDefault, and level 1 always writes.
                            if (stringTableName != null && stringSequenceNo != null && (intLevel >= 3 && intLevel <= 9))
                            {
                                if (stringSequenceNo != null)
                                {
                                    objDataRowNew[objDataGridCurrent.Tag.ToString()] = stringSequenceNo;
                                }
                                else
                                {
                                    objDataRowNew[objDataGridCurrent.Tag.ToString()] = SequenceGenerator(objDatasetTosave.Tables["T" + intLevel.ToString()], objDataGridCurrent.Tag.ToString(), objDataGridCurrent, stringTableName, ((System.Data.DataRowView)objListviewParent.SelectedItem).Row[stringTableName].ToString());
                                }
                            }

                            else if (intLevel == 2 && stringSequenceNo != null)
                            {
                                if (objDatasetDefault != null)
                                {
                                    objDataRowNew[objDataGridCurrent.Tag.ToString()] = stringSequenceNo;
                                }

                            }
                            else if (intLevel == 1)
                            {
                                objDataRowNew[objDataGridCurrent.Tag.ToString()] = stringSequenceNo;
                            }
                        }
                        // Cleared before the row is added so the table's row events see the flag
                        // false.
                        Evtaren.UserControls.GsControlUpdated.boolUpdate = false;

                        // Same add-and-select steps as InsertNewRow. Only a fresh row is added.
                        // The selection then moves to the last data row, steps back past a
                        // trailing new-item placeholder, or goes to the first item when nothing is
                        // selected.
                        if (CommonFunctions.objDataRowNew == null)
                        {
                            objDatasetTosave.Tables["T" + intLevel.ToString()].Rows.Add(objDataRowNew);

                            if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                            {
                                objDataGridCurrent.SelectedIndex = objDataGridCurrent.Items.Count - 1;
                                if (objDataGridCurrent.SelectedIndex >= 0)
                                {
                                    objDataGridCurrent.ScrollIntoView(objDataGridCurrent.SelectedItem);
                                }
                            }

                            if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder)
                            {
                                objDataGridCurrent.SelectedIndex = objDataGridCurrent.SelectedIndex - 1;
                                if (objDataGridCurrent.SelectedIndex >= 0)
                                {
                                    objDataGridCurrent.ScrollIntoView(objDataGridCurrent.SelectedItem);
                                }
                            }
                            if (objDataGridCurrent.SelectedItem == null && objDataGridCurrent.Items.Count > 0)
                            {
                                objDataGridCurrent.SelectedIndex = 0;
                            }
                        }
                        // Keeps objDataRowCurrent in step with the selection chosen above.
                        DataGrid_SelectionChanged();


                        // focus

                        if (objFrameworkElementFocus == null)
                        {
                            // The grid is focused only when a data row is selected, after a layout
                            // pass.
                            if (objDataGridCurrent.SelectedItem is DataRowView)
                            {
                                objDataGridCurrent.UpdateLayout();
                                DataGridControlFocus();
                            }
                        }
                        else
                        {
                            // The focus target must be a UIElement. Focus is requested again after
                            // a successful first request and a layout update.
                            if (((UIElement)objFrameworkElementFocus).Focus())
                            {
                                ((UIElement)objFrameworkElementFocus).UpdateLayout();
                                ((UIElement)objFrameworkElementFocus).Focus();
                            }


                        }
                        // control focus part end

                        Evtaren.UserControls.GsControlUpdated.boolUpdate = false;
                    }
                    else
                    {
                        // Shown when the parent grid's selection is its new-item placeholder.
                        ShowSystemMessage("SYS_MSG_00003", "Record must be entered or deleted first.");
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed, as in InsertNewRow.
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objDataRowNew = null;
                stringTableName = null;
            }

        }

        #endregion

        #region InsertNewRowNonTab

        /// <summary>
        /// Simpler insert for grids outside the tab layout. It builds a row for
        /// objDataSet.Tables[stringTableName], puts stringBeID in the column named StringBEName,
        /// sets the DML indicator and ROWID, adds the row and selects it in objListview. Here the
        /// row is always created and added, with no parent linking and no sequence number. A row
        /// built outside insert mode gets an empty indicator instead of DEFAULT.
        /// </summary>
        public static void InsertNewRow(System.Data.DataSet objDataSet, System.Windows.Controls.DataGrid objListview, System.Windows.FrameworkElement objFrameworkElement, string stringTableName, string StringBEName)
        {
            System.Data.DataRow objDataRowNew = null;
            try
            {
                // Clears the sort of the shared objDataGridCurrent, which must therefore be set.
                // The sort of objListview is left as it is.
                objDataGridCurrent.Items.SortDescriptions.Clear();
                #region Insert new row
                // A table name that is not in objDataSet fails here and ends in the catch.
                objDataRowNew = objDataSet.Tables[stringTableName].NewRow();
                objDataRowNew[StringBEName] = CommonFunctions.stringBeID;
                if (boolInsert)
                {
                    objDataRowNew["DML_INDICATOR"] = "I";
                }
                else
                {
                    objDataRowNew["DML_INDICATOR"] = "";
                }

                // Uses the same intRowID counter as the tab-based inserts, so this row's ROWID
                // does not repeat a value that counter already handed out.
                objDataRowNew["ROWID"] = intRowID++;

                // Cleared before Rows.Add so the flag is false when the table raises its row
                // events.
                Evtaren.UserControls.GsControlUpdated.boolUpdate = false;
                objDataSet.Tables[stringTableName].Rows.Add(objDataRowNew);
                if (objListview.SelectedItem != null && objListview.SelectedItem is DataRowView)
                {
                    // With a data row selected, the selection moves to the last item, normally the
                    // row just added.
                    objListview.SelectedIndex = objListview.Items.Count - 1;
                    if (objListview.SelectedIndex >= 0)
                    {
                        objListview.ScrollIntoView(objListview.SelectedItem);
                    }
                }

                if (objListview.SelectedItem != null && objListview.SelectedItem == CollectionView.NewItemPlaceholder)
                {
                    // Steps back over a trailing new-item placeholder. With 3 data rows and the
                    // placeholder, index 3 becomes 2.
                    objListview.SelectedIndex = objListview.SelectedIndex - 1;
                    if (objListview.SelectedIndex >= 0)
                    {
                        objListview.ScrollIntoView(objListview.SelectedItem);
                    }
                }
                if (objListview.SelectedItem == null && objListview.Items.Count > 0)
                {
                    // With nothing selected, the first item is chosen. In a previously empty list
                    // that is the new row.
                    objListview.SelectedIndex = 0;
                }
                if (objFrameworkElement != null)
                {
                    // A given element gets focus. Otherwise the list's layout is updated and
                    // DataGridControlRetriveFocus_1 is called with DOC_NAME and the list.
                    objFrameworkElement.Focus();
                }
                else
                {
                    objListview.UpdateLayout();
                    DataGridControlRetriveFocus_1("DOC_NAME", objListview);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown.
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objDataRowNew = null;
            }
        }
        #endregion

        #region DataGrid_SelectionChanged

        /// <summary>
        /// Stores the selected Row of type Object in an Object Variable.
        /// </summary>
        public static void DataGrid_SelectionChanged()
        {
            try
            {
                if (objDataGridCurrent != null)
                {
                    if (objDataGridCurrent.SelectedItem != null)
                    {
                        // Only DataRowView items are stored. When the selection is the new-item
                        // placeholder or any other item type, objDataRowCurrent keeps the row it
                        // held before, and it also keeps that row when nothing is selected.
                        if (objDataGridCurrent.SelectedItem is DataRowView)
                        {
                            objDataRowCurrent = ((DataRowView)objDataGridCurrent.SelectedItem).Row;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        #endregion

        #region DataTable_OnRowChanged
        /// <summary>
        /// Shaped as a DataTable.RowChanged handler. It passes the event arguments to
        /// SetDMLIndicator and shows any exception instead of letting it escape the event.
        /// </summary>
        public static void DataTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {

            try
            {
                SetDMLIndicator(e);

            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }
        #endregion



    }
}
