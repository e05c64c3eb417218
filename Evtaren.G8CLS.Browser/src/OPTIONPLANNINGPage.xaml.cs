/*
 * Part of CommonWindow that builds the value editor for a filter row, maps a sorted grid column to
 * a display alias, loads a page of search results, and wraps page actions such as export, import,
 * download, upload, copy and job close or cancel. Most wrappers call a matching *Version method
 * and report any exception through CommonFunctions.ShowException instead of rethrowing it. The
 * window's Tag prefix picks both the data-modification proxy and the close condition used for row
 * selection. LoadDataVersion fills stringExpresionShort and CommonFunctions.objDatasetTosave, and
 * the export, import, selection and filter-saving code later reads those same values.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

#region G8CLS Namespaces

using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.ValidatationLibrary;

#endregion

namespace Evtaren.G8CLS.Browser
{
    #region CommonWindow Class

    public partial class CommonWindow : Window
    {
        #region Function to dynamically add controls.
        /// <summary>
        /// Puts the right value editor into slot intChildIndex of objStkpnlValue. A null
        /// stringDataType means a date picker and any other value means a text box. A ComboBox
        /// already in that slot is left alone. An index outside the panel's children makes the
        /// indexer throw, and the catch below only reports it. Control names come from intGblCount,
        /// so they stay unique only if that counter changes between calls.
        /// </summary>
        private void DynamicDatePicker(System.Windows.Controls.ComboBox objComboBox, System.Windows.Controls.StackPanel objStkpnlValue, int intChildIndex, string stringDataType)
        {
            Evtaren.UserControls.GsDateTimePicker objGSDTPicker;
            Evtaren.UserControls.GsTextBox objGSTextBox;
            try
            {
                if (stringDataType == null)
                {
                    // The control is rebuilt only when the slot holds neither a date picker nor a
                    // ComboBox. For example, a GsTextBox left over from a String column is
                    // replaced, while an existing date picker keeps its chosen date.
                    if (!(objStkpnlValue.Children[intChildIndex] is Evtaren.UserControls.GsDateTimePicker) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                    {
                        objGSDTPicker = new Evtaren.UserControls.GsDateTimePicker();
                        objGSDTPicker.Width = 133;
                        objGSDTPicker.Height = 21;
                        // The name is shared with the text-box branch, so whichever editor sits in
                        // the slot has the same name for the same counter value.
                        objGSDTPicker.Name = "objValue" + intGblCount;
                        objGSDTPicker.Style = (Style)FindResource("GsDateTimePickerStyle");
                        // The editor's TabIndex is one more than the combo box passed in, so Tab
                        // moves from that combo box to the value editor.
                        objGSDTPicker.TabIndex = objComboBox.TabIndex + 1;
                        objGSDTPicker.BorderBrush = System.Windows.Media.Brushes.Black;
                        objGSDTPicker.BorderThickness = new Thickness(0.75);
                        objGSDTPicker.Margin = new Thickness(1);
                        objGSDTPicker.GsFieldName = "Value";
                        objGSDTPicker.AllowDrop = false;
                        System.Globalization.DateTimeFormatInfo objDTInfo = null;
                        CommonFunctions.DateTimeFormatInformation(out objDTInfo);
                        // A newly built date picker starts at today's date, read through the
                        // format info returned by DateTimeFormatInformation.
                        objGSDTPicker.SelectDate = Convert.ToDateTime(System.DateTime.Today, objDTInfo);
                        // The date picker uses the same focus handlers as the text box but, unlike
                        // the text box, gets no KeyDown handler.
                        objGSDTPicker.GotFocus += TxtValue_GotFocus;
                        objGSDTPicker.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;                       
                        // RemoveAt followed by Insert at the same index keeps the new editor in
                        // the old one's position, so sibling controls do not shift.
                        objStkpnlValue.Children.RemoveAt(intChildIndex);
                        objStkpnlValue.Children.Insert(intChildIndex, objGSDTPicker);
                    }
                }
                else
                {
                    // For a typed column the text box is rebuilt only when the slot holds neither
                    // a GsTextBox nor a ComboBox, such as a date picker left from a date column.
                    if (!(objStkpnlValue.Children[intChildIndex] is Evtaren.UserControls.GsTextBox) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                    {
                        objGSTextBox = new Evtaren.UserControls.GsTextBox();
                        objGSTextBox.Width = 133;
                        objGSTextBox.Height = 21;
                        objGSTextBox.Name = "objValue" + intGblCount;
                        // Typed input is capped at 128 characters.
                        objGSTextBox.MaxLength = 128;
                        objGSTextBox.Text = "";
                        objGSTextBox.Style = (Style)FindResource("GSTextBoxStyle");
                        objGSTextBox.TabIndex = objComboBox.TabIndex + 1;
                        objGSTextBox.BorderBrush = System.Windows.Media.Brushes.Black;
                        objGSTextBox.BorderThickness = new Thickness(0.6);
                        objGSTextBox.Margin = new Thickness(1);
                        objGSTextBox.GsFieldName = "Value";
                        objGSTextBox.AllowDrop = false;
                        objGSTextBox.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
                        // "String" allows any input, while "Decimal" and "Double" use Currency
                        // validation. Any other type name, such as "Int32", leaves GsDataType at
                        // the control's default.
                        if (stringDataType == "String")
                            objGSTextBox.GsDataType = Evtaren.UserControls.GsTextBox.ValidationTypes.All;
                        else if (stringDataType == "Decimal" || stringDataType == "Double")
                            objGSTextBox.GsDataType = Evtaren.UserControls.GsTextBox.ValidationTypes.Currency;
                        objGSTextBox.GotFocus += TxtValue_GotFocus;
                        objGSTextBox.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
                        objGSTextBox.KeyDown += Common_KeyDown;
                        objStkpnlValue.Children.RemoveAt(intChildIndex);
                        objStkpnlValue.Children.Insert(intChildIndex, objGSTextBox);
                    }
                    else if ((objStkpnlValue.Children[intChildIndex] is Evtaren.UserControls.GsTextBox))
                    {
                        objGSTextBox = objStkpnlValue.Children[intChildIndex] as Evtaren.UserControls.GsTextBox;
                        objGSTextBox.GsFieldName = "Value";
                        if (stringDataType == "String")
                            objGSTextBox.GsDataType = Evtaren.UserControls.GsTextBox.ValidationTypes.All;
                        else if (stringDataType == "Decimal" || stringDataType == "Double")
                            objGSTextBox.GsDataType = Evtaren.UserControls.GsTextBox.ValidationTypes.Currency;
                    }
                }
            }
            catch (Exception Ex)
            {
                // Errors are shown and swallowed, so callers cannot tell whether the slot was
                // changed.
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
            finally
            {
                objGSDTPicker = null;
                objGSTextBox = null;
            }
        }
        #endregion

        #region method to get the Short name of the Column instead of DBcolumn name.
        /// <summary>
        /// To get the shortname of the label.
        /// </summary>
        /// <param name="e">DataGridSortingEventArgs</param>
        private string GetAliasName(DataGridSortingEventArgs e)
        {
            try
            {
                // The settings table name is Tag plus the current grid's name with "datagrid"
                // removed. Tag "FOP0111" with grid "datagridLevel1" gives table "FOP0111Level1".
                // With no settings dataset or no such table, the column's SortMemberPath is
                // returned unchanged.
                if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(Tag.ToString() + CommonFunctions.objDataGridCurrent.Name.Replace("datagrid", "")))
                {
                    // The filter matches rows whose ColumnName equals the sorted member path and
                    // whose tag6 is non-empty. The member path is placed inside single quotes, so
                    // a quote in the path makes Select throw, and the catch then returns the path.
                    DataRow[] obj = CommonFunctions.objDatasetUserSettings.Tables[Tag.ToString() + CommonFunctions.objDataGridCurrent.Name.Replace("datagrid", "")].Select("ColumnName ='" + e.Column.SortMemberPath.ToString() + "' AND tag6 <> ''");
                    if (obj.Length > 0)
                    {
                        // When several rows match, the first one's tag6 is used as the alias.
                        return obj[0]["tag6"].ToString();
                    }
                    else
                    {
                        return e.Column.SortMemberPath.ToString();
                    }
                }
                else
                    return e.Column.SortMemberPath.ToString();
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
                // Any failure during lookup still gives the caller a usable sort name, the raw
                // member path.
                return e.Column.SortMemberPath.ToString();
            }
        }
        #endregion

        #region ExportExcell
        /// <summary>
        /// To export Controler data into excel format
        /// </summary>
        private void ExportExcell()
        {
            try
            {              
                // The wait cursor is set before the export work, and every exit path below clears
                // it again.
                Mouse.OverrideCursor = Cursors.Wait;
                // The version-specific export runs first. The generic export below runs only when
                // boolExportExcelVersion is false once it returns.
                ExportExcellVersion();
                if (!boolExportExcelVersion)
                {
                    // These prefix checks are separate ifs, but the five prefixes differ, so a
                    // given Tag matches at most one and at most one service export runs. A Tag
                    // matching none leaves stringServerPath, stringStatus and stringResult
                    // unchanged from earlier.
                    if (Tag.ToString().StartsWith("FCL"))
                    {                       
                            // The service call gets the short filter expression and sort order
                            // from the last load. It also gets the window title with dots removed,
                            // the same text used later for the local file name.
                            stringServerPath = objCollaborationDataModification.ExportCommonWindowDataToExcel(stringExpresionShort, stringOrderBy, lblTitle.Content.ToString().Replace(".", ""),out stringStatus, out stringResult);                        
                    }
                    if (Tag.ToString().StartsWith("FBL"))
                    {
                        stringServerPath = objBillingDataModification.ExportSearchDataToExcel(stringExpresionShort, stringOrderBy, lblTitle.Content.ToString().Replace(".", ""), out stringStatus, out stringResult);                       
                    }
                    if (Tag.ToString().StartsWith("FAD"))
                    {
                        stringServerPath = objAdminDataModification.ExportSearchDataToExcel(stringExpresionShort, stringOrderBy, lblTitle.Content.ToString().Replace(".", ""), out stringStatus, out stringResult);                       
                    }
                    if (Tag.ToString().StartsWith("FOP"))
                    {
                        stringServerPath = objOperationDataModification.ExportCommonWindowDataToExcel(stringExpresionShort, stringOrderBy, lblTitle.Content.ToString().Replace(".", ""), out stringStatus, out stringResult);
                    }
                    if (Tag.ToString().StartsWith("FWM"))
                    {
                        stringServerPath = objWMSDataModification.ExportCommonWindowDataToExcel(stringExpresionShort, stringOrderBy, lblTitle.Content.ToString().Replace(".", ""), out stringStatus, out stringResult);
                    }
                }
                // Only the exact text "SUCCESS" counts as success. Any other status shows
                // stringResult as an error, and no file is opened.
                if (stringStatus != "SUCCESS")
                {
                    Mouse.OverrideCursor = null;
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
                else
                {
                    // The exported file is opened under the title without dots plus ".xls". A
                    // title of "Job List." gives "Job List.xls".
                    CommonFunctions.OpenExportedFile(stringServerPath, lblTitle.Content.ToString().Replace(".", "") + ".xls");
                    Mouse.OverrideCursor = null;
                }
                Mouse.OverrideCursor = null;
            }
            catch (InvalidOperationException Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
                Mouse.OverrideCursor = null;
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
                Mouse.OverrideCursor = null;
            }
            finally
            {
                // The server path is cleared whatever the outcome, so the next export cannot reuse
                // a stale path.
                stringServerPath = null;
                Mouse.OverrideCursor = null;
            }
        }
        #endregion

        #region ImportExcell
        /// <summary>
        /// To export Controler data into excel format
        /// </summary>
        private void ImportExcell()
        {
            try
            {
                // The version-specific import hook runs first. The generic path runs only when
                // boolImportExcelVersion is false afterwards.
                ImportExcelllVersion();
                if (!boolImportExcelVersion)
                {
                    // Only a non-empty "t1" table is handed on. If the dataset or the table is
                    // missing, the access throws and is reported by the catch.
                    if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                    {
                        // The table and grid arrays are parallel, so "t1" is paired with
                        // datagridLevel1 by position.
                        DataTable[] objDataTable = { CommonFunctions.objDatasetTosave.Tables["t1"] };
                        DataGrid[] objDataGrid = { datagridLevel1 };
                        CommonFunctions.ImportDataToExcel(objDataTable, objDataGrid);
                   }
                }

            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
            finally
            {
                // This resets the window's own Cursor to Arrow, not Mouse.OverrideCursor as the
                // other wrappers do.
                this.Cursor=  Cursors.Arrow;
            }
        }
        #endregion

        /// <summary>
        /// Asks clsNavigation to move to stringComponentName with this window as the source, then
        /// closes the window. If navigation throws, Close is skipped and the window stays open.
        /// </summary>
        private void ComponentNavigation(string stringComponentName)
        {
            clsNavigation objNavigation = null;
            try
            {
                objNavigation = new clsNavigation();
                objNavigation.FormNavigations(stringComponentName, this);
                this.Close();
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
            finally
            {
                objNavigation = null;
            }
        }
        #region JobCloseFunction
        /// <summary>
        /// Function to perform UnblockJob
        /// </summary>
        private void JobCloseFunction()
        {
            try
            {
                // All of the work is in JobCloseFunctionversion, and this wrapper only reports
                // what it throws.
                JobCloseFunctionversion();
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }
        #endregion
        /// <summary>
        /// For tags starting FOP0111 or FOP0125, copies the current filter fields into the shared
        /// static array stringGHIMPfilterConditions, slots 0 to 6, so they can be read back later.
        /// Other tags leave the array untouched.
        /// </summary>
        private void LoadPreviouseFilterCondition()
        {
            try
            {
                if (Tag.ToString().StartsWith("FOP0111") || Tag.ToString().StartsWith("FOP0125"))
                {
                    // Slots 0 to 2 hold the trimmed short name, terminal and session text.
                    CommonFunctions.stringGHIMPfilterConditions[0] = txtShortName.Text.Trim();
                    CommonFunctions.stringGHIMPfilterConditions[1] = txtTerminal.Text.Trim();
                    CommonFunctions.stringGHIMPfilterConditions[2] = txtSession.Text.Trim();
                    // A date is stored only when one is picked. Otherwise slots 3 and 4 keep
                    // whatever values they held before.
                    if (dtpFromDate.SelectDate != null)
                    {
                        dtpFromDate.SelectDate.ToString();
                        // A freshly built DateTimeFormatInfo uses invariant culture names. The
                        // text is always two-digit day, English month abbreviation and two-digit
                        // year, whatever the user's culture.
                        CommonFunctions.stringGHIMPfilterConditions[3] = dtpFromDate.SelectDate.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo());
                    }
                    if (dtpToDate.SelectDate != null)
                    {
                        dtpToDate.SelectDate.ToString();
                        CommonFunctions.stringGHIMPfilterConditions[4] = dtpToDate.SelectDate.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo());
                    }
                    // Only an explicit false gives "N". Both true and the indeterminate null state
                    // give "Y".
                    CommonFunctions.stringGHIMPfilterConditions[5] = chkbxDuplicateFlage.IsChecked == false ? "N" : "Y";
                    // Slot 6 holds the wrapped " AND (...)" expression from the last load, or null
                    // if there was no filter.
                    CommonFunctions.stringGHIMPfilterConditions[6] = stringExpresionShort;
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }
        #region DownLoadDetails
        /// <summary>
        /// function to download data
        /// </summary>
        private void DownLoadDetails()
        {
            try
            {
                // The wait cursor covers only the version call. The catch and finally both clear
                // it, so a failure does not leave it stuck.
                Mouse.OverrideCursor = Cursors.Wait;
                DownLoadDetailsVersion();
                Mouse.OverrideCursor = null;
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
                Mouse.OverrideCursor = null;
            }
            finally
            {
                Mouse.OverrideCursor = null;

            }
        }
        #endregion
        #region SelectAllBasedOnCondition
        /// <summary>
        /// function to SelectAllBasedOnCondition.
        /// </summary>
        private void SelectAllBasedOnCondition()
        {
            // Marks rows of "t1" as selected by setting their SELECT column to "Y". Tables without
            // a SELECT column are left as they are, and the checkbox is not touched.
            try
            {
                if (CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("SELECT"))
                {
                    DataRow[] objDataRow;
                    // The Tag prefix groups here must match those in SelectCondition so that both
                    // use the same close condition for a screen.
                    if (Tag.ToString().StartsWith("FOP0111") || Tag.ToString().StartsWith("FOP0125") || Tag.ToString().StartsWith("FOP0120"))
                    {
                        // DataTable.Select with a null or empty filter returns every row, so an
                        // unset condition string marks the whole table.
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Select(stringGHIMPCloseCondition).Length > 0)
                        {
                            objDataRow = CommonFunctions.objDatasetTosave.Tables["t1"].Select(stringGHIMPCloseCondition);

                            foreach (DataRow dr in objDataRow)
                            {
                                // Matching rows are set to "Y", but rows that do not match are not
                                // reset. Earlier selections stay in place.
                                dr["SELECT"] = "Y";
                            }
                        }
                    }
                    else if (Tag.ToString().StartsWith("FOP0221") || Tag.ToString().StartsWith("FOP0121"))
                    {
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Select(stringGHEXPCloseCondition).Length > 0)
                        {
                            objDataRow = CommonFunctions.objDatasetTosave.Tables["t1"].Select(stringGHEXPCloseCondition);

                            foreach (DataRow dr in objDataRow)
                            {
                                dr["SELECT"] = "Y";
                            }
                        }
                    }
                    else if (Tag.ToString().StartsWith("FOP0115") || Tag.ToString().StartsWith("FOP0127") || Tag.ToString().StartsWith("FOP0122"))
                    {
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Select(stringTPTIMPCloseCondition).Length > 0)
                        {
                            objDataRow = CommonFunctions.objDatasetTosave.Tables["t1"].Select(stringTPTIMPCloseCondition);

                            foreach (DataRow dr in objDataRow)
                            {
                                dr["SELECT"] = "Y";
                            }
                        }
                    }
                    else if (Tag.ToString().StartsWith("FOP0223") || Tag.ToString().StartsWith("FOP0123"))
                    {
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Select(stringTPTEXPCloseCondition).Length > 0)
                        {
                            objDataRow = CommonFunctions.objDatasetTosave.Tables["t1"].Select(stringTPTEXPCloseCondition);

                            foreach (DataRow dr in objDataRow)
                            {
                                dr["SELECT"] = "Y";
                            }
                        }
                    }
                    else
                    {
                        // Tags outside the listed groups mark every row, with no condition
                        // applied.
                        foreach (DataRow dr in CommonFunctions.objDatasetTosave.Tables["t1"].Rows)
                        {
                            if (CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("SELECT"))
                            {
                                dr["SELECT"] = "Y";
                            }
                        }
                    }
                    // The header checkbox is ticked once the SELECT column exists, even if no row
                    // matched the condition.
                    chkbxSelect.IsChecked = true;
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }
        #endregion 
        #region SelectCondition
        /// <summary>
        /// function to SelectCondition.
        /// </summary>
        private void SelectCondition()
        {
            // Stores in Selectcondition the same close condition that SelectAllBasedOnCondition
            // applies for this Tag. Tags in none of the groups leave Selectcondition at its
            // previous value.
            try
            {
                if (Tag.ToString().StartsWith("FOP0111") || Tag.ToString().StartsWith("FOP0125") || Tag.ToString().StartsWith("FOP0120"))
                {
                    Selectcondition = stringGHIMPCloseCondition;
                }
                else if (Tag.ToString().StartsWith("FOP0221") || Tag.ToString().StartsWith("FOP0121"))
                {
                    Selectcondition = stringGHEXPCloseCondition;
                }
                else if (Tag.ToString().StartsWith("FOP0115") || Tag.ToString().StartsWith("FOP0127") || Tag.ToString().StartsWith("FOP0122"))
                {
                    Selectcondition = stringTPTIMPCloseCondition;
                }
                else if (Tag.ToString().StartsWith("FOP0223") || Tag.ToString().StartsWith("FOP0123"))
                {
                    Selectcondition = stringTPTEXPCloseCondition;
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }
        #endregion 
        #region CopytoDevice
        /// <summary>
        /// function to Copy to the client computer .
        /// </summary>
        public static void CopytoDevice()
        {
            try
            {
                // This is a static wrapper, so it has no window instance to touch and leaves the
                // cursor alone.
                CopytoDeviceVersion();
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
        }
        #endregion
        #region CopytoDesktopApps
        /// <summary>
        /// function to Copy to the desktop Apps .
        /// </summary>
        public void CopytoDesktopApps()
        {
            try
            {
                // The finally clears any wait cursor that CopytoDesktopAppsVersion may have set,
                // including after a failure.
                CopytoDesktopAppsVersion();
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Mouse.OverrideCursor = null;
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }
        #endregion 

        #region UploadDetails
        /// <summary>
        /// function to UPload data to the client computer.
        /// </summary>
        private void UploadDetails()
        {
            try
            {
                // Failures inside UploadDetailsVersion are reported here, and no cursor reset is
                // done.
                UploadDetailsVersion();
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
        }
        #endregion
        #region Method to localise the path
        /// <summary>
        /// To get the path of the localised GSCLS.
        /// </summary>
        public static string GetAssemblyPath()
        {
            // CodeBase is a URI, so it is turned into a local file-system path before the
            // directory is taken.
            string path = System.IO.Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
            return path;
        }
        #endregion

        #region JobCancelLotsFunction
        /// <summary>
        /// Function to perform Job cancel of lots
        /// </summary>
        private void JobCancelLotsFunction()
        {
            try
            {
                // The lot-cancel work runs under the wait cursor, and the cursor is cleared again
                // on every path.
                Mouse.OverrideCursor = Cursors.Wait;
                JobCancelLotsFunctionversion();
                Mouse.OverrideCursor = null;
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
                Mouse.OverrideCursor = null;
            }
            finally
            {
                Mouse.OverrideCursor = null; ;
            }
        }
        #endregion

        #region Page_MouseEnter
        /// <summary>
        /// Page MouseEnter
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">MouseEventArgs</param>
        private void Page_MouseEnterversion(object sender, MouseEventArgs e)
        {
            // Visibility is decided from CommonFunctions.objPageCurrent.Tag, the current page's
            // tag, not this window's own Tag.
            try
            {             
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0121"))
                {
                    RectColorIndication.Visibility = Visibility.Visible;
                    txtblckMessage.Visibility = Visibility.Visible;
                    chkbxSelect.Visibility = Visibility.Visible;
                    grdUnblock.Visibility = Visibility.Visible;
                    // On FCL0121 the unblock area is shown on each mouse entry but can be used
                    // only while CommonFunctions.boolConfirm is true.
                    if (CommonFunctions.boolConfirm == true)
                    {
                        grdUnblock.IsEnabled = true;
                    }
                    else
                    {
                        grdUnblock.IsEnabled = false;
                    }
                }
                else
                {
                    RectColorIndication.Visibility = Visibility.Collapsed;
                    txtblckMessage.Visibility = Visibility.Collapsed;
                    // The select checkbox is Hidden rather than Collapsed, so it keeps its layout
                    // space while the other indicators collapse.
                    chkbxSelect.Visibility = Visibility.Hidden;
                    grdUnblock.Visibility = Visibility.Collapsed;
                }
                // The filter grid is collapsed and the data grid margin reset on every mouse
                // entry, undoing any change made since load.
                grdFiilters.Visibility = Visibility.Collapsed;                
                datagridLevel1.Margin = new Thickness(1.0, 0.4, 2.0, 0.2);
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
        }
        #endregion
        #region Page_Loaded
        /// <summary>
        /// Page Loaded
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void Page_Loadedversion(object sender, RoutedEventArgs e)
        {
            try
            {
                // At load the FCL0121 page also shows the record-count labels, and every other
                // page collapses them.
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0121"))
                {
                    RectColorIndication.Visibility = Visibility.Visible;
                    txtblckMessage.Visibility = Visibility.Visible;
                    chkbxSelect.Visibility = Visibility.Visible;
                    grdUnblock.Visibility = Visibility.Visible;
                    lblRecord.Visibility = Visibility.Visible;
                    lblRecords.Visibility = Visibility.Visible;                   
                }
                else
                {
                    RectColorIndication.Visibility = Visibility.Collapsed;
                    txtblckMessage.Visibility = Visibility.Collapsed;
                    chkbxSelect.Visibility = Visibility.Hidden;
                    grdUnblock.Visibility = Visibility.Collapsed;
                    lblRecord.Visibility = Visibility.Collapsed;
                    lblRecords.Visibility = Visibility.Collapsed;
                }               
                grdFiilters.Visibility = Visibility.Collapsed;
                datagridLevel1.Margin = new Thickness(1.0, 0.4, 2.0, 0.2);
                grdClose.Visibility = Visibility.Collapsed;
                // With the close and filter areas collapsed, the grid container is placed 110
                // units from the top and 57 from the bottom.
                grdContainer.Margin = new Thickness(10.0, 110.0, 10.0, 57.0);

                // The extra colour keys and the upload, import, duplicate-flag and download areas
                // are collapsed on every page at load, whatever the tag.
                RectColorIndication1.Visibility = Visibility.Collapsed;
                txtblckMessage1.Visibility = Visibility.Collapsed;
                RectColorIndication2.Visibility = Visibility.Collapsed;
                txtblckMessage2.Visibility = Visibility.Collapsed;
                RectColorIndication3.Visibility = Visibility.Collapsed;
                txtblckMessage3.Visibility = Visibility.Collapsed;
                grdUpload.Visibility = Visibility.Collapsed;
                grdImportExcel.Visibility = Visibility.Collapsed;
                chkbxDuplicateFlage.Visibility = Visibility.Collapsed;
                L1_DUP_FLAG.Visibility = Visibility.Collapsed;
                grdDownLoad.Visibility = Visibility.Collapsed;
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
        }
        #endregion
        #region BtnSelectBusinessUnitVersion_Click()
        private void BtnSelectBusinessUnitVersion_Click()
        {

        }
        #endregion

        #region LoadData

        /// <summary>
        /// Loads the rows from intFrom to intTo through the search service picked by Tag. The
        /// result goes into CommonFunctions.objDatasetTosave, and the total row count goes into
        /// intTotal.
        /// </summary>
        private void LoadDataVersion(int intFrom, int intTo)
        {
            stringResult = new string[7];
            try
            {                

                    // A non-empty stringExpression is wrapped for appending to the service's own
                    // condition. "A = 1" becomes " AND (A = 1)", while null or "" gives null.
                    stringExpresionShort = stringExpression != null && stringExpression != "" ? " AND (" + stringExpression + ")" : null;
                    // FCL tags use the collaboration proxy. A current page tagged FAD5002 builds a
                    // fresh admin proxy from ServiceSettings on each load. Every other tag, FOP
                    // included, goes to the billing proxy.
                    if (Tag.ToString().StartsWith("FCL"))
                    {                       
                        CommonFunctions.objDatasetTosave = objCollaborationDataModification.SearchList(stringExpresionShort, stringOrderBy, intFrom, intTo, out intTotal, out stringStatus, out stringResult);                   
                    }
                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD5002"))
                    {                      
                        objAdminDataModification = new AdminDataModification(CommonFunctions.ServiceSettings(Tag.ToString()));
                        // A null order is turned into "" so the Trim below cannot throw.
                        stringOrderBy = stringOrderBy != null && stringOrderBy != "" ? stringOrderBy : "";
                        CommonFunctions.objDatasetTosave = objAdminDataModification.SearchList(stringExpresionShort, stringOrderBy.Trim(), intFrom, intTo, out intTotal, out stringStatus, out stringResult);
                    }                    
                    else
                    {
                        CommonFunctions.objDatasetTosave = objBillingDataModification.SearchList(stringExpresionShort, stringOrderBy, intFrom, intTo, out intTotal, out stringStatus, out stringResult);
                    }
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0127"))
                    {
                        // For FCL0127, the grid and tab tags are set to key column names that
                        // later code can read from these controls.
                        datagridLevel1.Tag = "USER_ID";
                        tabLevel1.Tag = "BE_ID";
                    }
                   
                    // An empty result sets boolFromLoadData. Nothing here clears it again, so a
                    // later non-empty load leaves it true.
                    if (intTotal == 0)
                    {
                        boolFromLoadData = true;
                    }
                    CommonFunctions.LoadProcess(stringStatus, stringResult, null, false);
                    CommonFunctions.CtrlsEnabled(19);
                    // The record total and paging controls are updated only on success. A failed
                    // load keeps the previous intTotalRecord.
                    if (stringStatus == "SUCCESS")
                    {
                        intTotalRecord = intTotal;
                        PageSettings();
                    }
                    // "t1" is read even after a failed search, so a null dataset from the service
                    // throws here and lands in the catch.
                    objDataTable = CommonFunctions.objDatasetTosave.Tables["t1"];
                    if (GSValidatation.boolNavigatVesselID != null)
                    {
                        // A non-null boolNavigatVesselID from the validation library triggers
                        // InsertNewRowVersion on the freshly loaded table.
                        InsertNewRowVersion();
                    }

                    // CheckTransStatus picks the control-enable mode: 2 when it returns true, 1
                    // otherwise.
                    if (CheckTransStatus())
                    {
                        CommonFunctions.CtrlsEnabled(2);
                    }
                    else
                    {
                        CommonFunctions.CtrlsEnabled(1);
                    }
                    // boolLoadDataVersion is set only when every step above finished without an
                    // exception.
                    boolLoadDataVersion = true;                
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
        }
        #endregion

    }
    #endregion
}
