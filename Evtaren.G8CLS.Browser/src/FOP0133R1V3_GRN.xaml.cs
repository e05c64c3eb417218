/*
 * Runs the goods received note window. The constructor builds the GRN, sales, operation and
 * reporting proxies. Page_Loaded either reloads the GRN named by CommonFunctions.stringID or
 * prepares a new entry from defaults. The first mouse entry after a load selects the header row,
 * sets button states and may open the search automatically. The button handlers call proxy
 * operations such as putaway, confirm, cancel and send to AP invoice, and GRNProcessResult reloads
 * the GRN when the status is "SUCCESS". State shared with other windows lives in static
 * CommonFunctions members such as stringID, the dataset to save and the current page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8CLS.Proxy.Reporting;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8Proxy.FileTransfer;
using Evtaren.GSGCSSInterface.Proxy;
using Evtaren.UserControls;
using System.Data.SqlClient;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Goods received note
    /// </summary>
    public partial class FOP0133R1V1_GRN : Window
    {

        #region VARIABLES DECLARATION

        SalesDataModification objSalesDataModification;
        /// <summary>
        /// Also used as a marker: when this is null, Page_Loaded builds all three proxies again.
        /// Search and Unloaded set it to null.
        /// </summary>
        OperationDataModification objOperationDataModification;
        Evtaren.G8CLS.Proxy.Operation.clsGRN objGRN;
        POProductSelectionWindow objPOProductSelectionWindow;
        GroupSelectionWindow objSelectionWindow;
        /// <summary>
        /// Receives the message array returned through out parameters by the GRN proxy calls, and
        /// is passed to ShowErrorMessage when the status is not "SUCCESS".
        /// </summary>
        String[] stringResult;


        /// <summary>
        /// Holds the status out value of the last proxy call. Only the exact, case-sensitive text
        /// "SUCCESS" counts as success.
        /// </summary>
        String stringStatus = "";
        bool boolDelete = false;
        bool boolMouseDown = false;
        /// <summary>
        /// Created once by BtnSearch_Click and reused after that: later searches show the hidden
        /// instance again instead of building a new one.
        /// </summary>
        Search objSearch;
        clsReportingService objReportingService;

      
        /// <summary>
        /// Set in the constructor and cleared only after the automatic search in Page_MouseEnter
        /// has run, so that search opens at most once per window instance.
        /// </summary>
        bool boolFirstEntry;
        bool boolIDisNotNull;
        bool boolScanBarcode = false;
        /// <summary>
        /// When true, the next focus on txttab is sent back to txtBarcode and the flag is reset.
        /// </summary>
        bool booltxtProductFocus = false;
       

        #endregion

        /// <summary>
        /// Tag must already be set by the XAML when InitializeComponent returns, because every
        /// proxy below reads it. If Tag is null, ToString throws, the exception is shown, and the
        /// proxies stay null until Page_Loaded builds them.
        /// </summary>
        public FOP0133R1V1_GRN()
        {
            try
            {
                InitializeComponent();
                // Window height setting.
                CommonFunctions.WindowHeight(this);
                // The three data proxies use the service settings for this window's Tag, while the
                // reporting service uses the default settings.
                objOperationDataModification = new OperationDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objSalesDataModification = new SalesDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objGRN = new Evtaren.G8CLS.Proxy.Operation.clsGRN(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objReportingService = new clsReportingService(CommonFunctions.ServiceSettings());
                CommonFunctions.AddDataGridColumn(this);
                boolFirstEntry = true;
            }
            catch (Exception ex)
            {
                // The exception is shown but not rethrown, so the window still opens.
                // objOperationDataModification may stay null, which makes Page_Loaded create the
                // proxies again.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Initialized fires before Loaded, so the mapping from control names to table columns for
        /// this Tag is in place before localization and data loading.
        /// </summary>
        private void Page_Initialized(object sender, EventArgs e)
        {
            try
            {
                //Get the relation between control name and table column
                CommonFunctions.GetUIRelatedTables(this.Tag.ToString());
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Localizes the controls, passing "GRN_ID" as the key column for this page.
                CommonFunctions.PageLocalization(this, false, "GRN_ID");

                // The proxies are rebuilt with default settings when they were dropped (after a
                // search, after Unloaded, or after a failed constructor) or when the tracking flag
                // is set. The flag is reset first so the next load takes the plain path.
                if (objOperationDataModification == null || CommonFunctions.boolTracking)
                {

                    CommonFunctions.boolTracking = false;
                    objSalesDataModification = new SalesDataModification(CommonFunctions.ServiceSettings());
                    objOperationDataModification = new OperationDataModification(CommonFunctions.ServiceSettings());
                    objGRN = new Evtaren.G8CLS.Proxy.Operation.clsGRN(CommonFunctions.ServiceSettings());

                    // A non-null shared ID, set by the search or by GRNProcessResult, reloads that
                    // GRN. Otherwise a new blank entry is prepared.
                    if (CommonFunctions.stringID != null)
                    {
                        LoadData(true);
                    }
                    else
                    {
                        GSValidatation.GetDefaultValues(this.Tag.ToString());
                        // AcceptChanges marks the default values as unchanged, so they are not
                        // reported as user edits. The delete dataset is then a Clone, which copies
                        // only the table structure, so it starts with no rows.
                        CommonFunctions.objDatasetTosave.AcceptChanges();
                        CommonFunctions.objDatasetTodelete = CommonFunctions.objDatasetTosave.Clone();
                        CommonFunctions.RetrieveRules();
                        LoadData(false);

                    }
                }
                else
                {
                    // Runs the same default sequence as above when the proxies already exist.
                    // Rules are retrieved before LoadData(false).
                    GSValidatation.GetDefaultValues(this.Tag.ToString());
                    CommonFunctions.objDatasetTosave.AcceptChanges();
                    CommonFunctions.objDatasetTodelete = CommonFunctions.objDatasetTosave.Clone();
                    CommonFunctions.RetrieveRules();
                    LoadData(false);
                }

                // Checks the attachment state after either load path.
                VerifyDocumentAttached();
                
                // Other windows can be opened
                CommonFunctions.ShowTaskbar(this);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Runs once after each load: the handler removes itself further down, and BtnSearch_Click
        /// subscribes it again so it runs after the user returns from the search.
        /// </summary>
        private void Page_MouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                // Instantiate values,Get the description values
                CommonFunctions.InitializeCommonValues(this);
                // When mouse enter on page ,the description is get from list of values
                if (datagridLevel1.SelectedItem == null || !(datagridLevel1.SelectedItem is DataRowView) || ((DataRowView)datagridLevel1.SelectedItem).Row.RowState == DataRowState.Added)
                {
                    datagridLevel1.SelectedIndex = 0;
                    CommonFunctions.objDataGridCurrent = datagridLevel1;
                    CommonFunctions.GetDescription(this.txtCustomer, this.txtWarehouse, this.txtSupplier);
                }

                // When mouse enter on page,set default values.
                CommonFunctions.LoadDefaultValues();

                // When mouse enter on page,set controls to be enabled
                CommonFunctions.CtrlsEnabled(15);

                // When mouse enter on page,set controls to be focused
                datagridLevel1.SelectedIndex = 0; ((Control)txtJobNo).Focus();
                // The update flag is reset only after the defaults and the focus change above have
                // been applied.
                GsControlUpdated.boolUpdate = false;
                datagridLevel1.SelectedIndex = 0;


                // Button states (send, report, confirm, cancel, AP invoice) are taken from the
                // selected GRN row, but only when a real row is selected.
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    CommonFunctions.VerifyGRNGeneratedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, btnSend, btnReport, btnConfirm, btnCancel, btnSendToAPInvoice);
                }

                //Make always to background display page after loading
                this.Topmost = false;

                this.MouseEnter -= new MouseEventHandler(Page_MouseEnter);

                

                // The search opens automatically only on the first entry, only when configured by
                // SearchScreenFirstEntry, and only while boolIDisNotNull is false. Passing null as
                // the sender is accepted because BtnSearch_Click checks btnSearch directly.
                if (boolFirstEntry && GSValidatation.SearchScreenFirstEntry() && boolIDisNotNull == false)
                {
                    boolIDisNotNull = false;
                    Mouse.OverrideCursor = Cursors.Wait;
                    BtnSearch_Click(null, null);
                    // Cleared after the call so later mouse entries do not reopen the search.
                    boolFirstEntry = false;

                    Mouse.OverrideCursor = null;
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void Page_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key presses go to the shared shortcut handler.
                CommonFunctions.CheckShortcutKey(e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// The configured shortcut key opens a list of this window's command bindings, unless a
        /// window registered as "ShortCutKeys1" is already shown.
        /// </summary>
        private void Page_KeyUp(object sender, KeyEventArgs e)
        {
            ShortCutKeys objShortCutKeys = null;
            try
            {
                this.Cursor = Cursors.Wait;
                if (e.Key == App.objShortcutKey)
                {
                    if (!CommonFunctions.ShowSingleWindow("ShortCutKeys1"))
                    {
                        objShortCutKeys = new ShortCutKeys();
                        objShortCutKeys._objCommandBindingCol = this.CommandBindings;
                        CommonFunctions.ShowWindow(objShortCutKeys);
                    }
                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objShortCutKeys = null;
            }
        }

        /// <summary>
        /// Clears the shared values and drops the proxies and the shared rules. Because
        /// objOperationDataModification becomes null, a later Loaded event builds the proxies
        /// again.
        /// </summary>
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {

                CommonFunctions.ClearValue();
                
                objGRN = null;
                objSalesDataModification = null;
                CommonFunctions.objDatasetAllRules = null;
                objOperationDataModification = null;
                stringResult = null;
                stringStatus = null;

               

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void Page_StateChanged(object sender, EventArgs e)
        {
            try
            {
                // Any return to the Normal state is turned back into Maximized, so the window is
                // either maximized or minimized.
                if (this.WindowState == System.Windows.WindowState.Normal)
                {
                    this.WindowState = WindowState.Maximized;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // If the close has not been cancelled, a search window opened from here is
                // detached and closed, unless the search itself is closing through navigation.
                if (e.Cancel == false)
                {
                    if (objSearch != null)
                    {
                        if (objSearch._BoolNavigationClose == false)
                        {
                            objSearch.Owner = null;
                            objSearch.Close();
                        }
                    }
                }
                // The parent taskbar handling gets the close arguments whether or not the close
                // was cancelled.
                CommonFunctions.ParentShowInTaskbar(this, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Toolbar Events
        /// </summary>
        private void ToolbarButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // When click on ToolBar then only accept Toolbar events
                if (ContentControlToolBar.Focus())
                {
                    CommonFunctions.CommonToolbar(sender, e);
                }
                // After any toolbar action, focus goes back to the element recorded in
                // CommonFunctions.
                if (CommonFunctions.objFrameworkElementFocus != null)
                {
                    CommonFunctions.objFrameworkElementFocus.Focus();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void BtnSend_Click(object sender, RoutedEventArgs e)
        {
            // The proxy's out parameter replaces this array. The array is set to null again in the
            // finally block.
            stringResult = new String[7];
            try
            {

                if (sender is GsButton && (sender as GsButton).Focus() && GSValidatation.CheckDateValue(true))
                {
                    this.Cursor = Cursors.Wait;
                    if (datagridLevel2.SelectedItem != null && datagridLevel2.SelectedItem is DataRowView && ((DataRowView)datagridLevel2.SelectedItem).Row["QTY"].ToString().Length > 0)
                    {
                        if (GSValidatation.CheckDateValue(true))
                        {
                            MessageBoxResult result = CommonFunctions.ShowConfirmMessage("SYS_MSG_CLS_00497");
                            if (result == MessageBoxResult.Yes)
                            {
                                objGRN.SendToPutaway((txtTransID).Text.ToString(), (txtTransType).Text.ToString(), Convert.ToDouble(((DataRowView)datagridLevel2.SelectedItem).Row["QTY"].ToString()), out stringStatus, out stringResult);
                                if (stringStatus == "SUCCESS")
                                {
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_00025", "GRN successfully send to putaway.");
                                    // On success the header row is marked "GENERATED" on the
                                    // client, so the button states recomputed below reflect
                                    // putaway without a reload.
                                    if (datagridLevel1.SelectedItem != null)
                                    {
                                        ((DataRowView)datagridLevel1.SelectedItem).Row["REFERENCE_5"] = "GENERATED";
                                    }
                                    CommonFunctions.VerifyGRNGeneratedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, btnSend, btnReport, btnConfirm, btnCancel, btnSendToAPInvoice);
                                }
                                else
                                    CommonFunctions.ShowErrorMessage(stringResult);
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
                CommonFunctions.ShowException(ex); ex = null;
            }
            finally
            {
                stringResult = null;
            }

            // Placed outside the try block, so the cursor is reset both after success and after a
            // caught exception.
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Opens the GRN search over the operation proxy. The proxy is dropped here, so the
        /// Page_Loaded the search runs on return reloads the chosen GRN through LoadData(true).
        /// </summary>
        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (btnSearch.Focus() && CommonFunctions.ConfirmSaveChanges())
                {
                    // On first use, a search window is built over the operation proxy and shown.
                    // On later uses, the hidden search is shown again and this window is hidden.
                    if (objSearch == null)
                    {
                        this.Cursor = Cursors.Wait;
                        objSearch = new Search(this.Tag.ToString(), new clsNavigation());
                        objSearch._stringTitle = "GRN Search";
                        objSearch._StringComponentName = this.Tag.ToString();
                        objSearch._ObjectToSearch = objOperationDataModification;
                        CommonFunctions.stringSort = "GRN_ID";
                        // Subscribes the initialization handler again so it runs when the user
                        // returns to this window.
                        this.MouseEnter += new MouseEventHandler(Page_MouseEnter);
                        objOperationDataModification = null;
                        ShowWindows();
                    }
                    else
                    {
                        // Makes this window the page to return to and the search the current page.
                        CommonFunctions.objPageToreturn = this;
                        objSearch.Owner = this;
                        objSearch.ShowInTaskbar = true;
                        objSearch.Visibility = Visibility.Visible;
                        objOperationDataModification = null;
                        CommonFunctions.objPageCurrent = objSearch;
                        this.Visibility = Visibility.Hidden;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void BtnFind_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the module named after the clicked button's Name, after the user has dealt with
        /// any unsaved changes.
        /// </summary>
        private void BtnServices_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender is GsButton && (sender as GsButton).Focus() && CommonFunctions.ConfirmSaveChanges())
                {
                    new clsNavigation().NavigateToModule(((Button)sender).Name.ToString(), this);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Shows the button group that was picked (selections or confirmations) and hides the other.
        /// </summary>
        private void BtnGroups_Click(object sender, RoutedEventArgs e)
        {
            // The sender is compared by reference. Any other sender collapses both groups.
            grdSelections.Visibility = sender == btnSelections ? Visibility.Visible : Visibility.Collapsed;
            grdConfirmation.Visibility = sender == btnConfirmations ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Opens the attachment window for the current transaction ID and header row, unless one is
        /// already open, and then checks the attachment state again. If the selected item is not a
        /// DataRowView, the cast throws and the exception is shown.
        /// </summary>
        private void BtnAttach_Click(object sender, RoutedEventArgs e)
        {
            Attachment objAttachment = null;
            try
            {
                if (sender is GsButton && (sender as GsButton).Focus() && !CommonFunctions.ShowSingleWindow("wndAttachment"))
                {
                    objAttachment = new Attachment();
                    objAttachment._stringId = txtTransID.Text;
                    objAttachment._DataRowViewCurrent = (DataRowView)datagridLevel1.SelectedItem;
                    CommonFunctions.ShowWindow(objAttachment);
                    VerifyDocumentAttached();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objAttachment = null;
            }
        }

        /// <summary>
        /// Picking lines and product lines share the PO selection flow. Only the method that
        /// collects the picked rows differs.
        /// </summary>
        private void BtnSelectPickingProducts_Click(object sender, RoutedEventArgs e)
        {
            SelectPOProducts(sender, PickingProductRowCollection);
        }

        private void BtnSelectProducts_Click(object sender, RoutedEventArgs e)
        {
            SelectPOProducts(sender, ProductRowCollection);
        }

        /// <summary>
        /// Truck job and service selection share SelectProducts and differ only in the table name:
        /// "Products" or "NonInventoryPdts".
        /// </summary>
        private void BtnTruckJob_Click(object sender, RoutedEventArgs e)
        {
            SelectProducts(sender, "Products");
        }

        private void BtnSelectService_Click(object sender, RoutedEventArgs e)
        {
            SelectProducts(sender, "NonInventoryPdts");
        }

        /// <summary>
        /// Lines are added only to an open GRN. The PO selection window is modal, so its picked
        /// rows are read once it closes.
        /// </summary>
        private void SelectPOProducts(object sender, Action delRowCollection)
        {
            try
            {
                // Lines can be added only when a header row is selected and CheckTransStatus
                // accepts it.
                if (sender is GsButton && (sender as GsButton).Focus() && datagridLevel1.SelectedItem is DataRowView && CommonFunctions.CheckTransStatus(datagridLevel1))
                {
                    objPOProductSelectionWindow = new POProductSelectionWindow();
                    CommonFunctions.ShowWindow(objPOProductSelectionWindow);
                    delRowCollection();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // The reference is cleared so each click opens a new selection window.
                objPOProductSelectionWindow = null;
            }
        }

        /// <summary>
        /// Rows picked in the group selection window are passed back through the delPassDataRow
        /// callback to NonINVProductRowCollection, whichever table was opened. The three middle
        /// arguments are empty strings.
        /// </summary>
        private void SelectProducts(object sender, string stringTableName)
        {
            try
            {
                if (sender is GsButton && (sender as GsButton).Focus() && datagridLevel1.SelectedItem is DataRowView && CommonFunctions.CheckTransStatus(datagridLevel1))
                {
                    objSelectionWindow = new GroupSelectionWindow(stringTableName, "", "", "", this.Tag.ToString());
                    objSelectionWindow.delPassDataRow = new GroupSelectionWindow.PassDataRow(NonINVProductRowCollection);
                    CommonFunctions.ShowWindow(objSelectionWindow);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objSelectionWindow = null;
            }
        }

        /// <summary>
        /// With unsaved changes the user may save them; otherwise the GRN is reloaded.
        /// </summary>
        private void BtnRefresh_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // Does nothing when there is no dataset to save or when EmptyVerification fails.
                if (CommonFunctions.objDatasetTosave != null && CommonFunctions.EmptyVerification())
                {
                    if (CommonFunctions.CheckForUpdates())
                    {
                        // If the user answers No, the edits stay in place and the GRN is not
                        // reloaded.
                        if (MessageBox.Show(CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00261"), "Confirmation", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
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
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            // The cursor override is cleared on every path, including after a caught exception.
            Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// Builds the document report for the transaction ID and shows it as a topmost modal dialog
        /// only when its boolClose flag is true.
        /// </summary>
        private void BtnReport_Click(object sender, RoutedEventArgs e)
        {
            DocumentReport objDocumentReport = null;
            try
            {
                this.Cursor = Cursors.Wait;
                objDocumentReport = new DocumentReport(txtTransID.Text);
                if (objDocumentReport.boolClose)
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
        /// Print preview opens the same report as BtnReport_Click.
        /// </summary>
        private void BtnPrintPreview_Click(object sender, RoutedEventArgs e)
        {
            BtnReport_Click(sender, e);
        }

        /// <summary>
        /// Confirming also requires EmptyVerification, which cancel and send to AP invoice do not
        /// check.
        /// </summary>
        private void BtnConfirmGRN_Click(object sender, RoutedEventArgs e)
        {
            string stringOrderID;
            try
            {
                if (sender is GsButton && (sender as GsButton).Focus() && GSValidatation.CheckDateValue(true) && CommonFunctions.ConfirmSaveChanges() && EmptyVerification())
                {
                    this.Cursor = Cursors.Wait;
                    // A new DateTimeFormatInfo is independent of the user's culture, so the date
                    // is sent as a two-digit day, an English three-letter month and a two-digit
                    // year. If no date is selected, reading Value throws, and the exception is
                    // shown.
                    objGRN.ConfirmGRNR1V21(txtTransID.Text.Trim(), dtpCofirmDate.SelectDate.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo()), out stringOrderID, out stringStatus, out stringResult);
                    GRNProcessResult("GRN successfully confirmed.");
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender is GsButton && (sender as GsButton).Focus() && GSValidatation.CheckDateValue(true) && CommonFunctions.ConfirmSaveChanges())
                {
                    this.Cursor = Cursors.Wait;
                    // Cancels the GRN by its trimmed transaction ID. The status and messages go to
                    // the shared fields that GRNProcessResult reads.
                    objGRN.CancelGRNsR1V1(txtTransID.Text.Trim(), out stringStatus, out stringResult);
                    GRNProcessResult("GRN successfully cancelled.");
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void BtnSendToAPInvoice_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender is GsButton && (sender as GsButton).Focus() && GSValidatation.CheckDateValue(true) && CommonFunctions.ConfirmSaveChanges())
                {
                    this.Cursor = Cursors.Wait;
                    // Passes the trimmed supplier invoice number and the selected invoice date
                    // unchanged, without formatting it.
                    objGRN.SendToAPInvoiceR1V1(txtTransID.Text.Trim(), txtSupINVNo.Text.Trim(), dtpInvDate.SelectDate, out stringStatus, out stringResult);
                    GRNProcessResult("GRN successfully sent to AP invoice.");
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// After a confirm, cancel or send call: on "SUCCESS" the message is shown and the GRN is
        /// reloaded; otherwise the error is shown.
        /// </summary>
        private void GRNProcessResult(string stringMessage)
        {
            if (stringStatus == "SUCCESS")
            {
                CommonFunctions.ShowSystemMessage("SYS_MSG_00025", stringMessage);
                // The shared ID is set before LoadData(true), so the reload fetches this GRN with
                // its new status.
                CommonFunctions.stringID = txtTransID.Text.Trim();
                LoadData(true);
            }
            else
            {
                CommonFunctions.ShowErrorMessage(stringResult);
            }
        }

        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Key handling for the text boxes is delegated to the shared handler.
                CommonFunctions.TextBox_KeyUp(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.GsTextBox_GotFocus(sender, e);
                // After a barcode scan the tab catcher sends focus back to the barcode box, once.
                if (e != null && !e.Handled && sender == txttab && booltxtProductFocus)
                {
                    // The flag is cleared before the focus moves, so the redirect happens only
                    // once per scan.
                    booltxtProductFocus = false;
                    txtBarcode.Focus();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
    }
}
