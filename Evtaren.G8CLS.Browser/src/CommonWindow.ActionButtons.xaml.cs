/*
 * Handles the click, selection and mouse events of the shared window's toolbar and filter
 * controls. These cover module navigation, report display, paging through record ranges,
 * attachments, closing, cancelling lots, upload, download and copy actions, and row selection. The
 * navigation, report and paging handlers call CommonFunctions.ConfirmSaveChanges first. The four
 * paging handlers share intRecordFrom, intRecordTo, intMaxRow and intTotalRecord: each moves the
 * row window and passes the new bounds to LoadData. Report and attachment handlers choose
 * constructor arguments by the Tag prefix of the current page or window, and every handler catches
 * exceptions and passes them to CommonFunctions.ShowException.
 */
using Evtaren.G8CLS.ClientLibrary;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Linq;
using Evtaren.UserControls;
using Microsoft.Win32;
using Evtaren.G8CLS.Proxy.Tracking;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.ListOfValues;
using System.Windows.Data;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using System.Security.Cryptography;

namespace Evtaren.G8CLS.Browser
{
    public partial class CommonWindow : Window
    {
        #region Events

        /// <summary>
        /// Navigates to the module whose name is the clicked button's Name. It does this only when
        /// the button accepts keyboard focus and the user confirms any pending changes; a null
        /// sender or a refused focus does nothing.
        /// </summary>
        private void BtnServices_Click(object sender, RoutedEventArgs e)
        {
            clsNavigation objNavigation = null;

            try
            {
                if (sender != null && ((Button)sender).Focus())
                {
                    objNavigation = new clsNavigation();

                    #region Condition to ConfirmSaveChanges()

                    if (CommonFunctions.ConfirmSaveChanges())
                    {
                        // boolNavigation is set to true just before navigation and is not reset in
                        // this handler.
                        boolNavigation = true;
                        objNavigation.NavigateToModule(((Button)sender).Name.ToString(), this);
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objNavigation = null;
            }
        }

        /// <summary>
        /// Builds a DocumentReport whose constructor arguments depend on the Tag prefix of
        /// CommonFunctions.objPageCurrent. It shows the report modally only when the report reports
        /// boolClose as true. If the user declines to save changes, no report is built.
        /// </summary>
        private void BtnReport_Click(object sender, RoutedEventArgs e)
        {
            DocumentReport objDocumentReport;
            try
            {
                #region Statement to check save changes 
                if (CommonFunctions.ConfirmSaveChanges())
                {
                    #region Statement Required when Executing Inquiry
                    this.Cursor = Cursors.Wait;

                    #region Required for AREAC, MARTR, Small Meter Particulars, MC25
                    // These five screen prefixes take customer, terminal, date range and session
                    // filters.
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0111") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0125") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0120") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0221") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0121"))
                    {
                        string strFromDate = null, strToDate = null;
                        // An unselected date stays null and is passed to the report as null. new
                        // DateTimeFormatInfo() is culture-independent, so "dd-MMM-yy" always gives
                        // a two-digit day, an English three-letter month and a two-digit year.
                        if (dtpFromDate.SelectDate.HasValue)
                        {
                            Nullable<DateTime> dateTime = dtpFromDate.SelectDate;
                            strFromDate = dtpFromDate.SelectDate.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo());
                        }

                        if (dtpToDate.SelectDate.HasValue)
                        {
                            Nullable<DateTime> dateTime = dtpToDate.SelectDate;
                            strToDate = dtpToDate.SelectDate.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo());
                        }

                        // The text filters are trimmed and upper-cased before use, and
                        // stringExpresionShort is passed as the last argument.
                        objDocumentReport = new DocumentReport(txtCustomerName.Text.Trim().ToUpper(), txtTerminal.Text.Trim().ToUpper(), strFromDate, strToDate, txtSession.Text.Trim().ToUpper(), stringExpresionShort);
                    }
                    #endregion
                    #region Required for Site Retek Report
                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0127") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0122") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0123"))
                    {
                        // These five prefixes add a single extra date, strDate, to the date-range
                        // arguments.
                        string strFromDate = null, strToDate = null, strDate = null;
                        if (dtpFromDate.SelectDate.HasValue)
                        {
                            Nullable<DateTime> dateTime = dtpFromDate.SelectDate;
                            strFromDate = dtpFromDate.SelectDate.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo());
                        }

                        if (dtpToDate.SelectDate.HasValue)
                        {
                            Nullable<DateTime> dateTime = dtpToDate.SelectDate;
                            strToDate = dtpToDate.SelectDate.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo());
                        }

                        #region IMPRV014, TEMIMPR014

                        // FOP0115, FOP0127 and FOP0122 take the delivery date. The collection-date
                        // prefixes below are a separate set, so at most one of the two blocks
                        // assigns strDate.
                        if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0127") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0122")) && dtpDeliveryDate.SelectDate.HasValue)
                        {
                            Nullable<DateTime> dateTime = dtpDeliveryDate.SelectDate;
                            strDate = dtpDeliveryDate.SelectDate.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo());
                        }
                        #endregion

                        #region TRPIMPR009, IMPR009ION
                        // FOP0223 and FOP0123 take the collection date. If it is not selected,
                        // strDate stays null.
                        if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0123")) && dtpCollectionDate.SelectDate.HasValue)
                        {
                            Nullable<DateTime> dateTime = dtpCollectionDate.SelectDate;
                            strDate = dtpCollectionDate.SelectDate.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo());
                        }
                        #endregion

                        // Same arguments as the first branch, with strDate placed before
                        // stringExpresionShort.
                        objDocumentReport = new DocumentReport(txtCustomerName.Text.Trim().ToUpper(), txtTerminal.Text.Trim().ToUpper(), strFromDate, strToDate, txtSession.Text.Trim().ToUpper(), strDate, stringExpresionShort);
                    }
                    #endregion
                    #region Eqpt Catalogue  
                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0217") && datagridLevel1.SelectedItem is DataRowView)
                    {
                        // Requires a selected DataRowView and passes its ID column. If no such row
                        // is selected, the FCL0217 screen falls through to the parameterless
                        // report below.
                        objDocumentReport = new DocumentReport((datagridLevel1.SelectedItem as DataRowView).Row["ID"].ToString());
                    }
                    #endregion
                    #region All other reports
                    else
                    {
                        objDocumentReport = new DocumentReport();
                    }
                    #endregion

                    #region Statement to check whether report Tag has got any record and show 
                    if (objDocumentReport != null)
                    {
                        // boolClose is read from the built report and decides whether it is shown
                        // at all. Topmost keeps the modal dialog above other windows, and
                        // ShowDialog blocks until the dialog is closed.
                        if (objDocumentReport.boolClose)
                        {
                            objDocumentReport.Topmost = true;
                            objDocumentReport.ShowDialog();
                        }
                    }
                    #endregion
                    #endregion
                }
                #endregion
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objDocumentReport = null;
            }

            // The cursor reset sits after the try block, so it also runs after a caught exception
            // or a declined save.
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Advances the window by one page only while rows remain beyond the current upper bound.
        /// Example with intMaxRow 50 and intTotalRecord 120: 1..50 becomes 51..100, then 101..150;
        /// after that 120 &gt; 150 is false and the window no longer moves. The result of
        /// ConfirmSaveChanges does not gate the move.
        /// </summary>
        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.ConfirmSaveChanges();
                if (intTotalRecord > intRecordTo)
                {
                    intRecordFrom = intRecordFrom + intMaxRow;
                    intRecordTo = intRecordTo + intMaxRow;
                    LoadData(intRecordFrom, intRecordTo);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Moves back one page only when the window does not already start at row 1. Example with
        /// intMaxRow 50: 101..150 becomes 51..100.
        /// </summary>
        private void BtnPrevious_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.ConfirmSaveChanges();
                if (intRecordFrom > 1)
                {
                    intRecordFrom = intRecordFrom - intMaxRow;
                    intRecordTo = intRecordTo - intMaxRow;

                    LoadData(intRecordFrom, intRecordTo);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Resets the window to the first page, 1..intMaxRow, whatever the total is.
        /// </summary>
        private void BtnFirst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.ConfirmSaveChanges();
                intRecordFrom = 1;
                intRecordTo = intMaxRow;
                LoadData(intRecordFrom, intRecordTo);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Computes the last page from intTotalRecord. An intMaxRow of zero raises a
        /// DivideByZeroException, which is caught and shown.
        /// </summary>
        private void BtnLast_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.ConfirmSaveChanges();
                // Example with intMaxRow 50 and a total of 100: the remainder is 0, so from = 100
                // - 49 = 51 and to = 100.
                if (intTotalRecord % intMaxRow == 0)
                {
                    intRecordFrom = ((intTotalRecord / intMaxRow) * intMaxRow) - (intMaxRow - 1);
                    intRecordTo = (intTotalRecord / intMaxRow) * intMaxRow;
                }
                else
                {
                    // Example with intMaxRow 50 and a total of 120: from = 2*50 + 1 = 101 and to =
                    // 3*50 = 150. The upper bound can therefore exceed the total, in the same page
                    // steps the Next button uses.
                    intRecordFrom = (intTotalRecord / intMaxRow) * intMaxRow + 1;
                    intRecordTo = ((intTotalRecord / intMaxRow) + 1) * intMaxRow;
                }

                LoadData(intRecordFrom, intRecordTo);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Opens the attachment window for the selected grid row. The handler runs when the sender
        /// is a GsButton that accepts focus, or when it is called with a null sender; &amp;&amp;
        /// binds tighter than ||. It uses this.Tag rather than the current page's Tag.
        /// </summary>
        private void BtnAttach_Click(object sender, RoutedEventArgs e)
        {
            DocumentAttachement objDocumentAttachement = null;
            try
            {
                if (sender is GsButton && ((GsButton)sender).Focus() || sender == null)
                {
                    Mouse.OverrideCursor = Cursors.Wait;
                    // The selected item must be a real DataRowView and not the grid's new-row
                    // placeholder, because its Row is indexed below.
                    if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem != CollectionView.NewItemPlaceholder && datagridLevel1.SelectedItem is DataRowView)
                    {
                        #region MARTR - 0111
                        if (this.Tag.ToString().StartsWith("FOP0111") || this.Tag.ToString().StartsWith("FOP0125") || this.Tag.ToString().StartsWith("FOP0120") || this.Tag.ToString().StartsWith("FOP0221") || this.Tag.ToString().StartsWith("FOP0121"))
                        {
                            // These screens key attachments by the row's WO_ID column.
                            objDocumentAttachement = new DocumentAttachement(this.Tag.ToString(), ((DataRowView)datagridLevel1.SelectedItem).Row["WO_ID"].ToString());
                        }
                        #endregion MARTR - 0111
                        #region Site Retek - 0115
                        else if (this.Tag.ToString().StartsWith("FOP0115") || this.Tag.ToString().StartsWith("FOP0127") || this.Tag.ToString().StartsWith("FOP0223") || this.Tag.ToString().StartsWith("FOP0122") || this.Tag.ToString().StartsWith("FOP0123"))
                        {
                            // These screens key attachments by TRANS_ORD_ID.
                            objDocumentAttachement = new DocumentAttachement(this.Tag.ToString(), ((DataRowView)datagridLevel1.SelectedItem).Row["TRANS_ORD_ID"].ToString());
                        }
                        #endregion Site Retek - 0115
                        #region Other Screens
                        else
                        {
                            // All other screens key attachments by the row's ID column, so the
                            // grid must expose that column.
                            objDocumentAttachement = new DocumentAttachement(this.Tag.ToString(), ((DataRowView)datagridLevel1.SelectedItem).Row["ID"].ToString());
                        }
                        #endregion Other Screens

                        CommonFunctions.ShowWindow(objDocumentAttachement);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // The finally block clears the shared stringResult field and the wait cursor on
                // every path, including when no row was selected.
                objDocumentAttachement = null;
                stringResult = null;
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Runs the close job only when btnClose itself accepts focus. Focus then returns to
        /// CommonFunctions.objFrameworkElementFocus whether or not the job ran.
        /// </summary>
        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (btnClose.Focus())
                {
                    JobCloseFunction(); // Call function to inform parent on closing this window
                }
                if (CommonFunctions.objFrameworkElementFocus != null)
                {
                    CommonFunctions.objFrameworkElementFocus.Focus();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Delegates to BtnUploadVersion; an exception from it is shown to the user.
        /// </summary>
        private void BtnUpload_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                BtnUploadVersion();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        #region IMPR014
        /// <summary>
        /// boolButtonImportExcel is true only while ImportExcell runs. If ImportExcell throws, the
        /// reset to false is skipped and the flag stays true.
        /// </summary>
        private void BtnImportExcel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                boolButtonImportExcel = true;
                ImportExcell();
                boolButtonImportExcel = false;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion IMPR014

        #region CNFR008
        /// <summary>
        /// Delegates to DownLoadDetails, showing any exception.
        /// </summary>
        private void BtnDownLoad_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                DownLoadDetails();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion CNFR008

        /// <summary>
        /// Shows a wait cursor during CopytoDevice. The finally block clears the override on every
        /// path.
        /// </summary>
        private void BtnCopytoDevice_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                CopytoDevice();
                Mouse.OverrideCursor = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                Mouse.OverrideCursor = null;
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Delegates to CopytoDesktopApps with no cursor change.
        /// </summary>
        private void BtnCopytoDesktop_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CopytoDesktopApps();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Shows a wait cursor during UploadDetails and clears it in finally, even when the upload
        /// throws.
        /// </summary>
        void BtnUploadDetails_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                UploadDetails();
                Mouse.OverrideCursor = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Same pattern as the close handler. JobCancelLotsFunction runs only if btnCancelLots
        /// accepts focus, and the saved focus element is then restored.
        /// </summary>
        private void BtnCancelLots(object sender, RoutedEventArgs e)
        {
            try
            {
                if (btnCancelLots.Focus())
                {
                    JobCancelLotsFunction(); // Call function to Cancell Lots
                }
                if (CommonFunctions.objFrameworkElementFocus != null)
                {
                    CommonFunctions.objFrameworkElementFocus.Focus();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// After a drop-down closes, keyboard focus moves to the next control in tab order.
        /// </summary>
        private void Combobox_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                ((ComboBox)sender).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Picks the column, value and condition panels that belong to the filter grid holding the
        /// sender. A combo box in neither column panel is ignored.
        /// </summary>
        private void CmbbxColumnName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Parent == stackpanelColumnName)
                { // stack panel containing the value controls within the solitary grid
                    SetDataType(sender, stackpanelColumnName, stackpanelValue, stackpanelCondition);
                }
                else if (((ComboBox)sender).Parent == stackpanelColumnName1)
                { // stack panel containing the value controls within the second grid
                    SetDataType(sender, stackpanelColumnName1, stackpanelValue1, stackpanelCondition1);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Runs only for a non-null selection. A combo box not inside stackpanelCondition is
        /// treated as belonging to the second filter grid. The panels are passed in column,
        /// condition, value order, unlike SetDataType.
        /// </summary>
        private void CmbbxCondition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).SelectedItem != null)
                {
                    if (((ComboBox)sender).Parent == stackpanelCondition)
                    {
                        // stack panel containing the value controls within the solitary grid
                        LoadConditionCombboox(sender, stackpanelColumnName, stackpanelCondition, stackpanelValue);
                    }
                    else
                    {
                        // stack panel containing the value controls within the second grid
                        LoadConditionCombboox(sender, stackpanelColumnName1, stackpanelCondition1, stackpanelValue1);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Opens a combo box's drop-down on hover, and only when the event's original source is the
        /// ComboBox itself.
        /// </summary>
        private void cmbbx_MouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                if (e != null && e.OriginalSource is ComboBox)
                {
                    (e.OriginalSource as ComboBox).IsDropDownOpen = true;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Closes the hovered drop-down and moves focus onward, matching the drop-down-closed
        /// handler.
        /// </summary>
        private void cmbbx_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                if (e != null && e.OriginalSource is ComboBox)
                {
                    (e.OriginalSource as ComboBox).IsDropDownOpen = false;
                }

                ((ComboBox)e.OriginalSource).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// When checked, selection is delegated to SelectAllBasedOnCondition. When unchecked, every
        /// row of table t1 in CommonFunctions.objDatasetTosave is marked unselected.
        /// </summary>
        private void chkbxSelect_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (chkbxSelect.IsChecked == true)
                {
                    SelectAllBasedOnCondition();
                }
                else
                {
                    foreach (DataRow row in CommonFunctions.objDatasetTosave.Tables["t1"].Rows)
                    {
                        // Rows are changed only when t1 has a SELECT column. DML_INDICATOR is
                        // cleared so the row is no longer flagged for saving.
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("SELECT"))
                        {
                            row["SELECT"] = "N";
                            row["DML_INDICATOR"] = "";
                        }
                        // boolSelectAll is reset inside the loop, so an empty t1 leaves it
                        // unchanged.
                        boolSelectAll = false;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Opens the property window for the checkbox when the pressed key equals
        /// App.objPropertyKey; other keys are ignored.
        /// </summary>
        private void CheckBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == App.objPropertyKey)
                {
                    CommonFunctions.ShowPropertyWindow(sender);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        #endregion Events
    }
}
