/*
 * Runs two UI checks on the current WPF page, sharing state through static CommonFunctions fields
 * such as objPageCurrent, objDataGridCurrent and objDatasetTosave. TransactionStatusControl reads
 * TRANS_STATUS from the row selected in the current level grid, then calls SetProductedField and
 * CtrlsEnabled for the matching tabLevel control, with arguments that depend on the status and the
 * grid's level digit. CheckEmpty takes a DataRow from a dataset whose tables are named t1, t2 and
 * so on. It selects that row in its datagridLevelN grid and, for each configured required column
 * left blank, finds the grid or input control bound to it, shows a message and moves focus there.
 * It then recurses into child rows through named relations chosen by the page Tag, and the first
 * failure ends the walk with false.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Evtaren.G8CLS.ClientLibrary;
using System.Reflection;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class GSValidatation : CommonFunctions
    {
        /// <summary>
        /// The level digit is the last character of the grid name, so "datagridLevel2" gives level
        /// 2 and target control "tabLevel2". A status that differs from stringTransConfig[3] leads
        /// to SetProductedField(true, …) and CtrlsEnabled(2) at any level. A matching status leads
        /// to SetProductedField(false, …) and CtrlsEnabled(1), but only for levels up to 3.
        /// Exceptions are reported through ShowException and not rethrown.
        /// </summary>
        public static void TransactionStatusControl()
        {
            try
            {
                #region G8Fall2016Change for Disabling Controls based on Transaction Status

                // All four conditions must hold before the casts and the column read below: a
                // current grid, a DataRowView selection, a TRANS_STATUS column and a grid name of
                // the datagridLevelN form. If any fails, the method does nothing.
                if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView &&
                     ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("TRANS_STATUS") &&
                     CommonFunctions.objDataGridCurrent.Name.StartsWith("datagridLevel"))
                {
                    string strTransactionStatus = ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["TRANS_STATUS"].ToString();

                    // The status is compared as text against the fourth entry of
                    // stringTransConfig.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["TRANS_STATUS"].ToString() != CommonFunctions.stringTransConfig[3])
                    {
                        // The tab name is built from the grid's last character. For
                        // "datagridLevel2" (length 14), Remove(0, 13) leaves "2", giving
                        // "tabLevel2", and FindName's result is passed on as an object.
                        CommonFunctions.SetProductedField(true,
                            CommonFunctions.objPageCurrent.FindName("tabLevel" +
                                                                    CommonFunctions.objDataGridCurrent.Name
                                                                                   .Remove(0,
                                                                                           CommonFunctions
                                                                                               .objDataGridCurrent.
                                                                                               Name.Length - 1).
                                                                                   ToString()));
                        CommonFunctions.CtrlsEnabled(2);
                    }
                    else if (Convert.ToInt16(CommonFunctions.objDataGridCurrent.Name.Remove(0, CommonFunctions.objDataGridCurrent.Name.Length - 1)) <= 3)
                    {
                        CommonFunctions.SetProductedField(false,
                            CommonFunctions.objPageCurrent.FindName("tabLevel" +
                                                                    CommonFunctions.objDataGridCurrent.Name
                                                                                   .Remove(0,
                                                                                           CommonFunctions
                                                                                               .objDataGridCurrent.
                                                                                               Name.Length - 1).
                                                                                   ToString()));

                        CommonFunctions.CtrlsEnabled(1);
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #region Check If the data row contains the fields with values null
        /// <summary>
        /// Returns true when no blank required value is found in this row or in any descendant it
        /// visits. Returns false at the first blank, after a message and a focus change, and also
        /// on any exception. Required columns come from objNameValueCollection keyed by the table's
        /// last character: table "t3" gives key "3", grid "datagridLevel3" and tab control
        /// "tabLevel3". The call has side effects: it changes the grid selection, a DataView's sort
        /// order, the selected tab and objDataGridCurrent.
        /// </summary>
        private static bool CheckEmpty(DataRow objDataRow)
        {
            Grid objGridUserControl;

            try
            {
                // This runs on every call, recursive ones included, before objNameValueCollection
                // is read below.
                InitializeCommonValues(CommonFunctions.objPageCurrent);
                // If the level key has no entry, this row's own field checks are skipped, but the
                // child recursion further down still runs.
                if (objNameValueCollection != null && objNameValueCollection[objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1).ToString()] != null)
                {
                    // This grid displays the row's table. The row is selected in it first so the
                    // user sees the record being checked.
                    DataGrid objDataGridTemp = (DataGrid)CommonFunctions.objPageCurrent.FindName("datagridLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1));
                    int intTemp = 0;
                    // A DataView source is sorted on the column named in the grid's Tag, and Find
                    // then returns the row's position in that sorted view, or -1 if the value is
                    // absent. Setting Sort reorders the view the grid reads from, so the position
                    // found follows the grid's item order.
                    if (objDataGridTemp.Items.SourceCollection is BindingListCollectionView == false)
                    {
                        DataView objDataView = (DataView)objDataGridTemp.Items.SourceCollection;
                        objDataView.Sort = objDataGridTemp.Tag.ToString();
                        intTemp = objDataView.Find(objDataRow[objDataGridTemp.Tag.ToString()].ToString());
                    }
                    else
                    {
                        // Otherwise the row is located by comparing ROWID text, and only
                        // DataRowView items are counted. Example: a match on the third row view
                        // stops with intTemp = 2. If nothing matches, intTemp ends equal to the
                        // number of row views, one past the last.
                        foreach (object objTemp in objDataGridTemp.Items)
                        {
                            if (objTemp is DataRowView)
                            {
                                if ((objTemp as DataRowView).Row.Table.Columns.Contains("ROWID") && (objTemp as DataRowView).Row["ROWID"].ToString() == objDataRow["ROWID"].ToString())
                                {
                                    break;
                                }
                                intTemp = intTemp + 1;
                            }
                        }
                    }
                    // If setting the selection throws, the pending row edit is cancelled and the
                    // items refreshed, and the check continues rather than failing.
                    try
                    {
                        objDataGridTemp.SelectedIndex = intTemp;
                    }
                    catch (Exception)
                    {
                        objDataGridTemp.CancelEdit(DataGridEditingUnit.Row);
                        objDataGridTemp.Items.Refresh();
                    }
                    // Scrolling happens only when a row actually became selected, for example not
                    // after Find returned -1.
                    if (objDataGridTemp.SelectedItem is DataRowView)
                    {
                        objDataGridTemp.ScrollIntoView(objDataGridTemp.SelectedItem);
                    }
                    // Each value stored under the level key is one required column name, and empty
                    // names are ignored. A row is checked only when it has a DML_INDICATOR column
                    // and that value is non-empty, or when boolConfirmEmptyVerification is set.
                    // Rows with an empty indicator therefore pass unless that flag forces the
                    // check.
                    foreach (string strRelationCols in objNameValueCollection.GetValues(objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1).ToString()))
                    {
                        if (strRelationCols.Length > 0 && objDataRow.Table.Columns.Contains("DML_INDICATOR") && (objDataRow["DML_INDICATOR"].ToString() != "" || CommonFunctions.boolConfirmEmptyVerification))
                        {
                            // Whitespace-only values count as blank. Once a blank is found, every
                            // tab of tabLevelN is scanned for a control tied to this column. Each
                            // tab's content must be a Grid whose children are FrameworkElements;
                            // otherwise the resulting exception fails the check through the outer
                            // catch.
                            if (objDataRow[strRelationCols].ToString().Trim().Length < 1)
                            {
                                object objTabControl = CommonFunctions.objPageCurrent.FindName("tabLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1).ToString());
                                foreach (TabItem objTabItem in (objTabControl as TabControl).Items)
                                {
                                    objGridUserControl = objTabItem.Content as Grid;
                                    foreach (FrameworkElement fe in objGridUserControl.Children)
                                    {
                                        // Every DataGrid met in the scan becomes the grid to
                                        // validate, replacing the one used for selection above.
                                        // Grids are not matched by column; each one is handed to
                                        // FindEmptyCell for this column.
                                        if (fe is DataGrid)
                                        {
                                            if (fe != objDataGridTemp)
                                                objDataGridTemp = (DataGrid)fe;

                                            // On FOP pages, lot, serial and batch columns of
                                            // non-t1 tables are exempt when FlagSettings returns
                                            // true for the row's BEI_ID and the BECUS_ID of the
                                            // first t1 row. That t1 row must exist. Continue skips
                                            // only this element, so later children and tabs are
                                            // still scanned.
                                            if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP") && objDataRow.Table.TableName != "t1" && (strRelationCols == "LOT_NO" || strRelationCols == "SERIAL_NO" || strRelationCols == "BATCH_NO"))
                                            {
                                                if (objDataRow.Table.Columns.Contains("BEI_ID"))
                                                {
                                                    if (CommonFunctions.FlagSettings(objDataRow["BEI_ID"].ToString(), CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUS_ID"].ToString(), strRelationCols) == true)
                                                    {
                                                        continue;
                                                    }
                                                }
                                            }
                                            // objDataGridCurrent is pointed at this grid first, so
                                            // it is the current grid while the page's handler
                                            // runs. The page's own private BtnRelation_Click, if
                                            // its type declares one, is then invoked by reflection
                                            // with null sender and arguments.
                                            CommonFunctions.objDataGridCurrent = objDataGridTemp;
                                            object objTemp = CommonFunctions.objPageCurrent;
                                            Type objPageType = objTemp.GetType();

                                            if (objPageType.GetMethod("BtnRelation_Click",BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly) != null)
                                            {
                                                objPageType.GetMethod("BtnRelation_Click", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Invoke(CommonFunctions.objPageCurrent, new Object[] { null, null });
                                            }
                                            // The current tab is remembered and the grid's tab is
                                            // shown. The remembered tab is restored only when
                                            // FindEmptyCell succeeds, so on failure the user is
                                            // left on the tab holding the blank cell.
                                            int tempTabIndex = (objTabControl as TabControl).SelectedIndex;
                                            (objTabControl as TabControl).SelectedIndex = (objTabControl as TabControl).Items.IndexOf(objTabItem);

                                            DataGrid objDataGridCheck = objDataGridTemp;

                                            #region Overwrite GridName With DD Grid if grid name is BomDetail

                                            // On these pages, level 3 rows are validated in
                                            // datagridLevel3_Group instead. Its selection reuses
                                            // the index intTemp computed for datagridLevel3, so
                                            // both grids must list rows in the same order for the
                                            // right row to be checked.
                                            if (objDataGridTemp.Name == "datagridLevel3")
                                            {
                                                if (
                                                    CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201")
                                                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0601") ||
                                                    CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0602") ||
                                                    CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0603"))
                                                {
                                                    DataGrid objDataGridDD = (DataGrid)CommonFunctions.objPageCurrent.FindName("datagridLevel3_Group");
                                                    objDataGridDD.SelectedIndex = intTemp;
                                                    objDataGridCheck = objDataGridDD;
                                                }
                                            }

                                            // Level 4 gets the same substitution with
                                            // datagridLevel4_Group, on its own set of pages.
                                            if (objDataGridTemp.Name == "datagridLevel4")
                                            {
                                                if (
                                                    CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101") ||
                                                    CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126") ||
                                                    CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201"))
                                                {
                                                    DataGrid objDataGridDD = (DataGrid)CommonFunctions.objPageCurrent.FindName("datagridLevel4_Group");
                                                    objDataGridDD.SelectedIndex = intTemp;
                                                    objDataGridCheck = objDataGridDD;
                                                }
                                            }
                                            #endregion

                                            // For grids, FindEmptyCell decides the outcome. A
                                            // false result ends the whole validation with false,
                                            // including every recursive caller up the chain.
                                            if (CommonFunctions.FindEmptyCell(objDataGridCheck, strRelationCols) == false)
                                            {
                                                return false;
                                            }
                                            (objTabControl as TabControl).SelectedIndex = tempTabIndex;
                                        }
                                        else
                                        {
                                            if (fe is GsTextBox)
                                            {
                                                // Text boxes are matched by a Tag equal to the
                                                // column name, and all others are passed over.
                                                if (((GsTextBox)fe).Tag.ToString() != strRelationCols)
                                                    continue;
                                                // SbmIn,SbmDn and FstIn Page
                                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0301") ||
                                                    CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0333") ||
                                                    CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0334") ||
                                                    CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0306") || 
                                                    CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0307") || 
                                                    CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0308") )
                                                {
                                                    // On these pages, a blank TO_BEDC_ID is tolerated
                                                    // when the box is a DocNo field.
                                                    if (strRelationCols == "TO_BEDC_ID")
                                                    {
                                                        if (((GsTextBox) fe).GsFieldType == GsTextBox._FieldType.DocNo)
                                                        {
                                                            continue;
                                                        }

                                                    }
                                                }

                                                //Checking the Service Product in SI Issue UI
                                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0701") && strRelationCols == "BESP_ID" && objDataRow.Table.Columns.Contains("TRANS_TYPE_UIFLAG"))
                                                {
                                                    // On the FCL0701 page, a blank BESP_ID is tolerated
                                                    // when TRANS_TYPE_UIFLAG reads "True".
                                                    if (objDataRow["TRANS_TYPE_UIFLAG"].ToString() == "True")
                                                        continue;                                                   
                                                }

                                                ((TabControl)objTabControl).SelectedIndex = ((TabControl)objTabControl).Items.IndexOf(objTabItem);
                                                // objDataGridTemp here is the last DataGrid met in
                                                // the scan, or the level grid if none came before
                                                // this box.
                                                if (objDataGridTemp.SelectedItem != null)
                                                {
                                                    objDataGridTemp.ScrollIntoView(objDataGridTemp.SelectedItem);
                                                }
                                                // The field name appears in the message with colons
                                                // removed: "Qty:" becomes "Qty".
                                                CommonFunctions.ShowSystemMessage("SYS_MSG_00065", ((GsTextBox)fe).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                // boolAvoidRepeatedCall is false only while Focus
                                                // runs and is then set back to true, so code that
                                                // reads it during the focus change sees false.
                                                CommonFunctions.boolAvoidRepeatedCall = false;
                                                ((GsTextBox)fe).Focus();
                                                // The box is recorded in shared state as both the
                                                // focused element and the current text box before
                                                // the check fails.
                                                CommonFunctions.objFrameworkElementFocus = ((GsTextBox)fe);
                                                CommonFunctions.objTextBoxCurrent = ((GsTextBox)fe);
                                                CommonFunctions.boolAvoidRepeatedCall = true;
                                                return false;
                                            }

                                            // Date pickers are matched and reported the same way,
                                            // but objTextBoxCurrent is left unchanged for them.
                                            if (fe is GsDateTimePicker)
                                            {
                                                if (((GsDateTimePicker)fe).Tag.ToString() == strRelationCols)
                                                {
                                                    ((TabControl)objTabControl).SelectedIndex = ((TabControl)objTabControl).Items.IndexOf(objTabItem);
                                                    objDataGridTemp.ScrollIntoView(objDataGridTemp.SelectedItem);
                                                    CommonFunctions.ShowSystemMessage("SYS_MSG_00065", ((GsDateTimePicker)fe).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                    CommonFunctions.boolAvoidRepeatedCall = false;
                                                    ((GsDateTimePicker)fe).Focus();
                                                    CommonFunctions.objFrameworkElementFocus = ((GsDateTimePicker)fe);
                                                    CommonFunctions.boolAvoidRepeatedCall = true;
                                                    return false;
                                                }
                                            }
                                        }
                                    }                                    
                                }
                            }
                        }
                    }
                }
                // After this row's own checks, its descendants are validated. A t1 row visits its
                // Child0 rows when table t2 exists. While t3 exists, every child is visited
                // whatever its indicator, so t2 rows with an empty indicator still pass their
                // GrandChild rows on to be checked, even though their own fields are skipped.
                // DataSet.Tables returns null for a missing name, which these guards test.
                // GetChildRows throws for an unknown relation name, which the catch turns into
                // false.
                if (objDataRow.Table.TableName == "t1" && CommonFunctions.objDatasetTosave.Tables["t2"] != null && objDataRow.GetChildRows("Child0").Count() > 0)
                {
                    foreach (DataRow objDataRowChild2 in objDataRow.GetChildRows("Child0"))
                    {
                        if (CommonFunctions.objDatasetTosave.Tables["t3"] != null || (objDataRowChild2.Table.Columns.Contains("DML_INDICATOR") && (objDataRowChild2["DML_INDICATOR"].ToString() != "" || CommonFunctions.boolConfirmEmptyVerification)))
                        {
                            if (CheckEmpty(objDataRowChild2) == false)
                            {
                                return false;
                            }
                        }
                    }
                }
                else if (objDataRow.Table.TableName == "t2" && CommonFunctions.objDatasetTosave.Tables["t3"] != null &&
                    objDataRow.Table.DataSet.Relations.Contains("GrandChild")
                    && objDataRow.GetChildRows("GrandChild").Count() > 0)
                {
                    // A t2 row recurses only when the GrandChild relation exists, and only into
                    // rows whose indicator is non-empty or whose check is forced by
                    // boolConfirmEmptyVerification.
                    foreach (DataRow objDataRowGrandChild in objDataRow.GetChildRows("GrandChild"))
                    {
                        if (objDataRowGrandChild.Table.Columns.Contains("DML_INDICATOR"))
                        {
                            if ((objDataRowGrandChild["DML_INDICATOR"].ToString() != "" || CommonFunctions.boolConfirmEmptyVerification))
                            {
                                if (CheckEmpty(objDataRowGrandChild) == false)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                // Checking SerialNo & LotNo Empty
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") ||
                    CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0601") ||
                    CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0602") ||
                    CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0603"))
                {
                    // On these pages, a t1 row recurses through Child1, Child2, Child3 and Child4
                    // when tables t3, t5, t6 and t7 exist, and a t3 row recurses through
                    // GrandChild1 when t4 exists. boolConfirmEmptyVerification is not consulted
                    // here. Every Child1 row is visited while t4 exists; otherwise only rows with
                    // a non-empty DML_INDICATOR are.
                    if (objDataRow.Table.TableName == "t1" && CommonFunctions.objDatasetTosave.Tables["t3"] != null &&
                        objDataRow.GetChildRows("Child1").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild3 in objDataRow.GetChildRows("Child1"))
                        {
                            if (CommonFunctions.objDatasetTosave.Tables["t4"] != null || (objDataRowChild3.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild3["DML_INDICATOR"].ToString() != ""))
                            {
                                if (CheckEmpty(objDataRowChild3) == false)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    else if (objDataRow.Table.TableName == "t3" && CommonFunctions.objDatasetTosave.Tables["t4"] != null &&
                                objDataRow.GetChildRows("GrandChild1").Count() > 0)
                    {
                        foreach (DataRow objDataRowGrandChild1 in objDataRow.GetChildRows("GrandChild1"))
                        {
                            // Because of the && chain, CheckEmpty runs only for rows with a
                            // non-empty indicator, so this one condition both filters and
                            // validates.
                            if (objDataRowGrandChild1.Table.Columns.Contains("DML_INDICATOR") && objDataRowGrandChild1["DML_INDICATOR"].ToString() != "" && CheckEmpty(objDataRowGrandChild1) == false)
                            {
                                return false;
                            }
                        }
                    }

                    // The t1 blocks are separate ifs rather than else-ifs, so one t1 row can run
                    // several child sets in turn, stopping at the first failure.
                    if (objDataRow.Table.TableName == "t1" && CommonFunctions.objDatasetTosave.Tables["t5"] != null && objDataRow.GetChildRows("Child2").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild2 in objDataRow.GetChildRows("Child2"))
                        {
                            if (objDataRowChild2.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild2["DML_INDICATOR"].ToString() != "" && CheckEmpty(objDataRowChild2) == false)
                            {
                                return false;
                            }
                        }
                    }

                    if (objDataRow.Table.TableName == "t1" && CommonFunctions.objDatasetTosave.Tables["t6"] != null && objDataRow.GetChildRows("Child3").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild3 in objDataRow.GetChildRows("Child3"))
                        {
                            if (objDataRowChild3.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild3["DML_INDICATOR"].ToString() != "" && CheckEmpty(objDataRowChild3) == false)
                            {
                                return false;
                            }
                        }
                    }

                    if (objDataRow.Table.TableName == "t1" && CommonFunctions.objDatasetTosave.Tables["t7"] != null && objDataRow.GetChildRows("Child4").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild4 in objDataRow.GetChildRows("Child4"))
                        {
                            if (objDataRowChild4.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild4["DML_INDICATOR"].ToString() != "" && CheckEmpty(objDataRowChild4) == false)
                            {
                                return false;
                            }
                        }
                    }

                }
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL5002"))
                {
                    // On FCL5002 pages, t1 rows recurse through Child1, Child2 and Child3 when t4,
                    // t5 and t6 exist, and only into rows with a non-empty indicator.
                    if (objDataRow.Table.TableName == "t1" && CommonFunctions.objDatasetTosave.Tables["t4"] != null && objDataRow.GetChildRows("Child1").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild1 in objDataRow.GetChildRows("Child1"))
                        {
                            if (objDataRowChild1.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild1["DML_INDICATOR"].ToString() != "" && CheckEmpty(objDataRowChild1) == false)
                            {
                                return false;
                            }
                        }
                    }

                    if (objDataRow.Table.TableName == "t1" && CommonFunctions.objDatasetTosave.Tables["t5"] != null && objDataRow.GetChildRows("Child2").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild4 in objDataRow.GetChildRows("Child2"))
                        {
                            if (objDataRowChild4.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild4["DML_INDICATOR"].ToString() != "" && CheckEmpty(objDataRowChild4) == false)
                            {
                                return false;
                            }
                        }
                    }

                    if (objDataRow.Table.TableName == "t1" && CommonFunctions.objDatasetTosave.Tables["t6"] != null && objDataRow.GetChildRows("Child3").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild6 in objDataRow.GetChildRows("Child3"))
                        {
                            if (objDataRowChild6.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild6["DML_INDICATOR"].ToString() != "" && CheckEmpty(objDataRowChild6) == false)
                            {
                                return false;
                            }
                        }
                    }
                }
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL01"))
                {
                    // On FSL01 pages, t1 rows recurse through Child1 and Child2 when t3 and t4
                    // exist, and only into rows with a non-empty indicator.
                    if (objDataRow.Table.TableName == "t1" && CommonFunctions.objDatasetTosave.Tables["t3"] != null && objDataRow.GetChildRows("Child1").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild3 in objDataRow.GetChildRows("Child1"))
                        {
                            if (objDataRowChild3.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild3["DML_INDICATOR"].ToString() != "" && CheckEmpty(objDataRowChild3) == false)
                            {
                                return false;
                            }
                        }
                    }

                    if (objDataRow.Table.TableName == "t1" && CommonFunctions.objDatasetTosave.Tables["t4"] != null && objDataRow.GetChildRows("Child2").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild4 in objDataRow.GetChildRows("Child2"))
                        {
                            if (objDataRowChild4.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild4["DML_INDICATOR"].ToString() != "" && CheckEmpty(objDataRowChild4) == false)
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    // SbmDn UI
                    if (objDataRow.Table.TableName == "t1" && CommonFunctions.objDatasetTosave.Tables["t4"] != null && objDataRow.GetChildRows("Child1").Count() > 0)
                    {
                        // On all other pages, t1 rows recurse through Child1 when t4 exists. Every
                        // Child1 row is visited while t5 exists, so GrandChild1 rows of t4 rows
                        // with an empty indicator are still reached.
                        foreach (DataRow objDataRowChild3 in objDataRow.GetChildRows("Child1"))
                        {
                            if (CommonFunctions.objDatasetTosave.Tables["t5"] != null || (objDataRowChild3.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild3["DML_INDICATOR"].ToString() != ""))
                            {
                                if (CheckEmpty(objDataRowChild3) == false)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    else if (objDataRow.Table.TableName == "t4" && CommonFunctions.objDatasetTosave.Tables["t5"] != null &&
                                objDataRow.GetChildRows("GrandChild1").Count() > 0)
                    {
                        // A t4 row recurses into GrandChild1 rows only when their DML_INDICATOR is
                        // non-empty.
                        foreach (DataRow objDataRowGrandChild1 in objDataRow.GetChildRows("GrandChild1"))
                        {
                            if (objDataRowGrandChild1.Table.Columns.Contains("DML_INDICATOR"))
                            {
                                if ((objDataRowGrandChild1["DML_INDICATOR"].ToString() != ""))
                                {
                                    if (CheckEmpty(objDataRowGrandChild1) == false)
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }



                    // Child2, Child3 and Child4 of a t1 row are checked when t6, t7 and t8 exist,
                    // and only for rows with a non-empty indicator.
                    if (objDataRow.Table.TableName == "t1" && CommonFunctions.objDatasetTosave.Tables["t6"] != null && objDataRow.GetChildRows("Child2").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild2 in objDataRow.GetChildRows("Child2"))
                        {
                            if (objDataRowChild2.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild2["DML_INDICATOR"].ToString() != "" && CheckEmpty(objDataRowChild2) == false)
                            {
                                return false;
                            }
                        }
                    }

                    if (objDataRow.Table.TableName == "t1" && CommonFunctions.objDatasetTosave.Tables["t7"] != null && objDataRow.GetChildRows("Child3").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild3 in objDataRow.GetChildRows("Child3"))
                        {
                            if (objDataRowChild3.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild3["DML_INDICATOR"].ToString() != "" && CheckEmpty(objDataRowChild3) == false)
                            {
                                return false;
                            }
                        }
                    }

                    if (objDataRow.Table.TableName == "t1" && CommonFunctions.objDatasetTosave.Tables["t8"] != null && objDataRow.GetChildRows("Child4").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild4 in objDataRow.GetChildRows("Child4"))
                        {
                            if (objDataRowChild4.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild4["DML_INDICATOR"].ToString() != "" && CheckEmpty(objDataRowChild4) == false)
                            {
                                return false;
                            }
                        }
                    }
                }

                // This is reached only when no blank was reported for this row or for any
                // descendant it visited.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including one from a missing control, table, relation or column,
                // is shown to the user and counted as a failed check.
                CommonFunctions.ShowException(ex);
                ex = null;
                return false;
            }
            finally
            {
                objDataRow = null;
                objGridUserControl = null;
            }
        }
        #endregion
    }
}
