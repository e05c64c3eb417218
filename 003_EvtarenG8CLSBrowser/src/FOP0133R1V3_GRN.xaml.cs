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
        OperationDataModification objOperationDataModification;
        clsGRN objGRN;
        POProductSelectionWindow objPOProductSelectionWindow;
        SelectionWindow objSelectionWindow;
        /// <summary>
        /// Holds the messages returned by SendToPutaway. It is set only while BtnSend_Click runs.
        /// </summary>
        String[] stringResult;


        /// <summary>
        /// Receives the status text from SendToPutaway. Only "SUCCESS" is treated as done.
        /// </summary>
        String stringStatus = "";
        bool boolDelete = false;
        bool boolMouseDown = false;
        Search objSearch;
        clsReportingService objReportingService;

      
        /// <summary>
        /// Controls whether the first mouse entry may open the search screen automatically.
        /// </summary>
        bool boolFirstEntry;
        bool boolIDisNotNull;
        bool boolScanBarcode = false;
        bool booltxtProductFocus = false;
       

        #endregion

        #region CONTROLS

        internal Evtaren.G8CLS.Browser.FOP0133R1V1_GRN GRN;
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.ContentControl ContentControlToolBar;
        internal System.Windows.Controls.StackPanel stackpanelServices;
        internal Evtaren.UserControls.GsButton btnServiceAdmin;
        internal Evtaren.UserControls.GsButton btnServiceCollaboration;
        internal Evtaren.UserControls.GsButton btnServicePurchase;
        internal Evtaren.UserControls.GsButton btnServiceSales;
        internal Evtaren.UserControls.GsButton btnServiceWMS;
        internal Evtaren.UserControls.GsButton btnServiceBilling;
        internal Evtaren.UserControls.GsButton btnServiceTracking;
        internal Evtaren.UserControls.GsButton btnServiceReporting;
        internal Evtaren.UserControls.GsButton btnHome;
        internal System.Windows.Controls.StackPanel stackpanelComponent;
        internal System.Windows.Controls.Grid grdContainer;
        internal System.Windows.Controls.TabControl tabLevel3;
        internal Evtaren.UserControls.GsTabItem tabitemLevel31;
        internal System.Windows.Controls.Grid grdLevel3;
        internal System.Windows.Controls.DataGrid datagridLevel3;
        internal Evtaren.UserControls.GsTabItem tabitemLevel32;
        internal System.Windows.Controls.Grid grdLevel31;
        internal System.Windows.Controls.DataGrid datagridLevel31;
        internal Evtaren.UserControls.GsTabItem tabitemLevel33;
        internal System.Windows.Controls.Grid grdLevel32;
        internal System.Windows.Controls.DataGrid datagridLevel32;
        internal Evtaren.UserControls.GsTabItem tabitemLevel34;
        internal System.Windows.Controls.Grid grdLevel33;
        internal System.Windows.Controls.DataGrid datagridLevel33;
        internal System.Windows.Controls.TabControl tabLevel2;
        internal Evtaren.UserControls.GsTabItem tabitemLevel21;
        internal System.Windows.Controls.Grid grdLevel2;
        internal System.Windows.Controls.Border borderTotal;
        internal System.Windows.Controls.ScrollViewer scrollviewweTotal1;
        internal System.Windows.Controls.Grid gridGroupValue1;
        internal Evtaren.UserControls.GsLabel lblRecord1;
        internal Evtaren.UserControls.GsLabel lblRecords1;
        internal System.Windows.Controls.DataGrid datagridLevel2;
        internal Evtaren.UserControls.GsTabItem tabitemLevel22;
        internal System.Windows.Controls.Grid grdLevel21;
        internal System.Windows.Controls.DataGrid datagridLevel21;
        internal Evtaren.UserControls.GsTabItem tabitemLevel23;
        internal System.Windows.Controls.Grid grdLevel22;
        internal System.Windows.Controls.DataGrid datagridLevel22;
        internal Evtaren.UserControls.GsTabItem tabitemLevel24;
        internal System.Windows.Controls.Grid grdLevel23;
        internal System.Windows.Controls.DataGrid datagridLevel23;
        internal System.Windows.Controls.TabControl tabLevel1;
        internal Evtaren.UserControls.GsTabItem tabitemLevel11;
        internal System.Windows.Controls.Grid grdGRNtab;
        internal System.Windows.Controls.Grid grdLabels11;
        internal Evtaren.UserControls.GsLabel lblTransID;
        internal Evtaren.UserControls.GsLabel L1_IN_WO_ID;
        internal Evtaren.UserControls.GsLabel L1_PIL_ID;
        internal Evtaren.UserControls.GsLabel L1_TRANS_DATE;
        internal Evtaren.UserControls.GsLabel lblTransType;
        internal Evtaren.UserControls.GsLabel L1_CONFIRM_DATE;
        internal Evtaren.UserControls.GsLabel lblCustomer;
        internal Evtaren.UserControls.GsLabel lblConsignee;
        internal Evtaren.UserControls.GsLabel lblRemarks;
        internal Evtaren.UserControls.GsLabel lblSupplier;
        internal Evtaren.UserControls.GsLabel lblServiceProvider;
        internal Evtaren.UserControls.GsLabel lblWarehouse;
        internal Evtaren.UserControls.GsLabel lblRentalStartDate;
        internal Evtaren.UserControls.GsButton btnAttach;
        internal System.Windows.Controls.Image imgAttachement;
        internal System.Windows.Controls.Image imgAttachement_Copy;
        internal Evtaren.UserControls.GsLabel lblRentalFreeDays;
        internal Evtaren.UserControls.GsLabel L1_CREATED_BY;
        internal Evtaren.UserControls.GsLabel L1_BUYER_1;
        internal Evtaren.UserControls.GsLabel L1_OUR_REF;
        internal Evtaren.UserControls.GsLabel L1_AREA;
        internal Evtaren.UserControls.GsLabel L1_YOUR_REF;
        internal Evtaren.UserControls.GsLabel L1_BARCODE;
        internal Evtaren.UserControls.GsTextBox txtBarcode;
        internal Evtaren.UserControls.GsTextBox txttab;
        internal Evtaren.UserControls.GsLabel L1_REFERENCE_5;
        internal Evtaren.UserControls.GsLabel L1_INVOICE_NO;
        internal Evtaren.UserControls.GsLabel lblPOSupInvNo;
        internal Evtaren.UserControls.GsLabel L1_INVOICE_DATE;
        internal Evtaren.UserControls.GsLabel lblTransInvoiceDate;
        internal Evtaren.UserControls.GsLabel lblCurrencyExrate;
        internal Evtaren.UserControls.GsLabel lblTransProcStatus;
        internal Evtaren.UserControls.GsLabel lblPOPickingNO;
        internal Evtaren.UserControls.GsLabel lblTransConfirmDate;
        internal Evtaren.UserControls.GsLabel L1_TRANS_STATUS;
        internal Evtaren.UserControls.GsLabel L1_REFERENCE_4;
        internal Evtaren.UserControls.GsLabel L1_PROCESS_STATUS;
        internal Evtaren.UserControls.GsTextBox txtCustomer;
        internal Evtaren.UserControls.GsTextBox txtCustomerDes;
        internal Evtaren.UserControls.GsTextBox txtMfgName;
        internal System.Windows.Controls.CheckBox chkbxQCOrderRequired;
        internal Evtaren.UserControls.GsDateTimePicker dtpRentalStartDate;
        internal System.Windows.Controls.Image imgAttachement1;
        internal Evtaren.UserControls.GsTextBox txtTransID;
        internal Evtaren.UserControls.GsTextBox txtTransID_Copy;
        internal Evtaren.UserControls.GsDateTimePicker dtpTransDate;
        internal Evtaren.UserControls.GsDateTimePicker dtpCofirmDate;
        internal Evtaren.UserControls.GsTextBox txtTransType;
        internal Evtaren.UserControls.GsTextBox txtJobNo;
        internal Evtaren.UserControls.GsTextBox txtPickingNo;
        internal Evtaren.UserControls.GsTextBox txtSupINVNo;
        internal Evtaren.UserControls.GsDateTimePicker dtpInvDate;
        internal Evtaren.UserControls.GsTextBox txtWarehouse;
        internal Evtaren.UserControls.GsTextBox txtWarehouseDes;
        internal Evtaren.UserControls.GsTextBox txtSupplier;
        internal Evtaren.UserControls.GsTextBox txtSupplierDes;
        internal Evtaren.UserControls.GsTextBox txtAddress;
        internal Evtaren.UserControls.GsTextBox txtRemarks;
        internal Evtaren.UserControls.GsTextBox txtAPInvoiceNo;
        internal Evtaren.UserControls.GsTextBox txtStatus;
        internal Evtaren.UserControls.GsTextBox txtProcessStatus;
        internal Evtaren.UserControls.GsTabItem tabitemLevel12;
        internal System.Windows.Controls.Grid grdDetails;
        internal System.Windows.Controls.Grid grdLabels12;
        internal Evtaren.UserControls.GsLabel lblContainerNo;
        internal Evtaren.UserControls.GsLabel L1_BEPYTT_ID;
        internal Evtaren.UserControls.GsLabel L1_REFERENCE_8;
        internal Evtaren.UserControls.GsLabel lblTruckNo;
        internal Evtaren.UserControls.GsLabel L1_BECTY_ID;
        internal Evtaren.UserControls.GsLabel lbBuyer1Createdby;
        internal Evtaren.UserControls.GsLabel lbYourOurRefNo;
        internal Evtaren.UserControls.GsLabel L1_REFERENCE_7;
        internal Evtaren.UserControls.GsLabel L1_BESP_ID;
        internal Evtaren.UserControls.GsLabel L1_GROSS_AMT;
        internal Evtaren.UserControls.GsLabel L1_TAXABLE_AMT;
        internal Evtaren.UserControls.GsLabel L1_TAX_AMT;
        internal Evtaren.UserControls.GsLabel L1_TOTAL_AMT;
        internal Evtaren.UserControls.GsLabel L1_DISCOUNT_AMT;
        internal Evtaren.UserControls.GsLabel L1_FREIGHT_COST;
        internal Evtaren.UserControls.GsLabel L1_LOCAL_GROSS_AMT;
        internal Evtaren.UserControls.GsLabel L1_LOCAL_TAXABLE_AMT;
        internal Evtaren.UserControls.GsLabel L1_LOCAL_TAX_AMT;
        internal Evtaren.UserControls.GsLabel L1_LOCAL_TOTAL_AMT;
        internal Evtaren.UserControls.GsLabel L1_LOCAL_DISCOUNT_AMT;
        internal Evtaren.UserControls.GsLabel L1_LOCAL_FREIGHT_COST;
        internal Evtaren.UserControls.GsLabel L1_INV_CURRENCY_LABEL;
        internal Evtaren.UserControls.GsLabel L1_INV_LOCAL_CURRENCY_LABEL;
        internal Evtaren.UserControls.GsLabel lblContainerNoTruckNo;
        internal Evtaren.UserControls.GsLabel L1_ADJUST_AMT;
        internal Evtaren.UserControls.GsLabel L1_LOCAL_ADJUST_AMT;
        internal Evtaren.UserControls.GsLabel L1_EXRATE;
        internal Evtaren.UserControls.GsLabel lblCurrencyExrate_Copy;
        internal Evtaren.UserControls.GsTextBox txtPhoneNo;
        internal Evtaren.UserControls.GsTextBox txtContainerNo;
        internal Evtaren.UserControls.GsTextBox txtTruckNo;
        internal Evtaren.UserControls.GsTextBox txtPaymentTerms;
        internal Evtaren.UserControls.GsTextBox txtCounty;
        internal Evtaren.UserControls.GsTextBox txtCountyDescription;
        internal Evtaren.UserControls.GsTextBox txtBuyer1;
        internal Evtaren.UserControls.GsTextBox txtCreatedUser;
        internal Evtaren.UserControls.GsTextBox txtYourReference;
        internal Evtaren.UserControls.GsTextBox txtOurReference;
        internal Evtaren.UserControls.GsTextBox txtRequestOrderID;
        internal Evtaren.UserControls.GsTextBox txtAgent;
        internal Evtaren.UserControls.GsTextBox txtAgentDesc;
        internal Evtaren.UserControls.GsTextBox txtGrossAmtCurrency;
        internal Evtaren.UserControls.GsTextBox txtTaxableAmtCurrency;
        internal Evtaren.UserControls.GsTextBox txtTaxAmtCurrency;
        internal Evtaren.UserControls.GsTextBox txtTotalAmtCurrency;
        internal Evtaren.UserControls.GsTextBox txtTotalDiscAmtCurrency;
        internal Evtaren.UserControls.GsTextBox txtTotalFreightCost;
        internal Evtaren.UserControls.GsTextBox txtLocalGrossAmtCurrency;
        internal Evtaren.UserControls.GsTextBox txtLocalTaxableAmtCurrency;
        internal Evtaren.UserControls.GsTextBox txtLocalTaxAmtCurrency;
        internal Evtaren.UserControls.GsTextBox txtLocalTotalAmtCurrency;
        internal Evtaren.UserControls.GsTextBox txtLocalTotalDiscAmtCurrency;
        internal Evtaren.UserControls.GsTextBox txtLocalTotalFreightCost;
        internal Evtaren.UserControls.GsTextBox txtInvoiceAdjustmentAmt;
        internal Evtaren.UserControls.GsTextBox txtInvoiceAdjustmentLocalAmt;
        internal Evtaren.UserControls.GsTextBox txtExrate;
        internal Evtaren.UserControls.GsTextBox txtCurrency;
        internal System.Windows.Controls.DataGrid datagridLevel1;
        internal System.Windows.Controls.GridSplitter grdSplitter2;
        internal Evtaren.UserControls.GsButton btnEMail;
        internal Evtaren.UserControls.GsLabel lblTitle;
        internal System.Windows.Controls.Image imgCompanyLogo_Copy;
        internal System.Windows.Controls.Grid grdFind;
        internal Evtaren.UserControls.GsButton btnFind;
        internal Evtaren.UserControls.GsLabel lblFind;
        internal System.Windows.Controls.Button btnSelections;
        internal System.Windows.Controls.Button btnConfirmations;
        internal System.Windows.Controls.Grid grdSelections;
        internal System.Windows.Controls.Grid grdSelectPickingProducts;
        internal Evtaren.UserControls.GsButton btnSelectPickingProducts;
        internal Evtaren.UserControls.GsLabel lblSelectPickingProducts;
        internal System.Windows.Controls.Grid grdSelectProduct;
        internal Evtaren.UserControls.GsButton btnSelectProducts;
        internal Evtaren.UserControls.GsLabel lblSelectProducts;
        internal System.Windows.Controls.Grid grdSelectService;
        internal Evtaren.UserControls.GsButton btnSelectService;
        internal Evtaren.UserControls.GsLabel lblSelectService;
        internal System.Windows.Controls.Grid grdSelectPOProducts;
        internal Evtaren.UserControls.GsButton btnSelectPOProducts;
        internal Evtaren.UserControls.GsLabel lblSelectPOProducts;
        internal System.Windows.Controls.Grid grdRefresh;
        internal Evtaren.UserControls.GsButton btnRefresh;
        internal Evtaren.UserControls.GsLabel lblRefresh;
        internal System.Windows.Controls.Grid grdReport;
        internal Evtaren.UserControls.GsButton btnReport;
        internal Evtaren.UserControls.GsLabel lblReport;
        internal System.Windows.Controls.Grid grdSearch;
        internal Evtaren.UserControls.GsButton btnSearch;
        internal Evtaren.UserControls.GsLabel lblSearch;
        internal System.Windows.Controls.Grid grdConfirmation;
        internal System.Windows.Controls.Grid grdConfirm;
        internal Evtaren.UserControls.GsButton btnConfirm;
        internal Evtaren.UserControls.GsLabel lblConfirm;
        internal System.Windows.Controls.Grid grdSendToAPInvoice;
        internal Evtaren.UserControls.GsButton btnSendToAPInvoice;
        internal Evtaren.UserControls.GsLabel lblSendToAPInvoice;
        internal System.Windows.Controls.Grid grdCancel;
        internal Evtaren.UserControls.GsButton btnCancel;
        internal Evtaren.UserControls.GsLabel lblCancel;
        internal System.Windows.Controls.Grid grdPrintPreview;
        internal Evtaren.UserControls.GsButton btnPrintPreview;
        internal Evtaren.UserControls.GsLabel lblPrintPreview;
        internal System.Windows.Controls.Grid grdRefresh_Copy1;
        internal Evtaren.UserControls.GsButton btnRefresh2;
        internal Evtaren.UserControls.GsLabel lblRefresh2;
        internal System.Windows.Controls.Grid grdReport1;
        internal Evtaren.UserControls.GsButton btnReport2;
        internal Evtaren.UserControls.GsLabel lblDocumentReport;
        internal System.Windows.Controls.Grid grdSearch1;
        internal Evtaren.UserControls.GsButton btnSearch2;
        internal Evtaren.UserControls.GsLabel lblSearch2;
        internal System.Windows.Controls.Grid grdSend;
        internal Evtaren.UserControls.GsButton btnSend;
        internal Evtaren.UserControls.GsLabel lblSend;

        #endregion

        public FOP0133R1V1_GRN()
        {
            try
            {
                InitializeComponent();
                // Window height setting.
                CommonFunctions.WindowHeight(this);
                // These use this.Tag, which is set from markup. If Tag is null, ToString() throws
                // here and the objects stay null until Page_Loaded rebuilds them.
                objOperationDataModification = new OperationDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objSalesDataModification = new SalesDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objGRN = new clsGRN(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                // The reporting service is built from the parameterless ServiceSettings(), not
                // from the window Tag.
                objReportingService = new clsReportingService(CommonFunctions.ServiceSettings());
                CommonFunctions.AddDataGridColumn(this);
                // Stays true until the first automatic search in Page_MouseEnter, which then
                // clears it.
                boolFirstEntry = true;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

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
                CommonFunctions.PageLocalization(this, false, "GRN_ID");

                // Page_Unloaded nulls these service objects, and a failed constructor leaves them
                // null, so a null here means they must be rebuilt. Note that the rebuilt objects
                // use the parameterless ServiceSettings(), not the window Tag the constructor
                // used.
                if (objOperationDataModification == null || CommonFunctions.boolTracking)
                {

                    // The flag is reset first so later loads do not rebuild the service objects
                    // again.
                    CommonFunctions.boolTracking = false;
                    objSalesDataModification = new SalesDataModification(CommonFunctions.ServiceSettings());
                    objOperationDataModification = new OperationDataModification(CommonFunctions.ServiceSettings());
                    objGRN = new clsGRN(CommonFunctions.ServiceSettings());

                    // A non-null CommonFunctions.stringID means an existing note is opened.
                    // Otherwise defaults are loaded and a new note is started.
                    if (CommonFunctions.stringID != null)
                    {
                        LoadData(true);
                    }
                    else
                    {
                        GSValidatation.GetDefaultValues(this.Tag.ToString());
                        // AcceptChanges marks every row now in the save set as unchanged, so
                        // whatever is there at this point is not treated as pending edits. Clone
                        // then copies only the schema, so the delete set starts with the same
                        // tables and no rows.
                        CommonFunctions.objDatasetTosave.AcceptChanges();
                        CommonFunctions.objDatasetTodelete = CommonFunctions.objDatasetTosave.Clone();
                        CommonFunctions.RetrieveRules();
                        LoadData(false);

                    }
                }
                else
                {
                    GSValidatation.GetDefaultValues(this.Tag.ToString());
                    CommonFunctions.objDatasetTosave.AcceptChanges();
                    CommonFunctions.objDatasetTodelete = CommonFunctions.objDatasetTosave.Clone();
                    CommonFunctions.RetrieveRules();
                    LoadData(false);
                }

                // This runs for both an opened note and a new one, after LoadData.
                VerifyDocumentAttached();
                
                // Other windows can be opened
                CommonFunctions.ShowTaskbar(this);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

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
                // Reset after the defaults, enabling and focus changes above have been applied.
                GsControlUpdated.boolUpdate = false;
                datagridLevel1.SelectedIndex = 0;


                // Button states are only recomputed when a real data row is selected. Without one,
                // the buttons keep their previous state.
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    CommonFunctions.VerifyGRNGeneratedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, btnSend, btnReport, btnConfirm, btnCancel, btnSendToAPInvoice);
                }

                //Make always to background display page after loading
                this.Topmost = false;

                // The handler detaches itself, so this setup runs only on the first mouse entry.
                // If anything above throws first, the handler stays attached and the whole setup
                // runs again on the next entry.
                this.MouseEnter -= new MouseEventHandler(Page_MouseEnter);

                

                // The search screen opens automatically only on the first entry after
                // construction, and only when GSValidatation.SearchScreenFirstEntry() allows it.
                if (boolFirstEntry && GSValidatation.SearchScreenFirstEntry() && boolIDisNotNull == false)
                {
                    boolIDisNotNull = false;
                    // A wait cursor overrides the whole application while the search opens, and is
                    // cleared below once BtnSearch_Click returns.
                    Mouse.OverrideCursor = Cursors.Wait;
                    BtnSearch_Click(null, null);
                    // Cleared so the automatic search never opens a second time for this window
                    // instance.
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
                CommonFunctions.CheckShortcutKey(e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void Page_KeyUp(object sender, KeyEventArgs e)
        {
            ShortCutKeys objShortCutKeys = null;
            try
            {
                this.Cursor = Cursors.Wait;
                // Only the configured App.objShortcutKey opens the shortcut list. Every other key
                // just toggles the cursor.
                if (e.Key == App.objShortcutKey)
                {
                    // A new ShortCutKeys window is created only when ShowSingleWindow returns
                    // false for "ShortCutKeys1".
                    if (!CommonFunctions.ShowSingleWindow("ShortCutKeys1"))
                    {
                        objShortCutKeys = new ShortCutKeys();
                        // The list is given this window's own CommandBindings.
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

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {

                CommonFunctions.ClearValue();
                
                // Clearing these is what makes Page_Loaded rebuild the service objects if this
                // window is loaded again.
                objGRN = null;
                objSalesDataModification = null;
                // objDatasetAllRules lives in CommonFunctions and is shared state, so clearing it
                // here affects anything else that reads it.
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
                // A restored window is forced back to maximized. Minimizing is left alone.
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
                // The search window is only closed when this close has not already been cancelled,
                // and not when it has its own _BoolNavigationClose flag set.
                if (e.Cancel == false)
                {
                    if (objSearch != null)
                    {
                        if (objSearch._BoolNavigationClose == false)
                        {
                            // Owner is cleared first so the search window is closed as a separate
                            // window rather than as one owned by this one.
                            objSearch.Owner = null;
                            objSearch.Close();
                        }
                    }
                }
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
                // Focus goes back to the element recorded in objFrameworkElementFocus, whether or
                // not the command ran.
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
            // This array is replaced by the out parameter of SendToPutaway and cleared in the
            // finally block, so it only holds a result during this handler.
            stringResult = new String[7];
            try
            {

                // Sending requires that the click came from a GsButton that can take focus and
                // that CheckDateValue(true) passes. A row with an empty QTY is skipped without any
                // message.
                if (sender is GsButton && (sender as GsButton).Focus() && CommonFunctions.CheckDateValue(true))
                {
                    this.Cursor = Cursors.Wait;
                    // The QTY check rejects null and DBNull as well, since both give an empty
                    // string from ToString().
                    if (datagridLevel2.SelectedItem != null && datagridLevel2.SelectedItem is DataRowView && ((DataRowView)datagridLevel2.SelectedItem).Row["QTY"].ToString().Length > 0)
                    {
                        if (CommonFunctions.CheckDateValue(true))
                        {
                            MessageBoxResult result = CommonFunctions.ShowConfirmMessage("SYS_MSG_CLS_00497");
                            if (result == MessageBoxResult.Yes)
                            {
                                objGRN.SendToPutaway((txtTransID).Text.ToString(), (txtTransType).Text.ToString(), Convert.ToDouble(((DataRowView)datagridLevel2.SelectedItem).Row["QTY"].ToString()), out stringStatus, out stringResult);
                                // Only the exact status "SUCCESS" counts as done. Any other value,
                                // including the initial empty string, shows whatever stringResult
                                // the call returned.
                                if (stringStatus == "SUCCESS")
                                {
                                    // Reached only after the user answers Yes to the confirmation
                                    // message above.
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_00025", "GRN successfully send to putaway.");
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

            // This is outside the try, and the catch never rethrows, so the cursor is reset on
            // every path, including after an exception.
            this.Cursor = Cursors.Arrow;
        }

    }
}
