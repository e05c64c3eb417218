/*
 * Checks that the required columns of rows in objDatasetTosave are filled in, and loads rule
 * records from admin services into shared static fields. CheckEmpty takes a DataRow and reads the
 * required column names for its table level from objNameValueCollection. It then selects the
 * matching row in that level's DataGrid on objPageCurrent. When a required value is blank, it
 * switches to the tab holding the control, shows SYS_MSG_00065, focuses the control and returns
 * false; otherwise it recurses into child and grandchild rows through named relations chosen by
 * the page Tag prefix. Each of the other methods builds an AdminDataModification from a
 * ServiceSettings key, calls LastRecord and, on "SUCCESS" with at least one row, keeps the first
 * row, mostly in objDataRowRules. Every method writes the shared stringStatus and stringResult
 * through out parameters and reports exceptions through ShowException instead of throwing.
 */
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.UserControls;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace Evtaren.G8CLS.ClientLibrary
{
    /// <summary>
    /// Common Functions
    /// </summary>
    public partial class CommonFunctions
    {
        /// <summary>
        /// Returns true when this row and every visited descendant pass, and false as soon as a
        /// blank required value is reported on a control, FindEmptyCell returns false, or any
        /// exception occurs. A blank value with no matching control on the page does not fail the
        /// row. The level key is the last character of the table name: for "t3", Remove(0, 2)
        /// leaves "3", so the lookup key is "3", the grid is "datagridLevel3" and the tab control
        /// is "tabLevel3".
        /// </summary>
        private static bool CheckEmpty(DataRow objDataRow)
        {
            try
            {
                // When the collection is null or has no entry for this level, the whole field
                // check is skipped, but the child recursion further down still runs.
                if (objNameValueCollection != null && objNameValueCollection[objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1).ToString()] != null)
                {
                    // The grid's Tag holds the name of the key column that is used both as the
                    // sort column and as the value searched for below.
                    DataGrid objDataGridCurrentLevel = (DataGrid)objPageCurrent.FindName("datagridLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1));
                    Grid stackpanel = null;
                    int rowindex = 0;

                    // For sources other than a BindingListCollectionView, the row is located by
                    // sorting the DataView on the key column and calling Find; for a
                    // BindingListCollectionView, it is located by scanning the items for a
                    // matching ROWID.
                    if (!(objDataGridCurrentLevel.Items.SourceCollection is System.Windows.Data.BindingListCollectionView))
                    {
                        System.ComponentModel.ICollectionView ds = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataGridCurrentLevel.Items.SourceCollection);
                        // Sort descriptions on the default view are cleared and the view refreshed
                        // only for rows that are neither Added nor Detached, so that the
                        // DataView.Sort assigned next decides the order.
                        if (objDataRow.RowState != DataRowState.Added && objDataRow.RowState != DataRowState.Detached && ds.SortDescriptions.Count > 0)
                        {
                            ds.SortDescriptions.Clear();
                            ds.Refresh();
                        }
                        // If the source is not a DataView, this cast throws and the catch below
                        // turns it into a false result.
                        DataView dv = (DataView)objDataGridCurrentLevel.Items.SourceCollection;
                        dv.Sort = objDataGridCurrentLevel.Tag.ToString();
                        // DataView.Find searches on the Sort column and returns the row's position
                        // in the sorted view, or -1 when no row has that key value. Setting Sort
                        // also reorders the rows the grid shows, so the position found can be used
                        // directly as SelectedIndex.
                        rowindex = dv.Find(objDataRow[objDataGridCurrentLevel.Tag.ToString()].ToString());
                        // Fallback for grids below level 1 when the key value is blank and Find
                        // missed: the view is re-sorted on ROWID and searched again. rowindex can
                        // still be -1 if the ROWID is not found either.
                        if (objDataGridCurrentLevel.Name.ToString() != "datagridLevel1"
                            && objDataRow[objDataGridCurrentLevel.Tag.ToString()].ToString().Length == 0
                            && rowindex < 0
                            && objDataRow.Table.Columns.Contains("ROWID") && objDataRow["ROWID"].ToString().Length > 0)
                        {
                            dv = (DataView)objDataGridCurrentLevel.Items.SourceCollection;
                            dv.Sort = "ROWID";
                            rowindex = dv.Find(objDataRow["ROWID"].ToString());
                        }
                    }
                    else
                    {
                        // Only DataRowView items are counted, so other objects in Items, such as
                        // the new-item placeholder, do not shift the index.
                        foreach (object inspectObject in objDataGridCurrentLevel.Items)
                        {
                            if (inspectObject is DataRowView)
                            {
                                // Stops at the first item whose ROWID equals this row's ROWID; if
                                // none matches, rowindex ends as the count of DataRowView items,
                                // one past the last.
                                if ((inspectObject as DataRowView).Row.Table.Columns.Contains("ROWID") && (inspectObject as DataRowView).Row["ROWID"].ToString() == objDataRow["ROWID"].ToString())
                                {
                                    break;
                                }
                                rowindex++;
                            }
                        }
                    }


                    // Selecting by index makes the checked row the grid's selected item. A value
                    // of -1 clears the selection, and the scroll is then skipped because
                    // SelectedItem is not a DataRowView.
                    objDataGridCurrentLevel.SelectedIndex = rowindex;
                    if (objDataGridCurrentLevel.SelectedItem is DataRowView)
                    {
                        objDataGridCurrentLevel.ScrollIntoView(objDataGridCurrentLevel.SelectedItem);
                    }
                    // GetValues returns every column name registered for this level key, and they
                    // are checked in that order; the first blank value that is reported ends the
                    // method.
                    foreach (string mustCheck in objNameValueCollection.GetValues(objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1).ToString()))
                    {
                        // Empty names are ignored, and tables without a DML_INDICATOR column are
                        // never field-checked.
                        if (mustCheck.Length > 0 && objDataRow.Table.Columns.Contains("DML_INDICATOR"))
                        {
                            // A row is field-checked only when its DML_INDICATOR is non-empty, or
                            // when boolConfirmEmptyVerification is set, which forces the check for
                            // rows with an empty indicator as well.
                            if (objDataRow["DML_INDICATOR"].ToString() != "" || boolConfirmEmptyVerification)
                            {
                                // Values made only of whitespace count as blank.
                                if (objDataRow[mustCheck].ToString().Trim().Length < 1)
                                {
                                    // Every tab of this level's TabControl is searched, and within
                                    // each tab only the direct children of its Grid content are
                                    // inspected, in child order.
                                    object tab = objPageCurrent.FindName("tabLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1).ToString());
                                    foreach (TabItem tabItem in (tab as TabControl).Items)
                                    {
                                        stackpanel = tabItem.Content as Grid;
                                        foreach (FrameworkElement inspectObject in stackpanel.Children)
                                        {
                                            if (inspectObject is DataGrid)

                                            {
                                                // From here on, objDataGridCurrentLevel refers to
                                                // the grid found in the tab; this is also the grid
                                                // that the later GsTextBox and GsDateTimePicker
                                                // branches scroll.
                                                if (inspectObject != objDataGridCurrentLevel)
                                                {
                                                    objDataGridCurrentLevel = (DataGrid)inspectObject;
                                                }

                                                // On FOP pages, for rows outside "t1" that are
                                                // checked on LOT_NO, SERIAL_NO or BATCH_NO,
                                                // FlagSettings receives the row's BEI_ID, the
                                                // BECUS_ID of the first row of table t1, and the
                                                // column name. When it returns true, this grid is
                                                // skipped and the scan moves on to the next child.
                                                if ((objPageCurrent.Tag.ToString().StartsWith("FOP")) && (objDataRow.Table.TableName != "t1") && (mustCheck == "LOT_NO" || mustCheck == "SERIAL_NO" || mustCheck == "BATCH_NO") && (objDataRow.Table.Columns.Contains("BEI_ID")))
                                                {
                                                    if (FlagSettings(objDataRow["BEI_ID"].ToString(), objDatasetTosave.Tables["t1"].Rows[0]["BECUS_ID"].ToString(), mustCheck))
                                                    {
                                                        continue;
                                                    }
                                                }
                                                // The shared objDataGridCurrent is set to this grid
                                                // before the page handler below is invoked.
                                                objDataGridCurrent = objDataGridCurrentLevel;
                                                Type info = objPageCurrent.GetType();
                                                // The page's non-public BtnRelation_Click is looked
                                                // up by reflection and called with a null sender and
                                                // null event args. DeclaredOnly means it must be
                                                // declared on the page's own type, not on a base
                                                // class; pages without it skip this step.
                                                MethodInfo showHidden = info.GetMethod("BtnRelation_Click", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                                                if (showHidden != null)
                                                    showHidden.Invoke(objPageCurrent, new Object[] { null, null });
                                                // The previously selected tab is remembered and
                                                // restored after the grid check passes, so a grid
                                                // with no blank cell leaves the visible tab as it
                                                // was.
                                                int tabOtherIndex = (tab as TabControl).SelectedIndex;
                                                (tab as TabControl).SelectedIndex = (tab as TabControl).Items.IndexOf(tabItem);
                                                // Level 3 grids on FOP0201, FWM0601, FWM0602 and
                                                // FWM0603 pages, and level 4 grids on FOP0101 pages,
                                                // are checked through a separate "_Group" grid that
                                                // first gets the same rowindex selected. Every other
                                                // grid is passed to FindEmptyCell directly.
                                                if (objDataGridCurrentLevel.Name == "datagridLevel3")
                                                {
                                                    if (objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FWM0601") || objPageCurrent.Tag.ToString().StartsWith("FWM0602") || objPageCurrent.Tag.ToString().StartsWith("FWM0603"))
                                                    {
                                                        DataGrid objDataGridGroup = (DataGrid)objPageCurrent.FindName("datagridLevel3_Group");
                                                        objDataGridGroup.SelectedIndex = rowindex;
                                                        // A false from FindEmptyCell ends the method at once
                                                        // and leaves the tab holding the grid selected.
                                                        if (!FindEmptyCell(objDataGridGroup, mustCheck))
                                                        {
                                                            return false;
                                                        }
                                                    }
                                                    else if (!FindEmptyCell(objDataGridCurrentLevel, mustCheck))
                                                    {
                                                        return false;
                                                    }
                                                }
                                                else if (objDataGridCurrentLevel.Name == "datagridLevel4" && objPageCurrent.Tag.ToString().StartsWith("FOP0101"))
                                                {
                                                    DataGrid objDataGridGroup = (DataGrid)objPageCurrent.FindName("datagridLevel4_Group");
                                                    objDataGridGroup.SelectedIndex = rowindex;
                                                    if (!FindEmptyCell(objDataGridGroup, mustCheck))
                                                    {
                                                        return false;
                                                    }
                                                }
                                                else
                                                {
                                                    if (!FindEmptyCell(objDataGridCurrentLevel, mustCheck))
                                                    {
                                                        return false;
                                                    }
                                                }
                                                (tab as TabControl).SelectedIndex = tabOtherIndex;
                                            }
                                            else if (inspectObject is GsTextBox)
                                            {
                                                // Only the text box whose Tag equals the column name
                                                // being checked is relevant.
                                                if (((GsTextBox)inspectObject).Tag.ToString() != mustCheck)
                                                {
                                                    continue;
                                                }


                                                // On these FWM pages, a TO_BEDC_ID box whose
                                                // GsFieldType is Aclicklable is exempt from the
                                                // check.
                                                if (objPageCurrent.Tag.ToString().StartsWith("FWM0301") ||
                                                    objPageCurrent.Tag.ToString().StartsWith("FWM0334") ||
                                                    objPageCurrent.Tag.ToString().StartsWith("FWM0306") ||
                                                    objPageCurrent.Tag.ToString().StartsWith("FWM0307") ||
                                                    objPageCurrent.Tag.ToString().StartsWith("FWM0308"))
                                                {
                                                    if (mustCheck == "TO_BEDC_ID")
                                                    {
                                                        if (((GsTextBox)inspectObject).GsFieldType == GsTextBox._FieldType.Aclicklable)
                                                        {
                                                            continue;
                                                        }
                                                    }
                                                }
                                                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0701") && mustCheck == "BESP_ID" && objDataRow.Table.Columns.Contains("TRANS_TYPE_UIFLAG") && objDataRow["TRANS_TYPE_UIFLAG"].ToString() == "True"
                                                    || objPageCurrent.Tag.ToString().StartsWith("FSL0106") && mustCheck == "BEPDTT_ID" && objDataRow.Table.Columns.Contains("APPLY_BEPDTT_ID") && objDataRow["APPLY_BEPDTT_ID"].ToString() == "Y"
                                                    || objPageCurrent.Tag.ToString().StartsWith("FSL0202") && mustCheck == "YOUR_REF" && ((GsTextBox)inspectObject).GsFieldType == GsTextBox._FieldType.Show
                                                    || (objPageCurrent.Tag.ToString().StartsWith("FOP0234") || objPageCurrent.Tag.ToString().StartsWith("FOP0236")) && (mustCheck == "INV_ATTR_3" && objDataRow.Table.Columns.Contains("INV_ATTR_3_UIFLAG") && objDataRow["INV_ATTR_3_UIFLAG"].ToString() == "True")
                                                    )
                                                {
                                                    // Skips the remaining exemptions: FCL0701 BESP_ID
                                                    // when TRANS_TYPE_UIFLAG is "True"; FSL0106
                                                    // BEPDTT_ID when APPLY_BEPDTT_ID is "Y"; FSL0202
                                                    // YOUR_REF when the box has Show type; and
                                                    // INV_ATTR_3 on FOP0234 or FOP0236 when
                                                    // INV_ATTR_3_UIFLAG is "True". Because && binds
                                                    // tighter than ||, each group is one complete case.
                                                    continue;
                                                }
                             

                              
                                                (tab as TabControl).SelectedIndex = (tab as TabControl).Items.IndexOf(tabItem);
                                                // The tab is selected before focusing so the text
                                                // box is on the visible tab, and the grid's selected
                                                // row is scrolled into view.
                                                if (objDataGridCurrentLevel.SelectedItem != null)
                                                {
                                                    objDataGridCurrentLevel.ScrollIntoView(objDataGridCurrentLevel.SelectedItem);
                                                }
                          

                                                // The field label without colons goes into the
                                                // message; for example, a GsFieldName of "Lot No:"
                                                // gives "Lot No". With no label, the message is
                                                // shown with an empty name.
                                                if (((GsTextBox)inspectObject).GsFieldName != null && ((GsTextBox)inspectObject).GsFieldName.Length > 0)
                                                {
                                                    ShowSystemMessage("SYS_MSG_00065", ((GsTextBox)inspectObject).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                }
                                                else
                                                {
                                                    ShowSystemMessage("SYS_MSG_00065", "", " should not be NULL.", true);
                                                }
                                                // Focus is called while the shared
                                                // boolAvoidRepeatedCall is false, and the flag is
                                                // set back to true before returning.
                                                boolAvoidRepeatedCall = false;
                                                ((GsTextBox)inspectObject).Focus();
                                                // The focused box is recorded in both
                                                // objFrameworkElementFocus and objTextBoxCurrent;
                                                // the date picker branch below sets only
                                                // objFrameworkElementFocus.
                                                objFrameworkElementFocus = (GsTextBox)inspectObject;
                                                objTextBoxCurrent = (GsTextBox)inspectObject;
                                                boolAvoidRepeatedCall = true;
                                                return false;
                                            }
                                            else if (inspectObject is GsDateTimePicker)
                                            {
                                                // Same steps as the text box branch, matched on the
                                                // picker's Tag, but with no page-specific
                                                // exemptions.
                                                if (((GsDateTimePicker)inspectObject).Tag.ToString() != mustCheck)
                                                {
                                                    continue;
                                                }

                                                (tab as TabControl).SelectedIndex = (tab as TabControl).Items.IndexOf(tabItem);
                                                if (objDataGridCurrentLevel.SelectedItem != null)
                                                {
                                                    objDataGridCurrentLevel.ScrollIntoView(objDataGridCurrentLevel.SelectedItem);
                                                }
                                                if (((GsDateTimePicker)inspectObject).GsFieldName != null && ((GsDateTimePicker)inspectObject).GsFieldName.Length > 0)
                                                {
                                                    ShowSystemMessage("SYS_MSG_00065", ((GsDateTimePicker)inspectObject).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                }
                                                else
                                                {
                                                    ShowSystemMessage("SYS_MSG_00065", "", " should not be NULL.", true);
                                                }
                                                boolAvoidRepeatedCall = false;
                                                ((GsDateTimePicker)inspectObject).Focus();
                                                objFrameworkElementFocus = (GsDateTimePicker)inspectObject;
                                                boolAvoidRepeatedCall = true;
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                // Child rows are checked recursively, and the recursion stops at the first false,
                // so only the first blank field found in the tree is reported. For a "t1" row,
                // Child0 children are visited only when a t2 table exists and the row has at least
                // one such child.
                if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t2"] != null && objDataRow.GetChildRows("Child0").Count() > 0)
                {
                    foreach (DataRow objPrimaryLinkDataRow in objDataRow.GetChildRows("Child0"))
                    {
                        // With a t3 table present, every Child0 row is visited even when its own
                        // indicator is empty. Its field check may then be skipped, but its
                        // GrandChild rows are still reached through the branch below.
                        if (objDatasetTosave.Tables["t3"] != null || (objPrimaryLinkDataRow.Table.Columns.Contains("DML_INDICATOR") && (objPrimaryLinkDataRow["DML_INDICATOR"].ToString() != "" || boolConfirmEmptyVerification)))
                        {
                        if (!CheckEmpty(objPrimaryLinkDataRow))
                        {
                            return false;
                        }
                        }
                  }
                }

                else if (objDataRow.Table.TableName == "t2" && objDatasetTosave.Tables["t3"] != null && objDataRow.Table.DataSet.Relations.Contains("GrandChild") && objDataRow.GetChildRows("GrandChild").Count() > 0)
                {
                    // For a "t2" row, GrandChild rows are visited only when that relation exists
                    // in the DataSet and t3 is present. Only rows with a non-empty indicator, or
                    // rows checked under boolConfirmEmptyVerification, are recursed into.
                    foreach (DataRow objPrimaryLinkDataRow in objDataRow.GetChildRows("GrandChild"))
                    {
                        if (objPrimaryLinkDataRow.Table.Columns.Contains("DML_INDICATOR") && (objPrimaryLinkDataRow["DML_INDICATOR"].ToString() != "" || boolConfirmEmptyVerification))
                        {
                            if (!CheckEmpty(objPrimaryLinkDataRow))
                            {
                                return false;
                            }
                        }
                    }
                }

                // Further relations depend on the page Tag prefix: FOP0201 and FWM0601 to FWM0603,
                // FCL5002, FSL01, and a default set for all other pages. Unlike the blocks above,
                // these test only DML_INDICATOR and ignore boolConfirmEmptyVerification.
                if (objPageCurrent.Tag.ToString().StartsWith("FOP0201") ||  objPageCurrent.Tag.ToString().StartsWith("FWM0601") || objPageCurrent.Tag.ToString().StartsWith("FWM0602") || objPageCurrent.Tag.ToString().StartsWith("FWM0603"))
                {
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t3"] != null && objDataRow.GetChildRows("Child1").Count() > 0)
                    {
                        foreach (DataRow objPrimaryLinkDataRow in objDataRow.GetChildRows("Child1"))
                        {
                            // With t4 present, every Child1 row is visited so that its GrandChild1
                            // rows are reached; otherwise only Child1 rows with a non-empty
                            // indicator are visited.
                            if (objDatasetTosave.Tables["t4"] != null || (objPrimaryLinkDataRow.Table.Columns.Contains("DML_INDICATOR") && objPrimaryLinkDataRow["DML_INDICATOR"].ToString() != ""))
                            {
                            if (!CheckEmpty(objPrimaryLinkDataRow))
                            {
                                return false;
                            }
                            }
                    }
                    }

                    else if (objDataRow.Table.TableName == "t3" && objDatasetTosave.Tables["t4"] != null && objDataRow.GetChildRows("GrandChild1").Count() > 0)
                    {
                        // A "t3" row descends through GrandChild1 when t4 is present; this is an
                        // else-if, so it never runs for the same row as the Child1 pass.
                        foreach (DataRow objPrimaryLinkDataRow in objDataRow.GetChildRows("GrandChild1"))
                        {
                            if (objPrimaryLinkDataRow.Table.Columns.Contains("DML_INDICATOR") && objPrimaryLinkDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                if (!CheckEmpty(objPrimaryLinkDataRow))
                                {
                                    return false;
                                }
                            }
                        }
                    }

                    // Child2, Child3 and Child4 are gated on t5, t6 and t7 existing. They are
                    // separate ifs, so a "t1" row can descend through all of them after Child1.
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t5"] != null && objDataRow.GetChildRows("Child2").Count() > 0)
                    {
                        foreach (DataRow objPrimaryLinkDataRow in objDataRow.GetChildRows("Child2"))
                        {
                            if (objPrimaryLinkDataRow.Table.Columns.Contains("DML_INDICATOR") && objPrimaryLinkDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                if (!CheckEmpty(objPrimaryLinkDataRow))
                                {
                                    return false;
                                }
                            }
                        }
                    }

                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t6"] != null && objDataRow.GetChildRows("Child3").Count() > 0)
                    {
                        foreach (DataRow objPrimaryLinkDataRow in objDataRow.GetChildRows("Child3"))
                        {
                            if (objPrimaryLinkDataRow.Table.Columns.Contains("DML_INDICATOR") && objPrimaryLinkDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                if (!CheckEmpty(objPrimaryLinkDataRow))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t7"] != null && objDataRow.GetChildRows("Child4").Count() > 0)                    
                    {
                        foreach (DataRow objPrimaryLinkDataRow in objDataRow.GetChildRows("Child4"))
                        {
                            if (objPrimaryLinkDataRow.Table.Columns.Contains("DML_INDICATOR") && objPrimaryLinkDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                if (!CheckEmpty(objPrimaryLinkDataRow))
                                {
                                    return false;
                                }
                            }
                        }
                    }

                }

                else if (objPageCurrent.Tag.ToString().StartsWith("FCL5002"))
                {
                    // FCL5002 pages use Child1, Child2 and Child3, gated on t4, t5 and t6, with no
                    // grandchild pass.
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t4"] != null && objDataRow.GetChildRows("Child1").Count() > 0)
                    {
                        foreach (DataRow objPrimaryLinkDataRow in objDataRow.GetChildRows("Child1"))
                        {
                            if (objPrimaryLinkDataRow.Table.Columns.Contains("DML_INDICATOR") && objPrimaryLinkDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                if (!CheckEmpty(objPrimaryLinkDataRow))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t5"] != null && objDataRow.GetChildRows("Child2").Count() > 0)
                    {
                        foreach (DataRow objPrimaryLinkDataRow in objDataRow.GetChildRows("Child2"))
                        {
                            if (objPrimaryLinkDataRow.Table.Columns.Contains("DML_INDICATOR") && objPrimaryLinkDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                if (!CheckEmpty(objPrimaryLinkDataRow))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t6"] != null && objDataRow.GetChildRows("Child3").Count() > 0)
                    {
                        foreach (DataRow objPrimaryLinkDataRow in objDataRow.GetChildRows("Child3"))
                        {
                            if (objPrimaryLinkDataRow.Table.Columns.Contains("DML_INDICATOR") && objPrimaryLinkDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                if (!CheckEmpty(objPrimaryLinkDataRow))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FSL01"))
                {
                    // Any tag starting with "FSL01" lands here, including FSL0106 from the
                    // exemptions above; Child1 is gated on t3 and Child2 on t4.
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t3"] != null && objDataRow.GetChildRows("Child1").Count() > 0)
                    {
                        foreach (DataRow objPrimaryLinkDataRow in objDataRow.GetChildRows("Child1"))
                        {
                            if (objPrimaryLinkDataRow.Table.Columns.Contains("DML_INDICATOR") && objPrimaryLinkDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                if (!CheckEmpty(objPrimaryLinkDataRow))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t4"] != null && objDataRow.GetChildRows("Child2").Count() > 0)
                    {
                        foreach (DataRow objPrimaryLinkDataRow in objDataRow.GetChildRows("Child2"))
                        {
                            if (objPrimaryLinkDataRow.Table.Columns.Contains("DML_INDICATOR") && objPrimaryLinkDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                if (!CheckEmpty(objPrimaryLinkDataRow))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Default pages gate Child1 on t4, and visit every Child1 row when t5 exists,
                    // so that "t4" rows can descend through GrandChild1.
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t4"] != null && objDataRow.GetChildRows("Child1").Count() > 0)
                    {
                        foreach (DataRow objPrimaryLinkDataRow in objDataRow.GetChildRows("Child1"))
                        {

                            if (objDatasetTosave.Tables["t5"] != null ||(objPrimaryLinkDataRow.Table.Columns.Contains("DML_INDICATOR") && objPrimaryLinkDataRow["DML_INDICATOR"].ToString() != ""))
                            {                            
                            if (!CheckEmpty(objPrimaryLinkDataRow))
                            {
                                return false;
                            }
                        }
                        }
                    }

                    else if (objDataRow.Table.TableName == "t4" && objDatasetTosave.Tables["t5"] != null && objDataRow.GetChildRows("GrandChild1").Count() > 0)
                    {
                        foreach (DataRow objPrimaryLinkDataRow in objDataRow.GetChildRows("GrandChild1"))
                        {
                            if (objPrimaryLinkDataRow.Table.Columns.Contains("DML_INDICATOR") && objPrimaryLinkDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                if (!CheckEmpty(objPrimaryLinkDataRow))
                                {
                                    return false;
                                }
                            }
                        }
                    }

                    // Child2, Child3 and Child4 on default pages are gated on t6, t7 and t8, one
                    // table later than on FOP0201 and FWM060x pages.
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t6"] != null && objDataRow.GetChildRows("Child2").Count() > 0)
                    {
                        foreach (DataRow objPrimaryLinkDataRow in objDataRow.GetChildRows("Child2"))
                        {
                            if (objPrimaryLinkDataRow.Table.Columns.Contains("DML_INDICATOR") && objPrimaryLinkDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                if (!CheckEmpty(objPrimaryLinkDataRow))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t7"] != null && objDataRow.GetChildRows("Child3").Count() > 0)                    
                    {
                        foreach (DataRow objPrimaryLinkDataRow in objDataRow.GetChildRows("Child3"))
                        {
                            if (objPrimaryLinkDataRow.Table.Columns.Contains("DML_INDICATOR") && objPrimaryLinkDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                if (!CheckEmpty(objPrimaryLinkDataRow))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t8"] != null && objDataRow.GetChildRows("Child4").Count() > 0)                    
                    {
                        foreach (DataRow objPrimaryLinkDataRow in objDataRow.GetChildRows("Child4"))
                        {
                            if (objPrimaryLinkDataRow.Table.Columns.Contains("DML_INDICATOR") && objPrimaryLinkDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                if (!CheckEmpty(objPrimaryLinkDataRow))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }               

          
                // Reached only when no blank required value was reported for this row and every
                // visited descendant returned true.
                return true;

            }
          

            catch (Exception ex)
            {
                // Any exception is passed to ShowException and turned into false, so a row that
                // could not be checked counts as failing.
                ShowException(ex);
                ex = null;
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Passes the selected level 1 row's BETRNT_BETRN_ID, BETRNT_ID and TRANS_TYPE, in that
        /// order, to LastRecord on the service configured under "FAD0302R1V20".
        /// </summary>
        public static void GRNRules(DataGrid objDataGridLevel1)
        {
            try
            {
                // With no selection, or a selection that is not a DataRowView, nothing is loaded
                // and objDataRowRules keeps whatever it held before.
                if (objDataGridLevel1.SelectedItem is DataRowView)
                {
                    DataRow objSelectedRow = (objDataGridLevel1.SelectedItem as DataRowView).Row;
                    AdminDataModification objAdminDataModification = new AdminDataModification(ServiceSettings("FAD0302R1V20"));
                    // stringStatus and stringResult are shared static fields that every LastRecord
                    // call in this class overwrites.
                    DataSet objDatasetReturn = objAdminDataModification.LastRecord(objSelectedRow["BETRNT_BETRN_ID"].ToString(), objSelectedRow["BETRNT_ID"].ToString(), objSelectedRow["TRANS_TYPE"].ToString(), out stringStatus, out stringResult);
                    // The && order means Tables[0] is read only after a "SUCCESS" status. A
                    // successful call that returns no rows also leaves objDataRowRules unchanged.
                    if (stringStatus == "SUCCESS" && objDatasetReturn.Tables[0].Rows.Count > 0)
                    {
                        // Only the first returned row is kept, replacing any rule row loaded
                        // earlier by any of these methods.
                        objDataRowRules = objDatasetReturn.Tables[0].Rows[0];
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same pattern as GRNRules against "FAD0305R1V1", but it uses the two-key LastRecord
        /// overload and passes BETRNT_ID first and BETRNT_BETRN_ID second.
        /// </summary>
        public static void PickingRules(DataGrid objDataGridLevel1)
        {
            try
            {
                if (objDataGridLevel1.SelectedItem is DataRowView)
                {
                    DataRow objSelectedRow = (objDataGridLevel1.SelectedItem as DataRowView).Row;
                    AdminDataModification objAdminDataModification = new AdminDataModification(ServiceSettings("FAD0305R1V1"));
                    DataSet objDatasetReturn = objAdminDataModification.LastRecord(objSelectedRow["BETRNT_ID"].ToString(), objSelectedRow["BETRNT_BETRN_ID"].ToString(), out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS" && objDatasetReturn.Tables[0].Rows.Count > 0)
                    {
                        objDataRowRules = objDatasetReturn.Tables[0].Rows[0];
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Chooses the LastRecord keys from the page Tag prefix: "WO","OUT","OUT" on FOP pages and
        /// "FMS","OUT","OUT" on FFR pages. On any other page the service object is created but
        /// never called, so stringStatus, stringResult and objDataRowRules keep their previous
        /// values.
        /// </summary>
        public static void ADNRules()
        {
            try
            {
                AdminDataModification objAdminDataModification = new AdminDataModification(ServiceSettings("FAD0304R1V1"));
                if (objPageCurrent.Tag.ToString().StartsWith("FOP"))
                {
                    DataSet objDatasetReturn = objAdminDataModification.LastRecord("WO", "OUT", "OUT", out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS" && objDatasetReturn.Tables[0].Rows.Count > 0)
                    {
                        objDataRowRules = objDatasetReturn.Tables[0].Rows[0];
                    }
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FFR"))
                {
                    DataSet objDatasetReturn = objAdminDataModification.LastRecord("FMS", "OUT", "OUT", out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS" && objDatasetReturn.Tables[0].Rows.Count > 0)
                    {
                        objDataRowRules = objDatasetReturn.Tables[0].Rows[0];
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Like ADNRules but with "IN" keys on service "FAD0301R1V1", plus a third case in which
        /// FTM pages pass "TMS","ORDER","ORDER". Other prefixes load nothing.
        /// </summary>
        public static void ASNRules()
        {
            try
            {
                AdminDataModification objAdminDataModification = new AdminDataModification(ServiceSettings("FAD0301R1V1"));                
                if (objPageCurrent.Tag.ToString().StartsWith("FOP"))
                {
                    DataSet objDatasetReturn = objAdminDataModification.LastRecord("WO", "IN", "IN", out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS" && objDatasetReturn.Tables[0].Rows.Count > 0)
                    {
                        objDataRowRules = objDatasetReturn.Tables[0].Rows[0];
                    }
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FFR"))
                {
                    DataSet objDatasetReturn = objAdminDataModification.LastRecord("FMS", "IN", "IN", out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS" && objDatasetReturn.Tables[0].Rows.Count > 0)
                    {
                        objDataRowRules = objDatasetReturn.Tables[0].Rows[0];
                    }
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FTM"))
                {
                    DataSet objDatasetReturn = objAdminDataModification.LastRecord("TMS", "ORDER", "ORDER", out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS" && objDatasetReturn.Tables[0].Rows.Count > 0)
                    {
                        objDataRowRules = objDatasetReturn.Tables[0].Rows[0];
                    }
                }

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// This overload takes the service version from the caller and passes empty keys regardless
        /// of the page.
        /// </summary>
        public static void ASNRules(string stringASNRuleFormVersion)
        {
            try
            {
                // The argument is appended to "FAD0301", so "R1V1" gives "FAD0301R1V1", the same
                // key the parameterless overload uses.
                string ASNRuleFormVersion = "FAD0301" + stringASNRuleFormVersion;
                AdminDataModification objAdminDataModification = new AdminDataModification(ServiceSettings(ASNRuleFormVersion));

                DataSet objDatasetReturn = objAdminDataModification.LastRecord("", "", "", out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS" && objDatasetReturn.Tables[0].Rows.Count > 0)
                {
                    objDataRowRules = objDatasetReturn.Tables[0].Rows[0];
                }

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Loads the first rule row from the "FAD0601R1V1" service with three empty keys, with the
        /// same success and empty-result handling as the methods above.
        /// </summary>
        public static void ContractRules()
        {
            try
            {
                AdminDataModification objAdminDataModification = new AdminDataModification(ServiceSettings("FAD0601R1V1"));
                DataSet objDatasetReturn = objAdminDataModification.LastRecord("", "", "", out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS" && objDatasetReturn.Tables[0].Rows.Count > 0)
                {
                    objDataRowRules = objDatasetReturn.Tables[0].Rows[0];
                }

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Passes "REPLENISH" as all three keys to the "FAD0701R1V1" service.
        /// </summary>
        public static void ReplenishRules()
        {
            try
            {
                AdminDataModification objAdminDataModification = new AdminDataModification(ServiceSettings("FAD0701R1V1"));
                DataSet objDatasetReturn = objAdminDataModification.LastRecord("REPLENISH", "REPLENISH", "REPLENISH", out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS" && objDatasetReturn.Tables[0].Rows.Count > 0)
                {
                    // This local objDataRowRules hides the shared static field of the same name,
                    // so ReplenishRules leaves the shared rule row untouched.
                    DataRow objDataRowRules = objDatasetReturn.Tables[0].Rows[0];
                    // Only REFERENCE_1 of the first row is kept, in stringReplenishRulesWarehouse;
                    // on failure or an empty result, the previous value remains.
                    stringReplenishRulesWarehouse = objDataRowRules["REFERENCE_1"].ToString();
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Loads the "FAD0501R1V1" record into the same objDataRowRules field that the rule methods
        /// use, so whichever of them ran last decides its content.
        /// </summary>
        public static void BillingConfiguration()
        {
            try
            {
                AdminDataModification objAdminDataModification = new AdminDataModification(ServiceSettings("FAD0501R1V1"));
                DataSet objDatasetReturn = objAdminDataModification.LastRecord("", "", "", out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS" && objDatasetReturn.Tables[0].Rows.Count > 0)
                {
                    objDataRowRules = objDatasetReturn.Tables[0].Rows[0];
                }

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Uses the single-key LastRecord overload with an empty key against "FAD0310R1V1"; the
        /// result goes to objDataRowRules as in the other methods.
        /// </summary>
        public static void ItemRules()
        {
            try
            {
                AdminDataModification objAdminDataModification = new AdminDataModification(ServiceSettings("FAD0310R1V1"));
                DataSet objDatasetReturn = objAdminDataModification.LastRecord("", out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS" && objDatasetReturn.Tables[0].Rows.Count > 0)
                {
                    objDataRowRules = objDatasetReturn.Tables[0].Rows[0];
                }

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
            }
        }
    }
}
