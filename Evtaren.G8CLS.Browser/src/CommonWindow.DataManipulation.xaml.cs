/*
 * Pages through records in a grid and loads, saves, deletes and inserts rows through either the
 * collaboration or the billing data-modification service, picked by whether the window's Tag
 * starts with "FCL". LoadData fetches one record range into the shared
 * CommonFunctions.objDatasetTosave. PageSettings then turns intTotalRecord, intMaxRow and
 * intRecordFrom into a page label and navigation button states, and TxtPageNo_KeyDown turns a
 * typed page number back into a range for LoadData. LoadData, SaveData, DeleteRecord and
 * InsertNewRow each call a matching *Version hook first and run their default path only when that
 * hook's flag stays false. Field validation results are kept in boolValidation and in the
 * objTextBox and objDatePicker fields, which Common_KeyDown and ShortCutValidation read later.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using Evtaren.G8CLS.Proxy.Collaboration;
using System.Data;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Billing;
using Evtaren.G8CLS.Browser.Properties;


namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Billing Setup Form
    /// </summary>
    public partial class CommonWindow : Window
    {
        #region Methods

        #region DataGrid Event

        /// <summary>
        /// A double-click whose original source is a Border is marked handled so it stops routing.
        /// Double-clicks on any other element pass through untouched.
        /// </summary>
        private void DataGrid_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (e.OriginalSource is Border)
                {
                    e.Handled   = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from every handler here go to CommonFunctions.ShowException instead
                // of propagating to the dispatcher.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        } 

        #endregion 
        #region Control Events

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Focus handling is shared with other windows through CommonFunctions. This
                // handler only guards it with the window's exception reporting.
                CommonFunctions.GsTextBox_GotFocus(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                // The validation library returns a pass/fail value, but this event handler
                // discards it. Any blocking of the focus change has to happen inside the library
                // through the event args.
                GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Runs the same validation with no focus-change event, passing null args, so callers get
        /// the pass/fail result directly. An exception is reported and then counted as a pass by
        /// returning true.
        /// </summary>
        private bool TextBox_PreviewLostKeyboardFocus_1(object sender)
        {
            try
            {
                KeyboardFocusChangedEventArgs e = null;
                return GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return true;
            }
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                GSValidatation.GsvTextBox_MouseDoubleClick(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Runs in finally, so the double-click flag is set even when validation throws. It
                // is set only when the active grid is not datagridLevel1.
                if (CommonFunctions.objDataGridCurrent != this.datagridLevel1)
                {
                    CommonFunctions.boolDoubleClick = true;
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the page box jumps to that page. Only a plain integer is accepted, so
        /// the "current/total" text that PageSettings writes produces the format message until the
        /// user replaces it.
        /// </summary>
        private void TxtPageNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return)
                {
                    int intPageNo;
                    if (int.TryParse(this.txtPageNo.Text.Trim(), out intPageNo))
                    {
                        // The upper bound is intTotalRecord / intMaxRow + 1. For example, 120
                        // records with 50 rows per page gives 120/50 + 1 = 3 as the highest
                        // accepted page.
                        if (intPageNo >= 1 && intPageNo <= (intTotalRecord / intMaxRow) + 1)
                        {
                            // The page becomes a 1-based inclusive record range. With intMaxRow
                            // 50, page 3 gives intRecordFrom (3-1)*50+1 = 101 and intRecordTo
                            // 101+49 = 150.
                            intRecordFrom = ((intPageNo - 1) * intMaxRow) + 1;
                            intRecordTo = intRecordFrom + (intMaxRow - 1);
                            LoadData(intRecordFrom, intRecordTo);
                        }
                        else
                        {
                            System.Windows.MessageBox.Show("Invalid Window number");
                        }
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Invalid Integer format");
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }       
        #endregion
        #region PrivateMethods - DataManipulation

        /// <summary>
        /// Recomputes the page count, the current page, the navigation controls and the record
        /// label from the paging fields. It is called after a successful load.
        /// </summary>
        private void PageSettings()
        {
            try
            {
                int intTotalPages;
                int intCurrentPage;

                if (intTotalRecord <= intMaxRow) { intTotalPages = 1; }
                else
                {
                    // This is a ceiling division. For 120 records at 50 per page: 120/50 = 2, and
                    // the remainder 20 adds 1, giving 3 pages. For exactly 100 records the result
                    // stays 2.
                    intTotalPages = (intTotalRecord / intMaxRow) + (intTotalRecord % intMaxRow == 0 ? 0 : 1);
                }
                if (intRecordFrom <= intMaxRow) { intCurrentPage = 1; }
                else
                {
                    // The current page uses the same ceiling formula on the first record number.
                    // Record 101 gives 101/50 = 2 plus 1 = page 3. A first record of 51 gives page
                    // 2.
                    intCurrentPage = (intRecordFrom / intMaxRow) + (intRecordFrom % intMaxRow == 0 ? 0 : 1);
                }

                
                // The box shows "current/total", for example "3/3".
                this.txtPageNo.Text = intCurrentPage.ToString() + "/" + intTotalPages.ToString();

                // First and Previous start disabled and are switched on below only when the
                // current page is past the first one.
                btnFirst.IsEnabled = false; btnPrevious.IsEnabled = false;

                if (intTotalPages == 1)
                {
                    btnNext.IsEnabled = false; btnLast.IsEnabled = false;
                    btnFirst.IsEnabled = false; btnPrevious.IsEnabled = false;

                    // A single page hides the navigation panel and cuts the grid's bottom margin
                    // from 57 to 36, taking back the panel's space.
                    this.stkpanelNavigation.Visibility = Visibility.Hidden;
                    this.grdContainer.Margin = new Thickness(10, 110, 10, 36);
                }
                else
                {
                    this.stkpanelNavigation.Visibility = Visibility.Visible;
                    this.grdContainer.Margin = new Thickness(10, 110, 10, 57);

                    // The last page disables Next and Last, and the first page disables First and
                    // Previous. A middle page enables all four.
                    if (intCurrentPage == intTotalPages)
                    {
                        btnNext.IsEnabled = false; btnLast.IsEnabled = false;
                    }
                    else { btnNext.IsEnabled = true; btnLast.IsEnabled = true; }

                    if (intCurrentPage == 1)
                    {
                        btnFirst.IsEnabled = false; btnPrevious.IsEnabled = false;
                    }
                    else { btnFirst.IsEnabled = true; btnPrevious.IsEnabled = true; }
                }

                // The label shows the absolute record position over the total. For example,
                // selected index 4 on a page starting at record 101 gives "105/" followed by
                // intTotal. With no selection, SelectedIndex is -1, so the number equals
                // intRecordFrom - 1.
                if (datagridLevel1.Items != null && datagridLevel1.Items.Count > 0)
                {
                    // When rows exist but intTotalRecord is 0, the label keeps its previous
                    // content.
                    if ((intTotalRecord) > 0)
                        this.lblRecords.Content = (datagridLevel1.SelectedIndex + intRecordFrom).ToString() + "/" + intTotal;
                }
                else
                { this.lblRecords.Content = ""; }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Validates a search value when it loses focus. A value of exactly "*" skips validation.
        /// Moving focus to the button named btnClear also skips it.
        /// </summary>
        private void TxtValue_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            GSValidationManager.clsValidationManager objValidationManager = null;
            Button objBtn = null;
            try
            {
                if ((sender is GsTextBox && ((GsTextBox)sender).Text.Trim() != "*") ||
                    (sender is GsDateTimePicker && ((GsDateTimePicker)sender).Text.Trim() != "*"))
                {
                    objValidationManager = new GSValidationManager.clsValidationManager();
                    // The button check needs a non-null event, and e.NewFocus tells which control
                    // is about to receive focus.
                    if (e != null && e.NewFocus is Button)
                    {
                        objBtn = e.NewFocus as Button;
                    }
                    if (objBtn == null || objBtn.Name != "btnClear")
                    {
                        if (!objValidationManager.Validator(sender,true))
                        {
                            // Setting Handled on a PreviewLostKeyboardFocus event cancels the
                            // focus change, so an invalid value keeps focus. boolValidation false
                            // also stops Enter from starting a search in Common_KeyDown.
                            boolValidation = false;
                            e.Handled = true;
                        }
                        else
                        {
                            boolValidation = true;
                        }
                    }
                    else if( sender is GsDateTimePicker)
                    {
                        ((GsDateTimePicker)sender).SelectDate = DateTime.Now;
                        ((GsDateTimePicker)sender).SelectDate = null;
                    }
                }
                // Once focus actually leaves, the tracked controls are cleared, so
                // ShortCutValidation no longer rechecks them. This line reads e, so a null event
                // ends in the catch block.
                if (!e.Handled)
                {
                    objTextBox = null;
                    objDatePicker = null;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                objValidationManager = null;
                objBtn = null;
            }
        }

        /// <summary>
        /// Records which search control has focus so ShortCutValidation can validate it later.
        /// txtValue's text is selected whichever control raised the event.
        /// </summary>
        private void TxtValue_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // The shared focus reference is cleared before the controls are enabled with code
                // 13.
                CommonFunctions.objFrameworkElementFocus = null;
                CommonFunctions.CtrlsEnabled(13);
                if (sender is GsTextBox)
                {
                    objTextBox = sender as GsTextBox;
                }
                else if (sender is GsDateTimePicker)
                {
                    objDatePicker = sender as GsDateTimePicker; 
                }
                txtValue.SelectAll();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Enter runs a search only while the last focus-loss validation passed. The search handler
        /// is called directly with null event args.
        /// </summary>
        private void Common_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return && boolValidation)
                {
                    BtnSearch_Click(btnSearch, null);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Key-up handling is delegated to CommonFunctions unchanged.
                CommonFunctions.TextBox_KeyUp(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }        
        /// <summary>
        /// Loads records intFrom to intTo, inclusive, into the shared dataset. It then refreshes
        /// paging, the working table and the toolbar state.
        /// </summary>
        private void LoadData(int intFrom, int intTo)
        {
            stringResult = new string[7];
            string strConsolidatedDG = null;
            try
            {
                LoadDataVersion(intFrom, intTo);
                if (!boolLoadDataVersion)
                {
                    // A non-empty search expression becomes " AND (expr)". Otherwise the filter
                    // prefix is null, so the string concatenation below contributes nothing.
                    stringExpresionShort = (stringExpression != null && stringExpression != "") ? " AND (" + stringExpression + ")" : null;
                    // The deleted-mark filter is qualified with the BRD alias for FCL0508. It is
                    // passed only to the collaboration search, and the billing search receives
                    // just the expression.
                    if (this.Tag.ToString().StartsWith("FCL0508"))
                    {
                        strConsolidatedDG = " AND (BRD.DELMARK <> 'Y')";
                    }
                    else
                    {
                        strConsolidatedDG = " AND (DELMARK <> 'Y')";
                    }
                    if (this.Tag.ToString().StartsWith("FCL"))
                    {
                        CommonFunctions.objDatasetTosave = objCollaborationDataModification.SearchList(stringExpresionShort + strConsolidatedDG
                        , stringOrderBy, intFrom, intTo, out intTotal, out stringStatus, out stringResult);
                    }
                    else
                    {                        
                        CommonFunctions.objDatasetTosave = objBillingDataModification.SearchList(stringExpresionShort
                            , stringOrderBy, intFrom, intTo, out intTotal, out stringStatus, out stringResult);
                    }
                    CommonFunctions.LoadProcess(stringStatus, stringResult, null, false);
                    CommonFunctions.CtrlsEnabled(19);
                    // Only a successful search updates intTotalRecord and the paging controls. On
                    // failure, the previous page settings stay on screen.
                    if (stringStatus == "SUCCESS")
                    {
                        intTotalRecord = intTotal;
                        PageSettings();
                    }
                    // The working table is always taken as "t1" from the returned dataset.
                    objDataTable = CommonFunctions.objDatasetTosave.Tables["t1"];
                    if (GSValidatation.boolNavigatVesselID != null)
                    {
                        InsertNewRowVersion();
                    }
                    // CheckTransStatus decides between enable code 2 and enable code 1 for the
                    // current selection.
                    if (CheckTransStatus())
                    {
                        CommonFunctions.CtrlsEnabled(2);
                    }
                    else { CommonFunctions.CtrlsEnabled(1); }
                }
                // This margin is set after PageSettings and whether or not the hook took over. It
                // overrides the 36 used for a single page.
                this.grdContainer.Margin = new Thickness(10, 110, 10, 57);
                // For these FOP pages the enable code depends only on TRANS_STATUS_FLAGS. That
                // column is compared case-insensitively with "TRUE", and the result replaces the
                // decision made above whenever the column exists.
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0111")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0221")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0125")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0127"))
                {                    
                    if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is DataRowView
                        && (datagridLevel1.SelectedItem as DataRowView).Row.Table.Columns.Contains("TRANS_STATUS_FLAGS"))
                    {
                        if ((datagridLevel1.SelectedItem as DataRowView).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        { CommonFunctions.CtrlsEnabled(2); }
                        else { CommonFunctions.CtrlsEnabled(1); }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Clearing the flag in finally makes the next call ask LoadDataVersion again
                // rather than inherit a previous override.
                stringResult = null;
                boolLoadDataVersion = false;
            }
        }

        /// <summary>
        /// Save Data
        /// </summary>
        private void SaveData()
        {
            // Saves the shared dataset through the service chosen by the Tag prefix. The grid
            // selection is captured before the save and restored after it.
            stringResult = new string[7];
            stringBE_ID1 = new string[1];
            try
            {
                CommonFunctions.GetSelectedIndex(this);
                SaveDataVersion();
                if (!boolSaveDataVersion)
                {
                    CommonFunctions.AssignColumnWarehouse();                    
                    // Audit information is applied to a DataSet.Copy, which holds both the schema
                    // and the data. The dataset bound to the grid is not passed to the service.
                    objDataSetSendToSave = CommonFunctions.AssignAuditTrialInfoR2V1(CommonFunctions.objDatasetTosave.Copy());
                    if (this.Tag.ToString().StartsWith("FCL"))
                    {
                        objCollaborationDataModification.DataManipulate(objDataSetSendToSave, out stringStatus, out stringResult);
                    }
                    else
                    {
                        objBillingDataModification.DataManipulate(objDataSetSendToSave, out stringStatus, out stringResult);
                    }
                    if (stringStatus == "SUCCESS")
                    {
                        // The key column name given to SaveProcess depends on the Tag: DEP_ID for
                        // FCL5003, SERGLMAP_ID for FBL0302, and ID for every other screen.
                        if (this.Tag.ToString().StartsWith("FCL5003"))
                        { CommonFunctions.SaveProcess(stringStatus, stringResult, "DEP_ID", ""); }
                        else if (this.Tag.ToString().StartsWith("FBL0302"))
                        { CommonFunctions.SaveProcess(stringStatus, stringResult, "SERGLMAP_ID", ""); }
                        else { CommonFunctions.SaveProcess(stringStatus, stringResult, "ID", ""); }                       
                    }
                    else
                    {
                        // A failed save shows the service's result messages only when the service
                        // returned any.
                        if (stringResult != null)
                            CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }

                // Focus and selection are restored even when SaveDataVersion took over the save.
                CommonFunctions.DataGridControlRetriveFocus();
                CommonFunctions.SetSelectedIndex(this);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                boolSaveDataVersion = false;
                stringResult = null;
            }
        }

        /// <summary>
        /// Delete Record
        /// </summary>
        private void DeleteRecord()
        {
            // Does nothing until a dataset is loaded. The delete itself runs only when
            // datagridLevel1 is the active grid.
            try
            {
                if (CommonFunctions.objDatasetTosave != null)
                {
                    DeleteRecordVersion();
                    if (!boolDeleteRecordVersion)
                    {
                        if (CommonFunctions.objDataGridCurrent == this.datagridLevel1)
                        {
                            CommonFunctions.DeleteRecords1(CommonFunctions.objDataGridCurrent, false);
                        }
                        // The update flag is raised whenever the hook did not take over, including
                        // when no rows were deleted because another grid was active.
                        GsControlUpdated.boolUpdate = true;
                    }
                    CommonFunctions.DataGridControlRetriveFocus();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Insert New Row into Existing DataSet class
        /// </summary>
        private void InsertNewRow()
        {
            // Adds a row to datagridLevel1. For most screens it first fetches a new key from a
            // sequence service picked by the Tag.
            string strBSER_ID = null;
            try
            {
                // The insert flag on the validation manager is set here and is not reset by this
                // method.
                GSValidationManager.clsValidationManager.boolInsert = true;
                if (CommonFunctions.objDatasetTosave != null && GSValidatation.boolNavigatVesselID == null)
                {
                    // When the new-item placeholder row is selected, the selection moves up one
                    // row so the insert works from a real data row.
                    if (CommonFunctions.objDataGridCurrent != null &&
                        datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem == CollectionView.NewItemPlaceholder
                        && datagridLevel1.Items.Count > 0 && datagridLevel1.SelectedIndex >= 1)
                    {
                        datagridLevel1.SelectedIndex = datagridLevel1.SelectedIndex - 1;
                    }
                    InsertNewRowVersion();
                    if (!boolInsertNewVersion)
                    {
                        // Every tag that does not start with "FCL" fetches a service GL mapping
                        // sequence as the key of the new row.
                        if (!this.Tag.ToString().StartsWith("FCL"))
                        {
                            clsServiceGLMapping objServiceGLMapping = new clsServiceGLMapping(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                            strBSER_ID = objServiceGLMapping.GetServiceGLMappingSequence(out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS")
                            {
                                CommonFunctions.InsertNewRow(this.tabLevel1, this.datagridLevel1, null, 1, strBSER_ID);
                            }
                        }
                        else if (this.Tag.ToString().StartsWith("FCL0508"))
                        {
                            // FCL0508 and FCL0511 fetch no key. They insert only if stringStatus
                            // is still "SUCCESS" from whatever call last set it.
                            if (stringStatus == "SUCCESS") { CommonFunctions.InsertNewRow(this.tabLevel1, this.datagridLevel1, null, 1); }
                        }

                        else if (this.Tag.ToString().StartsWith("FCL0515"))
                        {
                            objGrade = new clsGrade(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                            strBSER_ID = objGrade.GetGradeSequenceR1V1(out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS")
                            {
                                CommonFunctions.InsertNewRow(this.tabLevel1, this.datagridLevel1, null, 1, strBSER_ID);
                            }
                        }
                        else if (this.Tag.ToString().StartsWith("FCL0514"))
                        {
                            objManufacturer = new clsManufacturer(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                            strBSER_ID = objManufacturer.GetManufacturersSequenceR1V1(out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS")
                            {
                                CommonFunctions.InsertNewRow(this.tabLevel1, this.datagridLevel1, null, 1, strBSER_ID);
                            }
                        }
                        else if (this.Tag.ToString().StartsWith("FCL0512"))
                        {
                            objShape = new clsShape(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                            strBSER_ID = objShape.GetShapeSequenceR1V1(out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS")
                            {
                                CommonFunctions.InsertNewRow(this.tabLevel1, this.datagridLevel1, null, 1, strBSER_ID);
                            }
                        }

                        else if (this.Tag.ToString().StartsWith("FCL0511"))
                        {
                            if (stringStatus == "SUCCESS") { CommonFunctions.InsertNewRow(this.tabLevel1, this.datagridLevel1, null, 1); }
                        }
                        else
                        {
                            // Other FCL screens insert without a grid and with a null key.
                            CommonFunctions.InsertNewRow(this.tabLevel1, null, null, 1, strBSER_ID);
                        }
                    }
                    // This check reads stringStatus as left by the sequence call or by an earlier
                    // operation, so it can also show an error when the hook handled the insert.
                    if (stringStatus != "SUCCESS")
                    {
                        CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }
                // Enable code 1 is applied whether or not a row was inserted.
                CommonFunctions.CtrlsEnabled(1);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                boolInsertNewVersion = false;
            }
        }
        /// <summary>
        /// Save
        /// </summary>
        private void Save()
        {
            // Saves only when a dataset exists, CheckForUpdates reports pending changes, and the
            // screen is not limited to selecting rows.
            try
            {
                CommonFunctions.DataGridControlFocus();
                if (CommonFunctions.objDatasetTosave != null && CommonFunctions.CheckForUpdates()
                    && !CommonFunctions.boolSelectOptionOnlyAllowed)
                {
                    // Default rows are removed before validation, so they take part neither in the
                    // error check nor in the empty-field check.
                    CommonFunctions.RemoveDefaultRow();
                    // For FCL0527 imports, any "t1" row with ERROR_FLAG set to 'Y' blocks the
                    // whole save and shows a system message.
                    if (this.Tag.ToString().StartsWith("FCL0527") && CommonFunctions.objDatasetTosave.Tables.Count > 0
                        && CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("ERROR_FLAG")
                        && CommonFunctions.objDatasetTosave.Tables["t1"].Select("ERROR_FLAG = 'Y'").Length>0)
                    {
                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_000061", "Invalid Import data");
                    }
                    else if (CommonFunctions.EmptyVerification())
                    {
                        SaveData();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Command availability is decided from the toolbar named toolbarCommon inside
        /// ContentControlToolBar's template. The "as" cast passes null when that element is not a
        /// ToolBar.
        /// </summary>
        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            try
            {
                e.CanExecute = CommonFunctions.CanExecute((RoutedCommand)e.Command, ContentControlToolBar.Template.FindName("toolbarCommon", ContentControlToolBar) as ToolBar);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void SaveUserSettings()
        {
            try
            {
                // User settings are handled entirely by CommonFunctions.
                CommonFunctions.UserSettings();

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }

        }        
        /// <summary>
        /// Revalidates the last search control that got focus, for keyboard shortcuts that bypass
        /// focus loss. The text box takes priority: the date picker is checked only when no text
        /// box is tracked or the text box passes. With neither tracked, the result is true.
        /// </summary>
        private bool ShortCutValidation()
        {
            GSValidationManager.clsValidationManager objValidationManager = null;
            try
            {
                bool boolFlag = true;
                objValidationManager = new GSValidationManager.clsValidationManager();                
                if (objTextBox != null && !objValidationManager.Validator(objTextBox,true))
                {
                    boolFlag = false;
                }
                else if (objDatePicker != null && !objValidationManager.Validator(objDatePicker,true))
                {
                    boolFlag = false;
                }
                return boolFlag;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                // Unlike TextBox_PreviewLostKeyboardFocus_1, an exception here counts as a
                // failure.
                return false;
            }
            finally
            {
                objValidationManager = null;
            }
        }

        /// <summary>
        /// Returns true only when the selected row has both TRANS_STATUS_FLAGS and REFERENCE_5
        /// columns, with REFERENCE_5 exactly "N" and TRANS_STATUS_FLAGS exactly "True". The
        /// comparison is case-sensitive, and a boolean column value renders as "True" through
        /// ToString. Any exception is reported and gives false.
        /// </summary>
        private bool CheckTransStatus()
        {
            try
            {
                return this.datagridLevel1.SelectedItem != null && this.datagridLevel1.SelectedItem is DataRowView
                    && ((DataRowView)this.datagridLevel1.SelectedItem).Row.Table.Columns.Contains("TRANS_STATUS_FLAGS")
                    && ((DataRowView)this.datagridLevel1.SelectedItem).Row.Table.Columns.Contains("REFERENCE_5")
                    && ((DataRowView)this.datagridLevel1.SelectedItem).Row["REFERENCE_5"].ToString() == "N"
                    && ((DataRowView)this.datagridLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString() == "True";
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return false;
            }
        }
        #endregion 

        #endregion
    }
}
