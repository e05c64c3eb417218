/*
 * Routes toolbar actions from buttons, menu items and routed commands to whichever page is
 * currently active. CommonToolbar first turns the sender into a "btn…" action name, then reads
 * shared static state (objPageCurrent, objDataGridCurrent, boolFind, boolSearch and others) to
 * pick what to do. Most actions invoke non-public instance methods found by name on the page's
 * type through reflection, so a page takes part in an action just by declaring a method with the
 * expected name and parameters; a page without it makes that action do nothing. Record navigation
 * and sorting work directly on objDataGridCurrent, and both exit actions close the connection and
 * end the process. Exceptions reach ShowException, and the finally block sets the page cursor back
 * to an arrow whenever a page is set.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Reflection;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;
using System.Xml.Serialization;
using Evtaren.UserControls;
using System.ServiceModel;


namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region Common Event

        /// <summary>
        /// Trigger to common tool bar actions
        /// </summary>
        /// <param name="objSender">Object of the control</param>
        /// <param name="objRoutedEventArgs">RoutedUI event</param>
        public static void CommonToolbar(object objSender, RoutedEventArgs objRoutedEventArgs)
        {
            // Runtime type of the current page; every reflection lookup below goes through it, so
            // with no current page it stays null and those lookups throw into the outer catch.
            Type objWindowType = null;
            MethodInfo objMethodInfo;
            Process objProcessList;
            string strName = "";
            // Holds the grid row selected before focus moves to the toolbar, so the same row can
            // be selected again right afterwards.
            DataRowView objDataRowView = null;
            try
            {
                // Every switch case compares against a "btn" + name string, so all three sender
                // kinds must produce names in that same form.
                string strControlName;
                if (objSender is MenuItem)
                {
                    // A menu item's name loses its first seven characters and gets "btn" in front;
                    // e.g. "MenuItmSave" becomes "btnSave". A name shorter than seven characters
                    // makes Remove throw, and the outer catch shows the error.
                    strControlName = "btn" + ((MenuItem)objSender).Name.Remove(0, 7);
                }
                else if (objSender is GsButton)
                {
                    // A GsButton's name is used unchanged, so it must already carry the btn prefix
                    // to match a case.
                    strControlName = ((GsButton)objSender).Name;
                }
                else
                {
                    // Any other sender is treated as a command binding: the args must be
                    // ExecutedRoutedEventArgs holding a RoutedUICommand, whose Name gets the btn
                    // prefix; any other args or command type throws InvalidCastException into the
                    // outer catch.
                    strControlName = "btn" + ((RoutedUICommand)((ExecutedRoutedEventArgs)objRoutedEventArgs).Command).Name;
                }

                // Preparation is skipped when no page is current; cases that then use the page or
                // its type throw and end in the outer catch.
                if (objPageCurrent != null)
                {
                    
                    // Only a DataRowView selection is remembered; other kinds of selected item are
                    // left alone.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        objDataRowView = (DataRowView)objDataGridCurrent.SelectedItem;
                    }
                    objWindowType = objPageCurrent.GetType();
                    // Moving focus to the toolbar container takes it out of the page's editors;
                    // the row captured above is re-selected right after this, so the action still
                    // works on the row the user had.
                    if ((ContentControl)objPageCurrent.FindName("ContentControlToolBar") != null)
                    {  
                        ((ContentControl)objPageCurrent.FindName("ContentControlToolBar")).Focus();
                    }
                    if (objDataRowView != null)
                    {
                        // Re-applies the captured row in case the focus change moved or cleared
                        // the grid selection.
                        objDataGridCurrent.SelectedItem = objDataRowView;
                    }
                }
                // A name with no matching case does nothing apart from the cursor reset in the
                // finally block.
                switch (strControlName)
                {
                    case "btnClose":
                        if (boolSearch)
                        {
                            // In search mode Close only clears the shared search state (id, item
                            // id, index, row and page number) and closes the current page, leaving
                            // the application running.
                            stringID = null;
                            stringSrchItemID = null;
                            intSrchItemIdex = 0;
                            objDataRowSrchItem = null;
                            intSrchPageNo = 0;
                            objPageCurrent.Close();
                        }
                        else if (ShowConfirmMessage("SYS_MSG_00019", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes && ConfirmSaveChanges())
                        {
                            // Reached only when the user answers Yes and ConfirmSaveChanges
                            // returns true; because && short-circuits, ConfirmSaveChanges runs
                            // only after a Yes. The connection is closed first, then the
                            // application is shut down and the process killed.
                            ConnectionClose();
                            objApplication.Shutdown();
                            objProcessList = Process.GetCurrentProcess();
                            objProcessList.Kill();
                        }
                        else
                        {
                            // Any other answer, or a false ConfirmSaveChanges, keeps the
                            // application running and calls the page's ChangeProperty.
                            // DeclaredOnly | Instance | NonPublic matches only non-public instance
                            // methods declared on the page's own class, not inherited or public
                            // ones; when none matches, GetMethod returns null and the call is
                            // skipped.
                            objMethodInfo = objWindowType.GetMethod("ChangeProperty", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                            if (objMethodInfo != null)
                            {
                                // Exceptions raised inside a method called through Invoke arrive
                                // wrapped in TargetInvocationException and are handled by the
                                // outer catch.
                                objMethodInfo.Invoke(objPageCurrent, null);
                            }
                        }
                        break;
                    case "btnGateWayExit":
                        // Unlike Close, this exit asks for no confirmation and runs no save check.
                        ConnectionClose();
                        objApplication.Shutdown();
                        objProcessList = Process.GetCurrentProcess();
                        objProcessList.Kill();
                        break;
                    case "btnFind":
                        // The wait cursor set here is put back by the finally block, not by this
                        // case.
                        objPageCurrent.Cursor = Cursors.Wait;
                        objMethodInfo = objWindowType.GetMethod("BtnFind_Click", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                        if (objMethodInfo != null)
                        {
                            // BtnFind_Click is called like a click handler with both sender and
                            // args null, so the page's handler must cope with null arguments.
                            objMethodInfo.Invoke(objPageCurrent, new object[2] { null, null });
                        }
                        break;
                    case "btnAdd":
                        // VerifyConnection gates Add; when it returns false nothing else happens
                        // here.
                        if (VerifyConnection())
                        {
                            // While boolFind is true, Add, Save, Delete and Next Block are refused
                            // with message SYS_MSG_00039 and its fallback text instead of reaching
                            // the page.
                            if (boolFind == false)
                            {
                                objPageCurrent.Cursor = Cursors.Wait;
                                objMethodInfo = objWindowType.GetMethod("InsertNewRow", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                                if (objMethodInfo != null)
                                {
                                    objMethodInfo.Invoke(objPageCurrent, null);
                                }
                            }
                            else
                            {
                                ShowSystemMessage("SYS_MSG_00039", "Function key not allowed.");
                            }
                        }
                        break;
                    case "btnSave":
                        if (boolFind == false)
                        {
                            // ClearFindCopy runs before the page's Save, and only when saving is
                            // allowed.
                            ClearFindCopy();
                            objPageCurrent.Cursor = Cursors.Wait;
                            objMethodInfo = objWindowType.GetMethod("Save", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                            if (objMethodInfo != null)
                            {
                                objMethodInfo.Invoke(objPageCurrent, null);
                            }
                        }
                        else
                        {
                            ShowSystemMessage("SYS_MSG_00039", "Function key not allowed.");
                        }
                        break;
                    case "btnDelete":
                        if (boolFind == false)
                        {
                            objPageCurrent.Cursor = Cursors.Wait;
                            // The page's DeleteRecord decides how a delete is done; no
                            // confirmation is asked here.
                            objMethodInfo = objWindowType.GetMethod("DeleteRecord", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                            if (objMethodInfo != null)
                            {
                                objMethodInfo.Invoke(objPageCurrent, null);
                            }
                        }
                        else
                        {
                            ShowSystemMessage("SYS_MSG_00039", "Function key not allowed.");
                        }
                        break;
                    case "btnFirst":
                        // Each record-navigation case needs a current grid with a DataRowView
                        // selected; otherwise the case does nothing at all.
                        if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                        {
                            if (objDataGridCurrent.Items.Count > 0)
                            {
                                if (objDataGridCurrent.SelectedIndex != 0)
                                {
                                    // First jumps to index 0 and scrolls it into view; when
                                    // already at index 0 only the first-record message is shown.
                                    objDataGridCurrent.SelectedIndex = 0;
                                    objDataGridCurrent.ScrollIntoView(objDataGridCurrent.SelectedItem);
                                }
                                else if (objDataGridCurrent.SelectedIndex == 0)
                                {
                                    ShowSystemMessage("SYS_MSG_00053", "You are in first record.");
                                }
                            }
                            if (boolSearch == false)
                            {
                                // After navigating, even when the index did not change, the page's
                                // Listview_PreviewMouseLeftButtonUp is invoked with the grid as
                                // sender and null args so the page handles the current selection;
                                // this is skipped in search mode.
                                objMethodInfo = objWindowType.GetMethod("Listview_PreviewMouseLeftButtonUp", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                                if (objMethodInfo != null)
                                {
                                    objMethodInfo.Invoke(objPageCurrent, new[] { objDataGridCurrent, null });
                                }
                            }
                        }
                        break;
                    case "btnPrevious":
                        if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                        {
                            if (objDataGridCurrent.Items.Count > 0)
                            {
                                // Previous steps back one row, e.g. index 3 becomes 2; index 0
                                // shows the first-record message and index -1 leaves the selection
                                // as it is.
                                if (objDataGridCurrent.SelectedIndex != -1 && objDataGridCurrent.SelectedIndex != 0)
                                {
                                    objDataGridCurrent.SelectedIndex = objDataGridCurrent.SelectedIndex - 1;
                                    objDataGridCurrent.ScrollIntoView(objDataGridCurrent.SelectedItem);
                                }
                                else if (objDataGridCurrent.SelectedIndex == 0)
                                {
                                    ShowSystemMessage("SYS_MSG_00053", "You are in first record.");
                                }
                            }
                            if (boolSearch == false)
                            {
                                objMethodInfo = objWindowType.GetMethod("Listview_PreviewMouseLeftButtonUp", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                                if (objMethodInfo != null)
                                {
                                    objMethodInfo.Invoke(objPageCurrent, new[] { objDataGridCurrent, null });
                                }
                            }
                        }
                        break;
                    case "btnNext":
                        if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                        {
                            if (objDataGridCurrent.Items.Count > 0)
                            {
                                // Next steps forward one row; with 5 items, index 2 becomes 3,
                                // while index 4 (Count - 1) shows the last-record message.
                                if (objDataGridCurrent.SelectedIndex != -1 && objDataGridCurrent.SelectedIndex != objDataGridCurrent.Items.Count - 1)
                                {
                                    objDataGridCurrent.SelectedIndex = objDataGridCurrent.SelectedIndex + 1;
                                    objDataGridCurrent.ScrollIntoView(objDataGridCurrent.SelectedItem);
                                }
                                else if (objDataGridCurrent.SelectedIndex == objDataGridCurrent.Items.Count - 1)
                                {
                                    ShowSystemMessage("SYS_MSG_00054", "You are in last record");
                                }
                            }
                            if (boolSearch == false)
                            {
                                objMethodInfo = objWindowType.GetMethod("Listview_PreviewMouseLeftButtonUp", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                                if (objMethodInfo != null)
                                {
                                    objMethodInfo.Invoke(objPageCurrent, new[] { objDataGridCurrent, null });
                                }
                            }
                        }
                        break;
                    case "btnLast":
                        if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                        {
                            if (objDataGridCurrent.Items.Count > 0)
                            {
                                // Last jumps to Count - 1, e.g. to index 4 when the grid holds 5
                                // items.
                                if (objDataGridCurrent.SelectedIndex != objDataGridCurrent.Items.Count - 1)
                                {
                                    objDataGridCurrent.SelectedIndex = objDataGridCurrent.Items.Count - 1;
                                    objDataGridCurrent.ScrollIntoView(objDataGridCurrent.SelectedItem);
                                }
                                else if (objDataGridCurrent.SelectedIndex == objDataGridCurrent.Items.Count - 1)
                                {
                                    ShowSystemMessage("SYS_MSG_00054", "You are in last record");
                                }
                            }
                            if (boolSearch == false)
                            {
                                objMethodInfo = objWindowType.GetMethod("Listview_PreviewMouseLeftButtonUp", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                                if (objMethodInfo != null)
                                {
                                    objMethodInfo.Invoke(objPageCurrent, new[] { objDataGridCurrent, null });
                                }
                            }
                        }
                        break;
                    case "btnAscending":
                        // Outside search mode, sorting first goes through
                        // NavigationConfirmSaveChanges; a false result, or boolMsgSaveSucess
                        // explicitly false, leaves the switch without sorting. A null
                        // boolMsgSaveSucess does not block the sort.
                        if (boolSearch == false)
                        {
                            if (!NavigationConfirmSaveChanges())
                            {
                                break;
                            }
                            if (boolMsgSaveSucess.HasValue && ((bool)boolMsgSaveSucess) == false)
                            {
                                break;
                            }
                        }
                        if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                        {
                            // Existing sort keys are cleared so exactly one key is active; the
                            // column comes from the grid's Tag when it is set, otherwise from
                            // stringSort.
                            objDataGridCurrent.Items.SortDescriptions.Clear();
                            if (objDataGridCurrent.Tag != null)
                            {
                                objDataGridCurrent.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription(objDataGridCurrent.Tag.ToString(), System.ComponentModel.ListSortDirection.Ascending));
                            }
                            else
                            {
                                objDataGridCurrent.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription(stringSort, System.ComponentModel.ListSortDirection.Ascending));
                            }
                            if (boolSearch == false)
                            {
                                // LoadDefaultValues runs after the sort only outside search mode.
                                LoadDefaultValues();
                            }
                        }
                        break;
                    case "btnDescending":
                        // Same steps as ascending, with the sort direction reversed.
                        if (boolSearch == false)
                        {
                            if (!NavigationConfirmSaveChanges())
                            {
                                break;
                            }
                            if (boolMsgSaveSucess.HasValue && ((bool)boolMsgSaveSucess) == false)
                            {
                                break;
                            }
                        }
                        if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                        {
                            objDataGridCurrent.Items.SortDescriptions.Clear();
                            if (objDataGridCurrent.Tag != null)
                            {
                                objDataGridCurrent.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription(objDataGridCurrent.Tag.ToString(), System.ComponentModel.ListSortDirection.Descending));
                            }
                            else
                            {
                                objDataGridCurrent.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription(stringSort, System.ComponentModel.ListSortDirection.Descending));
                            }
                            if (boolSearch == false)
                            {
                                LoadDefaultValues();
                            }
                        }
                        break;
                    case "btnNextBlock":
                        if (boolFind == false)
                        {
                            if (boolSearch == false)
                            {
                                bool flagListAndLevelTab2Exists = false;
                                // Level-2 tabs count only when tabLevel2 exists and its Visibility
                                // is Visible; Hidden and Collapsed both leave the flag false.
                                if (objPageCurrent.FindName("tabLevel2") != null && Convert.ToString((objPageCurrent.FindName("tabLevel2") as TabControl).Visibility) == "Visible")
                                {
                                    flagListAndLevelTab2Exists = true;
                                }

                                var tabControl = objPageCurrent.FindName("tabList");
                                // The search for a tab starts just after the selected one. A page
                                // without tabList throws here and ends in the outer catch.
                                int intIteration = (tabControl as TabControl).SelectedIndex + 1;
                                // Index 2 is a start point only when level-2 tabs are visible;
                                // otherwise the search restarts at index 1, e.g. with tab 1
                                // selected and no visible level-2 tabs, tab 1 is navigated to
                                // again if it is an enabled TabItem.
                                if (intIteration == 2 && !flagListAndLevelTab2Exists)
                                {
                                    intIteration = 1;
                                }
                                // The loop has no end test; it leaves only through a break, after
                                // one tab is navigated to or a method lookup fails.
                                for (int intCounter = intIteration; ; intCounter++)
                                {
                                    // Past the last tab the block wraps: the page's
                                    // BtnSearch_Click runs with null args followed by
                                    // ResetPageLayout, and the counter goes back to 0.
                                    if (intCounter == (tabControl as TabControl).Items.Count)
                                    {
                                        objMethodInfo = objWindowType.GetMethod("BtnSearch_Click", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                                        if (objMethodInfo != null)
                                        {
                                            objMethodInfo.Invoke(objPageCurrent, new object[] { null, null });
                                            ResetPageLayout();
                                        }
                                        intCounter = 0;
                                        // A page without BtnSearch_Click is sent to the first tab
                                        // through TabNavigation instead; if it declares neither
                                        // method the loop stops.
                                        if (objMethodInfo == null)
                                        {
                                            objMethodInfo = objWindowType.GetMethod("TabNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                                            if (objMethodInfo == null)
                                            {
                                                break;
                                            }
                                            objMethodInfo.Invoke(objPageCurrent, new object[] { intCounter + 1 });
                                        }
                                    }
                                    // Items that are not TabItem objects, and disabled tabs, are
                                    // skipped by moving on to the next index.
                                    if ((tabControl as TabControl).Items[intCounter] is TabItem == false)
                                    {
                                        continue;
                                    }
                                    if ((tabControl as TabControl).Items[intCounter] is TabItem && (((tabControl as TabControl).Items[intCounter] as TabItem).IsEnabled) == false)
                                    {
                                        if (intCounter != (tabControl as TabControl).Items.Count)
                                        {
                                            continue;
                                        }
                                    }
                                    // TabNavigation takes a one-based tab number, hence intCounter
                                    // + 1; e.g. index 2 is passed as 3.
                                    objMethodInfo = objWindowType.GetMethod("TabNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                                    if (objMethodInfo != null)
                                    {
                                        objMethodInfo.Invoke(objPageCurrent, new object[] { intCounter + 1 });
                                    }
                                    else if (objPageCurrent != null && objPageCurrent.Tag != null && (objPageCurrent.Tag.ToString().StartsWith("FWM0202") || objPageCurrent.Tag.ToString().StartsWith("FWM0204")))
                                    {
                                        // A page without TabNavigation whose Tag starts with one
                                        // of the two listed prefixes runs BtnSearch_Click and
                                        // ResetPageLayout instead; any other such page does
                                        // nothing.
                                        objMethodInfo = objWindowType.GetMethod("BtnSearch_Click", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                                        if (objMethodInfo != null)
                                        {
                                            objMethodInfo.Invoke(objPageCurrent, new object[] { null, null });
                                            ResetPageLayout();
                                        }
                                    }
                                    // Only one tab is navigated to per key press.
                                    break;
                                }
                            }
                            else
                            {
                                // In search mode Next Block leaves the page instead: the update
                                // flag is cleared, then objPageToreturn is navigated to if set,
                                // otherwise the navigation service goes back.
                                GsControlUpdated.boolUpdate = false;
                                if (objPageToreturn != null)
                                {
                                    objNavigationService.Navigate(objPageToreturn);
                                }
                                else if (objNavigationService != null)
                                {
                                    objNavigationService.GoBack();
                                    // objPageCurrent is reassigned only when the navigation
                                    // content is a Window; otherwise the current page is kept.
                                    objPageCurrent = objNavigationService.Content as Window ?? objPageCurrent;
                                }
                            }
                        }
                        else
                        {
                            ShowSystemMessage("SYS_MSG_00039", "Function key not allowed.");
                        }
                        break;
                    case "btnListValue":
                        // List Value invokes the page's double-click handler with
                        // objTextBoxCurrent as sender and null args, as if that text box had been
                        // double-clicked.
                        objMethodInfo = objWindowType.GetMethod("TextBox_MouseDoubleClick", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                        if (objMethodInfo != null)
                        {
                            objMethodInfo.Invoke(objPageCurrent, new object[] { objTextBoxCurrent, null });
                        }
                        break;
                    case "btnEditor":
                        // The editor window opens only when a DataRowView row is selected.
                        if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                        {
                            EditorWindow();
                        }
                        break;
                    case "btnExport":
                        // Export prefers the page's ExportExcell; a page without it receives
                        // "Export to Excel" through TriggerContextMenuEvents. Import follows the
                        // same pattern with ImportExcell and "Import to Excel".
                        objMethodInfo = objWindowType.GetMethod("ExportExcell", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                        if (objMethodInfo != null)
                        {
                            objMethodInfo.Invoke(objPageCurrent, null);
                        }
                        else
                        {
                            objMethodInfo = objWindowType.GetMethod("TriggerContextMenuEvents", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                            if (objMethodInfo != null)
                            {
                                objMethodInfo.Invoke(objPageCurrent, new object[] { "Export to Excel" });
                            }
                        }
                        break;
                    case "btnImport":
                        objMethodInfo = objWindowType.GetMethod("ImportExcell", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                        if (objMethodInfo != null)
                        {
                            objMethodInfo.Invoke(objPageCurrent, null);
                        }
                        else
                        {
                            objMethodInfo = objWindowType.GetMethod("TriggerContextMenuEvents", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                            if (objMethodInfo != null)
                            {
                                objMethodInfo.Invoke(objPageCurrent, new object[] { "Import to Excel" });
                            }
                        }
                        break;
                    case "btnAuditTrial":
                        objPageCurrent.Cursor = Cursors.Wait;
                        // A Tag without "FCL" opens Audit1 under the name wndAudit; a Tag
                        // containing it, or a null Tag, opens Audit under wndAudit1. A window is
                        // created only when a DataRowView row is selected and ShowSingleWindow
                        // returns false for that name, and it receives that row.
                        if (objPageCurrent.Tag != null && !objPageCurrent.Tag.ToString().Contains("FCL"))
                        {
                            if (objDataGridCurrent.SelectedItem is DataRowView && !ShowSingleWindow("wndAudit"))
                            {
                                Audit1 objAudit = new Audit1();
                                objAudit._objDataRowView = (DataRowView)objDataGridCurrent.SelectedItem;
                                ShowWindow(objAudit);
                            }
                        }
                        else
                        {
                            if (objDataGridCurrent.SelectedItem is DataRowView && !ShowSingleWindow("wndAudit1"))
                            {
                                Audit objAudit = new Audit();
                                objAudit._objDataRowView = (DataRowView)objDataGridCurrent.SelectedItem;
                                ShowWindow(objAudit);
                            }
                        }
                        break;
                    case "btnUserSetting":
                        // The local try/catch shows the error and still leaves the switch
                        // normally; the finally block runs either way.
                        try
                        {
                            objMethodInfo = objWindowType.GetMethod("SaveUserSettings", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                            if (objMethodInfo != null)
                            {
                                objMethodInfo.Invoke(objPageCurrent, null);
                            }
                        }
                        catch (Exception objException)
                        {
                            ShowException(objException);
                            objException = null;
                        }
                        break;
                    case "btnLabel":
                        try
                        {
                            // Labels are built from a fixed local XML file for the page's Tag and
                            // its LayoutRoot grid; a page with a null Tag throws here and the
                            // error is shown by the catch below.
                            Grid objGrid = (Grid)objPageCurrent.FindName("LayoutRoot");
                            CreateLocalization(@"C:\Evtaren\G8CLS\Eng.xml"
                                               , objPageCurrent.Tag.ToString(), objGrid);
                        }
                        catch (Exception objException)
                        {
                            ShowException(objException);
                            objException = null;
                        }
                        break;
                    case "btnTechSupport":
                        objPageCurrent.Cursor = Cursors.Wait;
                        // The cursor goes back to an arrow as soon as ShowWindow returns.
                        TechSupport objTechSup = new TechSupport();
                        ShowWindow(objTechSup);
                        objPageCurrent.Cursor = Cursors.Arrow;
                        break;
                    case "btnAuditLog":
                        objPageCurrent.Cursor = Cursors.Wait;
                        try
                        {
                            // The audit log is tied to the page's datagridLevel1, whose Tag names
                            // the column read from row 0 of table "t1".
                            DataGrid datagridAuditLog = (DataGrid)objPageCurrent.FindName("datagridLevel1");
                            if (objPageCurrent.Tag != null && !objPageCurrent.Tag.ToString().Contains("FCL") && datagridAuditLog != null)
                            {
                                if (!ShowSingleWindow("wndAudit"))
                                {
                                    datagridAuditLog.Tag.ToString();
                                    // With no tables the name is empty; a dataset without a "t1"
                                    // table or without rows throws, and the catch below shows the
                                    // error.
                                    strName = objDatasetTosave.Tables.Count > 0 ? objDatasetTosave.Tables["t1"].Rows[0][datagridAuditLog.Tag.ToString()].ToString() : "";
                                    AuditLog audit = new AuditLog(strName);
                                    ShowWindow(audit);
                                }
                            }
                            else if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView && !ShowSingleWindow("wndAudit1"))
                            {
                                // A Tag containing "FCL", a null Tag or a missing datagridLevel1
                                // falls back to the Audit window for the selected grid row, opened
                                // only when ShowSingleWindow returns false for wndAudit1.
                                Audit objAudit = new Audit();
                                objAudit._objDataRowView = (DataRowView)objDataGridCurrent.SelectedItem;
                                ShowWindow(objAudit);
                            }
                        }
                        catch (Exception objException)
                        {
                            ShowException(objException);
                            objException = null;
                        }
                        break;
                }
            }
            catch (Exception objException)
            {
                // Every exception not handled inside a case, including those from methods invoked
                // through reflection, is shown through ShowException, and the handler returns
                // normally.
                ShowException(objException);
                objException = null;
            }
            finally
            {
                if (objPageCurrent != null)
                {
                    // Puts the arrow cursor back for every case that set the wait cursor, whether
                    // it succeeded or failed, as long as a page is set.
                    objPageCurrent.Cursor = Cursors.Arrow;
                }
                objWindowType = null;
                objMethodInfo = null;
                objProcessList = null;
                objDataRowView = null;
                strName = null;
            }
        }

        #endregion

    }
}
