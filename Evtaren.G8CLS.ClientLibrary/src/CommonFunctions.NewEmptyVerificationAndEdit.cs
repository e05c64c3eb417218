/*
 * Checks, before saving, that rows of a level-based data set have values in their required
 * columns. When a value is empty, it selects the matching grid row, shows the tab and control for
 * that column, and displays a "should not be NULL" message. The required column names for each
 * level come from the shared objNameValueCollection, keyed by a level number cut from the end of
 * the table name. Each level's grid is found on objPageCurrent as "datagridLevel" plus that
 * number. NewEmptyVerificationR1V12 checks one row and up to three levels of its child rows
 * through boolEmptVerify, while EmptyVerificationEdit runs every "t1" row through the recursive
 * CheckEmptyEdit. Along the way the methods change grid sort order, grid selection, the selected
 * tab and the shared focus fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Data;
using System.Windows.Controls;
using Evtaren.UserControls;
using System.Configuration;
using Evtaren.G8Proxy.FileTransfer;
using Evtaren.G8Proxy;
using System.Windows.Controls.Primitives;
using Evtaren.G8CLS.Proxy.Validation;
using System.IO.Compression;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using Microsoft.Win32;
using System.Reflection;
using System.Linq.Expressions;
using System.Windows.Automation.Peers;
using System.Windows.Automation;
using System.Windows.Data;
using System.Security.Cryptography;
using System.Windows.Documents;
using System.ServiceModel.Channels;
using System.Windows.Threading;
using System.ComponentModel;


namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Returns true when a row and its descendants down to three relation levels pass
        /// boolEmptVerify, and false at the first one that fails. Descendants are only checked when
        /// their DML_INDICATOR is non-empty. Before each grandchild and great-grandchild check, the
        /// top row's level grid is re-sorted and a row is selected and scrolled into view.
        /// </summary>
        public static bool NewEmptyVerificationR1V12(DataRow objDataRow)
        {
            // Starts false and becomes true only when the row itself passes, so a row that fails
            // boolEmptVerify returns false without looking at its children.
            bool boolReturn = false;
            DataView objDataView;
            DataGrid objDataGrid;
            // These hold the DataView.Find positions used to select grid rows before the
            // grandchild and great-grandchild checks. The BindingListCollectionView branch does
            // not assign them, so in that branch the previous value is selected again.
            int intdataGrid4=0;
            int intdataGrid5=0;
            // Counts DataRowView items in the BindingListCollectionView branches. It is reset to 0
            // before each count.
            int intColPos = 0;
            try
            {
                // Reading the current values of a deleted DataRow throws, so deleted rows are
                // reported as passing without any check.
                if (objDataRow.RowState == DataRowState.Deleted)
                    return true;
                // boolEmptVerify checks the row's own required columns, and may already show a
                // message and move focus if one is empty.
                if (boolEmptVerify(objDataRow))
                {
                    boolReturn = true;
                    // Walks every child relation of the row's table; the nested loops below repeat
                    // this for children and grandchildren, giving three levels in total.
                    foreach (DataRelation objDataRelation in objDataRow.Table.ChildRelations)
                    {
                        DataRow dr = objDataRow;
                        // DataRelation.ToString() returns the relation name, so GetChildRows looks
                        // the relation up by name here and in the deeper levels.
                        if (dr.GetChildRows(objDataRelation.ToString()).Count() > 0)
                        {
                            foreach (DataRow objDataRowChild in dr.GetChildRows(objDataRelation.ToString()))
                            {
                                // A child with no DML_INDICATOR column, or an empty indicator, is
                                // not checked itself, but the loop below still walks its own
                                // children.
                                if ((objDataRowChild.Table.Columns.Contains("DML_INDICATOR")) && 
                                    (objDataRowChild["DML_INDICATOR"].ToString() != "") && (!boolEmptVerify(objDataRowChild)))
                                {
                                    boolReturn = false;
                                    // Leaves the child loop; each enclosing loop then sees
                                    // boolReturn is false and breaks too, so the first failure
                                    // ends the whole walk.
                                    break;
                                }
                                foreach (DataRelation objDataRelation1 in objDataRowChild.Table.ChildRelations)
                                {
                                    if (objDataRowChild.GetChildRows(objDataRelation1.ToString()).Count() > 0)
                                    {
                                        foreach (DataRow objDataRowChild1 in objDataRowChild.GetChildRows(objDataRelation1.ToString()))
                                        {
                                            // The grid name always comes from the last character
                                            // of the top row's table name, not the child's, so a
                                            // "t2" row uses "datagridLevel2_Group" if it exists
                                            // and "datagridLevel2" otherwise.
                                            objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1) + "_Group");
                                            if (objDataGrid == null)
                                                objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1));
                                            intColPos = 0;
                                            // A source that is not a BindingListCollectionView is
                                            // cast to DataView; any other source type would make
                                            // the cast throw and end in the catch below.
                                            if (!(objDataGrid.Items.SourceCollection is BindingListCollectionView))
                                            {
                                                ICollectionView objICollectionView = CollectionViewSource.GetDefaultView(objDataGrid.Items.SourceCollection);
                                                // View sort descriptions are cleared only when the
                                                // top row already existed in the table (not Added or
                                                // Detached), so DataView.Find works on the
                                                // DataView.Sort set next.
                                                if (objDataRow.RowState != DataRowState.Added && objDataRow.RowState != DataRowState.Detached && objICollectionView.SortDescriptions.Count > 0)
                                                {
                                                    objICollectionView.SortDescriptions.Clear();
                                                    objICollectionView.Refresh();
                                                }
                                                objDataView = (DataView)objDataGrid.Items.SourceCollection;
                                                // Pages whose tag starts with this prefix sort by
                                                // ROWID; all other pages sort by the column named in
                                                // the grid's Tag.
                                                if (!objPageCurrent.Tag.ToString().StartsWith("FAD0401R1V23"))
                                                    objDataView.Sort = objDataGrid.Tag.ToString();
                                                else
                                                    objDataView.Sort = "ROWID";
                                                // DataView.Find returns -1 when no row matches, and
                                                // setting SelectedIndex to -1 below clears the grid
                                                // selection.
                                                intdataGrid4 = objDataView.Find(objDataRowChild[objDataGrid.Tag.ToString()].ToString());
                                            }
                                            else
                                            {
                                                // Counts DataRowView items until one whose ROWID
                                                // equals the top row's ROWID, ignoring non-row items
                                                // such as a new-item placeholder.
                                                foreach (object obj in objDataGrid.Items)
                                                {
                                                    if (obj is DataRowView)
                                                    {
                                                        if ((obj as DataRowView).Row.Table.Columns.Contains("ROWID") &&
                                                            (obj as DataRowView).Row["ROWID"].ToString() == objDataRow["ROWID"].ToString())
                                                            break;
                                                        intColPos++;
                                                    }
                                                }
                                            }
                                            // ScrollIntoView runs only when a real DataRowView
                                            // ended up selected.
                                            objDataGrid.SelectedIndex = intdataGrid4;
                                            if (objDataGrid.SelectedItem is DataRowView)
                                                objDataGrid.ScrollIntoView(objDataGrid.SelectedItem);
                                            // Same rule as for children: a grandchild is verified
                                            // only when it carries a non-empty DML_INDICATOR.
                                            if ((objDataRowChild1.Table.Columns.Contains("DML_INDICATOR")) &&
                                                    (objDataRowChild1["DML_INDICATOR"].ToString() != "") && (!boolEmptVerify(objDataRowChild1)))
                                            {
                                                boolReturn = false;
                                                break;
                                            }
                                            // Third level of the walk: great-grandchildren of the
                                            // top row, handled like the level above.
                                            foreach (DataRelation objDataRelation2 in objDataRowChild1.Table.ChildRelations)
                                            {
                                                if (objDataRowChild1.GetChildRows(objDataRelation2.ToString()).Count() > 0)
                                                {
                                                    foreach (DataRow objDataRowChild2 in objDataRowChild1.GetChildRows(objDataRelation2.ToString()))
                                                    {
                                                        // The grid is looked up again from the top row's
                                                        // table name, so every depth selects rows in that
                                                        // same grid.
                                                        objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1) + "_Group");
                                                        if (objDataGrid == null)
                                                            objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1));
                                                        intColPos = 0;
                                                        if (!(objDataGrid.Items.SourceCollection is BindingListCollectionView))
                                                        {
                                                            ICollectionView objICollectionView = CollectionViewSource.GetDefaultView(objDataGrid.Items.SourceCollection);
                                                            if (objDataRow.RowState != DataRowState.Added && objDataRow.RowState != DataRowState.Detached && objICollectionView.SortDescriptions.Count > 0)
                                                            {
                                                                objICollectionView.SortDescriptions.Clear();
                                                                objICollectionView.Refresh();
                                                            }
                                                            objDataView = (DataView)objDataGrid.Items.SourceCollection;
                                                            if (!objPageCurrent.Tag.ToString().StartsWith("FAD0401R1V23"))
                                                                objDataView.Sort = objDataGrid.Tag.ToString();
                                                            else
                                                                objDataView.Sort = "ROWID";
                                                            // The great-grandchild search uses the grandchild's
                                                            // key value from the grid's Tag column.
                                                            intdataGrid5 = objDataView.Find(objDataRowChild1[objDataGrid.Tag.ToString()].ToString());
                                                        }
                                                        else
                                                        {
                                                            foreach (object obj in objDataGrid.Items)
                                                            {
                                                                if (obj is DataRowView)
                                                                {
                                                                    if ((obj as DataRowView).Row.Table.Columns.Contains("ROWID") &&
                                                                        (obj as DataRowView).Row["ROWID"].ToString() == objDataRow["ROWID"].ToString())
                                                                        break;
                                                                    intColPos++;
                                                                }
                                                            }
                                                        }
                                                        objDataGrid.SelectedIndex = intdataGrid5;
                                                        if (objDataGrid.SelectedItem is DataRowView)
                                                            objDataGrid.ScrollIntoView(objDataGrid.SelectedItem);
                                                        // A failing great-grandchild stops this loop; the
                                                        // boolReturn checks that follow carry the stop
                                                        // outward.
                                                        if ((objDataRowChild2.Table.Columns.Contains("DML_INDICATOR")) &&
                                                                (objDataRowChild2["DML_INDICATOR"].ToString() != "") && (!boolEmptVerify(objDataRowChild2)))
                                                        {
                                                            boolReturn = false;
                                                            break;
                                                        }
                                                    }
                                                }

                                                // These checks pass a failure from an inner loop up
                                                // through every enclosing loop in turn.
                                                if (!boolReturn)
                                                    break;
                                            }
                                            if (!boolReturn)
                                                break;
                                        }
                                    }
                                    if (!boolReturn)
                                        break;
                                }
                                if (!boolReturn)
                                    break;
                            }
                        }
                        if (!boolReturn)
                            break;
                    }
                }
                // True only when the row and every checked descendant passed.
                return boolReturn;
            }
            catch (Exception ex)
            {
                // ShowException reports the error to the user; the method then falls through to
                // the return below.
                CommonFunctions.ShowException(ex);
            }
            // This is reached only after an exception has been shown to the user. The row tree is
            // then reported as failed, like the other verification methods.
            return false;
        }
        /// <summary>
        /// Checks the required columns configured for the row's level and returns false at the
        /// first empty one, after showing a message and bringing the right grid cell or field into
        /// focus. It returns true when the level has no configuration, the row is not being
        /// checked, or any exception occurs.
        /// </summary>
        public static bool boolEmptVerify(DataRow objDataRow)
        {
            Grid objGrid;
            Type objType;
            System.Reflection.MethodInfo objMethodInfo;
            DataGrid objDataGrid, objDataGrid_Group;
            DataView objDataView;
            object objTabControl;
            // tmpIntColPos holds the tab index that was selected before a tab with a grid is
            // shown, so that index can be restored when that grid passes.
            int intColPos, tmpIntColPos=0;
            bool boolReturn = true;
            int intConvertInt;
            ICollectionView objICollectionView;
            TabItem objTabItem;
            bool boolReturnFindEmptyCell, boolReturnFindEmptyCell_Group;
            try
            {
                // Level number from the table name: the last two characters when the name has
                // three or more, otherwise the last one. For example "t12" gives 12, "t3" gives 3,
                // and "t03" gives 3. A non-numeric suffix throws and ends in the catch, which
                // returns true.
                intConvertInt = (objDataRow.Table.TableName.Length >= 3) ?
                                Convert.ToInt32(objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 2)) :
                                Convert.ToInt32(objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1));

                // Without a configuration collection, or without an entry for this level, the
                // method skips all checks and returns true.
                if (objNameValueCollection != null)
                {
                    if (objNameValueCollection[intConvertInt.ToString()] != null)
                    {
                        // The "_Group" grid is preferred when the page defines one for this level.
                        objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel" + intConvertInt.ToString() + "_Group");
                        if (objDataGrid == null)
                            objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel" + intConvertInt.ToString());
                        intColPos = 0;
                        // Unlike the other methods, a null items source is also sent to the
                        // counting branch below.
                        if (objDataGrid.Items.SourceCollection != null && (!(objDataGrid.Items.SourceCollection is BindingListCollectionView)))
                        {
                            objICollectionView = CollectionViewSource.GetDefaultView(objDataGrid.Items.SourceCollection);
                            // Sort descriptions are cleared only for rows already in the table, so
                            // the view shows the DataView's own sort order used by Find.
                            if (objDataRow.RowState != DataRowState.Added && objDataRow.RowState != DataRowState.Detached)
                            {
                                if (objICollectionView != null && objICollectionView.SortDescriptions.Count > 0)
                                {
                                    objICollectionView.SortDescriptions.Clear();
                                    objICollectionView.Refresh();
                                }
                            }
                            objDataView = (DataView)objDataGrid.Items.SourceCollection;
                            if (!objPageCurrent.Tag.ToString().StartsWith("FAD0401R1V23")) {
                                objDataView.Sort = objDataGrid.Tag.ToString();
                                // Find searches the column named by the grid's Tag and returns the
                                // row index in the sorted view, or -1 if the key is not found.
                                intColPos = objDataView.Find(objDataRow[objDataGrid.Tag.ToString()].ToString()); 
                            }
                            else{
                                objDataView.Sort = "ROWID";
                                intColPos = objDataView.Find(objDataRow["ROWID"].ToString());
                            }

                            // Fallback for grids other than level 1: when the row's key value is
                            // empty and Find failed, the row is looked up by a non-empty ROWID
                            // instead. For example, a new row with an empty key but ROWID "15" is
                            // found by sorting on ROWID.
                            if (objDataGrid.Name.ToString() != "datagridLevel1" && objDataRow[objDataGrid.Tag.ToString()].ToString().Length == 0 && intColPos < 0)
                            {
                                
                                if (objDataRow.Table.Columns.Contains("ROWID") && objDataRow["ROWID"].ToString().Length > 0)
                                {
                                    objDataView = (DataView)objDataGrid.Items.SourceCollection;
                                    objDataView.Sort = "ROWID";
                                    intColPos = objDataView.Find(objDataRow["ROWID"].ToString());
                                }
                            }
                            
                            
                        }
                        else
                        {
                            // Position is the count of DataRowView items before the one whose
                            // ROWID matches; if none matches, the count equals the number of row
                            // items.
                            foreach (object obj in objDataGrid.Items)
                            {
                                if (obj is DataRowView)
                                {
                                    if ((obj as DataRowView).Row.Table.Columns.Contains("ROWID") &&
                                        (obj as DataRowView).Row["ROWID"].ToString() == objDataRow["ROWID"].ToString())
                                        break;
                                    intColPos++;
                                }
                            }
                        }

                        // Selects the row found above so the grid shows the record being checked
                        // before any message appears.
                        objDataGrid.SelectedIndex = intColPos;
                        if (objDataGrid.SelectedItem is DataRowView)
                            objDataGrid.ScrollIntoView(objDataGrid.SelectedItem);

                        /*col check*/
                        foreach (string strColumn in objNameValueCollection.GetValues(intConvertInt.ToString()))
                        {
                            // NameValueCollection.GetValues returns every value stored under the
                            // level key, so one level can list many columns. Empty names are
                            // skipped, and tables without DML_INDICATOR skip every column.
                            if (strColumn.Length > 0 && objDataRow.Table.Columns.Contains("DML_INDICATOR"))
                            {
                                // A column is checked when the row has a non-empty DML_INDICATOR,
                                // or for every row when the shared boolConfirmEmptyVerification
                                // flag is set.
                                if ((objDataRow["DML_INDICATOR"].ToString() != "") ||
                                    boolConfirmEmptyVerification == true)
                                {
                                    // Trim makes whitespace-only values count as empty, and DBNull
                                    // converts to an empty string, so nulls count as empty too.
                                    if (objDataRow[strColumn].ToString().Trim().Length < 1)
                                    {
                                        // Looks through every tab of "tabLevel" plus the level
                                        // number, and through each tab's Grid children, for a
                                        // control bound to the empty column. A DataGrid found
                                        // there is checked with FindEmptyCell instead.
                                        objTabControl = objPageCurrent.FindName("tabLevel" + intConvertInt.ToString());
                                        foreach (TabItem objTab in (objTabControl as TabControl).Items)
                                        {
                                            objGrid = objTab.Content as Grid;
                                            foreach (FrameworkElement objElement in objGrid.Children)
                                            {
                                                if (objElement is DataGrid)
                                                {
                                                    // From here on objDataGrid refers to the inner grid,
                                                    // and the text box and date picker branches later
                                                    // use it for ScrollIntoView.
                                                    if (objElement != objDataGrid)
                                                        objDataGrid = (DataGrid)objElement;
                                                    // On pages with tag prefix "FOP", lot, serial and
                                                    // batch columns of non-"t1" tables are skipped when
                                                    // FlagSettings allows it for the row's BEI_ID and
                                                    // the BECUS_ID of the first "t1" row. This needs at
                                                    // least one "t1" row.
                                                    if (objPageCurrent.Tag.ToString().StartsWith("FOP") &&
                                                        objDataRow.Table.TableName != "t1" &&
                                                        (strColumn == "LOT_NO" || strColumn == "SERIAL_NO" || strColumn == "BATCH_NO") &&
                                                        objDataRow.Table.Columns.Contains("BEI_ID") == true &&
                                                        FlagSettings(objDataRow["BEI_ID"].ToString(),
                                                            objDatasetTosave.Tables["t1"].Rows[0]["BECUS_ID"].ToString(),
                                                            strColumn))
                                                        continue;
                                                    // objDataGridCurrent is set before the page's
                                                    // BtnRelation_Click handler is called. The lookup
                                                    // flags only find a non-public instance method
                                                    // declared on the page's own type, and when none
                                                    // exists the call is skipped.
                                                    objDataGridCurrent = objDataGrid;
                                                    objType = objPageCurrent.GetType();
                                                    objMethodInfo = objType.GetMethod("BtnRelation_Click",
                                                        System.Reflection.BindingFlags.DeclaredOnly |
                                                        System.Reflection.BindingFlags.NonPublic |
                                                        System.Reflection.BindingFlags.Instance);
                                                    if (objMethodInfo != null)
                                                        objMethodInfo.Invoke(objPageCurrent, new object[] { null, null });
                                                    // Remembers the selected tab, then shows the tab
                                                    // holding the grid. The old tab is restored only
                                                    // when the grid passes, so on failure the user is
                                                    // left on the grid's tab.
                                                    tmpIntColPos = (objTabControl as TabControl).SelectedIndex;
                                                    (objTabControl as TabControl).SelectedIndex =
                                                        (objTabControl as TabControl).Items.IndexOf(objTab);

                                                    // For the level-3 grid on the listed page prefixes,
                                                    // the "_Group" grid is checked instead, using the
                                                    // row position found earlier. On success the tab is
                                                    // restored and the scan moves to the next element.
                                                    if (objDataGrid.Name == "datagridLevel3")
                                                    {
                                                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0201") ||
                                                            objPageCurrent.Tag.ToString().StartsWith("FWM0601") ||
                                                            objPageCurrent.Tag.ToString().StartsWith("FWM0602") ||
                                                            objPageCurrent.Tag.ToString().StartsWith("FWM0603"))
                                                        {
                                                            objDataGrid_Group = (DataGrid)objPageCurrent.FindName("datagridLevel3_Group");
                                                            objDataGrid_Group.SelectedIndex = intColPos;
                                                            boolReturnFindEmptyCell_Group = FindEmptyCell(objDataGrid_Group, strColumn);
                                                            if (!boolReturnFindEmptyCell_Group) 
                                                            {
                                                                boolReturn = false;
                                                                break;
                                                            }
                                                            (objTabControl as TabControl).SelectedIndex = tmpIntColPos;
                                                            continue;
                                            }

                                                    }
                                                    // Same substitution for the level-4 grid on its two
                                                    // page prefixes, using "datagridLevel4_Group".
                                                    if (objDataGrid.Name == "datagridLevel4")
                                                    {
                                                            if (objPageCurrent.Tag.ToString().StartsWith("FOP0101") ||
                                                                objPageCurrent.Tag.ToString().StartsWith("FOP0126"))
                                                            {
                                                                objDataGrid_Group = (DataGrid)objPageCurrent.FindName("datagridLevel4_Group");
                                                                objDataGrid_Group.SelectedIndex = intColPos;
                                                                boolReturnFindEmptyCell_Group = FindEmptyCell(objDataGrid_Group, strColumn);
                                                                if (!boolReturnFindEmptyCell_Group)
                                                                {
                                                                    boolReturn = false;
                                                                    break;
                                                                }
                                                                (objTabControl as TabControl).SelectedIndex = tmpIntColPos;
                                                                continue;
                                                            }
                                                    }
                                                    // Grids not covered by the cases above are checked
                                                    // directly; a false result stops the scan and leaves
                                                    // the grid's tab selected.
                                                    boolReturnFindEmptyCell = FindEmptyCell(objDataGrid, strColumn);
                                                    if (!boolReturnFindEmptyCell) 
                                                        {
                                                            boolReturn = false;
                                                            break;
                                                        }
                                                    (objTabControl as TabControl).SelectedIndex = tmpIntColPos;
                                                }
                                                else if (objElement is GsTextBox)
                                                {
                                                    // Only the text box whose Tag names the empty column
                                                    // is considered; all others are passed over.
                                                    if ((objElement as GsTextBox).Tag.ToString() != strColumn)
                                                        continue;
                                                    if ((objPageCurrent.Tag.ToString().StartsWith("FWM0301") ||
                                                        objPageCurrent.Tag.ToString().StartsWith("FWM0333") ||
                                                        objPageCurrent.Tag.ToString().StartsWith("FWM0334") ||
                                                        objPageCurrent.Tag.ToString().StartsWith("FWM0306") ||
                                                        objPageCurrent.Tag.ToString().StartsWith("FWM0307") ||
                                                        objPageCurrent.Tag.ToString().StartsWith("FWM0308")) &&
                                                        strColumn == "TO_BEDC_ID")
                                                    {
                                                        // On the listed pages, a CHARACTER-type text box for
                                                        // TO_BEDC_ID is skipped, so only other field types
                                                        // bound to that column are reported.
                                                        if ((objElement as GsTextBox).GsFieldType == GsTextBox._FieldType.CHARACTER)
                                                            continue;
                                                    }
                                                    else if ((objPageCurrent.Tag.ToString().StartsWith("FCL0701") &&
                                                        strColumn == "BESP_ID" &&
                                                        objDataRow.Table.Columns.Contains("TRANS_TYPE_UIFLAG") &&
                                                        objDataRow["TRANS_TYPE_UIFLAG"].ToString() == "True") ||
                                                        (objPageCurrent.Tag.ToString().StartsWith("FSL0106") &&
                                                        strColumn == "BEPDTT_ID" &&
                                                        objDataRow.Table.Columns.Contains("APPLY_BEPDTT_ID") &&
                                                        objDataRow["APPLY_BEPDTT_ID"].ToString() == "Y"))
                                                    {
                                                            continue;
                                                    }

                                                    (objTabControl as TabControl).SelectedIndex =
                                                            (objTabControl as TabControl).Items.IndexOf(objTab);
                                                    // objDataGrid may be the level grid or the last
                                                    // DataGrid found in a tab, depending on what the
                                                    // scan met first.
                                                    if (objDataGrid.SelectedItem != null)
                                                        objDataGrid.ScrollIntoView(objDataGrid.SelectedItem);
                                                    // The field label, with its colons removed, is shown
                                                    // in the "should not be NULL" message.
                                                    CommonFunctions.ShowSystemMessage("SYS_MSG_00065", (objElement as GsTextBox).GsFieldName.Replace(":", ""),
                                                    " should not be NULL.", true);
                                                    // boolAvoidRepeatedCall is held false while focus
                                                    // moves and set true again afterwards. The focused
                                                    // control is recorded in the shared focus fields,
                                                    // and the text box also in objTextBoxCurrent.
                                                    boolAvoidRepeatedCall = false;
                                                    (objElement as GsTextBox).Focus();
                                                    objFrameworkElementFocus = objElement as GsTextBox;
                                                    objTextBoxCurrent = objElement as GsTextBox;
                                                    boolAvoidRepeatedCall = true;
                                                    boolReturn = false;
                                                    break;
                                                }
                                                else if (objElement is GsDateTimePicker)
                                                {
                                                    // Date pickers follow the same steps as text boxes
                                                    // but have no exemptions and do not set
                                                    // objTextBoxCurrent.
                                                    if ((objElement as GsDateTimePicker).Tag.ToString() != strColumn)
                                                        continue;
                                                    (objTabControl as TabControl).SelectedIndex =
                                                            (objTabControl as TabControl).Items.IndexOf(objTab);
                                                    if (objDataGrid.SelectedItem != null)
                                                        objDataGrid.ScrollIntoView(objDataGrid.SelectedItem);
                                                    CommonFunctions.ShowSystemMessage("SYS_MSG_00065", (objElement as GsDateTimePicker).GsFieldName.Replace(":", ""),
                                                    " should not be NULL.", true);
                                                    boolAvoidRepeatedCall = false;
                                                    (objElement as GsDateTimePicker).Focus();
                                                    objFrameworkElementFocus = objElement as GsDateTimePicker;
                                                    boolAvoidRepeatedCall = true;
                                                    boolReturn = false;
                                                    break;
                                                }

                                            }
                                            // A failure inside a tab stops the scan of the
                                            // remaining tabs.
                                            if (!boolReturn)
                                                break;
                                        }

                                    }
                                   
                                }
                            }
                            // Stops at the first failing column, so only one message is shown per
                            // call.
                            if (!boolReturn)
                                break;
                        }
                        /*col check*/
                    }
                }
                // True when every configured column was filled, exempt, or not checked.
                return boolReturn;
            }
            catch (Exception ex)
            {
                // Any exception, including a table name without a numeric suffix, counts as
                // passing and shows no message.
                return true;
            }
        }
        /// <summary>
        /// Optionally asks the user to confirm before going on, then checks every "t1" row with
        /// CheckEmptyEdit. On success it restores the grid selections it saved first and returns
        /// true. It returns false when the user declines, a row fails, or an exception is shown.
        /// </summary>
        public static bool EmptyVerificationEdit()
        {
            int curPosD1 = 0;
            int curPosD2 = 0;
            int curPosD3 = 0;
            int curPosD4 = 0;
            int curPosD5 = 0;
            int curPosD6 = 0;
            int curPosD7 = 0;
            int curPosD8 = 0;
            object objectDataGridL1=null;
            object objectDataGridL2=null;
            object objectDataGridL3=null;
            object objectDataGridL4=null;
            object objectDataGridL5=null;
            object objectDataGridL6=null;
            object objectDataGridL7=null;
            object objectDataGridL8=null;
            MessageBoxResult msgboxR;
            bool boolContinue=false,boolReturn=false;
            bool boolAsked = false;
            try
            {
                // The prompt appears only when LiveSystemWarning is "Y", the user ID is ADMIN or
                // ROOT in any case, the computer name contains the given marker, and BIReportsPath
                // does not start with the given prefix. A missing BIReportsPath setting throws and
                // ends in the catch.
                if (ConfigurationManager.AppSettings.AllKeys.Contains("LiveSystemWarning"))
                {
                    if (ConfigurationManager.AppSettings["LiveSystemWarning"].ToString() == "Y")
                    {
                        if (stringUserID.ToString().ToUpper() == "ADMIN" || stringUserID.ToString().ToUpper() == "ROOT")
                        {
                            if (System.Windows.Forms.SystemInformation.ComputerName.ToString().Contains("DEV-HOST")
                                && !ConfigurationManager.AppSettings["BIReportsPath"].ToString().StartsWith("http://203.0.113.9"))
                            {
                                // Cancel is the default button, and closing the dialog also
                                // returns Cancel, so only an explicit Yes continues.
                                msgboxR = MessageBox.Show("You are in Live System.Do you want to Continue?", "Warning", MessageBoxButton.YesNoCancel,
                                                            MessageBoxImage.Warning, MessageBoxResult.Cancel);
                                if (msgboxR == MessageBoxResult.Yes)
                                    boolContinue = true;
                                if (msgboxR == MessageBoxResult.No || msgboxR == MessageBoxResult.Cancel)
                                    boolContinue = false;
                                boolAsked = true;
                            }
                        }
                    }
                }
                // When no prompt was shown, the check always proceeds.
                if (!boolAsked)
                    boolContinue = true;
                if (boolContinue)
                {
                    // Saves each grid's SelectedIndex, because CheckEmptyEdit moves the selection
                    // while it searches for rows.
                    objectDataGridL1 = objPageCurrent.FindName("datagridLevel1");
                    if (objectDataGridL1 != null)
                        curPosD1 = (objectDataGridL1 as DataGrid).SelectedIndex;
                    objectDataGridL2 = objPageCurrent.FindName("datagridLevel2");
                    if (objectDataGridL2 != null)
                        curPosD2 = (objectDataGridL2 as DataGrid).SelectedIndex;
                    objectDataGridL3 = objPageCurrent.FindName("datagridLevel3");
                    if (objectDataGridL3 != null)
                        curPosD3 = (objectDataGridL3 as DataGrid).SelectedIndex;
                    objectDataGridL4 = objPageCurrent.FindName("datagridLevel4");
                    // Grids for levels 5 to 8 are looked up only when a level-4 grid exists;
                    // otherwise their positions stay 0 and are not restored.
                    if (objectDataGridL4 != null)
                    {
                        curPosD4 = (objectDataGridL4 as DataGrid).SelectedIndex;
                        objectDataGridL5 = objPageCurrent.FindName("datagridLevel5");
                        if (objectDataGridL5 != null)
                            curPosD5 = (objectDataGridL5 as DataGrid).SelectedIndex;
                        objectDataGridL6 = objPageCurrent.FindName("datagridLevel6");
                        if (objectDataGridL6 != null)
                            curPosD6 = (objectDataGridL6 as DataGrid).SelectedIndex;
                        objectDataGridL7 = objPageCurrent.FindName("datagridLevel7");
                        if (objectDataGridL7 != null)
                            curPosD7 = (objectDataGridL7 as DataGrid).SelectedIndex;
                        objectDataGridL8 = objPageCurrent.FindName("datagridLevel8");
                        if (objectDataGridL8 != null)
                            curPosD8 = (objectDataGridL8 as DataGrid).SelectedIndex;
                    }
                    // Every "t1" row is checked, and its children are checked recursively. Deleted
                    // rows pass at once.
                    foreach (DataRow objDrT1 in objDatasetTosave.Tables["t1"].Rows)
                    {
                        if (!CheckEmptyEdit(objDrT1))
                        {
                            // Returning here skips the restore below, so the grids keep the
                            // selection that points at the failing row; the finally block still
                            // runs.
                            return false;
                        }
                    }
                    // All rows passed, so the selections saved earlier are put back.
                    if (objectDataGridL1 != null)
                        (objectDataGridL1 as DataGrid).SelectedIndex = curPosD1;
                    if (objectDataGridL2 != null)
                        (objectDataGridL2 as DataGrid).SelectedIndex = curPosD2;
                    if (objectDataGridL3 != null)
                        (objectDataGridL3 as DataGrid).SelectedIndex = curPosD3;
                    if (objectDataGridL4 != null)
                    {
                        (objectDataGridL4 as DataGrid).SelectedIndex = curPosD4;
                        if (objectDataGridL5 != null)
                            (objectDataGridL5 as DataGrid).SelectedIndex = curPosD5;
                        if (objectDataGridL6 != null)
                            (objectDataGridL6 as DataGrid).SelectedIndex = curPosD6;
                        if (objectDataGridL7 != null)
                            (objectDataGridL7 as DataGrid).SelectedIndex = curPosD7;
                        if (objectDataGridL8 != null)
                            (objectDataGridL8 as DataGrid).SelectedIndex = curPosD8;
                    }
                    boolReturn = true;
                }
                else
                    boolReturn = false;
            }
            catch (Exception ex)
            {
                // The error is shown to the user and the check reports failure.
                ShowException(ex);
                ex = null;
                boolReturn = false;
            }
            finally
            {
                // Clears the local references whether the method returns normally, returns early,
                // or fails.
                objectDataGridL1 = null;
                objectDataGridL2 = null;
                objectDataGridL3 = null;
                objectDataGridL4 = null;
                objectDataGridL5 = null;
                objectDataGridL6 = null;
                objectDataGridL7 = null;
                objectDataGridL8 = null;
            }
        return boolReturn;
        }
        /// <summary>
        /// Checks one row's required columns for its level, then calls itself on every child row
        /// through each child relation, depth first. It returns false at the first empty column
        /// after showing a message, or on an exception.
        /// </summary>
        private static bool CheckEmptyEdit(DataRow objDataRow)
        {
            Grid objGrid;
            Type objType;
            System.Reflection.MethodInfo objMethodInfo;
            DataRelationCollection objDataRelationCollection;
            DataGrid objDataGrid;
            DataView objDataView;
            object objTabControl;
            int intColPos,intColPosCheck=0;
            bool boolReturn=true;
            TabItem objTabItem;
            try
            {
                // Deleted rows pass without being read, and their children are not visited.
                if (objDataRow.RowState == DataRowState.Deleted)
                    return true;
                if (objNameValueCollection != null )
                {
                    // The level key here is only the last character of the table name, so "t3"
                    // gives "3" and "t12" gives "2".
                    if (objNameValueCollection[objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1).ToString()] !=null)
                    {
                        // Only the plain level grid is used here, never the "_Group" grid.
                        objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1));
                        intColPos = 0;
                    if (!(objDataGrid.Items.SourceCollection is BindingListCollectionView))
                    {
                        objDataView = (DataView)objDataGrid.Items.SourceCollection;
                        // DataTable column lookups ignore case when there is no exact match, so
                        // "rowid" also finds a ROWID column. Such tables are searched by row id
                        // rather than the grid's Tag column.
                        if (objDataRow.Table.Columns.Contains("rowid"))
                        {
                            objDataView.Sort = "rowid";
                            intColPosCheck = objDataView.Find(objDataRow["rowid"].ToString());
                        }
                        else
                        {
                            objDataView.Sort = objDataGrid.Tag.ToString();
                            intColPosCheck = objDataView.Find(objDataRow[objDataGrid.Tag.ToString()].ToString());
                        }
                        // When Find returns -1 the first grid row is selected instead.
                        if (intColPosCheck == -1 && objDataGrid.Items.Count > -1)
                        {
                            intColPos = 0;
                        }
                        else
                        {
                            intColPos = intColPosCheck;
                        }
                    }
                    else
                    {
                        // Counts DataRowView items before the one whose ROWID matches this row.
                        foreach (object obj in objDataGrid.Items)
                        {
                            if (obj is DataRowView)
                            {
                                if ((obj as DataRowView).Row.Table.Columns.Contains("ROWID") &&
                                    (obj as DataRowView).Row["ROWID"].ToString() == objDataRow["ROWID"].ToString())
                                    break;
                                intColPos++;
                            }
                        }
                    }
                        // The selection is set without ScrollIntoView, unlike boolEmptVerify.
                        objDataGrid.SelectedIndex = intColPos;
                        // Every column listed for the level key is checked, in the order stored in
                        // the collection.
                        foreach (string strColumn in objNameValueCollection.GetValues(objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1).ToString()))
                    {
                        // As in boolEmptVerify, a column counts only for tables with
                        // DML_INDICATOR, when the indicator is non-empty or
                        // boolConfirmEmptyVerification is set.
                        if (strColumn.Length > 0 && objDataRow.Table.Columns.Contains("DML_INDICATOR"))
                        {
                            if ((objDataRow["DML_INDICATOR"].ToString() != "")
                                || (boolConfirmEmptyVerification == true))
                            {
                                // Whitespace-only and DBNull values both count as empty.
                                if (objDataRow[strColumn].ToString().Trim().Length < 1)
                                {
                                    // Only text boxes and date pickers inside the level's tabs are
                                    // looked at; DataGrid children are ignored here.
                                    objTabControl = objPageCurrent.FindName("tabLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1).ToString());
                                    foreach (TabItem objTab in (objTabControl as TabControl).Items)
                                    {
                                        objGrid = objTab.Content as Grid;
                                        foreach (FrameworkElement objElement in objGrid.Children)
                                        {
                                            // The matching text box must have a Tag equal to the
                                            // empty column's name.
                                            if (objElement is GsTextBox)
                                            {
                                                if ((objElement as GsTextBox).Tag.ToString() != strColumn)
                                                    continue;
                                                // These exemptions differ from boolEmptVerify: fewer
                                                // page prefixes skip CHARACTER-type TO_BEDC_ID
                                                // boxes. CHARACTER boxes are also skipped on pages
                                                // starting with "FAD0201", and for REFERENCE_7 on
                                                // pages starting with "FOP0101".
                                                if ((objPageCurrent.Tag.ToString().StartsWith("FWM0301") ||
                                                    objPageCurrent.Tag.ToString().StartsWith("FWM0306") ||
                                                    objPageCurrent.Tag.ToString().StartsWith("FWM0307") ||
                                                    objPageCurrent.Tag.ToString().StartsWith("FWM0308")) &&
                                                    strColumn == "TO_BEDC_ID")
                                                {
                                                    if ((objElement as GsTextBox).GsFieldType == GsTextBox._FieldType.CHARACTER)
                                                        continue;
                                                }
                                                else if ((objPageCurrent.Tag.ToString().StartsWith("FCL0701") &&
                                                    strColumn == "BESP_ID" &&
                                                    objDataRow.Table.Columns.Contains("TRANS_TYPE_UIFLAG") &&
                                                    objDataRow["TRANS_TYPE_UIFLAG"].ToString() == "True") ||
                                                    (objPageCurrent.Tag.ToString().StartsWith("FSL0106") &&
                                                    strColumn == "BEPDTT_ID" &&
                                                    objDataRow.Table.Columns.Contains("APPLY_BEPDTT_ID") &&
                                                    objDataRow["APPLY_BEPDTT_ID"].ToString() == "Y") ||
                                                    ((objPageCurrent.Tag.ToString().StartsWith("FAD0201") ||
                                                    (objPageCurrent.Tag.ToString().StartsWith("FOP0101") &&
                                                    strColumn == "REFERENCE_7")) &&
                                                    (objElement as GsTextBox).GsFieldType == GsTextBox._FieldType.CHARACTER))
                                                {
                                                        continue;
                                                }
                                            
                                                // Calls the page's non-public ChangeLevels method,
                                                // when it is declared, with the level character
                                                // before switching tabs. The message is then shown
                                                // and focus moved.
                                                objType = objPageCurrent.GetType();
                                                objMethodInfo = objType.GetMethod("ChangeLevels",
                                                    System.Reflection.BindingFlags.DeclaredOnly |
                                                    System.Reflection.BindingFlags.NonPublic |
                                                    System.Reflection.BindingFlags.Instance);
                                                if (objMethodInfo != null)
                                                    objMethodInfo.Invoke(objPageCurrent, new object[] { objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1) });
                                                (objTabControl as TabControl).SelectedIndex =
                                                        (objTabControl as TabControl).Items.IndexOf(objTab);
                                                CommonFunctions.ShowSystemMessage("SYS_MSG_00065", (objElement as GsTextBox).GsFieldName.Replace(":", ""),
                                                " should not be NULL.", true);
                                                boolAvoidRepeatedCall = false;
                                                (objElement as GsTextBox).Focus();
                                                objFrameworkElementFocus = objElement as GsTextBox;
                                                objTextBoxCurrent = objElement as GsTextBox;
                                                boolAvoidRepeatedCall = true;
                                                // Returns at once, so no later columns or children
                                                // are checked after the first message.
                                                return false;
                                            }
                                            else if (objElement is GsDateTimePicker)
                                            {
                                                // For date pickers the tab control gets focus and
                                                // the tab is selected before ChangeLevels runs. The
                                                // picker itself is stored in
                                                // objFrameworkElementFocus but not focused here.
                                                if ((objElement as GsDateTimePicker).Tag.ToString() != strColumn)
                                                    continue;
                                                (objTabControl as TabControl).Focus();
                                                (objTabControl as TabControl).SelectedIndex =
                                                        (objTabControl as TabControl).Items.IndexOf(objTab);
                                                objType = objPageCurrent.GetType();
                                                objMethodInfo = objType.GetMethod("ChangeLevels",
                                                    System.Reflection.BindingFlags.DeclaredOnly |
                                                    System.Reflection.BindingFlags.NonPublic |
                                                    System.Reflection.BindingFlags.Instance);
                                                if (objMethodInfo != null)
                                                    objMethodInfo.Invoke(objPageCurrent, new object[] { objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1) });
                                                CommonFunctions.ShowSystemMessage("SYS_MSG_00065", (objElement as GsDateTimePicker).GsFieldName.Replace(":", ""),
                                                " should not be NULL.", true);
                                                boolAvoidRepeatedCall = false;
                                                objFrameworkElementFocus = objElement as GsDateTimePicker;
                                                boolAvoidRepeatedCall = true;
                                                // Ends the check after the date picker message, like
                                                // the text box case.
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
                // Children are visited whether or not this row's level had required columns
                // configured.
                objDataRelationCollection = objDataRow.Table.ChildRelations;
                foreach (DataRelation objData in objDataRelationCollection)
                {
                    if (objDataRow.RowState != DataRowState.Deleted)
                    {
                            foreach (DataRow objDataRelationRow in objDataRow.GetChildRows(objData))
                            {
                                // A child that fails has already shown its message, so false is
                                // passed straight back up the recursion.
                                if (!CheckEmptyEdit(objDataRelationRow))
                                {
                                    return false;
                                }
                            }
                    }
                }
                /*child verification*/
                return boolReturn;
                
            }
            catch (Exception ex)
            {
                // The error is shown and the row is reported as failing, which also stops the
                // parent's recursion.
                ShowException(ex);
                ex = null;
                return false;
            }
            finally
            {
                // Clears the local references on every exit path, including the early returns
                // above.
                objDataGrid = null;
                objType = null;
                objMethodInfo = null;
                objGrid = null;
                objTabControl = null;
                objDataRelationCollection = null;
            }
        }
    }
}
