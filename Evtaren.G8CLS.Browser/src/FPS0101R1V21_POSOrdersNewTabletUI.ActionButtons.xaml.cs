/*
 * Handles the action buttons of the tablet POS order window: search, navigation to other modules,
 * attachments, reports, send to picking, GL posting, confirm, return or void, audit and refresh.
 * Most active handlers first move focus to the clicked button and call
 * CommonFunctions.ConfirmSaveChanges, and proceed only if both succeed. Service calls on
 * objPOSPicking and objPOSOrders report back through the shared stringStatus and stringResult
 * fields. On "SUCCESS" a handler usually reloads with LoadData(true) and recomputes button states
 * through CommonFunctions.VerifyPOSSOConfirmedR1V21; otherwise it shows stringResult. The data
 * shared by these handlers is CommonFunctions.objDatasetTosave, whose tables t1, t2 and t4 are
 * validated against datagridLevel1, datagridLevel2 and datagridLevel4.
 */
#region Using Directives

#endregion

#region NameSpaces

using System;
using System.Data;
using System.Globalization;
using System.IO.Ports;
using System.Linq;



using Evtaren.UserControls;

using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Reporting;

using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Admin;

using System.Windows.Input;





using System.Windows;
using System.Drawing.Printing;

using Evtaren.G8CLS;
using System.Windows.Controls;



using Evtaren.G8CLS.ValidatationLibrary;
using System.Resources;
using System.Security.Cryptography;
using Evtaren.G8CLS.Proxy.Sales;





#endregion



namespace Evtaren.G8CLS.Browser
{
    public partial class FPS0101R1V21_POSOrdersNewTabletUI : Window
    {

        /// <summary>
        /// Opens the order search window, creating it on the first use and re-showing the same
        /// instance on later clicks.
        /// </summary>
        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Work proceeds only when the button accepts keyboard focus and any unsaved
                // changes have been dealt with by ConfirmSaveChanges.
                if (btnSearch.Focus())
                {                   
                    if (CommonFunctions.ConfirmSaveChanges())
                    {                        
                        // A non-null objSearch means a search window already exists, so the else
                        // branch only brings it back and hides this window instead of building a
                        // new one.
                        if (objSearch == null)
                        {
                            this.Cursor = Cursors.Wait;

                            objSearch = new Search(Tag.ToString(), new clsNavigation());
                            objSearch._stringTitle = "Order Search";                       
                            objSearch._StringComponentName = Tag.ToString();

                            // The current data modification object is handed to the search window
                            // before the field is cleared, so the search keeps the reference while
                            // this window drops its own.
                            objSearch._ObjectToSearch = objPOSDataModification;
                            // The sort column is set on the shared CommonFunctions state, not on
                            // the search instance, so it applies to whatever reads stringSort
                            // next.
                            CommonFunctions.stringSort = "PORD_ID";
                            // The MouseEnter handler is attached only on the branch that creates a
                            // new search window.
                            this.MouseEnter += new MouseEventHandler(Page_MouseEnter);
                            objPOSDataModification = null;

                            ShowWindows();

                        }
                        else
                        {
                            // Records this window as the page to return to and the search as the
                            // current page in CommonFunctions, then hides this window.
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
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            // The cursor is reset outside the try block, so it runs whether the body succeeded or
            // the catch reported an exception.
            this.Cursor = Cursors.Arrow;

        }

        private void BtnFind_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// FUnction used for handling buttos click and use clsNavigation and opens the corresponfing windo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnComponent_Click(object sender, RoutedEventArgs e)
        {
            // Routes a module button click to clsNavigation, using the button's Name as the
            // navigation key.
            clsNavigation objNavigation;
            try
            {
                if (sender is GsButton)
                {
                    if ((sender as GsButton).Focus())
                    {
                        objNavigation = new clsNavigation();
                        if (CommonFunctions.ConfirmSaveChanges())
                        {
                            // For buttons whose Tag starts with "FPU0114" and a header row
                            // selected, the row's REFERENCE_5 and the trimmed transaction ID are
                            // stored in CommonFunctions statics before navigation takes place.
                            if ((sender as Button).Tag.ToString().StartsWith("FPU0114") && datagridLevel1.SelectedItem is DataRowView)
                            {
                                if (datagridLevel1.SelectedItem is DataRowView)
                                {
                                    CommonFunctions.stringID = ((DataRowView)datagridLevel1.SelectedItem).Row["REFERENCE_5"].ToString();
                                }
                                CommonFunctions.stringTransID_1 = txtTransID.Text.Trim();
                            }
                            // GsCommonWnd picks the navigation overload: FormNavigations1 also
                            // receives GsCommonWndID, while FormNavigations receives only the
                            // button name and this window.
                            if ((sender as GsButton).GsCommonWnd)
                            {

                                objNavigation.FormNavigations1(((Button)sender).Name.ToString(), (sender as GsButton).GsCommonWndID, this);
                            }
                            else
                            {

                                objNavigation.FormNavigations(((Button)sender).Name.ToString(), this);
                            }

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
                objNavigation = null;
            }

        }
        
        /// <summary>
        /// FUnction used for handling buttos click and use clsNavigation and opens the corresponfing windo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnServices_Click(object sender, RoutedEventArgs e)
        {

            // Like BtnComponent_Click, but navigation goes through NavigateToModule with the
            // button's Name.
            clsNavigation objNavigation;
            try
            {
                if (sender is GsButton)
                {
                    if ((sender as GsButton).Focus())
                    {
                        objNavigation = new clsNavigation();
                        if (CommonFunctions.ConfirmSaveChanges())
                        {
                            objNavigation.NavigateToModule(((Button)sender).Name.ToString(), this);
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
                objNavigation = null;
            }

        }

        /// <summary>
        /// Function used to attach document
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAttach_Click(object sender, RoutedEventArgs e)
        {

            // Opens the attachment window for the current transaction when one is not already
            // shown.
            Attachment _objAttachment;
            try
            {
                if (sender is GsButton)
                {
                    if ((sender as GsButton).Focus())
                    {
                        this.Cursor = Cursors.Wait;

                        // A new Attachment window is built only when
                        // ShowSingleWindow("wndAttachment") returns false.
                        if (!CommonFunctions.ShowSingleWindow("wndAttachment"))
                        {

                            _objAttachment = new Attachment();
                            _objAttachment._stringId = txtTransID.Text;
                            // This is a direct cast: a null selection passes null, while a
                            // selected item that is not a DataRowView throws, and the catch below
                            // reports it.
                            _objAttachment._DataRowViewCurrent = (DataRowView)datagridLevel1.SelectedItem;
                            CommonFunctions.ShowWindow(_objAttachment);

                            // The attachment state is checked again straight after the window is
                            // shown.
                            VerifyDocumentAttached();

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
                _objAttachment = null;
                // The shared stringResult is cleared here as well as the local window reference.
                stringResult = null;
            }
            this.Cursor = Cursors.Arrow;


        }

        private void BtnReport_Click(object sender, RoutedEventArgs e)
        {

            // Builds a DocumentReport for the transaction ID and shows it modally when the report
            // says it should.
            DocumentReport _numberingReport;

            try
            {
                this.Cursor = Cursors.Wait;
                _numberingReport = new DocumentReport(txtTransID.Text);

                // The report window is shown only when its boolClose flag is true after
                // construction.
                if (_numberingReport != null && _numberingReport.boolClose)
                {
                    // Topmost keeps the modal report above the other windows while it is open.
                    _numberingReport.Topmost = true;
                    _numberingReport.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);

            }
            finally
            {
                _numberingReport = null;
            }
            this.Cursor = Cursors.Arrow;
        }


        #region ButtonFunctions

        /// <summary>
        /// Sends the current POS order to picking after a Yes confirmation, then reloads and flags
        /// the item rows that came back with errors.
        /// </summary>
        private void BtnSend_Click(object sender, RoutedEventArgs e)
        {

            stringResult = new string[7];
            MessageBoxResult messageBoxResult;
            // strTransType starts as "NA" and is passed by ref, so the service can replace it.
            string strTransType="NA";
            try
            {
                this.Cursor = Cursors.Wait;
                if (btnSend.Focus())
                {
                    if (CommonFunctions.ConfirmSaveChanges())
                    {
                        this.Cursor = Cursors.Wait;
                        stringResult = new string[7];
                        messageBoxResult = CommonFunctions.ShowConfirmMessage("SYS_MSG_RMS_00003");
                        if (messageBoxResult == MessageBoxResult.Yes)
                        {
                            // The transaction ID is sent with an empty second argument and the
                            // "BATCH" mode string, and status and messages come back through
                            // stringStatus and stringResult.
                            objPOSPicking.POSOrdersSendToPickingR1V1(((TextBox)txtTransID).Text.ToString(), "", "BATCH", ref strTransType, out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS")
                            {
                                CommonFunctions.ShowSystemMessage("SYS_MSG_RMS_00004", "POS Staff Sales successfully send to Picking.");

                                // Send is disabled once the order has gone to picking, and it is
                                // re-enabled on failure so the user can retry.
                                btnSend.IsEnabled = false;
                                LoadData(true);
                                // After the reload, each t2 row whose REFERENCE_4 is 'ERROR' gets
                                // its ERROR column set to true, but only when t2 has that column.
                                objDataRows2 = CommonFunctions.objDatasetTosave.Tables["t2"].Select("REFERENCE_4 ='ERROR'");
                                foreach  (DataRow dRow in objDataRows2)
                                {
                                    if (CommonFunctions.objDatasetTosave.Tables["t2"].Columns.Contains("ERROR"))
                                    {
                                        dRow["ERROR"] = true;
                                    }
                                }
                                CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                                // CtrlsEnabled(4) is applied first, and CtrlsEnabled(0) follows
                                // only when the header grid is the current grid.
                                CommonFunctions.CtrlsEnabled(4);
                                if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                                {
                                    CommonFunctions.CtrlsEnabled(0);
                                }

                            }
                            else
                            {
                                btnSend.IsEnabled = true;

                                CommonFunctions.ShowErrorMessage(stringResult);
                            }
                        }
                    }
                    // Focus goes back to the element last saved in CommonFunctions, whether or not
                    // the user confirmed the send.
                    if (CommonFunctions.objFrameworkElementFocus != null)
                    {
                        CommonFunctions.objFrameworkElementFocus.Focus();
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
            stringResult = new string[7];



            this.Cursor = Cursors.Arrow;
        }

        private void BtnSendToPO_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Posts the receipt lines in t4 to GL for the selected transaction date after a Yes
        /// confirmation.
        /// </summary>
        private void BtnPost_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (BtnPost.Focus())
                {
                    if (CommonFunctions.ConfirmSaveChanges())
                    {
                        this.Cursor = Cursors.Wait;
                        MessageBoxResult messageBoxResult = CommonFunctions.ShowConfirmMessage("SYS_MSG_RMS_00090");

                        if (messageBoxResult == MessageBoxResult.Yes)
                        {
                            // Posting runs only when t4 has rows, so an empty t4 sends nothing and
                            // shows no message.
                            if (CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0)
                            {
                                DataSet dsNew;
                                // Select("") returns every row, and CopyToDataTable copies them
                                // into a new detached table. The copy is needed because a
                                // DataTable can belong to only one DataSet, and CopyToDataTable
                                // throws on an empty sequence, which the Rows.Count guard above
                                // prevents.
                                DataTable dtNew = CommonFunctions.objDatasetTosave.Tables["t4"].Select("").CopyToDataTable<DataRow>();
                                dsNew = new DataSet();
                                dsNew.Tables.Add(dtNew);

                                // A DateTimeFormatInfo created with new has invariant month names,
                                // and hh is the 12-hour clock with no AM/PM designator, so a time
                                // of 14:07:09 is sent as 02:07:09.
                                objPOSOrders.GLReceiptsPostingR1V1(dsNew, dtpTransDate.SelectDate.Value.ToString("dd-MMM-yy hh:mm:ss", new DateTimeFormatInfo()), out stringStatus, out stringResult);


                                if (stringStatus == "SUCCESS")
                                {
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_00301", "Posted Successfully.");
                                    LoadData(true);
                                    // After a successful post the control states are set with
                                    // CtrlsEnabled(10) and then CtrlsEnabled(2).
                                    CommonFunctions.CtrlsEnabled(10);
                                    CommonFunctions.CtrlsEnabled(2);
                                }
                                else
                                {
                                    CommonFunctions.ShowErrorMessage(stringResult);
                                }
                                // Button states are recomputed after both success and failure, as
                                // long as a header row is selected.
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



        #endregion



        /// <summary>
        /// Confirms the current sale: the header, item and payment levels must validate, the paid
        /// amount must pass, and then the order is saved, thanked on the customer display, printed
        /// and replaced by a new row.
        /// </summary>
        private void BtnConfirm_Click(object sender, RoutedEventArgs e)
        {
            stringResult = new string[7];

            try
            {
                // Mouse.OverrideCursor shows the wait cursor over the whole application until it
                // is cleared below and again in finally.
                Mouse.OverrideCursor = Cursors.Wait;

                // The flag is set only for the duration of the confirm validation, and finally
                // resets it even when an exception is thrown.
                CommonFunctions.boolConfirmEmptyVerification = true;
                // The levels are validated in the order t1, t2, t4, and the && short-circuit stops
                // at the first level that fails. A failure takes the else branch, which collapses
                // the payment panel.
                if (CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t1"], stringValidateArrayColumns1stlvl, datagridLevel1, LayoutRoot) && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t2"], stringValidateArrayColumns2ndlvl, datagridLevel2, LayoutRoot) && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t4"], stringValidateArrayColumns4thlvl, datagridLevel4, LayoutRoot))
                {
                    if (PaidAmountValidation())
                    {
                        // Save reports its outcome through stringStatus and stringResult, which
                        // are read straight after it.
                        Save();
                        if (stringStatus == "SUCCESS")
                        {

                            CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00677", "POS Sales Order Confirmed successfully.");
                            CommonFunctions.TransactionStatusControl();

                            // The thank-you line goes to the serial port only when the port exists
                            // and is open, and WriteLine appends the port's NewLine after the
                            // FillSpace-padded text.
                            if (objSerialPort != null && objSerialPort.IsOpen)
                            {

                                objSerialPort.WriteLine(FillSpace("Thank You!!"));

                            }

                            // The print handler is called directly with a null sender and null
                            // event arguments.
                            cmdPrint_Click(null, null);
                            // With the header grid made current, the branch below resets the
                            // controls, collapses the payment panel and inserts a new row.
                            CommonFunctions.objDataGridCurrent = datagridLevel1;
                            if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                            {
                                CommonFunctions.CtrlsEnabled(0);
                                GrdPaymentWindow.Visibility = Visibility.Collapsed;
                                this.Cursor = Cursors.Wait;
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
                // Starts mspaint.exe through the shell, and a failure to start it is reported by
                // the catch.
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
        /// function used for handling Btngrid click and use PriceBookUpdateWindow and opens the corresponfing windo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDataGrid_Click(object sender, RoutedEventArgs e)
        {
            // Opens the price book update window for the product selected in the item grid.
            PriceBookUpdateWindow priceBookUpdateWindow;
            try
            {
                if (sender is GsButton)
                {
                    if ((sender as GsButton).Focus())
                    {
                        // The window is created only when
                        // ShowSingleWindow("wndShowAllocatedProducts") returns false and an item
                        // row is selected in datagridLevel2.
                        if (!CommonFunctions.ShowSingleWindow("wndShowAllocatedProducts"))
                        {
                            if (datagridLevel2 != null && datagridLevel2.SelectedItem != null && datagridLevel2.SelectedItem is DataRowView)
                            {
                                priceBookUpdateWindow = new PriceBookUpdateWindow("PriceBookUpdateWindow");
                                // The product ID comes from BEI_ID and the display name from
                                // ITEM_NAME of the selected row, and the type is passed as an
                                // empty string.
                                priceBookUpdateWindow._StringProduct = ((DataRowView)datagridLevel2.SelectedItem).Row["BEI_ID"].ToString();
                                priceBookUpdateWindow._StringType = "";
                                priceBookUpdateWindow._StringProductName = ((DataRowView)datagridLevel2.SelectedItem).Row["ITEM_NAME"].ToString();

                                CommonFunctions.ShowWindow(priceBookUpdateWindow);
                            }
                        }
                    }
                }
                // Focus is restored and datagridLevel4 is made the current grid whether or not a
                // window was opened.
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
                // Any application-wide cursor override is cleared on every exit path.
                Mouse.OverrideCursor = null;

                priceBookUpdateWindow = null;

            }


        }



        private void BtnNumbers_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

            var focussedItem = Keyboard.FocusedElement;
            try
            {
                // Marking the tunnelling preview event handled stops the button's own
                // left-button-down handling, so the press neither moves keyboard focus to the
                // button nor raises its Click.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }


        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Fucction used for return
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturnClick(object sender, RoutedEventArgs e)
        {
            // Voids the selected POS order: a DELIVERED order is returned as a whole through a
            // customer-return process, and other open orders are cancelled by PORD_ID.
            stringResult = new string[7];
            MessageBoxResult messageBoxResult;
            DataSet dsNew;
            DataTable dtNew;
            DataRow[] dataRowsReturn;
            try
            {
                CommonFunctions.boolConfirmEmptyVerification = true;
                Mouse.OverrideCursor = Cursors.Wait;
                // A selected header row is required, and rows already CANCELLED or RETURNED are
                // ignored without any message.
                if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is DataRowView)
                {
                    if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED" && ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "RETURNED")
                    {


                        if (btnReturn.Focus() || btnReturn.Focus())
                        {

                            // The user's save decision and the validation of all three levels must
                            // all pass before the void confirmation is asked.
                            if (CommonFunctions.ConfirmSaveChanges() && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t1"], stringValidateArrayColumns1stlvl, datagridLevel1, LayoutRoot) && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t2"], stringValidateArrayColumns2ndlvl, datagridLevel2, LayoutRoot) && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t4"], stringValidateArrayColumns4thlvl, datagridLevel4, LayoutRoot) && datagridLevel1.SelectedItem is DataRowView)
                            {
                                messageBoxResult = CommonFunctions.ShowConfirmMessage("SYS_MSG_CLS_00678");
                                if (messageBoxResult == MessageBoxResult.Yes)
                                {
                                    // A header still marked "DEFAULT" is switched to "U" on the
                                    // first t1 row, so that the save treats it as an update.
                                    if (((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT")
                                    {
                                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
                                    }
                                    // DELIVERED orders take the return path, and any other status
                                    // falls through to cancellation.
                                    if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DELIVERED")
                                    {
                                        DataRow[] drt2;
                                        drt2 = CommonFunctions.objDatasetTosave.Tables["t2"].Select();
                                        if (drt2 != null)
                                        {
                                            // Every item row is returned in full: RETURN_QTY
                                            // copies QTY, so a line with QTY 3 gets RETURN_QTY 3,
                                            // and both flags are set to "Y" with DML_INDICATOR
                                            // "U".
                                            foreach (DataRow dr in drt2)
                                            {
                                                dr["RETURN_FLAG"] = "Y";
                                                dr["REFERENCE_6"] = "Y";
                                                dr["RETURN_QTY"] = dr["QTY"];

                                                dr["DML_INDICATOR"] = "U";
                                            }
                                            
                                                // The return flags are saved before t2 is copied and
                                                // sent to the return process.
                                                SaveData();
                                        }

                                        // The row count guard keeps CopyToDataTable from throwing
                                        // on an empty t2, and the copy lets the table go into a
                                        // new DataSet.
                                        if (CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                                        {
                                            dtNew = CommonFunctions.objDatasetTosave.Tables["t2"].Select("").CopyToDataTable<DataRow>();
                                            dsNew = new DataSet();
                                            dsNew.Tables.Add(dtNew);

                                            objPOSOrders.ProcessPosOrdersToCusretR1V1(dsNew, out stringStatus, out stringResult);

                                            if (stringStatus == "SUCCESS")
                                            {
                                                CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00679", "POS Order Voided Successfully.");
                                                CommonFunctions.TransactionStatusControl();
                                                LoadData(true);
                                                // After the reload, each item whose RETURN_STATUS is
                                                // 'RETURNED' has RETURN_QTY set to "0", and the
                                                // DataColumn converts that string to the column's
                                                // type.
                                                dataRowsReturn = CommonFunctions.objDatasetTosave.Tables["t2"].Select("RETURN_STATUS ='RETURNED'");
                                                if (dataRowsReturn != null && dataRowsReturn.Length > 0)
                                                {
                                                    foreach (DataRow dr in dataRowsReturn)
                                                    {
                                                        dr["RETURN_QTY"] = "0";
                                                    }

                                                }
                                                // AcceptChanges marks these local edits as
                                                // unchanged, so they are not counted as pending
                                                // changes afterwards.
                                                CommonFunctions.objDatasetTosave.AcceptChanges();
                                                CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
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
                                        // Non-delivered orders are cancelled on the server by the
                                        // selected row's PORD_ID, with no local row edits.
                                        objPOSOrders.CancelPOSOrdersR1V1(((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString(), out stringStatus, out stringResult);

                                        if (stringStatus == "SUCCESS")
                                        {
                                            CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00679", "POS Order Voided Successfully.");
                                            CommonFunctions.TransactionStatusControl();
                                            LoadData(true);
                                            CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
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
                                    // Focus is restored only after a Yes confirmation. Other exits
                                    // leave focus where it is.
                                    if (CommonFunctions.objFrameworkElementFocus != null)
                                    {
                                        CommonFunctions.objFrameworkElementFocus.Focus();
                                    }
                                }

                            }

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
                // The validation flag and the cursor override are reset on every exit, including
                // after exceptions.
                CommonFunctions.boolConfirmEmptyVerification = false;
                Mouse.OverrideCursor = null;
                dataRowsReturn = null;
            }
        }


        /// <summary>
        /// Opens the audit window for the row selected in whichever grid is current.
        /// </summary>
        private void BtnAudit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender is GsButton)
                {
                    if ((sender as GsButton).Focus())
                    {
                        this.Cursor = Cursors.Wait;

                        // Requires a current grid with a selection and no audit window already
                        // shown. The selected row is cast directly and kept on the objAudit1
                        // field.
                        if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedIndex >= 0 && !CommonFunctions.ShowSingleWindow("wndAudit"))
                        {
                            objAudit1 = new Audit1();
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
        /// Refreshes the window: after all three levels validate, pending updates lead to a save
        /// prompt, and a clean dataset is simply reloaded.
        /// </summary>
        private void BtnRefresh_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Mouse.OverrideCursor  = Cursors.Wait;
                // Nothing happens when the shared dataset has not been created yet.
                if (CommonFunctions.objDatasetTosave != null )
                {
                    if (CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t1"], stringValidateArrayColumns1stlvl, datagridLevel1, LayoutRoot) && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t2"], stringValidateArrayColumns2ndlvl, datagridLevel2, LayoutRoot) && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t4"], stringValidateArrayColumns4thlvl, datagridLevel4, LayoutRoot))
                    {
                        // When there are pending updates, Yes saves them and No leaves the data as
                        // it is without a reload.
                        if (CommonFunctions.CheckForUpdates())
                        {

                            MessageBoxResult msgBox = MessageBox.Show(CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00261"), "Confirmation", MessageBoxButton.YesNo, MessageBoxImage.Question);
                            if (msgBox == MessageBoxResult.Yes)
                            {
                                SaveData();
                            }
                        }
                        else
                        {
                            LoadData(true);
                        }
                    }

                }
                Mouse.OverrideCursor = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }

        }

    }
}
