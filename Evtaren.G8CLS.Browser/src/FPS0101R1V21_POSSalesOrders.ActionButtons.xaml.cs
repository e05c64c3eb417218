/*
 * Click handlers for the toolbar buttons of the POS sales order window. Several handlers first
 * take keyboard focus on the clicked button and ask CommonFunctions.ConfirmSaveChanges before
 * acting. Each handler then either opens another window (search, attachment, report, price book,
 * component or module navigation) or calls a POS proxy service (send to picking, GL receipt
 * posting) and then reloads with LoadData. Shared state lives in CommonFunctions static fields,
 * such as the objDatasetTosave tables t1, t2 and t4, objFrameworkElementFocus and
 * objDataGridCurrent. It also lives in this window's stringStatus and stringResult fields, which
 * the service calls and Save fill and which callers read afterwards.
 */
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evtaren.UserControls;
using Microsoft.Win32;
using System.IO.Ports;
using System.Windows.Automation;
using System.Windows.Automation.Peers;

using System.Windows.Interop;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Admin;

namespace Evtaren.G8CLS.Browser
{
    public partial class FPS0101R1V21_POSSalesOrders : Window
    {

        /// <summary>
        /// Static routed command registered against this window type, with "Func7" as both its text
        /// and its name.
        /// </summary>
        public static RoutedUICommand Search = new RoutedUICommand("Func7", "Func7", typeof(FPS0101R1V21_POSSalesOrders));

        /// <summary>
        /// Creates the search window once and reuses it on later clicks: the first click builds and
        /// shows it, and later clicks re-show the same instance and hide this window.
        /// </summary>
        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Nothing happens unless the button accepts focus and ConfirmSaveChanges returns
                // true. The && operator skips the save prompt when focus fails.
                if (btnSearch.Focus() == true && CommonFunctions.ConfirmSaveChanges())
                {
                    if (objSearch == null)
                    {
                        this.Cursor = Cursors.Wait;
                        // The window Tag is both the search key and the component name. A null Tag
                        // throws here, and the catch below reports it.
                        objSearch = new Search(this.Tag.ToString(), new clsNavigation());
                        objSearch._stringTitle = "Order Search";
                        objSearch._StringComponentName = this.Tag.ToString();
                        objSearch._ObjectToSearch = objPOSDataModification;
                        // Sets the sort column in a static on CommonFunctions, so it applies to
                        // whatever reads stringSort next, not only to this search.
                        CommonFunctions.stringSort = "PORD_ID";
                        // The handler is attached only in the creation branch, so while objSearch
                        // stays non-null it is subscribed once.
                        this.MouseEnter += new MouseEventHandler(Page_MouseEnter);
                        // Cleared after being handed to the search window as _ObjectToSearch,
                        // which keeps its own reference.
                        objPOSDataModification = null;
                        ShowWindows();
                    }
                    else
                    {
                        // Reuse path: registers this window as the page to return to, then shows
                        // the existing search window as the current page.
                        CommonFunctions.objPageToreturn = this;
                        objSearch.Owner = this;
                        objSearch.ShowInTaskbar = true;
                        objSearch.Visibility = Visibility.Visible;
                        objPOSDataModification = null;
                        CommonFunctions.objPageCurrent = objSearch;
                        this.Visibility = Visibility.Hidden;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            // Outside finally, but every exception is caught above, so the cursor is still reset
            // on failure.
            this.Cursor = Cursors.Arrow;
        }

        private void BtnFind_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the window or component tied to the clicked button's Name, after focus and
        /// unsaved-change checks.
        /// </summary>
        private void BtnComponent_Click(object sender, RoutedEventArgs e)
        {
            clsNavigation objclsNavigation = null;
            try
            {
                if (sender is GsButton && (sender as GsButton).Focus() == true)
                {
                    objclsNavigation = new clsNavigation();
                    if (CommonFunctions.ConfirmSaveChanges())
                    {
                        // For buttons whose Tag starts with "FPU0114" and a selected header row,
                        // passes REFERENCE_5 and the trimmed transaction ID to the target through
                        // CommonFunctions statics before navigating.
                        if ((sender as Button).Tag.ToString().StartsWith("FPU0114") && datagridLevel1.SelectedItem is DataRowView)
                        {
                            if (datagridLevel1.SelectedItem is DataRowView)
                            {
                                CommonFunctions.stringID = ((DataRowView)datagridLevel1.SelectedItem).Row["REFERENCE_5"].ToString();
                            }
                            CommonFunctions.stringTransID_1 = txtTransID.Text.Trim();
                        }
                        // Buttons flagged GsCommonWnd navigate through FormNavigations1 with their
                        // GsCommonWndID. All other buttons use FormNavigations with only the
                        // button name.
                        if ((sender as GsButton).GsCommonWnd == true)
                        {
                            objclsNavigation.FormNavigations1(((Button)sender).Name.ToString(), (sender as GsButton).GsCommonWndID, this);  // To Open Navigation From Component
                        }
                        else
                        {
                            objclsNavigation.FormNavigations(((Button)sender).Name.ToString(), this);  // To Open Navigation From Component
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objclsNavigation = null;
            }
        }
        
        /// <summary>
        /// Navigates to a module named by the clicked button, after the same focus and
        /// unsaved-change checks as component navigation.
        /// </summary>
        private void BtnServices_Click(object sender, RoutedEventArgs e)
        {
            clsNavigation objclsNavigation = null;
            try
            {
                if (sender is GsButton && (sender as GsButton).Focus() == true)
                {
                    objclsNavigation = new clsNavigation();
                    if (CommonFunctions.ConfirmSaveChanges())
                    {
                        objclsNavigation.NavigateToModule(((Button)sender).Name.ToString(), this);  // To Open Navigation From Service
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objclsNavigation = null;
            }
        }
        
        /// <summary>
        /// Opens the attachment window for the current transaction ID and the selected header row.
        /// No unsaved-change check is made.
        /// </summary>
        private void BtnAttach_Click(object sender, RoutedEventArgs e)
        {
            Attachment objAttachment = null;
            try
            {
                if (sender is GsButton && (sender as GsButton).Focus() == true)
                {
                    this.Cursor = Cursors.Wait;
                    // A new Attachment window is built only when ShowSingleWindow returns false
                    // for "wndAttachment".
                    if (!CommonFunctions.ShowSingleWindow("wndAttachment"))
                    {
                        objAttachment = new Attachment();
                        objAttachment._stringId = txtTransID.Text;
                        // A null selection passes null. A selected item of another type throws
                        // InvalidCastException, which the catch reports.
                        objAttachment._DataRowViewCurrent = (DataRowView)datagridLevel1.SelectedItem;
                        CommonFunctions.ShowWindow(objAttachment);
                        // Runs right after ShowWindow returns, so it reflects attachment state at
                        // that point.
                        VerifyDocumentAttached();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objAttachment = null;
                // Also clears the shared stringResult array, whether or not the window opened.
                stringResult = null;
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Builds the document report for the transaction ID with no focus or save check. It is
        /// shown modally and topmost only when its boolClose flag is true after construction.
        /// </summary>
        private void BtnReport_Click(object sender, RoutedEventArgs e)
        {
            DocumentReport objDocumentReport = null;
            try
            {
                this.Cursor = Cursors.Wait;
                objDocumentReport = new DocumentReport(txtTransID.Text);
                if (objDocumentReport != null && objDocumentReport.boolClose)
                {
                    objDocumentReport.Topmost = true;
                    objDocumentReport.ShowDialog();
                }
            }
            catch (Exception ex)
            {

                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objDocumentReport = null;
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Sends the order to picking after a Yes on the confirm prompt. The proxy fills
        /// stringStatus and stringResult. stringHoldStatus starts as "NA" and is passed by ref, so
        /// the service can change it.
        /// </summary>
        private void BtnSend_Click(object sender, RoutedEventArgs e)
        {
            stringResult = new string[7];
            MessageBoxResult msgboxResult;
            string stringHoldStatus = "NA";
            try
            {
                this.Cursor = Cursors.Wait;
                if (btnSend.Focus() == true && CommonFunctions.ConfirmSaveChanges())
                {
                    this.Cursor = Cursors.Wait;
                    stringResult = new string[7];
                    msgboxResult = CommonFunctions.ShowConfirmMessage("SYS_MSG_RMS_00003");
                    if (msgboxResult == MessageBoxResult.Yes)
                    {
                        // Arguments are the transaction ID, an empty second value and the mode
                        // "BATCH".
                        objPOSPicking.POSOrdersSendToPickingR1V1(txtTransID.Text.ToString(), "", "BATCH", ref stringHoldStatus, out stringStatus, out stringResult);
                        if (stringStatus == "SUCCESS")
                        {
                            // On success, Send is disabled and the data is reloaded before the
                            // rows are flagged, so the flags land on the fresh rows.
                            CommonFunctions.ShowSystemMessage("SYS_MSG_RMS_00004", "POS Staff Sales successfully send to Picking.");
                            btnSend.IsEnabled = false;
                            LoadData(true);
                            // Picks the line rows in t2 whose REFERENCE_4 equals 'ERROR'. For
                            // example, two such rows out of five yields two rows to flag.
                            objDataRows2 = CommonFunctions.objDatasetTosave.Tables["t2"].Select("REFERENCE_4 ='ERROR'");
                            foreach (DataRow drvResult in objDataRows2)
                            {
                                // The Columns check avoids an exception when t2 has no ERROR
                                // column. In that case the rows are left unflagged.
                                if (CommonFunctions.objDatasetTosave.Tables["t2"].Columns.Contains("ERROR")) { drvResult["ERROR"] = true; }
                            }
                            // Recomputes the enabled state of the listed buttons and grids from
                            // the reloaded order.
                            CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                            CommonFunctions.CtrlsEnabled(4);
                            if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                            {
                                CommonFunctions.CtrlsEnabled(0);
                            }
                        }
                        else
                        {
                            // On failure, Send stays available for a retry and the service's
                            // messages from stringResult are shown.
                            btnSend.IsEnabled = true;
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                    }
                }
                // Focus is restored whether the send ran, failed or was declined.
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
                this.Cursor = Cursors.Arrow;
            }
        }

        private void BtnCopyContract_Click(object sender, RoutedEventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void BtnCopyOrder_Click(object sender, RoutedEventArgs e)
        {
        }

        private void BtnSendToPick_Click(object sender, RoutedEventArgs e)
        {
        }

        private void BtnSendToInvoice_Click(object sender, RoutedEventArgs e)
        {
            // Only allocates a fresh seven-slot result array and resets the cursor.
            stringResult = new string[7];
            this.Cursor = Cursors.Arrow;
        }


        private void BtnSendToPO_Click(object sender, RoutedEventArgs e)
        {
        }
        
        /// <summary>
        /// Posts the payment rows in t4 to GL receipts after a Yes on the confirm prompt. Nothing
        /// is sent when t4 is empty.
        /// </summary>
        private void BtnPost_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (BtnPost.Focus() == true && CommonFunctions.ConfirmSaveChanges())
                {
                    this.Cursor = Cursors.Wait;
                    MessageBoxResult msgboxResult = CommonFunctions.ShowConfirmMessage("SYS_MSG_RMS_00090");
                    if (msgboxResult == MessageBoxResult.Yes)
                    {
                        if (CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0)
                        {
                            // Select("") returns every row, and CopyToDataTable makes a detached
                            // copy. The copy is needed because a DataTable can belong to only one
                            // DataSet, and CopyToDataTable throws on an empty sequence, which the
                            // Count check rules out.
                            DataTable objTable = CommonFunctions.objDatasetTosave.Tables["t4"].Select("").CopyToDataTable();
                            DataSet objNewData = new DataSet();
                            objNewData.Tables.Add(objTable);
                            // The date is formatted with a fresh culture-independent
                            // DateTimeFormatInfo. hh is the 12-hour field, so a time of 14:05:09
                            // is written as 02:05:09. A null SelectDate throws
                            // InvalidOperationException.
                            objPOSOrders.GLReceiptsPostingR1V1(objNewData, dtpTransDate.SelectDate.Value.ToString("dd-MMM-yy hh:mm:ss", new System.Globalization.DateTimeFormatInfo()), out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS")
                            {
                                CommonFunctions.ShowSystemMessage("SYS_MSG_00301", "Posted Successfully.");
                                LoadData(true);
                                CommonFunctions.CtrlsEnabled(10);
                                CommonFunctions.CtrlsEnabled(2);
                            }
                            else
                            {
                                CommonFunctions.ShowErrorMessage(stringResult);
                            }
                            // Button states are recomputed after both success and failure, but
                            // only when a header row is selected.
                            if (datagridLevel1.SelectedItem is DataRowView)
                            {
                                CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                            }
                        }
                    }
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
                this.Cursor = Cursors.Arrow;
            }
        }

        private void BtnSendToCusReturn_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Confirms the order by checking required fields in t1, t2 and t4, validating the paid
        /// amount, then calling Save. On success it thanks the customer on the serial display,
        /// prints, and starts a new row.
        /// </summary>
        private void BtnConfirm_Click(object sender, RoutedEventArgs e)
        {

            // Because stringResult is replaced with a new array here, the error branch after Save
            // runs unless Save sets it to null.
            stringResult = new string[7];
            try
            {
                // Overrides the cursor for the whole application. It is cleared after validation
                // and again in finally.
                Mouse.OverrideCursor = Cursors.Wait;
                // Flag read during empty verification. It is reset in finally so later checks run
                // without it.
                CommonFunctions.boolConfirmEmptyVerification = true;

                // The && chain stops at the first table that fails, so later tables are not
                // checked and their grids are not touched.
                if (CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t1"], stringValidateArrayColumns1stlvl, datagridLevel1, LayoutRoot)
                     && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t2"], stringValidateArrayColumns2ndlvl, datagridLevel2, LayoutRoot)
                      && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t4"], stringValidateArrayColumns4thlvl, datagridLevel4, LayoutRoot))
                {
                    if (PaidAmountValidation())
                    {
                        // Save sets stringStatus, which is read on the next line.
                        Save();
                        if (stringStatus == "SUCCESS")
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00677", "POS Sales Order Confirmed successfully.");
                            CommonFunctions.TransactionStatusControl();
                            if (objSerialPort != null && objSerialPort.IsOpen)
                            {
                                // Written only when the serial port is open. FillSpace pads the
                                // text before it is sent as one line.
                                objSerialPort.WriteLine(FillSpace("Thank You!!"));
                            }
                            // Prints the confirmed order by calling the print handler directly
                            // with null arguments.
                            cmdPrint_Click(null, null);
                            CommonFunctions.objDataGridCurrent = datagridLevel1;
                            if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                            {
                                CommonFunctions.CtrlsEnabled(0);
                                GrdPaymentWindow.Visibility = Visibility.Collapsed;
                                this.Cursor = Cursors.Wait;
                                // Starts the next order. The Wait cursor set just before this is
                                // reset in finally.
                                InsertNewRow();
                            }
                        }
                        else if (stringResult != null)
                        {
                            CommonFunctions.ShowErrorMessage(stringResult);
                            // After a failed save, reloads so the grids show the stored data
                            // rather than the rejected edits.
                            LoadData(true);
                            GrdPaymentWindow.Visibility = Visibility.Collapsed;
                        }
                    }
                    Mouse.OverrideCursor = null;
                }
                else
                {
                    // When any table fails verification, the payment panel closes without saving.
                    GrdPaymentWindow.Visibility = Visibility.Collapsed;
                }
                if (CommonFunctions.objFrameworkElementFocus != null)
                {
                    CommonFunctions.objFrameworkElementFocus.Focus();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                CommonFunctions.boolConfirmEmptyVerification = false;
                Mouse.OverrideCursor = null;
            }

        }

        private void btnPaint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Wait;
                // Starts Paint as a separate process. A start failure, such as a missing
                // executable, is caught and shown.
                System.Diagnostics.Process.Start("mspaint.exe");
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Opens the price book update window for the product selected in the line grid, using its
        /// BEI_ID and ITEM_NAME. It does so only when ShowSingleWindow returns false for
        /// "wndShowAllocatedProducts".
        /// </summary>
        private void BtnDataGrid_Click(object sender, RoutedEventArgs e)
        {
            PriceBookUpdateWindow objPriceBookUpdateWindow = null;
            try
            {
                if (sender is GsButton && (sender as GsButton).Focus() == true && !CommonFunctions.ShowSingleWindow("wndShowAllocatedProducts"))
                {
                    if (datagridLevel2 != null && datagridLevel2.SelectedItem != null && datagridLevel2.SelectedItem is DataRowView)
                    {
                        objPriceBookUpdateWindow = new PriceBookUpdateWindow("PriceBookUpdateWindow");
                        objPriceBookUpdateWindow._StringProduct = ((DataRowView)datagridLevel2.SelectedItem).Row["BEI_ID"].ToString();
                        objPriceBookUpdateWindow._StringType = "";
                        objPriceBookUpdateWindow._StringProductName = ((DataRowView)datagridLevel2.SelectedItem).Row["ITEM_NAME"].ToString();
                        CommonFunctions.ShowWindow(objPriceBookUpdateWindow);
                    }
                }
                // These focus steps run even when no window opened. They leave the payment grid
                // (level 4) as the current grid.
                if (CommonFunctions.objFrameworkElementFocus != null)
                {
                    CommonFunctions.objFrameworkElementFocus.Focus();
                }
                CommonFunctions.DataGridControlRetriveFocus();
                CommonFunctions.objDataGridCurrent = datagridLevel4;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Clears any application-wide cursor override, even though this handler sets none.
                Mouse.OverrideCursor = null;
                objPriceBookUpdateWindow = null;
            }
        }
    }
}
