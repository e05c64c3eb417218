/*
 * Routes toolbar, menu and keyboard commands to handlers on the active window, binds DataSet
 * tables to page controls, and rebuilds per-tab field lists. CommonToolbar turns the sender into a
 * button name such as "btnSave", then either acts on the shared DataGrid directly or uses
 * reflection to call a handler with a fixed name that the window's own class declares. The mode
 * flags boolFind and boolSearch, held in shared static state, decide which actions are allowed and
 * whether row changes are passed back to the window. The BindData overloads bind a table's default
 * collection view to a list grid and to the form grids inside tabs, then accept changes so later
 * edits start from a clean row state. ReInitializeCommonValues walks tabLevel1 to tabLevel9, tunes
 * input controls and records which fields each tab holds, then always calls GenerateDS.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Reflection;
using System.Windows.Input;
using System.Windows.Data;
using Evtaren.UserControls;
using System.Collections.Specialized;
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.ClientLibrary;
using System.Data.OleDb;
using System.Windows.Threading;
using Evtaren.G8Proxy.FileTransfer;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.G8CLS.Proxy.ListOfValues;
using System.Xml.Schema;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

namespace Evtaren.G8CLS.ClientLibrary
{
public partial class CommonFunctions
{
    /// <summary>
    /// Handles one toolbar action for objWindowCurrent, using objDataGridPresent as the grid for
    /// row navigation, sorting and audit. Any exception is passed to ShowException, and the finally
    /// block resets the cursor, so an action that sets the wait cursor never leaves it on.
    /// </summary>
    public static void CommonToolbar(Window objWindowCurrent, DataGrid objDataGridPresent, object objSender, RoutedEventArgs objRoutedEventArgs)
    {
        Type objType = null;
        MethodInfo objMethodInfo;
        Audit objAudit;
        Audit1 objAudit1; object objTabControl; string stringToolbarName = "";
        try
        {
            
            // Three kinds of sender are mapped onto one name: menu items, GsButton toolbar
            // buttons, and routed commands raised by key bindings, where the event args must then
            // be ExecutedRoutedEventArgs carrying a RoutedUICommand.
            if (objSender is MenuItem)
            {
                // The first seven characters of the menu item name are dropped and "btn" is put in
                // front, so a menu item whose name has a seven-character prefix followed by "Save"
                // maps to "btnSave", the same case the toolbar button hits.
                stringToolbarName = "btn" + ((MenuItem)objSender).Name.Remove(0, 7);
            }
            
             else
            {
                if (objSender is GsButton)
                    stringToolbarName = ((GsButton)objSender).Name;
                else
                    stringToolbarName = "btn" + ((RoutedUICommand)((ExecutedRoutedEventArgs)objRoutedEventArgs).Command).Name;
            }
            // objType is set only here; every later GetMethod call reads it, so the reflected
            // actions need a window.
            if (objWindowCurrent != null)
            {
                objType = objWindowCurrent.GetType();
                
                    ((ToolBar)objWindowCurrent.FindName("toolbarCommon")).Focus();

            }
            switch (stringToolbarName)
            {
                case "btnClose":
                    objWindowCurrent.Close();
                    break;
                case "btnAdd":
                    // A new row is added only when the connection check passes and find mode is
                    // off; in find mode the user gets a message instead.
                    if (VerifyConnection())
                    {
                        if (boolFind != true)
                        {
                            objWindowCurrent.Cursor = Cursors.Wait;
                            // The lookup searches only non-public instance methods declared on the
                            // window's own class, not inherited ones. A window that declares no
                            // InsertNewRow gets null back, and the action does nothing.
                            objMethodInfo = objType.GetMethod("InsertNewRow", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                            if (objMethodInfo != null)
                            {
                                objMethodInfo.Invoke(objWindowCurrent, null);
                            }

                        }
                        else
                            ShowSystemMessage("SYS_MSG_00039", "Function key not allowed.");
                    }
                    break;
               
                case "btnSave":
                    if (boolFind != true)
                    {
                        // The find copy is cleared before Save is called, so any saved state of
                        // the find step is gone by the time the window's save handler runs.
                        ClearFindCopy();
                        objWindowCurrent.Cursor = Cursors.Wait;
                        objMethodInfo = objType.GetMethod("Save", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                        if (objMethodInfo != null)
                        {
                            objMethodInfo.Invoke(objWindowCurrent, null);
                        }
                    }
                    else
                        ShowSystemMessage("SYS_MSG_00039", "Function key not allowed.");
                    break;
                case "btnDelete":
                    if (boolFind != true)
                    {
                        
                        objWindowCurrent.Cursor = Cursors.Wait;
                        // Deleting is left entirely to the window's DeleteRecord method; this code
                        // does not touch the grid or the data.
                        objMethodInfo = objType.GetMethod("DeleteRecord", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                        if (objMethodInfo != null)
                        {
                            objMethodInfo.Invoke(objWindowCurrent, null);
                        }
                    }
                    else
                        ShowSystemMessage("SYS_MSG_00039", "Function key not allowed.");
                    break;
                case "btnFirst":
                    // With an empty grid the selection is left alone, but the row-click handler
                    // below is still called when not in search mode.
                    if (objDataGridPresent.Items.Count > 0)
                    {
                        if (objDataGridPresent.SelectedIndex != 0)
                        {
                            objDataGridPresent.SelectedIndex = 0;
                            objDataGridPresent.ScrollIntoView(objDataGridPresent.SelectedItem);
                        }
                        else if (objDataGridPresent.SelectedIndex == 0)
                        {
                            ShowSystemMessage("SYS_MSG_00053", "You are in first record.");
                        }
                    }
                    if (boolSearch != true)
                    {
                        // The window's row-click handler is called with the grid as sender and
                        // null event args, so it reacts to the new selection as if the user had
                        // clicked the row. The same call closes all four navigation cases.
                        objMethodInfo = objType.GetMethod("Listview_PreviewMouseLeftButtonUp", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                        if (objMethodInfo != null)
                            objMethodInfo.Invoke(objWindowCurrent, new object[] { objDataGridPresent, null });
                    }
                    break;
                case "btnPrevious":
                    if (objDataGridPresent.Items.Count > 0)
                    {
                        // A SelectedIndex of -1 means no row is selected, and then Previous does
                        // nothing. Index 0 gives the first-record message, and any higher index
                        // moves up one row, for example from 3 to 2.
                        if (objDataGridPresent.SelectedIndex != -1 && objDataGridPresent.SelectedIndex != 0)
                        {
                            objDataGridPresent.SelectedIndex = objDataGridPresent.SelectedIndex - 1;
                            objDataGridPresent.ScrollIntoView(objDataGridPresent.SelectedItem);
                        }
                        else if (objDataGridPresent.SelectedIndex == 0)
                        {
                            ShowSystemMessage("SYS_MSG_00053", "You are in first record.");
                        }
                    }
                    if (boolSearch != true)
                    {
                        objMethodInfo = objType.GetMethod("Listview_PreviewMouseLeftButtonUp", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                        if (objMethodInfo != null)
                            objMethodInfo.Invoke(objWindowCurrent, new object[] { objDataGridPresent, null });
                    }
                    break;
                case "btnNext":
                    if (objDataGridPresent.Items.Count > 0)
                    {
                        // Next moves down one row unless nothing is selected or the last row is
                        // selected. With 5 rows, index 2 becomes 3, while index 4 equals Count - 1
                        // and shows the last-record message.
                        if (objDataGridPresent.SelectedIndex != -1 && objDataGridPresent.SelectedIndex != (objDataGridPresent.Items.Count - 1))
                        {
                            objDataGridPresent.SelectedIndex = objDataGridPresent.SelectedIndex + 1;
                            objDataGridPresent.ScrollIntoView(objDataGridPresent.SelectedItem);
                        }
                        else if (objDataGridPresent.SelectedIndex == (objDataGridPresent.Items.Count - 1))
                        {
                            ShowSystemMessage("SYS_MSG_00054", "You are in last record");
                        }
                    }
                    if (boolSearch != true)
                    {
                        objMethodInfo = objType.GetMethod("Listview_PreviewMouseLeftButtonUp", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                        if (objMethodInfo != null)
                            objMethodInfo.Invoke(objWindowCurrent, new object[] { objDataGridPresent, null });
                    }
                    break;
                case "btnLast":
                    if (objDataGridPresent.Items.Count > 0)
                    {
                        // Last jumps straight to Count - 1, so with 5 rows any index other than 4,
                        // including -1, becomes 4.
                        if (objDataGridPresent.SelectedIndex != (objDataGridPresent.Items.Count - 1))
                        {
                            objDataGridPresent.SelectedIndex = objDataGridPresent.Items.Count - 1;
                            objDataGridPresent.ScrollIntoView(objDataGridPresent.SelectedItem);
                        }
                        else if (objDataGridPresent.SelectedIndex == (objDataGridPresent.Items.Count - 1))
                        {
                            ShowSystemMessage("SYS_MSG_00054", "You are in last record");
                        }
                    }
                    if (boolSearch != true)
                    {
                        objMethodInfo = objType.GetMethod("Listview_PreviewMouseLeftButtonUp", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                        if (objMethodInfo != null)
                            objMethodInfo.Invoke(objWindowCurrent, new object[] { objDataGridPresent, null }); 
                    }
                    break;
                case "btnAscending":
                    // Outside search mode, sorting is a navigation step, so unsaved changes are
                    // dealt with first. A false answer from NavigationConfirmSaveChanges stops the
                    // sort.
                    if (boolSearch != true)
                    {
                        if (NavigationConfirmSaveChanges() == false)
                            break;
                        // This condition is true only when boolMsgSaveSucess holds false, so a
                        // failed save stops the sort while null or true lets it go ahead.
                        if (boolMsgSaveSucess != null && (boolMsgSaveSucess == false || boolMsgSaveSucess == null))
                            break;
                
                    }
                    // The existing sort descriptions are cleared so the grid is sorted by one
                    // column only.
                    objDataGridPresent.Items.SortDescriptions.Clear();
                    // The sort column comes from the grid's Tag when set, otherwise from the
                    // shared stringSort value; either must name a property of the grid's items.
                    if (objDataGridPresent.Tag != null)
                    {
                        objDataGridPresent.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription(objDataGridPresent.Tag.ToString(), System.ComponentModel.ListSortDirection.Ascending));
                    }
                    else
                    {
                        objDataGridPresent.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription(stringSort, System.ComponentModel.ListSortDirection.Ascending));
                    }
                    
                    if (boolSearch != true)
                    {
                        // Default values are reloaded after the sort only outside search mode.
                        LoadDefaultValues();
                    }
                    
                    break;
                case "btnDescending":
                    // The same save check and single-column rule as the ascending case apply here,
                    // with the direction reversed.
                    if (boolSearch != true)
                    {
                        if (NavigationConfirmSaveChanges() == false)
                            break;
                        if (boolMsgSaveSucess != null && (boolMsgSaveSucess == false || boolMsgSaveSucess == null))
                            break;
                        
                    }
                    objDataGridPresent.Items.SortDescriptions.Clear();
                    if (objDataGridPresent.Tag != null)
                    {
                        objDataGridPresent.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription(objDataGridPresent.Tag.ToString(), System.ComponentModel.ListSortDirection.Descending));
                    }
                    else
                    {
                        objDataGridPresent.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription(stringSort, System.ComponentModel.ListSortDirection.Descending));
                    }
                   
                    if (boolSearch != true)
                    {
                        LoadDefaultValues();
                    }
                    break;
                case "btnNextBlock":
                    // Next Block steps to the next enabled tab of tabList. After the last tab it
                    // runs the window's search and goes back to the first tab. In search mode it
                    // leaves the page instead.
                    if (boolFind != true)
                    {
                        bool boolTab2 = false; int intNext = 0;
                        // boolTab2 records whether a tabLevel2 control exists and is visible; it
                        // decides below whether tab index 2 may be chosen.
                        if (objWindowCurrent.FindName("tabLevel2") != null)
                        {
                            if ((objWindowCurrent.FindName("tabLevel2") as TabControl).Visibility == Visibility.Visible)
                            {
                                boolTab2 = true;
                            }
                        }
                        if (boolSearch != true)
                        {
                            objTabControl = objWindowCurrent.FindName("tabList");

                            // intNext is a zero-based tab index: when the tab at index 1 is
                            // selected, intNext starts at 2.
                            intNext = (objTabControl as TabControl).SelectedIndex + 1;

                            // When the next index would be 2 and tabLevel2 is not shown, the loop
                            // starts from 1 instead.
                            if (intNext == 2 && boolTab2 == false)
                            {
                                intNext = 1;
                            }
                            // The bound is inclusive, so the loop reaches index Items.Count, one
                            // past the last tab, and that value is the signal to wrap around.
                            for (int iColValue = intNext; iColValue <= (objTabControl as TabControl).Items.Count; iColValue++)
                            {
                                // Past the last tab: the search handler runs and the layout is
                                // reset. Then TabNavigation gets 1, since iColValue is set to 0
                                // and the argument is one-based. For example, with 3 tabs and
                                // index 2 selected, intNext is 3, which equals Count, so the wrap
                                // happens at once.
                                if (iColValue == (objTabControl as TabControl).Items.Count)
                                {
                                    objMethodInfo = objType.GetMethod("BtnSearch_Click", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                                    if (objMethodInfo != null)
                                    {
                                        objMethodInfo.Invoke(objWindowCurrent, new object[] { null, null });
                                        ResetPageLayout();
                                    }
                                    iColValue = 0;
                                    // Without a BtnSearch_Click method on the window, the wrap
                                    // stops here and TabNavigation is not called.
                                    if (objMethodInfo == null)
                                        break;
                                    objMethodInfo = objType.GetMethod("TabNavigation", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                                    if (objMethodInfo != null)
                                    {
                                        objMethodInfo.Invoke(objWindowCurrent, new object[] { (iColValue + 1) });
                                    }
                                    break;
                                }
                                else if ((objTabControl as TabControl).Items[iColValue] as TabItem != null)
                                {
                                    // Items that are not TabItems, or tabs that are disabled, are
                                    // skipped, and the loop moves on to the next index.
                                    if ((objTabControl as TabControl).Items[iColValue] is TabItem && ((TabItem)(objTabControl as TabControl).Items[iColValue]).IsEnabled)
                                    {
                                        objMethodInfo = objType.GetMethod("TabNavigation", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                                        if (objMethodInfo != null)
                                        {
                                            // TabNavigation takes a one-based tab number, so the
                                            // tab at index 2 is passed as 3.
                                            objMethodInfo.Invoke(objWindowCurrent, new object[] { (iColValue + 1) });
                                            break;
                                        }
                                        else
                                        {
                                            if (objWindowCurrent == null)
                                                break;
                                            // When the window has no TabNavigation method, only
                                            // windows whose Tag starts with one of these two
                                            // prefixes run their search. For any other window the
                                            // loop keeps going to later tabs.
                                            if (objWindowCurrent.Tag.ToString().StartsWith("FWM0202") || objWindowCurrent.Tag.ToString().StartsWith("FWM0204"))
                                            {
                                                objMethodInfo = objType.GetMethod("BtnSearch_Click", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                                                if (objMethodInfo != null)
                                                {
                                                    objMethodInfo.Invoke(objWindowCurrent, new object[] { null, null });
                                                    ResetPageLayout();
                                                }
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // In search mode, Next Block leaves the page. The shared update flag
                            // is cleared first, then the stored return page is opened, or
                            // navigation goes back when no return page is set.
                            GsControlUpdated.boolUpdate = false;
                            if (objPageToreturn != null)
                                objNavigationService.Navigate(objPageToreturn);
                            else if (objNavigationService != null)
                            {
                                objNavigationService.GoBack();
                                // The parameter is reassigned only when the navigation content is
                                // a Window, so the finally block always has a window to reset.
                                objWindowCurrent = objNavigationService.Content as Window ?? objWindowCurrent;
                            }

                        }
                    }
                    else
                        ShowSystemMessage("SYS_MSG_00039", "Function key not allowed.");
                    break;

                case "btnListValue":
                    // The window's double-click handler is reused with the shared current text box
                    // as sender, so the toolbar button opens the same list of values as
                    // double-clicking that box.
                    objMethodInfo = objType.GetMethod("TextBox_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                    if (objMethodInfo != null)
                    {
                        objMethodInfo.Invoke(objWindowCurrent, new object[] { objTextBoxCurrent, null });
                    }
                    break;
                case "btnEditor":
                    EditorWindow();
                    break;
                case "btnExport":
                    // A window's own ExportExcell method is preferred. Without it, the window's
                    // context-menu dispatcher is called with the menu label string, so the action
                    // runs through the same path as the grid's context menu.
                    objMethodInfo = objType.GetMethod("ExportExcell", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                    if (objMethodInfo != null)
                    {
                        objMethodInfo.Invoke(objWindowCurrent, null);
                    }
                    else
                    {
                        objMethodInfo = objType.GetMethod("TriggerContextMenuEvents", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                        if (objMethodInfo != null)
                        {
                            objMethodInfo.Invoke(objWindowCurrent, new object[] { "Export to Excel" });
                        }
                    }
                    break;
                case "btnImport":
                    // Import follows the same fallback as export, passing its own context-menu
                    // label.
                    objMethodInfo = objType.GetMethod("ImportExcell", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                    if (objMethodInfo != null)
                    {
                        objMethodInfo.Invoke(objWindowCurrent, null);
                    }
                    else
                    {
                        objMethodInfo = objType.GetMethod("TriggerContextMenuEvents", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                        if (objMethodInfo != null)
                        {
                            objMethodInfo.Invoke(objWindowCurrent, new object[] { "Import to Excel" });
                        }
                    }
                    break;
                case "btnAuditTrial":
                    objWindowCurrent.Cursor = Cursors.Wait;


               
                    // Windows whose Tag does not contain "FCL" open Audit1, and all other windows,
                    // including those with no Tag, open Audit. In both cases a row must be
                    // selected, and the selected item is handed over as a DataRowView.
                    if (objWindowCurrent.Tag != null && !objWindowCurrent.Tag.ToString().Contains("FCL"))
                    {
                        if (objDataGridPresent.SelectedIndex >= 0)
                        {
                            // A new Audit1 window is created only when ShowSingleWindow returns
                            // false for "wndAudit".
                            if (!ShowSingleWindow("wndAudit"))
                            {
                                objAudit1 = new Audit1();
                                objAudit1._objDataRowView = (DataRowView)objDataGridPresent.SelectedItem;
                                ShowWindow(objAudit1);
                            }
                        }
                    }
                    else if (objDataGridPresent.SelectedIndex >= 0)
                    {
                        // This branch checks that the selected item is a DataRowView before
                        // casting it, and creates Audit only when ShowSingleWindow returns false
                        // for "wndAudit1".
                        if (objDataGridPresent.SelectedItem is DataRowView && !ShowSingleWindow("wndAudit1"))
                        {
                            objAudit = new Audit();
                            objAudit._objDataRowView = (DataRowView)objDataGridPresent.SelectedItem;
                            ShowWindow(objAudit);
                        }
                    }

                    break;
                case "btnUserSetting":
                    // Settings errors are caught and shown here, so the switch still breaks out
                    // normally and the outer handler is not reached.
                    try
                    {
                        objMethodInfo = objType.GetMethod("SaveUserSettings", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                        if (objMethodInfo != null)
                        {
                            objMethodInfo.Invoke(objWindowCurrent, null);
                        }
                    }
                    catch (Exception objException)
                    {
                        ShowException(objException); objException = null;
                    }
                    break;
                case "btnLabel":
                    try
                    {
                        // Localization is applied to the LayoutRoot grid from a fixed XML file,
                        // using the window Tag as the screen key. Any failure is shown here and
                        // goes no further.
                        Grid objRoot = ((Grid)objWindowCurrent.FindName("LayoutRoot"));
                        CreateLocalization("C:\\Evtaren\\G8CLS\\Eng.xml", objWindowCurrent.Tag.ToString(), objRoot);
                    }
                    catch (Exception objException)
                    {
                        ShowException(objException); objException = null;
                    }

                    break;
                case "btnAuditLog":
                    objWindowCurrent.Cursor = Cursors.Wait;

                    try
                    {
                        string _stringID = "";
                        // For non-"FCL" windows the audit log is keyed by a record id. The id is
                        // read from the first row of table "t1" in objDatasetTosave, in the column
                        // named by datagridLevel1's Tag. It is left empty when that dataset has no
                        // tables.
                        DataGrid dg = (DataGrid)objWindowCurrent.FindName("datagridLevel1");
                        if (objWindowCurrent.Tag != null && !objWindowCurrent.Tag.ToString().Contains("FCL"))
                        {
                            if (dg != null && !ShowSingleWindow("wndAudit"))
                            {
                                string _stringTemp = dg.Tag.ToString();
                                _stringID = objDatasetTosave.Tables.Count > 0 ? objDatasetTosave.Tables["t1"].Rows[0][dg.Tag.ToString()].ToString() : "";
                                AuditLog _objAudit1 = new AuditLog(_stringID);
                                ShowWindow(_objAudit1);
                            }
                        }
                        else if (objDataGridPresent != null && objDataGridPresent.SelectedItem is DataRowView && !ShowSingleWindow("wndAudit1"))
                        {
                            objAudit = new Audit();
                            objAudit._objDataRowView = (DataRowView)objDataGridPresent.SelectedItem;
                            ShowWindow(objAudit);
                        }
                    }
                    catch (Exception objException)
                    {
                        ShowException(objException); objException = null;
                    }

                    break;
                default:
                    break;
            }
        }
        catch (Exception objException)
        {
            ShowException(objException);objException = null;
        }
        finally
        {
            // The cursor is set back to the arrow even after an exception, which undoes the wait
            // cursor set by several cases.
            objWindowCurrent.Cursor = Cursors.Arrow;
            objType = null; objMethodInfo = null; objAudit = null; objAudit1 = null; objTabControl = null; stringToolbarName = null;
        }
    }

    /// <summary>
    /// Binds table "t1" to the current page's grdContainer grid, then calls AcceptChanges on that
    /// table. Nothing happens when objPageCurrent is null, and any failure, such as a missing
    /// container or table, is passed to ShowException.
    /// </summary>
    public static void BindData(DataSet objDataSet)
    {
        object dgridPersonal;
        try
        {
            if (objPageCurrent != null)
            {
                dgridPersonal = objPageCurrent.FindName("grdContainer");
                ((Grid)dgridPersonal).DataContext = CollectionViewSource.GetDefaultView(objDataSet.Tables["t1"]);
                // AcceptChanges marks every row of "t1" as unchanged, so only edits made after
                // binding count as pending changes.
                objDataSet.Tables["t1"].AcceptChanges();
            }
        }
        catch (Exception objException)
        {
            ShowException(objException); objException = null;
        }
        finally
        {
            dgridPersonal = null;
        }
    }
    /// <summary>
    /// Binds the named table to the list grid and to every tab form of objTablLevel, and only while
    /// a current page is set. The list grid and all the tab forms get the same default view, so
    /// they show the same rows.
    /// </summary>
    public static void BindData(DataSet objDataSet, DataGrid objListView, TabControl objTablLevel, string stringTableName)
    {
        try
        {
            if (objPageCurrent != null)
            {
                objListView.ItemsSource = CollectionViewSource.GetDefaultView(objDataSet.Tables[stringTableName]);
                foreach (TabItem objTabitem in objTablLevel.Items)
                {
                    // Only tabs whose content is a Grid are bound. When the named table is
                    // missing, no tab is bound and AcceptChanges is not called.
                    if (objTabitem.Content is Grid && objDataSet.Tables[stringTableName] != null)
                    {
                        ((Grid)objTabitem.Content).DataContext = CollectionViewSource.GetDefaultView(objDataSet.Tables[stringTableName]);
                        // AcceptChanges runs once for each bound tab; after the first call the
                        // rows are already unchanged.
                        objDataSet.Tables[stringTableName].AcceptChanges();
                    }
                }
            }
        }
        catch (Exception objException)
        {
            ShowException(objException); objException = null;
        }
    }
    /// <summary>
    /// Binds the same way as the four-argument overload. The list grid gets the table's default
    /// view, and each Grid-content tab of objTablLevel gets it as its DataContext.
    /// </summary>
    public static void BindData(DataSet objDataSet, DataGrid objListView, TabControl objTablist, TabControl objTablLevel, string stringTableName)
    {
        try
        {
            if (objPageCurrent != null)
            {
                objListView.ItemsSource = CollectionViewSource.GetDefaultView(objDataSet.Tables[stringTableName]);
                foreach (TabItem objTabitem in objTablLevel.Items)
                {
                    if (objTabitem.Content is Grid && objDataSet.Tables[stringTableName] != null)
                    {
                        ((Grid)objTabitem.Content).DataContext = CollectionViewSource.GetDefaultView(objDataSet.Tables[stringTableName]);
                        objDataSet.Tables[stringTableName].AcceptChanges();
                    }
                }
            }
        }
        catch (Exception objException)
        {
            ShowException(objException); objException = null;
        }
    }

    /// <summary>
    /// Rebuilds objNameValueCollection, which records the field names held by each level tab. The
    /// key is the tab number as text, from "1" to "9", and each value is a field name. Because
    /// NameValueCollection.Add with an existing key appends the value, a key can hold several
    /// names: if tabLevel1 has visible normal text boxes tagged A and B, key "1" holds both.
    /// </summary>
    public static void ReInitializeCommonValues(Window objPagecurrent)
    {
        object objTab; Grid objGrid; 
        try
        {
            // The collection is set to null first, so it stays null if no tab adds a field; each
            // branch below creates it on first use.
            objNameValueCollection = null;
            // The scan runs only when objDatasetSAP is set. Otherwise the stored stringResult is
            // shown as an error and the collection stays null.
            if (objDatasetSAP != null)
            {
                // Tabs are found by name, from tabLevel1 to tabLevel9; names that are missing or
                // are not TabControls are skipped.
                for (int iTAB = 1; iTAB <= 9; iTAB++)
                {
                    objTab = objPagecurrent.FindName("tabLevel" + iTAB);
                    if (objTab is TabControl)
                    {
                        foreach (TabItem objTabItem in (objTab as TabControl).Items)
                        {
                            // Each tab's content is cast to Grid, and only the Grid's direct
                            // children are inspected. Controls nested inside further panels are
                            // not scanned.
                            objGrid = (Grid)objTabItem.Content;
                            foreach (FrameworkElement objElement in objGrid.Children)
                            {
                                if (objElement is DataGrid)
                                {
                                    DataGrid objDGrid = (DataGrid)objElement;
                                    foreach (GsDataGridTemplateColumn Col in objDGrid.Columns)
                                    {
                                        // In a DataGrid only INVENTORY columns are recorded, and
                                        // they are recorded under their SortMemberPath rather than
                                        // a Tag.
                                        if (Col.GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.INVENTORY)
                                        {
                                            if (objNameValueCollection == null)
                                            {
                                                objNameValueCollection = new NameValueCollection();
                                            }
                                            if (iTAB == 1)
                                            {
                                                objNameValueCollection.Add("1", Col.SortMemberPath);
                                            }
                                            else if (iTAB == 2)
                                                objNameValueCollection.Add("2", Col.SortMemberPath);
                                            else if (iTAB == 3)
                                                objNameValueCollection.Add("3", Col.SortMemberPath);
                                            else if (iTAB == 4)
                                                objNameValueCollection.Add("4", Col.SortMemberPath);
                                            else if (iTAB == 5)
                                                objNameValueCollection.Add("5", Col.SortMemberPath);
                                            else if (iTAB == 6)
                                                objNameValueCollection.Add("6", Col.SortMemberPath);
                                            else if (iTAB == 7)
                                                objNameValueCollection.Add("7", Col.SortMemberPath);
                                            else if (iTAB == 8)
                                                objNameValueCollection.Add("8", Col.SortMemberPath);
                                            else if (iTAB == 9)
                                                objNameValueCollection.Add("9", Col.SortMemberPath);
                                        }
                                    }
                                }
                                else if (objElement is GsTextBox)
                                {
                                    (objElement as GsTextBox).ContextMenu = null;
                                    // Text boxes lose their context menu and drag-and-drop, and
                                    // those that show a list of values are switched to upper-case
                                    // input.
                                    if ((objElement as GsTextBox).GsShowListValue == true)
                                    {
                                        (objElement as GsTextBox).CharacterCasing = CharacterCasing.Upper;
                                    }
                                    (objElement as GsTextBox).AllowDrop = false;
                                    // A text box is recorded by its Tag when its field type is
                                    // NORMAL or its type-change flag is set, and only while it is
                                    // visible. Hidden fields never enter the collection.
                                    if (((GsTextBox)objElement).GsFieldType == GsTextBox._FieldType.NORMAL || ((GsTextBox)objElement).GsFieldTypeChange == true)
                                    {
                                        if ((((GsTextBox)objElement)).Visibility == Visibility.Visible)
                                        {
                                            if (objNameValueCollection == null)
                                            {
                                                objNameValueCollection = new NameValueCollection();
                                            }
                                            if (iTAB == 1)
                                            {
                                                objNameValueCollection.Add("1", ((GsTextBox)objElement).Tag.ToString());
                                            }
                                            else if (iTAB == 2)
                                                objNameValueCollection.Add("2", ((GsTextBox)objElement).Tag.ToString());
                                            else if (iTAB == 3)
                                                objNameValueCollection.Add("3", ((GsTextBox)objElement).Tag.ToString());
                                            else if (iTAB == 4)
                                                objNameValueCollection.Add("4", ((GsTextBox)objElement).Tag.ToString());
                                            else if (iTAB == 5)
                                                objNameValueCollection.Add("5", ((GsTextBox)objElement).Tag.ToString());
                                            else if (iTAB == 6)
                                                objNameValueCollection.Add("6", ((GsTextBox)objElement).Tag.ToString());
                                            else if (iTAB == 7)
                                                objNameValueCollection.Add("7", ((GsTextBox)objElement).Tag.ToString());
                                            else if (iTAB == 8)
                                                objNameValueCollection.Add("8", ((GsTextBox)objElement).Tag.ToString());
                                            else if (iTAB == 9)
                                                objNameValueCollection.Add("9", ((GsTextBox)objElement).Tag.ToString());
                                        }
                                    }
                                }
                                else if (objElement is GsDateTimePicker)
                                {
                                    (objElement as GsDateTimePicker).ContextMenu = null;
                                    (objElement as GsDateTimePicker).AllowDrop = false;
                                    // Date pickers follow the same rules as text boxes: no context
                                    // menu, no drop, and visible NORMAL or changed fields recorded
                                    // by Tag.
                                    if (((GsDateTimePicker)objElement).GsFieldType == GsDateTimePicker._FieldType.NORMAL || ((GsDateTimePicker)objElement).GsFieldTypeChanged == true)
                                    {
                                        if ((((GsDateTimePicker)objElement)).Visibility == Visibility.Visible)
                                        {
                                            if (objNameValueCollection == null)
                                            {
                                                objNameValueCollection = new NameValueCollection();
                                            }
                                            if (iTAB == 1)
                                            {
                                                objNameValueCollection.Add("1", ((GsDateTimePicker)objElement).Tag.ToString());
                                            }
                                            else if (iTAB == 2)
                                                objNameValueCollection.Add("2", ((GsDateTimePicker)objElement).Tag.ToString());
                                            else if (iTAB == 3)
                                                objNameValueCollection.Add("3", ((GsDateTimePicker)objElement).Tag.ToString());
                                            else if (iTAB == 4)
                                                objNameValueCollection.Add("4", ((GsDateTimePicker)objElement).Tag.ToString());
                                            else if (iTAB == 5)
                                                objNameValueCollection.Add("5", ((GsDateTimePicker)objElement).Tag.ToString());
                                            else if (iTAB == 6)
                                                objNameValueCollection.Add("6", ((GsDateTimePicker)objElement).Tag.ToString());
                                            else if (iTAB == 7)
                                                objNameValueCollection.Add("7", ((GsDateTimePicker)objElement).Tag.ToString());
                                            else if (iTAB == 8)
                                                objNameValueCollection.Add("8", ((GsDateTimePicker)objElement).Tag.ToString());
                                            else if (iTAB == 9)
                                                objNameValueCollection.Add("9", ((GsDateTimePicker)objElement).Tag.ToString());
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // This message appears only when objDatasetSAP is null, and it reports whatever
                // result text was stored last.
                ShowErrorMessage(stringResult);
            }
            // stringRemoveChildValue is cleared only on the path that ends without an exception.
            stringRemoveChildValue = null;
        }
        catch (Exception objException)
        {
            ShowException(objException);objException = null;
        }
        finally
        {

            objTab = null; objServerSettings = null;
            // GenerateDS runs in the finally block, so it is called after every scan, including
            // one that threw or was skipped because objDatasetSAP was null. objServerSettings is
            // always set to null before it runs.
            objGrid = null; GenerateDS();
        }
    }
}
}
