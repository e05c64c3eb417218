/*
 * Part of the ListOfValues lookup window: it builds the result grid's columns, fetches one page of
 * search results, updates the paging controls, saves changes to column order and width, and steers
 * keyboard focus. AddGridviewColumn sets stringUserSettingTableName and objDataTableGridView, and
 * UserSettings later reads both, so columns must be built before settings are saved. SearchLOV
 * passes the paging window to the server, gets back the total record count in intTotalRecord, and
 * then calls PageSettings, which derives the page label and button states from that count. The
 * preview key and mouse handlers set boolTabPress and boolMouseDown, which the page-number box
 * reads when deciding whether to let focus leave.
 */
#region "IMPORTS"

#region "System"
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
#endregion "System"

#region "System.Data"
using System.Data;
#endregion "System.Data"
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using Evtaren.G8CLS.ValidatationLibrary;
#endregion "IMPORTS"
namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class ListOfValues : Window
    {
        
        /// <summary>
        /// Explicit values fix the integer each size maps to: Small is 0, Medium 1 and Large 2.
        /// </summary>
        public enum wndsize
        {
            Small = 0,
            Medium = 1,
            Large = 2,
        }
        /// <summary>
        /// This method is used to add columns to the grid view
        /// </summary>
        /// <param name="objDataTable">Contians control level query's columns, these columns are used to create grid view's columns</param>
        private void AddGridviewColumn(DataTable objDataTable)
        {
            // Reused for every column built below, and cleared in the finally block.
            DataGridTemplateColumn dgtc;
            double doubleWidth;
            // Counts columns added in the fallback path so that at most ten are created.
            int intCount = 0;
            try
            {

                #region "code to set name of table which is user to store settings in database"
                // The current page's Tag supplies the start of the settings table name.
                string stringModulePostFix = CommonFunctions.objPageCurrent.Tag.ToString();

                // Replace removes every occurrence, not only the suffix; for example, a Tag of
                // "ABCDEFGR1V1" becomes "ABCDEFG".
                if (stringModulePostFix.EndsWith("R1V1"))
                {
                    stringModulePostFix = stringModulePostFix.Replace("R1V1", "");
                }
                else if (stringModulePostFix.EndsWith("R1V9"))
                {
                    stringModulePostFix = stringModulePostFix.Replace("R1V9", "");
                }
                else
                {
                    // Removes the first '_' segment of the application name, less "G8CLS", from
                    // the tag. If that segment is exactly "G8CLS", Replace gets an empty old value
                    // and throws ArgumentException, which the ArgumentException handler reports.
                    stringModulePostFix = stringModulePostFix.Replace(CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8CLS", ""), "");
                }

                if (stringModulePostFix != null && stringModulePostFix.Length > 0)
                {
                    // Only the first seven characters are kept; "ABCDEFGHI" becomes "ABCDEFG", and
                    // shorter values pass through unchanged.
                    if (stringModulePostFix.Length == 7)
                        stringModulePostFix = stringModulePostFix;
                    else if (stringModulePostFix.Length > 7)
                        stringModulePostFix = stringModulePostFix.Remove(7, stringModulePostFix.Length - 7);
                    else
                        stringModulePostFix = stringModulePostFix;
                }
                // Spaces are stripped from the field source, so "ABCDEFG" plus "Item Codes" gives
                // "ABCDEFGItemCodes".
                stringUserSettingTableName = stringModulePostFix + objGsTextBox.GsFieldSource.ToString().Replace(" ", ""); ;
                #endregion
                // Lookup order: a table saved for this exact name, then the shared
                // "ListOfValuesName" layout when the query has a NAME column, then
                // "ListOfValuesDes" for DESCRIPTION queries other than FBL0501Jobs.
                if (CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                {
                    objDataTableGridView = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName];
                }
                else if (objDataTable.Columns.Contains("NAME") && CommonFunctions.objDatasetUserSettings.Tables.Contains("ListOfValuesName"))
                {
                    objDataTableGridView = CommonFunctions.objDatasetUserSettings.Tables["ListOfValuesName"];
                }
                else if (objDataTable.Columns.Contains("DESCRIPTION") && CommonFunctions.objDatasetUserSettings.Tables.Contains("ListOfValuesDes") && objDataTable.TableName != "FBL0501Jobs")
                {
                    objDataTableGridView = CommonFunctions.objDatasetUserSettings.Tables["ListOfValuesDes"];
                }

                // objDataTableGridView is a field, so this test sees whatever it already held if
                // none of the lookups above matched.
                if (objDataTableGridView != null)
                {                    
                    int intOrder = 1;
                    String stringOrderNumber = "";
                    // For this table, column order follows the LOV dataset's columns instead of
                    // the saved positions.
                    if (objDataTable.TableName == "SumOfGrpProducts")// using this to set the column oredr according to LOVs Column
                    {
                        //This will check if column has records on object=CommonFunctions.objDatasetLOV list if not it will remove from collection

                        DataTable objTempTable = objDataTableGridView.Copy();

                        // Columns are walked in the order they appear in the LOV dataset's table
                        // of the same name.
                        foreach (DataColumn dtcol in CommonFunctions.objDatasetLOV.Tables[objDataTable.TableName].Columns)
                        {
                            // Zero-padding keeps string order equal to numeric order: 7 gives
                            // "C007" and 12 gives "C012", so "C007" sorts before "C012".
                            if (intOrder >= 10)
                            {
                                stringOrderNumber = "C0" + intOrder;
                            }
                            else
                            {
                                stringOrderNumber = "C00" + intOrder;

                            }
                            // Only settings rows that match an LOV column advance intOrder, so
                            // matched rows get consecutive positions.
                            if (objTempTable.Select("ColumnName ='" + dtcol.ColumnName + "'").Length > 0)
                            {
                                objTempTable.Select("ColumnName ='" + dtcol.ColumnName + "'")[0]["ListViewPosition"] = stringOrderNumber;
                                intOrder++;


                            }
                        }
                        // Rows whose position is still empty are dropped. Unmatched rows that
                        // already had a position stay and are sorted among the renumbered ones.
                        foreach (DataRow rt in objTempTable.Select("ListViewPosition = ''"))
                        {
                            objTempTable.Rows.Remove(rt);
                        }

                        // The renumbering works on a copy, so the cached settings table keeps its
                        // saved positions.
                        foreach (DataRow dr in objTempTable.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                        {

                            dgtc = new DataGridTemplateColumn();
                            dgtc.Header = dr["DisplayName"].ToString();
                            // ColumnWidth is stored so that its text converts to a double; text
                            // that does not convert raises FormatException, which the last handler
                            // reports.
                            dgtc.Width = new DataGridLength(Convert.ToDouble(dr["ColumnWidth"].ToString()));
                            dgtc.SortMemberPath = dr["ColumnName"].ToString();
                            dgtc.CellTemplate = CommonFunctions.CreateSearchCellTemplate(dr);
                            listviewHelp.Columns.Add(dgtc);
                        }
                    }
                    else
                    {
                        // If the Select returns no rows, CopyToDataTable throws
                        // InvalidOperationException, which the last handler reports, and no
                        // columns are added.
                        foreach (DataRow dr in objDataTableGridView.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                        {
                            
                            // Settings tables with no Visibility column show every row; otherwise
                            // only rows marked "Y" appear.
                            if (!dr.Table.Columns.Contains("Visibility") || dr["Visibility"].ToString() == "Y"  )
                            {
                                dgtc = new DataGridTemplateColumn();
                                dgtc.Header = dr["DisplayName"].ToString();
                                dgtc.Width = new DataGridLength(Convert.ToDouble(dr["ColumnWidth"].ToString()));
                                dgtc.SortMemberPath = dr["ColumnName"].ToString();
                                dgtc.CellTemplate = CommonFunctions.CreateSearchCellTemplate(dr);
                                listviewHelp.Columns.Add(dgtc);
                            }
                        }
                    }
                }
                else
                {
                    // Without saved settings, one column is built from each query column, with
                    // fixed widths.
                    foreach (DataColumn dc in objDataTable.Columns)
                    {
                        dgtc = new DataGridTemplateColumn();
                        // An empty caption falls back to the column name as the header.
                        if (dc.Caption != "")
                        {
                            dgtc.Header = dc.Caption.ToString();
                        }
                        else
                        {
                            dgtc.Header = dc.ColumnName;
                        }

                        // A lone column gets 320; otherwise NAME or DESCRIPTION get 200, ID gets
                        // 120 and others 150, so ID, NAME and CODE add 120 + 200 + 150 = 470.
                        if (objDataTable.Columns.Count == 1)
                        {
                            doubleWidth = 320;
                        }
                        else if (dc.Caption == "NAME" || dc.Caption == "DESCRIPTION")
                        {
                            doubleWidth = 200;
                        }
                        else if (dc.Caption == "ID")
                        {
                            doubleWidth = 120;
                        }
                        else
                        {
                            doubleWidth = 150;
                        }
                        // doubleTotalWidth grows only in this path; the saved-settings paths leave
                        // it unchanged.
                        doubleTotalWidth = doubleTotalWidth + doubleWidth;
                        dgtc.Width = new DataGridLength(doubleWidth);

                        // The sort path is the upper-cased column name, while the header keeps the
                        // caption's case.
                        dgtc.SortMemberPath = dc.ColumnName.ToUpper();
                        dgtc.CellTemplate = CommonFunctions.CreateCellTemplate(dc);
                        listviewHelp.Columns.Add(dgtc);

                        intCount++;
                        // Query columns beyond the tenth get no grid column.
                        if (intCount == 10)
                        {
                            break;
                        }
                    }
                }
            }
            catch (ResourceReferenceKeyNotFoundException exGeneral)
            {
                // Each handler shows the exception and then returns. The derived
                // ArgumentNullException must precede ArgumentException, and the general Exception
                // handler comes last.
                CommonFunctions.ShowException(exGeneral);
                exGeneral = null;
            }
            catch (System.ArgumentNullException exGeneral)
            {
                CommonFunctions.ShowException(exGeneral);
                exGeneral = null;
            }
            catch (ArgumentException exGeneral)
            {
                CommonFunctions.ShowException(exGeneral);
                exGeneral = null;
            }
            catch (Exception exGeneral)
            {
                CommonFunctions.ShowException(exGeneral);
                exGeneral = null;
            }
            finally
            {
                // The loop variable is cleared whether or not an exception occurred.
                dgtc = null;
            }
        }

        /// <summary>
        ///This method is used to retrieve data from server using search criteria
        /// </summary>
        /// <param name="stringUpperExpression">Search criteria</param>
        /// <returns>returns result of data fetched from server</returns>
        private DataTable SearchLOV(String stringUpperExpression)
        {
            DataTable objDataTableSearch = null;
            DataSet objDataSetTemp = null;
            try
            {
                // objDataSetTemp was just set to null, so every call fetches from the server.
                if (objDataSetTemp == null)
                {
                    // intRecordFrom and intRecordTo bound the page requested, and intTotalRecord
                    // comes back by ref with the full match count used by PageSettings.
                    objDataTableSearch = GSValidatation.RetrieveData(stringUpperExpression, null, true,null,intRecordFrom,intRecordTo,ref intTotalRecord);
                    //Assign object as clone so that search criteria can be added to the tables and copy to another data table addded again to the existing data table

                    if (objDataTableSearch != null)
                    {
                        objDataSetTemp = new DataSet();
                        // A copy goes into the temporary DataSet, so the rename below changes the
                        // copy, not the table RetrieveData returned.
                        objDataSetTemp.Tables.Add(objDataTableSearch.Copy());
                        if (objDataTableToFind.Columns.Count == 0)
                        {
                            // objDataTableToFind takes the result's schema, without rows, only the
                            // first time while it still has no columns.
                            objDataTableToFind = objDataTableSearch.Clone();
                        }
                    }
                }
                if (objDataSetTemp != null && objDataSetTemp.Tables.Count > 0)
                {
                    if (objDataSetTemp.Tables[0].Columns.Contains("Description"))
                    {
                        // Renaming to upper case matches the "DESCRIPTION" name that
                        // AddGridviewColumn checks for.
                        objDataSetTemp.Tables[0].Columns["Description"].ColumnName = "DESCRIPTION";
                    }
                    // Runs after intTotalRecord has been refreshed by the fetch, so the page label
                    // reflects this search.
                    PageSettings();
                    return objDataSetTemp.Tables[0];
                }
                else
                {
                    // Reached when RetrieveData returned null; an exception also ends in null
                    // after it is shown.
                    return null;
                }
            }
            catch (Exception exGeneral)
            {
                CommonFunctions.ShowException(exGeneral);
                exGeneral = null;
                return null;
            }
        }

        private void PageSettings()
        {
            int intTotalPages;
            
                    
            int intCurrentPage;
            try
            {


                // A total at or below one page's size, including zero, counts as one page.
                if (intTotalRecord <= intMaxRow)
                {
                    intTotalPages = 1;
                }
                else
                {
                    // Ceiling division; 45 records at 20 per page give 2 + 1 = 3 pages, while 40
                    // give exactly 2.
                    intTotalPages = (intTotalRecord / intMaxRow) + ((intTotalRecord % intMaxRow == 0) ? 0 : 1);
                }

                // intRecordFrom is the first record of the page, so values up to intMaxRow are
                // page 1.
                if (intRecordFrom <= intMaxRow)
                {
                    intCurrentPage = 1;
                }
                else
                {
                    // Record 41 at 20 per page gives 2 + 1 = page 3, and record 21 gives page 2,
                    // so the label reads "3/3" for the last of three pages.
                    intCurrentPage = intRecordFrom / intMaxRow + ((intRecordFrom % intMaxRow == 0) ? 0 : 1);

                }
                txtPageNo.Text = intCurrentPage.ToString() + "/" + intTotalPages.ToString();

                // First and Previous start disabled, and a single-page result leaves them that
                // way.
                btnFirst.IsEnabled = false;
                btnPrevious.IsEnabled = false;
                if (intTotalPages == 1)
                {
                    // Hidden rather than Collapsed, so the navigation panel keeps its layout
                    // space.
                    stkpanelNavigation.Visibility = System.Windows.Visibility.Hidden;
                }
                else
                {
                    stkpanelNavigation.Visibility = System.Windows.Visibility.Visible;
                    // On the last page Next and Last are disabled; on the first page First and
                    // Previous are.
                    if (intCurrentPage == intTotalPages)
                    {
                        btnNext.IsEnabled = false;
                        btnLast.IsEnabled = false;
                    }
                    else
                    {
                        btnNext.IsEnabled = true;
                        btnLast.IsEnabled = true;

                    }
                    if (intCurrentPage == 1)
                    {
                        btnFirst.IsEnabled = false;
                        btnPrevious.IsEnabled = false;
                    }
                    else
                    {
                        btnFirst.IsEnabled = true;
                        btnPrevious.IsEnabled = true;


                    }
                }
            }
            catch (Exception exGeneral)
            {
                CommonFunctions.ShowException(exGeneral);
                exGeneral = null;
            }
        }

        /// <summary>
        /// This method saves user setting in the database according to the table selected
        /// </summary>
        private void UserSettings()
        {
            Evtaren.G8Proxy.Server.clsServerSettings objServerSettings;
            System.Data.DataTable dtSortedTable;
            System.Data.DataRow[] drCurrentColor=null ;
            int intCount = 1;
            bool blnIsNewOrder=false;
            bool blnIsNewVisibility = false;
            bool blnIsAutoSize = false;
            string[] stringMessageArgs;
            String stringToReturn ="";
            
            try
            {

                // The wait cursor is cleared on every path, including the finally block.
                Mouse.OverrideCursor = Cursors.Wait;                
                if (objDataTableGridView != null)
                {                    
                    // The proxy is created only when a layout table exists, since nothing is saved
                    // otherwise.
                    objServerSettings = new Evtaren.G8Proxy.Server.clsServerSettings(CommonFunctions.ServiceSettings());
                    // Only visible rows, ordered by position, are compared with the grid, matching
                    // how AddGridviewColumn built the columns.
                    dtSortedTable = objDataTableGridView.Select(objDataTableGridView.Columns.Contains("Visibility") ? "Visibility = 'Y'" : "", "ListViewPosition ASC").CopyToDataTable();

                    // Index 0 is skipped on both sides. Grid column i is compared with sorted
                    // settings row i - 1, so the visible settings rows are expected to number one
                    // fewer than the grid's columns. An extra grid column runs past the sorted rows
                    // and raises into the catch, which then saves nothing.
                    for (int i = 1; i < listviewHelp.Columns.Count; i++)
                    {
                        // Order compares the column shown at display index i, with spaces removed,
                        // against the saved name at that position; any mismatch marks the order as
                        // changed.
                        if (listviewHelp.Columns[i].SortMemberPath != null && listviewHelp.ColumnFromDisplayIndex(i).SortMemberPath.ToString().Replace(" ", "") != dtSortedTable.Rows[i - 1]["ColumnName"].ToString().Replace(" ", ""))
                        {
                            blnIsNewOrder = true;
                        }
                        // Width is compared by collection index, using the text of the
                        // DataGridLength, and any difference sets blnIsNewVisibility.
                        if (listviewHelp.Columns[i].Width.ToString() != dtSortedTable.Rows[i - 1]["ColumnWidth"].ToString())
                        {
                            blnIsNewVisibility = true;
                        }
                    }                                        

                    // Positions are rewritten in the grid's current display order, starting at
                    // display index 1, as "C001", "C002" and onward.
                    if (blnIsNewOrder)
                    {
                        for (int i = 1; i < listviewHelp.Columns.Count; i++)
                        {
                            drCurrentColor = objDataTableGridView.Select("ColumnName ='" + listviewHelp.ColumnFromDisplayIndex(i).SortMemberPath.ToString() + "'");
                            if (drCurrentColor.Length > 0)
                            {
                                // intCount++ runs in both branches, so the tenth column gets
                                // "C010" after "C009".
                                drCurrentColor[0]["ListViewPosition"] = intCount < 10 ? "C00" + intCount++ : "C0" + intCount++;
                            }
                        }
                        // The counter is reset so any later renumbering starts again at 1.
                        intCount = 1;
                    }

                    if (blnIsNewVisibility)
                    {
                        // Widths are written for every grid column, including index 0, whose
                        // settings row is found by exact SortMemberPath.
                        foreach (DataGridColumn dgc in listviewHelp.Columns)
                        {
                            drCurrentColor = objDataTableGridView.Select("ColumnName ='" + dgc.SortMemberPath + "'");
                            if (drCurrentColor.Length > 0)
                            {
                                // Widths below 5 are stored as 5, and others are rounded to whole
                                // numbers, so 123.6 is saved as 124.
                                if (dgc.Width.Value < 5)
                                {
                                    drCurrentColor[0]["ColumnWidth"] = 5;
                                }
                                else
                                {
                                    drCurrentColor[0]["ColumnWidth"] = Math.Round(dgc.Width.Value, 0);
                                }
                            }
                        }
                    }
                    
                    // The server is called only when order or width changed.
                    if (blnIsNewOrder || blnIsAutoSize || blnIsNewVisibility)
                    {
                        //:Save Datatable changes as usersetting by Proxy Service                        
                        objServerSettings.SetLOVUserSettingsR2V1(objDataTableGridView, stringUserSettingTableName, out stringToReturn, out  stringMessageArgs);

                        //:If response from server is FAILURE then show message to user
                        if (stringToReturn!= "SUCCESS")
                        {
                            CommonFunctions.ShowErrorMessage(stringMessageArgs);
                        }                        
                        else if (stringToReturn == "SUCCESS" && CommonFunctions.objDatasetUserSettings != null)
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_00147", "User settings seved successfully");

                            // On success, the saved table is merged into the cached user settings
                            // under the name carried by objDataTableGridView itself.
                            CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView.TableName].Merge(objDataTableGridView);
                        }
                    }                    

                    Mouse.OverrideCursor = null;
                }
                Mouse.OverrideCursor = null;
            }
            catch (Exception exGeneral)
            {
                CommonFunctions.ShowException(exGeneral);
                exGeneral = null;
            }
            finally
            {

                dtSortedTable = null;
                drCurrentColor = null;
                // Resets the cursor even when an exception skipped the earlier resets.
                Mouse.OverrideCursor = null;
            }
        }

        #region "Set Focus"
        /// <summary>
        /// Sets focus on the first record, or on the find box when the list is empty
        /// </summary>
        private void SetFocusOnSelectedItem()
        {
            try
            {
                if (listviewHelp.Items != null && listviewHelp.Items.Count != 0)
                {
                    // The container is null if the first row has not been generated, and then
                    // nothing is focused.
                    DataGridRow dgrow = (DataGridRow)listviewHelp.ItemContainerGenerator.ContainerFromIndex(0);
                    if (dgrow != null)
                    {
                        DataGridCellsPresenter dgp = CommonFunctions.GetVisualChild<DataGridCellsPresenter>(dgrow);
                        DataGridCell cont;
                        // The cells presenter may not exist until layout has run, so UpdateLayout
                        // is forced before retrying the lookup.
                        if (dgp == null)
                        {
                            listviewHelp.UpdateLayout();
                             dgp = CommonFunctions.GetVisualChild<DataGridCellsPresenter>(dgrow);
                            cont = (DataGridCell)dgp.ItemContainerGenerator.ContainerFromIndex(0);
                        }
                        else
                        {
                             cont = (DataGridCell)dgp.ItemContainerGenerator.ContainerFromIndex(0);
                        }
                        if (cont != null)
                        {
                            cont.Focus();
                        }
                    }                    
                }
                else
                {
                    // With an empty list, focus goes to the find box, and SelectAll lets new
                    // typing replace the old search text.
                    txtFind.Focus();
                    txtFind.SelectAll();
                }
            }
            catch (Exception exGeneral)
            {
                CommonFunctions.ShowException(exGeneral);
                exGeneral = null;
            }
        }

        private void TxtPageNo_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                if (!e.Handled)
                {
                    // Focus stays in the page-number box when it would move to a list item, the
                    // grid, a GsButton or a GsTextBox, unless a left click or Tab started the
                    // move.
                    if (e.NewFocus is ListViewItem || e.NewFocus is DataGrid || e.NewFocus is GsButton || e.NewFocus is GsTextBox)
                    {
                        if (!boolMouseDown && !boolTabPress)
                        {
                            e.Handled = true;
                        }
                    }

                }
                // The mouse flag lasts for one focus change; boolTabPress is instead cleared by
                // the next non-Tab key.
                boolMouseDown = false;
                
            }
            catch (Exception exGeneral)
            {
                CommonFunctions.ShowException(exGeneral);
                exGeneral = null;
            }
        }
        #endregion

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Tunnelling preview events reach the window before the focused control, so the flag
            // is set before focus moves.
            if (e.Key == Key.Tab)
            {
                boolTabPress = true;
            }
            else
            {
                boolTabPress = false;
            }
            // Enter on a grid cell acts like OK; BtnOk_Click gets null sender and arguments, so it
            // must not depend on them.
            if (e.OriginalSource is DataGridCell && e.Key == Key.Return)
            {
                BtnOk_Click(null, null);
            }
        }

        private void Window_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Set before the clicked control takes focus, so TxtPageNo_PreviewLostKeyboardFocus
            // lets that move through.
            boolMouseDown = true;
        }
    }
}
