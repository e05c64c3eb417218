/*
 * Handles the action buttons of the POS self-checkout window: order search, navigation to other
 * windows, attachments, reports, sending an order to picking, posting receipts, confirming a sale,
 * voiding or returning an order, audit and refresh. Most handlers follow the same path. They take
 * focus on the button, ask CommonFunctions.ConfirmSaveChanges, show a confirm message, call a
 * proxy service, test the shared stringStatus field against "SUCCESS", then reload with
 * LoadData(true) and pass the grids and buttons to VerifyPOSSOConfirmedR1V21 and CtrlsEnabled. The
 * data they act on is CommonFunctions.objDatasetTosave, read through its tables "t1", "t2" and
 * "t4". The stringStatus and stringResult fields are shared by every handler and are overwritten
 * by each service call. Errors are caught, shown through CommonFunctions.ShowException and not
 * rethrown, so cursor resets that sit in finally blocks or after the try still run.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Web;
using System.Diagnostics;
using System.Data;
using System.IO.Ports;
using Evtaren.UserControls;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8CLS.ClientLibrary;
using System.Windows.Media.Animation;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Operation;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// source file for POS Sales Order
    /// </summary>
    public partial class FPS0101R1V21_POSSelfCheckout : Window
    {
        #region "Events"
        /// <summary>
        /// search button event is used to generate search dialogue
        /// </summary>
        /// <param name="sender">object that raise this event</param>
        /// <param name="e">routed event argument for events from mouse</param>
        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Because of short-circuit evaluation, ConfirmSaveChanges is only asked once the
                // button has actually taken keyboard focus, which pulls focus out of any cell or
                // box being edited.
                if (btnSearch.Focus() && CommonFunctions.ConfirmSaveChanges())
                {
                    // The Search window is built only on the first click and kept in objSearch.
                    // Later clicks reuse the same instance and just show it again.
                    if (objSearch == null)
                    {
                        this.Cursor = Cursors.Wait;
                        // The window Tag is used twice: as the constructor argument and as
                        // _StringComponentName, so both must be set before the search is opened.
                        objSearch = new Search((this.Tag.ToString()), new clsNavigation());
                        objSearch._stringTitle = "Order Search";
                        objSearch._StringComponentName = this.Tag.ToString();
                        // The search receives objPOSDataModification first, and only then does
                        // this window clear its own reference at the null assignment below.
                        // Swapping these two steps would hand the search a null.
                        objSearch._ObjectToSearch = objPOSDataModification;
                        // The default sort column is placed on the shared CommonFunctions before
                        // the window is shown.
                        CommonFunctions.stringSort = "PORD_ID";
                        // Page_MouseEnter is subscribed only in the first-creation branch, so
                        // repeated searches do not stack extra handlers.
                        this.MouseEnter += new MouseEventHandler(Page_MouseEnter);
                        objPOSDataModification = null;
                        ShowWindows();
                    }
                    else
                    {
                        // In the reuse branch, this window is registered as the page to return to
                        // and the search as the current page. The search is then shown, owned by
                        // this window, and this window is hidden.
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
            // This sits outside the try, so it also runs after an exception has been shown. In the
            // reuse branch the cursor was never set to Wait, so the reset has no visible effect
            // there.
            this.Cursor = Cursors.Arrow;
        }

        private void BtnFind_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// this button event is used to call transaction windows
        /// </summary>
        /// <param name="sender">object that raise this event</param>
        /// <param name="e">routed event argument for events from mouse</param>
        private void BtnComponent_Click(object sender, RoutedEventArgs e)
        {
            // The navigation helper is created only after the guards pass and is dropped in
            // finally.
            clsNavigation objClsNavigation = null;
            try
            {
                // The type test guards the GsButton and Button casts used further down. Any other
                // sender is ignored.
                if (sender is GsButton && ((GsButton)sender).Focus())
                {
                    objClsNavigation = new clsNavigation();
                    if (CommonFunctions.ConfirmSaveChanges())
                    {
                        // Only for buttons whose Tag starts with "FPU0114", and only while a
                        // level-1 row is selected as a DataRowView, are two shared fields filled
                        // before navigating. CommonFunctions.stringID gets that row's REFERENCE_5
                        // and stringTransID_1 gets the trimmed transaction ID.
                        if ((sender as Button).Tag.ToString().StartsWith("FPU0114") && datagridLevel1.SelectedItem is DataRowView)
                        {
                            if (datagridLevel1.SelectedItem is DataRowView)
                            {
                                CommonFunctions.stringID = ((DataRowView)datagridLevel1.SelectedItem).Row["REFERENCE_5"].ToString();
                            }
                            CommonFunctions.stringTransID_1 = txtTransID.Text.Trim();
                        }
                        // GsCommonWnd selects the navigation entry point: FormNavigations1 also
                        // receives the button's GsCommonWndID, while FormNavigations receives only
                        // the button name and this window.
                        if ((sender as GsButton).GsCommonWnd)
                        {
                            objClsNavigation.FormNavigations1(((Button)sender).Name.ToString(), (sender as GsButton).GsCommonWndID, this);
                        }
                        else
                        {
                            objClsNavigation.FormNavigations(((Button)sender).Name.ToString(), this);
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
                objClsNavigation = null;
            }
        }

        /// <summary>
        /// this button event is used to call service windows
        /// </summary>
        /// <param name="sender">object that raise this event</param>
        /// <param name="e">routed event argument for events from mouse</param>
        private void BtnServices_Click(object sender, RoutedEventArgs e)
        {
            clsNavigation objClsNavigation = null;
            try
            {
                // Same guard pattern as the transaction buttons: the sender must be a GsButton
                // that accepts focus, and pending changes must be confirmed before
                // NavigateToModule receives the button name.
                if (sender is GsButton && ((GsButton)sender).Focus())
                {
                    objClsNavigation = new clsNavigation();
                    if (CommonFunctions.ConfirmSaveChanges())
                    {
                        objClsNavigation.NavigateToModule(((Button)sender).Name.ToString(), this);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objClsNavigation = null;
            }
        }

        /// <summary>
        /// this button event is used to call the attachment window to attach the attachments
        /// </summary>
        /// <param name="sender">object that raise this event</param>
        /// <param name="e">routed event argument for events from mouse</param>
        private void BtnAttach_Click(object sender, RoutedEventArgs e)
        {
            Attachment objAttachment = null;
            try
            {
                // A new Attachment window is created only when ShowSingleWindow reports false for
                // "wndAttachment".
                if (sender is GsButton && ((GsButton)sender).Focus())
                {
                    this.Cursor = Cursors.Wait;
                    if (!(CommonFunctions.ShowSingleWindow("wndAttachment")))
                    {
                        objAttachment = new Attachment();
                        // The transaction ID is passed untrimmed here, unlike the trimmed value
                        // stored for the "FPU0114" navigation.
                        objAttachment._stringId = txtTransID.Text;
                        // A null selection passes null. Any other non-DataRowView item makes the
                        // cast throw, which the catch below reports.
                        objAttachment._DataRowViewCurrent = (DataRowView)datagridLevel1.SelectedItem;
                        CommonFunctions.ShowWindow(objAttachment);
                        // Whether a document is attached is checked again right after the
                        // attachment window has been shown.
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
                // Besides the local window, finally also clears the shared stringResult field.
                stringResult = null;
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// this button event is used to generate report window in pdf format
        /// </summary>
        /// <param name="sender">object that raise this event</param>
        /// <param name="e">routed event argument for events from mouse</param>
        private void BtnReport_Click(object sender, RoutedEventArgs e)
        {
            DocumentReport objDocumentReport = null;
            try
            {
                this.Cursor = Cursors.Wait;
                // The report is built for the current transaction ID and is shown modally and
                // topmost only when its boolClose is true.
                objDocumentReport = new DocumentReport(txtTransID.Text);
                if (objDocumentReport != null)
                {
                    if (objDocumentReport.boolClose)
                    {
                        objDocumentReport.Topmost = true;
                        objDocumentReport.ShowDialog();
                    }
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
        /// this button event is used to update status into 'SEND TO PICKUP'
        /// </summary>
        /// <param name="sender">object that raise this event</param>
        /// <param name="e">routed event argument for events from mouse</param>
        private void BtnSend_Click(object sender, RoutedEventArgs e)
        {
            // stringResult is given a fresh seven-element array before the call, and the service
            // then replaces it through the out parameter. stringError starts as "NA" and is passed
            // by ref.
            stringResult = new string[7];
            MessageBoxResult msgBoxResult;
            string stringError = "NA";

            try
            {
                this.Cursor = Cursors.Wait;
                if (btnSend.Focus() && CommonFunctions.ConfirmSaveChanges())
                {
                    this.Cursor = Cursors.Wait;
                    stringResult = new string[7];
                    // Nothing is sent unless the user answers Yes to message "SYS_MSG_RMS_00003".
                    msgBoxResult = CommonFunctions.ShowConfirmMessage("SYS_MSG_RMS_00003");
                    if (msgBoxResult == MessageBoxResult.Yes)
                    {
                        // The second and third arguments are passed as an empty string and
                        // "BATCH". Status and result come back in the shared fields.
                        objPOSPicking.POSOrdersSendToPickingR1V1(txtTransID.Text.ToString(), "", "BATCH", ref stringError, out stringStatus, out stringResult);
                        // Success is an exact string match. Any other status, including null, goes
                        // to the error branch and shows whatever stringResult holds.
                        if (stringStatus == "SUCCESS")
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_RMS_00004", "POS Staff Sales successfully send to Picking.");
                            // The send button is disabled before the reload, so it stays off
                            // unless VerifyPOSSOConfirmedR1V21 turns it back on.
                            btnSend.IsEnabled = false;
                            LoadData(true);
                            // After the reload, every t2 row whose REFERENCE_4 is 'ERROR' gets its
                            // ERROR column set to true, but only when t2 has such a column. With
                            // three rows of which one has REFERENCE_4 = 'ERROR', exactly that one
                            // row is flagged.
                            objDataRows2 = (CommonFunctions.objDatasetTosave.Tables["t2"].Select("REFERENCE_4 ='ERROR'"));
                            foreach (DataRow dr in objDataRows2)
                            {
                                if (CommonFunctions.objDatasetTosave.Tables["t2"].Columns.Contains("ERROR"))
                                {
                                    dr["ERROR"] = true;
                                }

                            }
                            // This is called with null as the first argument, the four level grids
                            // and the same button list that is used after posting and voiding.
                            CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4,
                               btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview,btnCorporateSO, btnHold);
                            // CtrlsEnabled(4) always runs. CtrlsEnabled(0) follows only while the
                            // level-1 grid is the current grid. The numeric codes are interpreted
                            // inside CommonFunctions.
                            CommonFunctions.CtrlsEnabled(4);
                            if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                            {
                                CommonFunctions.CtrlsEnabled(0);
                            }
                        }
                        else
                        {
                            // On failure the send button is left enabled so the user can try
                            // again.
                            btnSend.IsEnabled = true;
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                    }
                }
                // Focus returns to the shared element whenever one is set, whether or not the user
                // confirmed.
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
            // Clicking Copy Contract only restores the arrow cursor.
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
            // Clicking Send To Invoice only replaces stringResult with a fresh seven-slot array
            // and restores the cursor. No service is called.
            stringResult = new string[7];

            this.Cursor = Cursors.Arrow;
        }

        private void BtnSendToPO_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// this button event posts the receipts of the current order
        /// </summary>
        /// <param name="sender">object that raise this event</param>
        /// <param name="e">routed event argument for events from mouse</param>
        private void BtnPost_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (BtnPost.Focus() && CommonFunctions.ConfirmSaveChanges())
                {
                    // The wait cursor is set only after both guards pass. The finally block
                    // restores the arrow on every path.
                    this.Cursor = Cursors.Wait;
                    MessageBoxResult messageBoxResult = CommonFunctions.ShowConfirmMessage("SYS_MSG_RMS_00090");
                    if (messageBoxResult == MessageBoxResult.Yes)
                    {
                        // Posting needs at least one row in t4. With an empty t4, no service call
                        // is made and no message is shown.
                        if (CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0)
                        {
                            // Select("") returns every row, and CopyToDataTable builds a new
                            // detached table. A DataTable can belong to only one DataSet, so t4
                            // itself could not be added to the new set. The row-count check
                            // matters too, because CopyToDataTable throws on an empty row source.
                            DataTable objDataTable = CommonFunctions.objDatasetTosave.Tables["t4"].Select("").CopyToDataTable();
                            DataSet objDataSet = new DataSet();
                            objDataSet.Tables.Add(objDataTable);
                            // The transaction date is formatted with a fresh DateTimeFormatInfo,
                            // which uses invariant month names. "hh" is the 12-hour hour with no
                            // AM/PM designator, so a time of 14:07:09 is sent as 02:07:09. If
                            // SelectDate has no value, reading Value throws and the catch reports
                            // it.
                            objPOSOrders.GLReceiptsPostingR1V1(objDataSet, dtpTransDate.SelectDate.Value.ToString("dd-MMM-yy hh:mm:ss", new System.Globalization.DateTimeFormatInfo()),out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS")
                            {
                                CommonFunctions.ShowSystemMessage("SYS_MSG_00301", "Posted Successfully.");
                                // After a successful post the order is reloaded, then CtrlsEnabled
                                // is called with 10 and then 2.
                                LoadData(true);
                                CommonFunctions.CtrlsEnabled(10);
                                CommonFunctions.CtrlsEnabled(2);
                            }
                            else
                            {

                                CommonFunctions.ShowErrorMessage(stringResult);
                            }
                            // Button and grid states are rechecked after both success and failure,
                            // as long as a level-1 row is selected as a DataRowView.
                            if (datagridLevel1.SelectedItem is DataRowView)
                            {
                                CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4,
                                           btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview,btnCorporateSO, btnHold);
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
        /// this button event confirms the current order
        /// </summary>
        /// <param name="sender">object that raise this event</param>
        /// <param name="e">routed event argument for events from mouse</param>
        private void BtnConfirm_Click(object sender, RoutedEventArgs e)
        {
            stringResult = new string[7];

            try
            {

                // Mouse.OverrideCursor applies the wait cursor to the whole application. It is
                // cleared after the save path and again in finally, so it cannot stay stuck after
                // an exception.
                Mouse.OverrideCursor = Cursors.Wait;
                // The flag is raised for the whole verification and save, and is always lowered in
                // finally.
                CommonFunctions.boolConfirmEmptyVerification = true;
                // Tables are verified in the order t1, t2, t4, each with its own column list and
                // grid. The && chain stops at the first table that fails, so later tables are not
                // checked in that case.
                if (CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t1"], stringValidateArrayColumns1stlvl, datagridLevel1, LayoutRoot)
                    && (CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t2"], stringValidateArrayColumns2ndlvl, datagridLevel2, LayoutRoot)
                    && (CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t4"], stringValidateArrayColumns4thlvl, datagridLevel4, LayoutRoot))))
                {
                    // Save runs only when the paid amount passes PaidAmountValidation. When it
                    // fails, nothing is saved and the payment grid stays as it is.
                    if (PaidAmountValidation() == true)
                    {
                        Save();
                        // The outcome is read from the shared stringStatus field after Save
                        // returns.
                        if (stringStatus == "SUCCESS")
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00677", "POS Sales Order Confirmed successfully.");
                            CommonFunctions.TransactionStatusControl();
                            // The thank-you line is written only when a serial port object exists
                            // and is open. The text goes through FillSpace first.
                            if (objSerialPort != null && objSerialPort.IsOpen)
                            {
                                objSerialPort.WriteLine(FillSpace("Thank You!!"));
                            }
                            // The print handler is called directly with a null sender and null
                            // event args.
                            cmdPrint_Click(null, null);

                            // The current grid is set to level 1 just before the test, so the
                            // block below runs on every successful confirm.
                            CommonFunctions.objDataGridCurrent = datagridLevel1;
                            if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                            {
                                CommonFunctions.CtrlsEnabled(0);
                                GrdPaymentWindow.Visibility = Visibility.Collapsed;
                                this.Cursor = Cursors.Wait;
                                // The payment grid is collapsed and InsertNewRow is called while
                                // the wait cursor is still showing.
                                InsertNewRow();
                            }
                        }
                        else if (stringResult != null)
                        {
                            CommonFunctions.ShowErrorMessage(stringResult);
                            LoadData(true);
                            GrdPaymentWindow.Visibility = Visibility.Collapsed;
                        }
                    }



                    Mouse.OverrideCursor = null;
                }
                else
                {
                    // When verification of any table fails, the payment grid is collapsed without
                    // saving.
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

        /// <summary>
        /// this button event used to launch paint window 
        /// </summary>
        /// <param name="sender">object that raise this event</param>
        /// <param name="e">routed event argument for events from mouse</param>
        private void btnPaint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Wait;
                // mspaint.exe is started by file name. If it cannot be started, the exception is
                // shown and the cursor is still restored in finally.
                Process.Start("mspaint.exe");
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
        /// this event opens the price book window for the selected item
        /// </summary>
        /// <param name="sender">object that raise this event</param>
        /// <param name="e">routed event argument for events from mouse</param>
        private void BtnDataGrid_Click(object sender, RoutedEventArgs e)
        {
            PriceBookUpdateWindow objPriceBookUpdateWindow = null;
            try
            {
                if (sender is GsButton && ((GsButton)sender).Focus())
                {
                    // The price book window opens only when ShowSingleWindow returns false for the
                    // name "wndShowAllocatedProducts".
                    if (!CommonFunctions.ShowSingleWindow("wndShowAllocatedProducts"))
                    {
                        // A level-2 row must be selected as a DataRowView. Its BEI_ID and
                        // ITEM_NAME are passed to the window, and the type is passed as an empty
                        // string.
                        if (datagridLevel2 != null && datagridLevel2.SelectedItem != null && datagridLevel2.SelectedItem is DataRowView)
                        {
                            objPriceBookUpdateWindow = new PriceBookUpdateWindow("PriceBookUpdateWindow");
                            objPriceBookUpdateWindow._StringProduct = ((DataRowView)datagridLevel2.SelectedItem).Row["BEI_ID"].ToString();
                            objPriceBookUpdateWindow._StringType = "";
                            objPriceBookUpdateWindow._StringProductName = ((DataRowView)datagridLevel2.SelectedItem).Row["ITEM_NAME"].ToString();
                            CommonFunctions.ShowWindow(objPriceBookUpdateWindow);
                        }
                    }
                }
                // These steps run even when no window was opened. Focus is restored, focus is
                // retrieved into the data grid, and level 4 becomes the current grid.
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
                // The override cursor is cleared here even though this handler never sets it.
                Mouse.OverrideCursor = null;
                objPriceBookUpdateWindow = null;
            }

        }

        /// <summary>
        /// used to avoid the input of alphabets and special characters other than numbers
        /// </summary>
        /// <param name="sender">object that raise this event</param>
        /// <param name="e">routed event argument for events from mouse</param>
        private void BtnNumbers_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var control = Keyboard.FocusedElement;
            var routedevent = TextCompositionManager.TextInputEvent;
            try
            {
                // Marking the tunneling preview press as handled stops it before the button's own
                // mouse-down processing. Keyboard focus therefore stays on the element that had
                // it, and the button does not begin a mouse click.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// this button event voids or returns the selected order
        /// </summary>
        /// <param name="sender">object that raise this event</param>
        /// <param name="e">routed event argument for events from mouse</param>
        private void btnReturnClick(object sender, RoutedEventArgs e)
        {
            // A fresh seven-slot result array is set before either the return or the cancel
            // service is called.
            stringResult = new string[7];
            MessageBoxResult msgBoxResult;
            DataSet objDataSet;
            DataTable dataTable;
            DataRow[] dataRows;
            try
            {
                // The verification flag and the application-wide wait cursor are both reset in
                // finally on every path.
                CommonFunctions.boolConfirmEmptyVerification = true;
                Mouse.OverrideCursor = Cursors.Wait;

                // Only a selected level-1 DataRowView whose PROCESS_STATUS is neither "CANCELLED"
                // nor "RETURNED" can be voided.
                if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is DataRowView && ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED" && ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "RETURNED"  )
                {
                    if (btnReturn.Focus() || btnReturn.Focus())
                    {

                        // ConfirmSaveChanges is asked first. Then t1, t2 and t4 are verified in
                        // order, and the first false result stops the chain.
                        if (CommonFunctions.ConfirmSaveChanges() && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t1"], stringValidateArrayColumns1stlvl, datagridLevel1, LayoutRoot) && (CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t2"], stringValidateArrayColumns2ndlvl, datagridLevel2, LayoutRoot) && (CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t4"], stringValidateArrayColumns4thlvl, datagridLevel4, LayoutRoot)) && datagridLevel1.SelectedItem is DataRowView))
                        {
                            msgBoxResult = CommonFunctions.ShowConfirmMessage("SYS_MSG_CLS_00678");
                            if (msgBoxResult == MessageBoxResult.Yes)
                            {
                                // When the selected row's DML_INDICATOR is "DEFAULT", the "U"
                                // marker is written to the first row of t1, not to a row looked up
                                // from the selection.
                                if (((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT")
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
                                }

                                // A "DELIVERED" order is returned line by line. Every other status
                                // goes to the cancel call further down.
                                if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DELIVERED")
                                {
                                    DataRow[] t2DataRow;
                                    // Select() returns an empty array rather than null when t2 has
                                    // no rows, so SaveData runs even with nothing marked.
                                    t2DataRow = (CommonFunctions.objDatasetTosave.Tables["t2"].Select());
                                    if (t2DataRow != null)
                                    {
                                        // Each t2 line is flagged for return in RETURN_FLAG and
                                        // REFERENCE_6, and its whole quantity is copied across. A
                                        // line with QTY 3 gets RETURN_QTY 3 and DML_INDICATOR "U".
                                        foreach (DataRow dr in t2DataRow)
                                        {
                                            dr["RETURN_FLAG"] = "Y";
                                            dr["REFERENCE_6"] = "Y";
                                            dr["RETURN_QTY"] = dr["QTY"];
                                            dr["DML_INDICATOR"] = "U";
                                        }
                                        SaveData();
                                    }

                                    // As in posting, t2 is copied into a detached table inside a
                                    // new DataSet before the return service is called. The
                                    // row-count check keeps CopyToDataTable from throwing on an
                                    // empty table.
                                    if (CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                                    {
                                        dataTable = CommonFunctions.objDatasetTosave.Tables["t2"].Select("").CopyToDataTable();
                                        objDataSet = new DataSet();
                                        objDataSet.Tables.Add(dataTable);
                                        objPOSOrders.ProcessPosOrdersToCusretR1V1(objDataSet, out stringStatus, out stringResult);
                                        
                                        if (stringStatus == "SUCCESS")
                                        {
                                            CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00679", "POS Order Voided Successfully.");
                                            CommonFunctions.TransactionStatusControl();
                                            LoadData(true);
                                            // After the reload, lines whose RETURN_STATUS is
                                            // 'RETURNED' have RETURN_QTY reset to "0".
                                            // AcceptChanges then marks every row of the dataset as
                                            // unchanged, so these resets are not held as pending
                                            // edits.
                                            dataRows = CommonFunctions.objDatasetTosave.Tables["t2"].Select("RETURN_STATUS ='RETURNED'");
                                            if (dataRows != null && dataRows.Length > 0)
                                            {
                                                foreach (DataRow dr in dataRows)
                                                {
                                                    dr["RETURN_QTY"] = "0";
                                                }
                                            }
                                            CommonFunctions.objDatasetTosave.AcceptChanges();
                                            CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4,
                                       btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview,btnCorporateSO, btnHold);
                                            CommonFunctions.CtrlsEnabled(4);
                                            if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                                            {
                                                CommonFunctions.CtrlsEnabled(0);
                                            }
                                        }
                                        else
                                        {
                                            CommonFunctions.ShowErrorMessage(stringResult);
                                        }
                                    }
                                }
                                else if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "DELIVERED" || ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "RETURNED" || ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED")
                                {
                                    objPOSOrders.CancelPOSOrdersR1V1(((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString(), out stringStatus, out stringResult);
                                    if (stringStatus == "SUCCESS")
                                    {
                                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00679", "POS Order Voided Successfully.");
                                        CommonFunctions.TransactionStatusControl();
                                        LoadData(true);
                                        CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4,
                                       btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview,btnCorporateSO, btnHold);
                                        CommonFunctions.CtrlsEnabled(4);
                                        if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                                        {
                                            CommonFunctions.CtrlsEnabled(0);
                                        }
                                    }
                                    else
                                    {
                                        CommonFunctions.ShowErrorMessage(stringResult);
                                    }
                                }
                                // In this handler, focus is restored only after the user has
                                // confirmed the void.
                                if (CommonFunctions.objFrameworkElementFocus != null)
                                {
                                    CommonFunctions.objFrameworkElementFocus.Focus();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // This always lowers the verification flag and clears the override cursor,
                // including after an exception.
                CommonFunctions.boolConfirmEmptyVerification = false;
                Mouse.OverrideCursor = null;
                dataRows = null;

            }
        }

        /// <summary>
        /// this button event used to launch audit window
        /// </summary>
        /// <param name="sender">object that raise this event</param>
        /// <param name="e">routed event argument for events from mouse</param>
        private void BtnAudit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender is GsButton && ((GsButton)sender).Focus())
                {
                    this.Cursor = Cursors.Wait;
                    // An audit window opens only when a current grid exists with a selected row at
                    // index 0 or above, and only when ShowSingleWindow returns false for
                    // "wndAudit".
                    if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedIndex >= 0)
                    {
                        if (!CommonFunctions.ShowSingleWindow("wndAudit"))
                        {
                            objAudit1 = new Audit1();
                            // The selected item is cast to DataRowView. An item of any other type
                            // makes the cast throw, and the catch reports it.
                            objAudit1._objDataRowView = (DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem;
                            CommonFunctions.ShowWindow(objAudit1);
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
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// this button event perform refresh action
        /// </summary>
        /// <param name="sender">object that raise this event</param>
        /// <param name="e">routed event argument for events from mouse</param>
        private void BtnRefresh_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // Nothing happens when the shared dataset has not been created yet.
                if (CommonFunctions.objDatasetTosave != null)
                {

                    // All three tables must pass verification in the order t1, t2, t4 before
                    // anything is saved or reloaded.
                    if (CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t1"], stringValidateArrayColumns1stlvl, datagridLevel1, LayoutRoot) && (CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t2"], stringValidateArrayColumns2ndlvl, datagridLevel2, LayoutRoot)) && (CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t4"], stringValidateArrayColumns4thlvl, datagridLevel4, LayoutRoot)))
                    {
                        // When CheckForUpdates returns true, the user is asked to save. Answering
                        // No neither saves nor reloads, so the unsaved edits stay on screen.
                        if (CommonFunctions.CheckForUpdates() == true)
                        {
                            // The question text is the value ShowSystemMessage returns for
                            // "SYS_MSG_CLS_00261", shown in a Yes/No box.
                            MessageBoxResult messageBoxResult = System.Windows.MessageBox.Show(CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00261"), "Confirmation", MessageBoxButton.YesNo, MessageBoxImage.Question);
                            if (messageBoxResult == MessageBoxResult.Yes)
                            {
                                SaveData();
                            }
                        }
                        else
                        {
                            // With nothing pending, the order is simply reloaded from the server.
                            LoadData(true);
                        }
                    }
                }
                // The override cursor is cleared here after a normal run. The catch below does not
                // clear it.
                Mouse.OverrideCursor = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion "Events"


    }
}
