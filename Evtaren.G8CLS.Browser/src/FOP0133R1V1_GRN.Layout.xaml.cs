/*
 * Builds the whole GRN window in code: InitializeComponent creates every panel, tab, grid, label,
 * input and button, stores each in a field and attaches event handlers as it goes. Construction
 * runs top down: window events and command bindings first, then the toolbar and the service button
 * strip, then three tab controls built level 3, level 2, level 1 into one container grid, then
 * title, find and group buttons, and last the selections and confirmations button groups.
 * HookDataGrid and HookInput give grids and input controls a shared handler set chosen by flags.
 * AddTo attaches a child to a panel and returns it typed, so one line can create, place and store
 * an element.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel;
using System.IO.IsolatedStorage;
using System.ServiceModel.Channels;

using Evtaren.UserControls;

using Evtaren.G8CLS.Proxy;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8Proxy.FileTransfer;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.POS;

namespace Evtaren.G8CLS.Browser
{
    public partial class FOP0133R1V1_GRN : Window
    {
        /// <summary>
        /// Number of CommandBinding objects InitializeComponent adds to the window. Each gets the
        /// same Executed handler (ToolbarButton_Click) and CanExecute handler, and the loop assigns
        /// no Command to any of them, so raising this to 20 only adds one more identical binding.
        /// </summary>
        private const int ToolbarCommandBindingCount = 19;

        /// <summary>
        /// Points back to this window; it is set to this at the start of InitializeComponent,
        /// before any element is created.
        /// </summary>
        internal FOP0133R1V1_GRN GRN;

        /// <summary>
        /// Root panel, set as the window Content. The toolbar, both stack panels, grdContainer,
        /// btnEMail, title, logo, grdFind, both group buttons, grdSelections and grdConfirmation
        /// are all its direct children, added in that order.
        /// </summary>
        internal Grid LayoutRoot;
        /// <summary>
        /// Its template comes from SetResourceReference on the "ToolBarTemplate" key, a dynamic
        /// lookup that resolves from the resources in scope and follows later replacements of that
        /// resource.
        /// </summary>
        internal ContentControl ContentControlToolBar;
        internal StackPanel stackpanelServices;
        /// <summary>
        /// All nine buttons in stackpanelServices, btnHome included, share BtnServices_Click, so
        /// that handler can tell them apart only by sender.
        /// </summary>
        internal GsButton btnServiceAdmin;
        internal GsButton btnServiceCollaboration;
        internal GsButton btnServicePurchase;
        internal GsButton btnServiceSales;
        internal GsButton btnServiceWMS;
        internal GsButton btnServiceBilling;
        internal GsButton btnServiceTracking;
        internal GsButton btnServiceReporting;
        internal GsButton btnHome;
        internal StackPanel stackpanelComponent;
        internal Grid grdContainer;

        /// <summary>
        /// Level 3 tab control: four tabs, each a Grid holding one DataGrid wired through
        /// HookDataGrid. It is added to grdContainer first, so where it overlaps the level 2 and
        /// level 1 controls they are drawn above it.
        /// </summary>
        internal TabControl tabLevel3;
        internal GsTabItem tabitemLevel31;
        internal Grid grdLevel3;
        internal DataGrid datagridLevel3;
        internal GsTabItem tabitemLevel32;
        internal Grid grdLevel31;
        internal DataGrid datagridLevel31;
        internal GsTabItem tabitemLevel33;
        internal Grid grdLevel32;
        internal DataGrid datagridLevel32;
        internal GsTabItem tabitemLevel34;
        internal Grid grdLevel33;
        internal DataGrid datagridLevel33;

        /// <summary>
        /// Level 2 tab control; only its first tab adds a record-count panel and a scroll handler
        /// beside its DataGrid.
        /// </summary>
        internal TabControl tabLevel2;
        internal GsTabItem tabitemLevel21;
        internal Grid grdLevel2;
        internal Border borderTotal;
        internal ScrollViewer scrollviewweTotal1;
        internal Grid gridGroupValue1;
        internal GsLabel lblRecord1;
        internal GsLabel lblRecords1;
        internal DataGrid datagridLevel2;
        internal GsTabItem tabitemLevel22;
        internal Grid grdLevel21;
        internal DataGrid datagridLevel21;
        internal GsTabItem tabitemLevel23;
        internal Grid grdLevel22;
        internal DataGrid datagridLevel22;
        internal GsTabItem tabitemLevel24;
        internal Grid grdLevel23;
        internal DataGrid datagridLevel23;

        /// <summary>
        /// Level 1 tab control: the first tab (grdGRNtab) holds header labels and inputs, the
        /// second (grdDetails) holds detail and amount labels and inputs.
        /// </summary>
        internal TabControl tabLevel1;
        internal GsTabItem tabitemLevel11;
        internal Grid grdGRNtab;
        internal Grid grdLabels11;
        internal GsLabel lblTransID;
        internal GsLabel L1_IN_WO_ID;
        internal GsLabel L1_PIL_ID;
        internal GsLabel L1_TRANS_DATE;
        internal GsLabel lblTransType;
        internal GsLabel L1_CONFIRM_DATE;
        internal GsLabel lblCustomer;
        internal GsLabel lblConsignee;
        internal GsLabel lblRemarks;
        internal GsLabel lblSupplier;
        internal GsLabel lblServiceProvider;
        internal GsLabel lblWarehouse;
        internal GsLabel lblRentalStartDate;
        internal GsButton btnAttach;
        internal Image imgAttachement;
        internal Image imgAttachement_Copy;
        internal GsLabel lblRentalFreeDays;
        internal GsLabel L1_CREATED_BY;
        internal GsLabel L1_BUYER_1;
        internal GsLabel L1_OUR_REF;
        internal GsLabel L1_AREA;
        internal GsLabel L1_YOUR_REF;
        internal GsLabel L1_BARCODE;
        internal GsTextBox txtBarcode;
        internal GsTextBox txttab;
        internal GsLabel L1_REFERENCE_5;
        internal GsLabel L1_INVOICE_NO;
        internal GsLabel lblPOSupInvNo;
        internal GsLabel L1_INVOICE_DATE;
        internal GsLabel lblTransInvoiceDate;
        internal GsLabel lblCurrencyExrate;
        internal GsLabel lblTransProcStatus;
        internal GsLabel lblPOPickingNO;
        internal GsLabel lblTransConfirmDate;
        internal GsLabel L1_TRANS_STATUS;
        internal GsLabel L1_REFERENCE_4;
        internal GsLabel L1_PROCESS_STATUS;
        internal GsTextBox txtCustomer;
        internal GsTextBox txtCustomerDes;
        internal GsTextBox txtMfgName;
        internal CheckBox chkbxQCOrderRequired;
        internal GsDateTimePicker dtpRentalStartDate;
        internal Image imgAttachement1;
        internal GsTextBox txtTransID;
        internal GsTextBox txtTransID_Copy;
        internal GsDateTimePicker dtpTransDate;
        internal GsDateTimePicker dtpCofirmDate;
        internal GsTextBox txtTransType;
        internal GsTextBox txtJobNo;
        internal GsTextBox txtPickingNo;
        internal GsTextBox txtSupINVNo;
        internal GsDateTimePicker dtpInvDate;
        internal GsTextBox txtWarehouse;
        internal GsTextBox txtWarehouseDes;
        internal GsTextBox txtSupplier;
        internal GsTextBox txtSupplierDes;
        internal GsTextBox txtAddress;
        internal GsTextBox txtRemarks;
        internal GsTextBox txtAPInvoiceNo;
        internal GsTextBox txtStatus;
        internal GsTextBox txtProcessStatus;

        internal GsTabItem tabitemLevel12;
        internal Grid grdDetails;
        internal Grid grdLabels12;
        internal GsLabel lblContainerNo;
        internal GsLabel L1_BEPYTT_ID;
        internal GsLabel L1_REFERENCE_8;
        internal GsLabel lblTruckNo;
        internal GsLabel L1_BECTY_ID;
        internal GsLabel lbBuyer1Createdby;
        internal GsLabel lbYourOurRefNo;
        internal GsLabel L1_REFERENCE_7;
        internal GsLabel L1_BESP_ID;
        internal GsLabel L1_GROSS_AMT;
        internal GsLabel L1_TAXABLE_AMT;
        internal GsLabel L1_TAX_AMT;
        internal GsLabel L1_TOTAL_AMT;
        internal GsLabel L1_DISCOUNT_AMT;
        internal GsLabel L1_FREIGHT_COST;
        internal GsLabel L1_LOCAL_GROSS_AMT;
        internal GsLabel L1_LOCAL_TAXABLE_AMT;
        internal GsLabel L1_LOCAL_TAX_AMT;
        internal GsLabel L1_LOCAL_TOTAL_AMT;
        internal GsLabel L1_LOCAL_DISCOUNT_AMT;
        internal GsLabel L1_LOCAL_FREIGHT_COST;
        internal GsLabel L1_INV_CURRENCY_LABEL;
        internal GsLabel L1_INV_LOCAL_CURRENCY_LABEL;
        internal GsLabel lblContainerNoTruckNo;
        internal GsLabel L1_ADJUST_AMT;
        internal GsLabel L1_LOCAL_ADJUST_AMT;
        internal GsLabel L1_EXRATE;
        internal GsLabel lblCurrencyExrate_Copy;
        internal GsTextBox txtPhoneNo;
        internal GsTextBox txtContainerNo;
        internal GsTextBox txtTruckNo;
        internal GsTextBox txtPaymentTerms;
        internal GsTextBox txtCounty;
        internal GsTextBox txtCountyDescription;
        internal GsTextBox txtBuyer1;
        internal GsTextBox txtCreatedUser;
        internal GsTextBox txtYourReference;
        internal GsTextBox txtOurReference;
        internal GsTextBox txtRequestOrderID;
        internal GsTextBox txtAgent;
        internal GsTextBox txtAgentDesc;
        internal GsTextBox txtGrossAmtCurrency;
        internal GsTextBox txtTaxableAmtCurrency;
        internal GsTextBox txtTaxAmtCurrency;
        internal GsTextBox txtTotalAmtCurrency;
        internal GsTextBox txtTotalDiscAmtCurrency;
        internal GsTextBox txtTotalFreightCost;
        internal GsTextBox txtLocalGrossAmtCurrency;
        internal GsTextBox txtLocalTaxableAmtCurrency;
        internal GsTextBox txtLocalTaxAmtCurrency;
        internal GsTextBox txtLocalTotalAmtCurrency;
        internal GsTextBox txtLocalTotalDiscAmtCurrency;
        internal GsTextBox txtLocalTotalFreightCost;
        internal GsTextBox txtInvoiceAdjustmentAmt;
        internal GsTextBox txtInvoiceAdjustmentLocalAmt;
        internal GsTextBox txtExrate;
        internal GsTextBox txtCurrency;
        /// <summary>
        /// Added directly to grdContainer by BuildLevel1Tabs, not into a tab, and it receives none
        /// of the HookDataGrid handlers.
        /// </summary>
        internal DataGrid datagridLevel1;

        /// <summary>
        /// Added to grdContainer after all three tab controls and datagridLevel1, so it is the
        /// container's last child and is drawn above them wherever they overlap.
        /// </summary>
        internal GridSplitter grdSplitter2;
        /// <summary>
        /// Its Click goes to BtnFind_Click, the same handler as btnFind, so both buttons run the
        /// same code unless that handler checks sender.
        /// </summary>
        internal GsButton btnEMail;
        internal GsLabel lblTitle;
        internal Image imgCompanyLogo_Copy;
        internal Grid grdFind;
        internal GsButton btnFind;
        internal GsLabel lblFind;
        /// <summary>
        /// Plain Button, not GsButton; it shares BtnGroups_Click with btnConfirmations, which
        /// therefore has to read sender to know which group was asked for.
        /// </summary>
        internal Button btnSelections;
        internal Button btnConfirmations;

        /// <summary>
        /// Group filled by BuildSelections; each entry is a Grid pairing one button with its label.
        /// </summary>
        internal Grid grdSelections;
        internal Grid grdSelectPickingProducts;
        internal GsButton btnSelectPickingProducts;
        internal GsLabel lblSelectPickingProducts;
        internal Grid grdSelectProduct;
        internal GsButton btnSelectProducts;
        internal GsLabel lblSelectProducts;
        internal Grid grdSelectService;
        internal GsButton btnSelectService;
        internal GsLabel lblSelectService;
        internal Grid grdSelectPOProducts;
        internal GsButton btnSelectPOProducts;
        internal GsLabel lblSelectPOProducts;
        internal Grid grdRefresh;
        internal GsButton btnRefresh;
        internal GsLabel lblRefresh;
        internal Grid grdReport;
        internal GsButton btnReport;
        internal GsLabel lblReport;
        internal Grid grdSearch;
        internal GsButton btnSearch;
        internal GsLabel lblSearch;

        /// <summary>
        /// Group filled by BuildConfirmations, with the same button-plus-label Grid per entry as
        /// grdSelections.
        /// </summary>
        internal Grid grdConfirmation;
        internal Grid grdConfirm;
        internal GsButton btnConfirm;
        internal GsLabel lblConfirm;
        internal Grid grdSendToAPInvoice;
        internal GsButton btnSendToAPInvoice;
        internal GsLabel lblSendToAPInvoice;
        internal Grid grdCancel;
        internal GsButton btnCancel;
        internal GsLabel lblCancel;
        internal Grid grdPrintPreview;
        internal GsButton btnPrintPreview;
        internal GsLabel lblPrintPreview;
        internal Grid grdRefresh_Copy1;
        internal GsButton btnRefresh2;
        internal GsLabel lblRefresh2;
        internal Grid grdReport1;
        internal GsButton btnReport2;
        internal GsLabel lblDocumentReport;
        internal Grid grdSearch1;
        internal GsButton btnSearch2;
        internal GsLabel lblSearch2;
        internal Grid grdSend;
        internal GsButton btnSend;
        internal GsLabel lblSend;

        /// <summary>
        /// Order matters: the Build helpers call AddTo on grdContainer or LayoutRoot, so moving
        /// them above the lines that create those grids would throw a NullReferenceException inside
        /// AddTo. Within one Grid, and with no row, column or size assigned here, later children
        /// are drawn above earlier ones, so reordering AddTo calls changes what overlaps what.
        /// Closing is routed to Window_Closing, whose CancelEventArgs can keep the window open.
        /// </summary>
        private void InitializeComponent()
        {
            GRN = this;
            Loaded += Page_Loaded;
            KeyDown += Page_KeyDown;
            KeyUp += Page_KeyUp;
            MouseEnter += Page_MouseEnter;
            Unloaded += Page_Unloaded;
            Initialized += Page_Initialized;
            StateChanged += Page_StateChanged;
            Closing += Window_Closing;

            for (int i = 0; i < ToolbarCommandBindingCount; i++)
            {
                CommandBinding binding = new CommandBinding();
                binding.Executed += ToolbarButton_Click;
                binding.CanExecute += CommandBinding_CanExecute;
                CommandBindings.Add(binding);
            }

            LayoutRoot = new Grid();
            Content = LayoutRoot;
            ContentControlToolBar = AddTo(LayoutRoot, new ContentControl());
            ContentControlToolBar.SetResourceReference(TemplateProperty, "ToolBarTemplate");

            stackpanelServices = AddTo(LayoutRoot, new StackPanel());
            btnServiceAdmin = AddTo(stackpanelServices, new GsButton());
            btnServiceAdmin.Click += BtnServices_Click;
            btnServiceCollaboration = AddTo(stackpanelServices, new GsButton());
            btnServiceCollaboration.Click += BtnServices_Click;
            btnServicePurchase = AddTo(stackpanelServices, new GsButton());
            btnServicePurchase.Click += BtnServices_Click;
            btnServiceSales = AddTo(stackpanelServices, new GsButton());
            btnServiceSales.Click += BtnServices_Click;
            btnServiceWMS = AddTo(stackpanelServices, new GsButton());
            btnServiceWMS.Click += BtnServices_Click;
            btnServiceBilling = AddTo(stackpanelServices, new GsButton());
            btnServiceBilling.Click += BtnServices_Click;
            btnServiceTracking = AddTo(stackpanelServices, new GsButton());
            btnServiceTracking.Click += BtnServices_Click;
            btnServiceReporting = AddTo(stackpanelServices, new GsButton());
            btnServiceReporting.Click += BtnServices_Click;
            btnHome = AddTo(stackpanelServices, new GsButton());
            btnHome.Click += BtnServices_Click;

            stackpanelComponent = AddTo(LayoutRoot, new StackPanel());
            grdContainer = AddTo(LayoutRoot, new Grid());

            BuildLevel3Tabs();
            BuildLevel2Tabs();
            BuildLevel1Tabs();

            grdSplitter2 = AddTo(grdContainer, new GridSplitter());
            btnEMail = AddTo(LayoutRoot, new GsButton());
            btnEMail.Click += BtnFind_Click;
            lblTitle = AddTo(LayoutRoot, new GsLabel());
            imgCompanyLogo_Copy = AddTo(LayoutRoot, new Image());

            grdFind = AddTo(LayoutRoot, new Grid());
            btnFind = AddTo(grdFind, new GsButton());
            btnFind.Click += BtnFind_Click;
            lblFind = AddTo(grdFind, new GsLabel());

            btnSelections = AddTo(LayoutRoot, new Button());
            btnSelections.Click += BtnGroups_Click;
            btnConfirmations = AddTo(LayoutRoot, new Button());
            btnConfirmations.Click += BtnGroups_Click;

            BuildSelections();
            BuildConfirmations();
        }

        /// <summary>
        /// Creates tabLevel3 in grdContainer and fills its four tabs. TabControl is not a Panel, so
        /// each tab item goes in through Items.Add and its Grid becomes the item's Content; AddTo
        /// is used only for the DataGrid inside. Add order sets the tab index: tabitemLevel31 is
        /// index 0 and tabitemLevel34 index 3.
        /// </summary>
        private void BuildLevel3Tabs()
        {
            tabLevel3 = AddTo(grdContainer, new TabControl());
            // GotFocus bubbles, so focusing any of the four DataGrids raises DataGrid_GotFocus on
            // that grid first and then Tab_GotFocus here on the tab control.
            tabLevel3.GotFocus += Tab_GotFocus;

            tabitemLevel31 = new GsTabItem();
            tabLevel3.Items.Add(tabitemLevel31);
            grdLevel3 = new Grid();
            tabitemLevel31.Content = grdLevel3;
            datagridLevel3 = AddTo(grdLevel3, new DataGrid());
            HookDataGrid(datagridLevel3);

            tabitemLevel32 = new GsTabItem();
            tabLevel3.Items.Add(tabitemLevel32);
            grdLevel31 = new Grid();
            tabitemLevel32.Content = grdLevel31;
            datagridLevel31 = AddTo(grdLevel31, new DataGrid());
            HookDataGrid(datagridLevel31);

            tabitemLevel33 = new GsTabItem();
            tabLevel3.Items.Add(tabitemLevel33);
            grdLevel32 = new Grid();
            tabitemLevel33.Content = grdLevel32;
            datagridLevel32 = AddTo(grdLevel32, new DataGrid());
            HookDataGrid(datagridLevel32);

            tabitemLevel34 = new GsTabItem();
            tabLevel3.Items.Add(tabitemLevel34);
            grdLevel33 = new Grid();
            tabitemLevel34.Content = grdLevel33;
            datagridLevel33 = AddTo(grdLevel33, new DataGrid());
            HookDataGrid(datagridLevel33);
        }

        /// <summary>
        /// Same shape as BuildLevel3Tabs, except that the first tab also gets a Border,
        /// ScrollViewer and Grid panel holding lblRecord1 and lblRecords1. That panel is added to
        /// grdLevel2 before datagridLevel2, so the DataGrid is drawn above it where the two
        /// overlap.
        /// </summary>
        private void BuildLevel2Tabs()
        {
            tabLevel2 = AddTo(grdContainer, new TabControl());
            tabLevel2.GotFocus += Tab_GotFocus;

            tabitemLevel21 = new GsTabItem();
            tabLevel2.Items.Add(tabitemLevel21);
            grdLevel2 = new Grid();
            tabitemLevel21.Content = grdLevel2;
            borderTotal = AddTo(grdLevel2, new Border());
            // Border and ScrollViewer each take a single child through Child or Content, so AddTo,
            // which needs a Panel, cannot be used for them.
            scrollviewweTotal1 = new ScrollViewer();
            borderTotal.Child = scrollviewweTotal1;
            gridGroupValue1 = new Grid();
            scrollviewweTotal1.Content = gridGroupValue1;
            lblRecord1 = AddTo(gridGroupValue1, new GsLabel());
            lblRecords1 = AddTo(gridGroupValue1, new GsLabel());
            datagridLevel2 = AddTo(grdLevel2, new DataGrid());
            // DataGrid has no ScrollChanged event of its own; AddHandler catches the routed
            // ScrollChanged event bubbling up from the ScrollViewer in the DataGrid's template.
            // scrollviewweTotal1 is a sibling of the grid, not a descendant, so its scrolling
            // never reaches this handler, and no other DataGrid gets this hook.
            datagridLevel2.AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler(Datagrid_ScrollChanged));
            HookDataGrid(datagridLevel2);

            tabitemLevel22 = new GsTabItem();
            tabLevel2.Items.Add(tabitemLevel22);
            grdLevel21 = new Grid();
            tabitemLevel22.Content = grdLevel21;
            datagridLevel21 = AddTo(grdLevel21, new DataGrid());
            HookDataGrid(datagridLevel21);

            tabitemLevel23 = new GsTabItem();
            tabLevel2.Items.Add(tabitemLevel23);
            grdLevel22 = new Grid();
            tabitemLevel23.Content = grdLevel22;
            datagridLevel22 = AddTo(grdLevel22, new DataGrid());
            HookDataGrid(datagridLevel22);

            tabitemLevel24 = new GsTabItem();
            tabLevel2.Items.Add(tabitemLevel24);
            grdLevel23 = new Grid();
            tabitemLevel24.Content = grdLevel23;
            datagridLevel23 = AddTo(grdLevel23, new DataGrid());
            HookDataGrid(datagridLevel23);
        }

        /// <summary>
        /// Builds the two level 1 tabs: labels go into an inner Grid (grdLabels11 or grdLabels12),
        /// inputs go straight into the tab Grid, and each input is hooked through HookInput with
        /// flags that pick its focus and double-click handlers. It ends by adding datagridLevel1 to
        /// grdContainer, outside the tab control.
        /// </summary>
        private void BuildLevel1Tabs()
        {
            tabLevel1 = AddTo(grdContainer, new TabControl());
            // Unlike tabLevel2 and tabLevel3, this tab control routes GotFocus to
            // DataGrid_GotFocus. Because GotFocus bubbles, focusing any text box or date picker in
            // these tabs raises TextBox_GotFocus on that input first and then DataGrid_GotFocus
            // here.
            tabLevel1.GotFocus += DataGrid_GotFocus;

            tabitemLevel11 = new GsTabItem();
            tabLevel1.Items.Add(tabitemLevel11);
            grdGRNtab = new Grid();
            tabitemLevel11.Content = grdGRNtab;
            grdLabels11 = AddTo(grdGRNtab, new Grid());
            lblTransID = AddTo(grdLabels11, new GsLabel());
            L1_IN_WO_ID = AddTo(grdLabels11, new GsLabel());
            L1_PIL_ID = AddTo(grdLabels11, new GsLabel());
            L1_TRANS_DATE = AddTo(grdLabels11, new GsLabel());
            lblTransType = AddTo(grdLabels11, new GsLabel());
            L1_CONFIRM_DATE = AddTo(grdLabels11, new GsLabel());
            lblCustomer = AddTo(grdLabels11, new GsLabel());
            lblConsignee = AddTo(grdLabels11, new GsLabel());
            lblRemarks = AddTo(grdLabels11, new GsLabel());
            lblSupplier = AddTo(grdLabels11, new GsLabel());
            lblServiceProvider = AddTo(grdLabels11, new GsLabel());
            lblWarehouse = AddTo(grdLabels11, new GsLabel());
            lblRentalStartDate = AddTo(grdLabels11, new GsLabel());
            btnAttach = AddTo(grdLabels11, new GsButton());
            // btnAttach sits inside the label grid and is the only button in this tab.
            btnAttach.Click += BtnAttach_Click;
            imgAttachement = AddTo(grdLabels11, new Image());
            imgAttachement_Copy = AddTo(grdLabels11, new Image());
            lblRentalFreeDays = AddTo(grdLabels11, new GsLabel());
            L1_CREATED_BY = AddTo(grdLabels11, new GsLabel());
            L1_BUYER_1 = AddTo(grdLabels11, new GsLabel());
            L1_OUR_REF = AddTo(grdLabels11, new GsLabel());
            L1_AREA = AddTo(grdLabels11, new GsLabel());
            L1_YOUR_REF = AddTo(grdLabels11, new GsLabel());
            L1_BARCODE = AddTo(grdLabels11, new GsLabel());
            txtBarcode = AddTo(grdLabels11, new GsTextBox());
            // Flags true, false, false: KeyUp, GotFocus and PreviewLostKeyboardFocus, with no
            // double-click or LostFocus handler; txttab, txtMfgName, txtAddress, txtRemarks and
            // txtAPInvoiceNo take the same set.
            HookInput(txtBarcode, true, false, false);
            txttab = AddTo(grdLabels11, new GsTextBox());
            HookInput(txttab, true, false, false);
            L1_REFERENCE_5 = AddTo(grdLabels11, new GsLabel());
            L1_INVOICE_NO = AddTo(grdLabels11, new GsLabel());
            lblPOSupInvNo = AddTo(grdLabels11, new GsLabel());
            L1_INVOICE_DATE = AddTo(grdLabels11, new GsLabel());
            lblTransInvoiceDate = AddTo(grdLabels11, new GsLabel());
            lblCurrencyExrate = AddTo(grdLabels11, new GsLabel());
            lblTransProcStatus = AddTo(grdLabels11, new GsLabel());
            lblPOPickingNO = AddTo(grdLabels11, new GsLabel());
            lblTransConfirmDate = AddTo(grdLabels11, new GsLabel());
            L1_TRANS_STATUS = AddTo(grdLabels11, new GsLabel());
            L1_REFERENCE_4 = AddTo(grdLabels11, new GsLabel());
            L1_PROCESS_STATUS = AddTo(grdLabels11, new GsLabel());

            txtCustomer = AddTo(grdGRNtab, new GsTextBox());
            // All three flags are set, so besides KeyUp and GotFocus it gets
            // PreviewLostKeyboardFocus, MouseDoubleClick and LostFocus; txtTransType, txtJobNo and
            // txtPickingNo use the same full set.
            HookInput(txtCustomer, true, true, true);
            txtCustomerDes = AddTo(grdGRNtab, new GsTextBox());
            // All flags false, leaving only KeyUp and GotFocus; txtTransID, txtTransID_Copy,
            // txtWarehouseDes, txtSupplierDes, txtStatus, txtProcessStatus, txtCountyDescription
            // and txtAgentDesc use this same minimal set.
            HookInput(txtCustomerDes, false, false, false);
            txtMfgName = AddTo(grdGRNtab, new GsTextBox());
            HookInput(txtMfgName, true, false, false);
            // Receives no event handlers here and is not passed to HookInput.
            chkbxQCOrderRequired = AddTo(grdGRNtab, new CheckBox());
            dtpRentalStartDate = AddTo(grdGRNtab, new GsDateTimePicker());
            // GsDateTimePicker goes through HookInput like a text box, which compiles only because
            // it derives from Control; its KeyUp and GotFocus reach the same TextBox_ handlers.
            HookInput(dtpRentalStartDate, true, false, false);
            imgAttachement1 = AddTo(grdGRNtab, new Image());
            txtTransID = AddTo(grdGRNtab, new GsTextBox());
            HookInput(txtTransID, false, false, false);
            txtTransID_Copy = AddTo(grdGRNtab, new GsTextBox());
            HookInput(txtTransID_Copy, false, false, false);
            dtpTransDate = AddTo(grdGRNtab, new GsDateTimePicker());
            HookInput(dtpTransDate, true, false, false);
            // dtpTransDate is the only picker that also gets SelectedDateChanged, so a new date
            // raises a handler at once and not only when focus leaves the picker.
            dtpTransDate.SelectedDateChanged += dtpTransDate_SelectedDateChanged;
            dtpCofirmDate = AddTo(grdGRNtab, new GsDateTimePicker());
            HookInput(dtpCofirmDate, true, false, false);
            txtTransType = AddTo(grdGRNtab, new GsTextBox());
            HookInput(txtTransType, true, true, true);
            txtJobNo = AddTo(grdGRNtab, new GsTextBox());
            HookInput(txtJobNo, true, true, true);
            txtPickingNo = AddTo(grdGRNtab, new GsTextBox());
            HookInput(txtPickingNo, true, true, true);
            txtSupINVNo = AddTo(grdGRNtab, new GsTextBox());
            // PreviewLostKeyboardFocus and LostFocus but no double-click. On leaving the box,
            // PreviewLostKeyboardFocus runs first, and a handler that marks it handled keeps
            // keyboard focus in the box; LostFocus runs only once focus has moved.
            HookInput(txtSupINVNo, true, false, true);
            dtpInvDate = AddTo(grdGRNtab, new GsDateTimePicker());
            HookInput(dtpInvDate, true, false, false);
            txtWarehouse = AddTo(grdGRNtab, new GsTextBox());
            // PreviewLostKeyboardFocus and MouseDoubleClick without LostFocus; txtSupplier,
            // txtPaymentTerms, txtCounty, txtBuyer1, txtAgent and txtCurrency take this same set.
            HookInput(txtWarehouse, true, true, false);
            txtWarehouseDes = AddTo(grdGRNtab, new GsTextBox());
            HookInput(txtWarehouseDes, false, false, false);
            txtSupplier = AddTo(grdGRNtab, new GsTextBox());
            HookInput(txtSupplier, true, true, false);
            txtSupplierDes = AddTo(grdGRNtab, new GsTextBox());
            HookInput(txtSupplierDes, false, false, false);
            txtAddress = AddTo(grdGRNtab, new GsTextBox());
            HookInput(txtAddress, true, false, false);
            txtRemarks = AddTo(grdGRNtab, new GsTextBox());
            HookInput(txtRemarks, true, false, false);
            txtAPInvoiceNo = AddTo(grdGRNtab, new GsTextBox());
            HookInput(txtAPInvoiceNo, true, false, false);
            txtStatus = AddTo(grdGRNtab, new GsTextBox());
            HookInput(txtStatus, false, false, false);
            txtProcessStatus = AddTo(grdGRNtab, new GsTextBox());
            HookInput(txtProcessStatus, false, false, false);

            tabitemLevel12 = new GsTabItem();
            tabLevel1.Items.Add(tabitemLevel12);
            grdDetails = new Grid();
            tabitemLevel12.Content = grdDetails;
            // The second tab repeats the first tab's layout: labels in an inner grid, inputs added
            // directly to grdDetails.
            grdLabels12 = AddTo(grdDetails, new Grid());
            lblContainerNo = AddTo(grdLabels12, new GsLabel());
            L1_BEPYTT_ID = AddTo(grdLabels12, new GsLabel());
            L1_REFERENCE_8 = AddTo(grdLabels12, new GsLabel());
            lblTruckNo = AddTo(grdLabels12, new GsLabel());
            L1_BECTY_ID = AddTo(grdLabels12, new GsLabel());
            lbBuyer1Createdby = AddTo(grdLabels12, new GsLabel());
            lbYourOurRefNo = AddTo(grdLabels12, new GsLabel());
            L1_REFERENCE_7 = AddTo(grdLabels12, new GsLabel());
            L1_BESP_ID = AddTo(grdLabels12, new GsLabel());
            L1_GROSS_AMT = AddTo(grdLabels12, new GsLabel());
            L1_TAXABLE_AMT = AddTo(grdLabels12, new GsLabel());
            L1_TAX_AMT = AddTo(grdLabels12, new GsLabel());
            L1_TOTAL_AMT = AddTo(grdLabels12, new GsLabel());
            L1_DISCOUNT_AMT = AddTo(grdLabels12, new GsLabel());
            L1_FREIGHT_COST = AddTo(grdLabels12, new GsLabel());
            L1_LOCAL_GROSS_AMT = AddTo(grdLabels12, new GsLabel());
            L1_LOCAL_TAXABLE_AMT = AddTo(grdLabels12, new GsLabel());
            L1_LOCAL_TAX_AMT = AddTo(grdLabels12, new GsLabel());
            L1_LOCAL_TOTAL_AMT = AddTo(grdLabels12, new GsLabel());
            L1_LOCAL_DISCOUNT_AMT = AddTo(grdLabels12, new GsLabel());
            L1_LOCAL_FREIGHT_COST = AddTo(grdLabels12, new GsLabel());
            L1_INV_CURRENCY_LABEL = AddTo(grdLabels12, new GsLabel());
            L1_INV_LOCAL_CURRENCY_LABEL = AddTo(grdLabels12, new GsLabel());
            lblContainerNoTruckNo = AddTo(grdLabels12, new GsLabel());
            L1_ADJUST_AMT = AddTo(grdLabels12, new GsLabel());
            L1_LOCAL_ADJUST_AMT = AddTo(grdLabels12, new GsLabel());
            L1_EXRATE = AddTo(grdLabels12, new GsLabel());
            lblCurrencyExrate_Copy = AddTo(grdLabels12, new GsLabel());

            txtPhoneNo = AddTo(grdDetails, new GsTextBox());
            HookInput(txtPhoneNo, true, false, false);
            txtContainerNo = AddTo(grdDetails, new GsTextBox());
            HookInput(txtContainerNo, true, false, false);
            txtTruckNo = AddTo(grdDetails, new GsTextBox());
            HookInput(txtTruckNo, true, false, false);
            txtPaymentTerms = AddTo(grdDetails, new GsTextBox());
            HookInput(txtPaymentTerms, true, true, false);
            txtCounty = AddTo(grdDetails, new GsTextBox());
            HookInput(txtCounty, true, true, false);
            txtCountyDescription = AddTo(grdDetails, new GsTextBox());
            HookInput(txtCountyDescription, false, false, false);
            txtBuyer1 = AddTo(grdDetails, new GsTextBox());
            HookInput(txtBuyer1, true, true, false);
            txtCreatedUser = AddTo(grdDetails, new GsTextBox());
            HookInput(txtCreatedUser, true, false, false);
            txtYourReference = AddTo(grdDetails, new GsTextBox());
            HookInput(txtYourReference, true, false, false);
            txtOurReference = AddTo(grdDetails, new GsTextBox());
            HookInput(txtOurReference, true, false, false);
            txtRequestOrderID = AddTo(grdDetails, new GsTextBox());
            HookInput(txtRequestOrderID, true, false, false);
            txtAgent = AddTo(grdDetails, new GsTextBox());
            HookInput(txtAgent, true, true, false);
            txtAgentDesc = AddTo(grdDetails, new GsTextBox());
            HookInput(txtAgentDesc, false, false, false);
            // Every amount, local amount, adjustment and exchange-rate box from here down to
            // txtExrate takes true, false, false: KeyUp, GotFocus and PreviewLostKeyboardFocus
            // only.
            txtGrossAmtCurrency = AddTo(grdDetails, new GsTextBox());
            HookInput(txtGrossAmtCurrency, true, false, false);
            txtTaxableAmtCurrency = AddTo(grdDetails, new GsTextBox());
            HookInput(txtTaxableAmtCurrency, true, false, false);
            txtTaxAmtCurrency = AddTo(grdDetails, new GsTextBox());
            HookInput(txtTaxAmtCurrency, true, false, false);
            txtTotalAmtCurrency = AddTo(grdDetails, new GsTextBox());
            HookInput(txtTotalAmtCurrency, true, false, false);
            txtTotalDiscAmtCurrency = AddTo(grdDetails, new GsTextBox());
            HookInput(txtTotalDiscAmtCurrency, true, false, false);
            txtTotalFreightCost = AddTo(grdDetails, new GsTextBox());
            HookInput(txtTotalFreightCost, true, false, false);
            txtLocalGrossAmtCurrency = AddTo(grdDetails, new GsTextBox());
            HookInput(txtLocalGrossAmtCurrency, true, false, false);
            txtLocalTaxableAmtCurrency = AddTo(grdDetails, new GsTextBox());
            HookInput(txtLocalTaxableAmtCurrency, true, false, false);
            txtLocalTaxAmtCurrency = AddTo(grdDetails, new GsTextBox());
            HookInput(txtLocalTaxAmtCurrency, true, false, false);
            txtLocalTotalAmtCurrency = AddTo(grdDetails, new GsTextBox());
            HookInput(txtLocalTotalAmtCurrency, true, false, false);
            txtLocalTotalDiscAmtCurrency = AddTo(grdDetails, new GsTextBox());
            HookInput(txtLocalTotalDiscAmtCurrency, true, false, false);
            txtLocalTotalFreightCost = AddTo(grdDetails, new GsTextBox());
            HookInput(txtLocalTotalFreightCost, true, false, false);
            txtInvoiceAdjustmentAmt = AddTo(grdDetails, new GsTextBox());
            HookInput(txtInvoiceAdjustmentAmt, true, false, false);
            txtInvoiceAdjustmentLocalAmt = AddTo(grdDetails, new GsTextBox());
            HookInput(txtInvoiceAdjustmentLocalAmt, true, false, false);
            txtExrate = AddTo(grdDetails, new GsTextBox());
            HookInput(txtExrate, true, false, false);
            txtCurrency = AddTo(grdDetails, new GsTextBox());
            HookInput(txtCurrency, true, true, false);

            // Added to grdContainer after tabLevel1, so it is the container's last child until
            // grdSplitter2 is added after it.
            datagridLevel1 = AddTo(grdContainer, new DataGrid());
        }

        /// <summary>
        /// Adds grdSelections to LayoutRoot and fills it with seven button-label pairs, each in its
        /// own Grid; only the buttons get handlers.
        /// </summary>
        private void BuildSelections()
        {
            grdSelections = AddTo(LayoutRoot, new Grid());

            grdSelectPickingProducts = AddTo(grdSelections, new Grid());
            btnSelectPickingProducts = AddTo(grdSelectPickingProducts, new GsButton());
            btnSelectPickingProducts.Click += BtnSelectPickingProducts_Click;
            lblSelectPickingProducts = AddTo(grdSelectPickingProducts, new GsLabel());

            grdSelectProduct = AddTo(grdSelections, new Grid());
            btnSelectProducts = AddTo(grdSelectProduct, new GsButton());
            // btnSelectProducts goes to BtnTruckJob_Click, while btnSelectPOProducts below goes to
            // BtnSelectProducts_Click; the handler names do not follow the button names, so check
            // these lines before renaming either side.
            btnSelectProducts.Click += BtnTruckJob_Click;
            lblSelectProducts = AddTo(grdSelectProduct, new GsLabel());

            grdSelectService = AddTo(grdSelections, new Grid());
            btnSelectService = AddTo(grdSelectService, new GsButton());
            btnSelectService.Click += BtnSelectService_Click;
            lblSelectService = AddTo(grdSelectService, new GsLabel());

            grdSelectPOProducts = AddTo(grdSelections, new Grid());
            btnSelectPOProducts = AddTo(grdSelectPOProducts, new GsButton());
            btnSelectPOProducts.Click += BtnSelectProducts_Click;
            lblSelectPOProducts = AddTo(grdSelectPOProducts, new GsLabel());

            grdRefresh = AddTo(grdSelections, new Grid());
            btnRefresh = AddTo(grdRefresh, new GsButton());
            // btnRefresh, btnReport and btnSearch share their handlers with btnRefresh2,
            // btnReport2 and btnSearch2 in BuildConfirmations, so either group triggers the same
            // refresh, report and search code.
            btnRefresh.Click += BtnRefresh_Click;
            lblRefresh = AddTo(grdRefresh, new GsLabel());

            grdReport = AddTo(grdSelections, new Grid());
            btnReport = AddTo(grdReport, new GsButton());
            btnReport.Click += BtnReport_Click;
            lblReport = AddTo(grdReport, new GsLabel());

            grdSearch = AddTo(grdSelections, new Grid());
            btnSearch = AddTo(grdSearch, new GsButton());
            btnSearch.Click += BtnSearch_Click;
            lblSearch = AddTo(grdSearch, new GsLabel());
        }

        /// <summary>
        /// Adds grdConfirmation to LayoutRoot after grdSelections, so where the two groups overlap
        /// this one is drawn on top. It holds eight button-label pairs: confirm, send to AP
        /// invoice, cancel, print preview and send have their own handlers, and the other three
        /// reuse the selection group's refresh, report and search handlers.
        /// </summary>
        private void BuildConfirmations()
        {
            grdConfirmation = AddTo(LayoutRoot, new Grid());

            grdConfirm = AddTo(grdConfirmation, new Grid());
            btnConfirm = AddTo(grdConfirm, new GsButton());
            btnConfirm.Click += BtnConfirmGRN_Click;
            lblConfirm = AddTo(grdConfirm, new GsLabel());

            grdSendToAPInvoice = AddTo(grdConfirmation, new Grid());
            btnSendToAPInvoice = AddTo(grdSendToAPInvoice, new GsButton());
            btnSendToAPInvoice.Click += BtnSendToAPInvoice_Click;
            lblSendToAPInvoice = AddTo(grdSendToAPInvoice, new GsLabel());

            grdCancel = AddTo(grdConfirmation, new Grid());
            btnCancel = AddTo(grdCancel, new GsButton());
            btnCancel.Click += BtnCancel_Click;
            lblCancel = AddTo(grdCancel, new GsLabel());

            grdPrintPreview = AddTo(grdConfirmation, new Grid());
            btnPrintPreview = AddTo(grdPrintPreview, new GsButton());
            btnPrintPreview.Click += BtnPrintPreview_Click;
            lblPrintPreview = AddTo(grdPrintPreview, new GsLabel());

            grdRefresh_Copy1 = AddTo(grdConfirmation, new Grid());
            btnRefresh2 = AddTo(grdRefresh_Copy1, new GsButton());
            btnRefresh2.Click += BtnRefresh_Click;
            lblRefresh2 = AddTo(grdRefresh_Copy1, new GsLabel());

            grdReport1 = AddTo(grdConfirmation, new Grid());
            btnReport2 = AddTo(grdReport1, new GsButton());
            btnReport2.Click += BtnReport_Click;
            lblDocumentReport = AddTo(grdReport1, new GsLabel());

            grdSearch1 = AddTo(grdConfirmation, new Grid());
            btnSearch2 = AddTo(grdSearch1, new GsButton());
            btnSearch2.Click += BtnSearch_Click;
            lblSearch2 = AddTo(grdSearch1, new GsLabel());

            grdSend = AddTo(grdConfirmation, new Grid());
            btnSend = AddTo(grdSend, new GsButton());
            btnSend.Click += BtnSend_Click;
            lblSend = AddTo(grdSend, new GsLabel());
        }

        /// <summary>
        /// Attaches the ten shared DataGrid handlers. All eight DataGrids inside the level 2 and
        /// level 3 tabs go through here, so a handler can tell them apart only by sender. The
        /// Preview events run before the grid's own mouse and key processing, where marking them
        /// handled stops the grid reacting; BeginningEdit, CellEditEnding and Sorting can be
        /// cancelled through their event args.
        /// </summary>
        private void HookDataGrid(DataGrid grid)
        {
            grid.BeginningEdit += DataGrid_BeginningEdit;
            grid.GotFocus += DataGrid_GotFocus;
            grid.CellEditEnding += DataGrid_CellEditEnding;
            grid.KeyUp += DataGrid_KeyUp;
            grid.PreviewMouseLeftButtonUp += DataGrid_PreviewMouseLeftButtonUp;
            grid.Sorting += DataGrid_Sorting;
            grid.SelectionChanged += DataGrid_SelectionChanged;
            grid.PreviewMouseDoubleClick += DataGrid_PreviewMouseDoubleClick;
            grid.PreviewMouseLeftButtonDown += DataGrid_PreviewMouseLeftButtonDown;
            // PreviewKeyDown tunnels in before the grid handles the key, so it sees keys such as
            // Enter or Tab before the current cell moves; KeyUp arrives only after the grid has
            // acted.
            grid.PreviewKeyDown += DataGrid_PreviewKeyDown;
        }

        /// <summary>
        /// Every call attaches KeyUp and GotFocus, and the three flags add
        /// PreviewLostKeyboardFocus, MouseDoubleClick and LostFocus in that order. Example:
        /// HookInput(txtSupINVNo, true, false, true) attaches four handlers and skips only
        /// MouseDoubleClick. A second call on the same control would attach each handler twice;
        /// every control here is passed in exactly once.
        /// </summary>
        private void HookInput(Control input, bool previewLostFocus, bool doubleClick, bool lostFocus)
        {
            input.KeyUp += TextBox_KeyUp;
            input.GotFocus += TextBox_GotFocus;
            if (previewLostFocus)
            {
                input.PreviewLostKeyboardFocus += TextBox_PreviewLostKeyboardFocus;
            }
            if (doubleClick)
            {
                // MouseDoubleClick is declared on Control rather than UIElement, which is why the
                // parameter is typed Control.
                input.MouseDoubleClick += TextBox_MouseDoubleClick;
            }
            if (lostFocus)
            {
                input.LostFocus += TextBox_LostFocus;
            }
        }

        /// <summary>
        /// Adds child to parent.Children and returns the same instance typed as T, so a caller can
        /// create, attach and store an element in one expression. WPF throws if the child already
        /// has a logical parent, so each element can pass through AddTo only once. TabControl,
        /// Border and ScrollViewer are not Panels and are filled through Items, Child or Content
        /// instead.
        /// </summary>
        private static T AddTo<T>(Panel parent, T child) where T : UIElement
        {
            parent.Children.Add(child);
            return child;
        }
    }
}
