/*
 * Builds the window's visual tree in code rather than from markup. InitializeComponent subscribes
 * the window's events, binds a fixed set of routed commands, and creates an eight-row root grid.
 * It then fills that grid row by row with navigation, toolbar, service buttons, the data grid,
 * filters, search criteria and action buttons. The Add, Named and CreateGrid helpers do the
 * placement, and each created control is stored in a field so the class's handlers can reach it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;

using Evtaren.UserControls;

namespace Evtaren.G8CLS.Browser
{
    public partial class CommonWindow : Window
    {
        #region Layout Elements

        /// <summary>
        /// Refers to the window itself; InitializeComponent assigns this here and also sets the
        /// window's Name to the same string.
        /// </summary>
        internal CommonWindow Currency;
        /// <summary>
        /// Eight auto rows; only row 3, which holds the data grid, is switched to star height, so
        /// it alone takes the leftover space. Row 0 holds the navigation panel, the title and the
        /// logo in one cell, kept apart only by their horizontal alignment.
        /// </summary>
        internal Grid LayoutRoot;

        internal StackPanel stkpanelNavigation;
        internal GsButton btnFirst;
        internal GsButton btnPrevious;
        internal TextBox txtPageNo;
        internal GsButton btnNext;
        internal GsButton btnLast;

        internal StackPanel stackpanelComponent;
        internal ContentControl ContentControlToolBar;

        /// <summary>
        /// Filled by AddServiceButton, so all ten buttons, btnHome included, share
        /// BtnServices_Click.
        /// </summary>
        internal StackPanel stackpanelServices;
        internal GsButton btnServiceAdmin;
        internal GsButton btnServiceCollaboration;
        internal GsButton btnServiceSales;
        internal GsButton btnServiceOperation;
        internal GsButton btnServiceWMS;
        internal GsButton btnServiceBilling;
        internal GsButton btnServiceTracking;
        internal GsButton btnServiceChart;
        internal GsButton btnServiceReporting;
        internal GsButton btnHome;

        /// <summary>
        /// Holds one tab whose grdLevel1 has the data grid in a star row 0 and chkbxSelect in an
        /// auto row 1 beneath it.
        /// </summary>
        internal Grid grdContainer;
        internal TabControl tabLevel1;
        internal GsTabItem tabitemLevel1;
        internal Grid grdLevel1;
        internal DataGrid datagridLevel1;
        internal GsCheckBox chkbxSelect;

        /// <summary>
        /// 12 rows by 2 columns: grdLabels spans all 12 rows of column 0 with its own 12 rows, and
        /// each input sits in column 1 at the row of its label. For example, txtShortName goes to
        /// row 9, level with L1_SHORT_NAME_1, even though it is created second.
        /// </summary>
        internal Grid grdFiilters;
        internal Grid grdLabels;
        internal GsLabel L1_BECUS_ID_1;
        internal GsLabel L1_TERMINAL_ID_1;
        internal GsLabel L1_TRANS_DATE_2;
        internal GsLabel L1_TRANS_DATE_1;
        internal GsLabel L1_SCHEDULE_SESSION;
        internal GsLabel L1_DELIVERY_DATE;
        internal GsLabel L1_COLLECTION_DATE;
        internal GsLabel L1_DUP_FLAG;
        internal GsLabel L1_TRUCK_NO;
        internal GsLabel L1_SHORT_NAME_1;
        internal GsLabel L1_BATCH_NO;
        internal GsLabel L1_HOUSE_BL_NO;
        /// <summary>
        /// Only customer name, short name and terminal get the double-click handler; the other text
        /// filters get just focus and key handlers.
        /// </summary>
        internal GsTextBox txtCustomerName;
        internal GsTextBox txtShortName;
        internal GsTextBox txtTerminal;
        internal GsTextBox txtSession;
        internal GsTextBox txtTruckNo;
        /// <summary>
        /// The date pickers hook KeyUp instead of the Common_KeyDown used by the text filters.
        /// </summary>
        internal GsDateTimePicker dtpFromDate;
        internal GsDateTimePicker dtpToDate;
        internal GsDateTimePicker dtpDeliveryDate;
        internal GsDateTimePicker dtpCollectionDate;
        /// <summary>
        /// Uses its own key and click handlers but shares TextBox_GotFocus with the text filters.
        /// </summary>
        internal GsCheckBox chkbxDuplicateFlage;
        internal GsTextBox txtBatchNo;
        internal GsTextBox txtHouseBillNo;

        internal GsLabel lblTitle;
        internal Image imgCompanyLogo;

        internal Grid grdSearch1;
        internal GsButton btnSearch1;
        internal GsLabel lblSearch1;

        /// <summary>
        /// Wraps grdContainer1, 3 rows by 2 columns: input panels in row 0, the two criteria grids
        /// in row 1, and a status strip spanning both columns in row 2.
        /// </summary>
        internal Border borderContainer;
        internal Grid grdContainer1;
        internal StackPanel stackpanelLeft;
        internal StackPanel stackpanelLeftInput;
        internal StackPanel stackpanelRight;
        internal StackPanel stackpanelRightInput;

        /// <summary>
        /// 2 rows by 4 columns: labels in row 0, columns 1 to 3; in row 1 the and/or panel sits in
        /// column 0, then column, condition and value.
        /// </summary>
        internal Grid grdNewStyle;
        internal StackPanel stackpanelAndOr;
        internal StackPanel stackpanelColumnName;
        internal ComboBox cmbbxColumnName;
        internal StackPanel stackpanelCondition;
        internal ComboBox cmbbxCondition;
        internal StackPanel stackpanelValue;
        internal GsTextBox txtValue;
        internal GsLabel lblColumname;
        internal GsLabel lblValue;
        internal GsLabel lblCondition;

        /// <summary>
        /// Mirrors grdNewStyle with the same handlers, except that its combo boxes get no
        /// MouseEnter or MouseLeave handlers.
        /// </summary>
        internal Grid grdNewStyleRight;
        internal StackPanel stackpanelAndOr1;
        internal StackPanel stackpanelColumnName1;
        internal ComboBox cmbbxColumnName1;
        internal StackPanel stackpanelCondition1;
        internal ComboBox cmbbxCondition1;
        internal StackPanel stackpanelValue1;
        internal GsTextBox txtValue1;
        internal GsLabel lblColumname1;
        internal GsLabel lblValue1;
        internal GsLabel lblCondition1;

        /// <summary>
        /// These sit in an unnamed horizontal panel, so the order in which they are added is their
        /// left-to-right order.
        /// </summary>
        internal Rectangle RectColorIndication;
        internal TextBlock txtblckMessage;
        internal GsLabel lblRecord;
        internal GsLabel lblRecords;
        internal Rectangle RectColorIndication1;
        internal Rectangle RectColorIndication2;
        internal Rectangle RectColorIndication3;
        internal Rectangle RectColorIndication4;
        internal Rectangle RectColorIndication5;
        internal Rectangle RectColorIndication6;
        internal TextBlock txtblckMessage1;
        internal TextBlock txtblckMessage2;
        internal TextBlock txtblckMessage3;
        internal TextBlock txtblckMessage4;
        internal TextBlock txtblckMessage5;
        internal TextBlock txtblckMessage6;

        /// <summary>
        /// Each action is a 2-row grid with its button above its label, placed in an unnamed
        /// WrapPanel so the set wraps when the row runs out of width.
        /// </summary>
        internal Grid grdCancelLots;
        internal GsButton btnCancelLots;
        internal GsLabel lblCancelLots;
        internal Grid grdBusinessUnit;
        internal GsButton btnSelectBusinessUnit;
        internal GsLabel lblSelectBusinessUnit;
        internal Grid grdUnblock;
        internal GsButton btnUnBlock;
        internal GsLabel lblUnBlock;
        internal Grid grdClose;
        internal GsButton btnClose;
        internal GsLabel lblClose;
        internal Grid grdUpload;
        internal GsButton btnUpload;
        internal GsLabel lblUpload;
        internal Grid grdImportExcel;
        internal GsButton btnImportExcel;
        internal GsLabel lblImportExcel;
        internal Grid grdReport;
        internal GsButton btnReport;
        internal GsLabel lblDocumentReport;
        internal Grid grdDownLoad;
        internal GsButton btnDownLoad;
        internal GsLabel lblDownLoad;
        internal Grid grdCopytoDevice;
        internal GsButton btnCopytoDevice;
        internal GsLabel lblCopytoDevice;
        internal Grid grdCopytoDesktop;
        internal GsButton btnCopytoDesktop;
        internal GsLabel lblCopytoDesktop;
        internal Grid grdUploadDetails;
        internal GsButton btnUploadDetails;
        internal GsLabel lblUploadDetails;
        internal Grid grdRefresh;
        internal GsButton btnRefresh;
        internal GsLabel lblRefresh;
        internal Grid grdSearch;
        internal GsButton btnSearch;
        internal GsLabel lblSearch;
        internal Grid grdAdd;
        internal GsButton btnAdd;
        internal GsLabel lblAdd;
        internal Grid grdDelete;
        internal GsButton btnDelete;
        internal GsLabel lblDelete;
        internal Grid grdClear;
        internal GsButton btnClear;
        internal GsLabel lblClear;

        #endregion

        #region Toolbar Commands

        /// <summary>
        /// Every command here gets its own CommandBinding routed to ToolbarButton_Click and
        /// CommandBinding_CanExecute, so adding an entry is enough to route it to that same pair of
        /// handlers.
        /// </summary>
        static readonly ICommand[] ToolbarCommands =
        {
            ApplicationCommands.New,
            ApplicationCommands.Open,
            ApplicationCommands.Save,
            ApplicationCommands.SaveAs,
            ApplicationCommands.Close,
            ApplicationCommands.Print,
            ApplicationCommands.PrintPreview,
            ApplicationCommands.Cut,
            ApplicationCommands.Copy,
            ApplicationCommands.Paste,
            ApplicationCommands.Delete,
            ApplicationCommands.Undo,
            ApplicationCommands.Redo,
            ApplicationCommands.Find,
            ApplicationCommands.Replace,
            ApplicationCommands.SelectAll,
            ApplicationCommands.Help,
            ApplicationCommands.Properties,
            NavigationCommands.Refresh
        };

        #endregion

        #region Layout

        /// <summary>
        /// Has to run before any field above is used, since every control field stays null until
        /// this assigns it. The toolbar's template is set by resource reference, so it resolves
        /// when the window looks it up rather than here.
        /// </summary>
        public void InitializeComponent()
        {
            #region Window
            Currency = this;
            Name = "Currency";
            Loaded += Page_Loaded;
            Unloaded += Page_Unloaded;
            KeyDown += Page_KeyDown;
            KeyUp += Page_KeyUp;
            MouseEnter += Page_MouseEnter;
            Initialized += Page_Initialized;
            StateChanged += Page_StateChanged;
            Closing += Window_Closing;

            foreach (ICommand command in ToolbarCommands)
            {
                var binding = new CommandBinding(command);
                binding.Executed += ToolbarButton_Click;
                binding.CanExecute += CommandBinding_CanExecute;
                CommandBindings.Add(binding);
            }

            LayoutRoot = Named(CreateGrid(8, 1), "LayoutRoot");
            LayoutRoot.RowDefinitions[3].Height = new GridLength(1, GridUnitType.Star);
            Content = LayoutRoot;
            #endregion

            #region Navigation
            stkpanelNavigation = Add(LayoutRoot, "stkpanelNavigation", new StackPanel { Orientation = Orientation.Horizontal }, 0);
            btnFirst = Add(stkpanelNavigation, "btnFirst", new GsButton());
            btnFirst.Click += BtnFirst_Click;
            btnPrevious = Add(stkpanelNavigation, "btnPrevious", new GsButton());
            btnPrevious.Click += BtnPrevious_Click;
            txtPageNo = Add(stkpanelNavigation, "txtPageNo", new TextBox());
            txtPageNo.KeyDown += TxtPageNo_KeyDown;
            btnNext = Add(stkpanelNavigation, "btnNext", new GsButton());
            btnNext.Click += BtnNext_Click;
            btnLast = Add(stkpanelNavigation, "btnLast", new GsButton());
            btnLast.Click += BtnLast_Click;

            lblTitle = Add(LayoutRoot, "lblTitle", new GsLabel { HorizontalAlignment = HorizontalAlignment.Center }, 0);
            imgCompanyLogo = Add(LayoutRoot, "imgCompanyLogo", new Image { HorizontalAlignment = HorizontalAlignment.Right }, 0);
            #endregion

            #region Toolbar
            stackpanelComponent = Add(LayoutRoot, "stackpanelComponent", new StackPanel(), 1);
            ContentControlToolBar = Add(stackpanelComponent, "ContentControlToolBar", new ContentControl());
            ContentControlToolBar.SetResourceReference(TemplateProperty, "ToolBarTemplate");
            #endregion

            #region Services
            stackpanelServices = Add(LayoutRoot, "stackpanelServices", new StackPanel { Orientation = Orientation.Horizontal }, 2);
            btnServiceAdmin = AddServiceButton("btnServiceAdmin");
            btnServiceCollaboration = AddServiceButton("btnServiceCollaboration");
            btnServiceSales = AddServiceButton("btnServiceSales");
            btnServiceOperation = AddServiceButton("btnServiceOperation");
            btnServiceWMS = AddServiceButton("btnServiceWMS");
            btnServiceBilling = AddServiceButton("btnServiceBilling");
            btnServiceTracking = AddServiceButton("btnServiceTracking");
            btnServiceChart = AddServiceButton("btnServiceChart");
            btnServiceReporting = AddServiceButton("btnServiceReporting");
            btnHome = AddServiceButton("btnHome");
            #endregion

            #region Level1 Grid
            grdContainer = Add(LayoutRoot, "grdContainer", new Grid(), 3);
            tabLevel1 = Add(grdContainer, "tabLevel1", new TabControl());
            tabLevel1.GotFocus += DataGrid_GotFocus;
            tabitemLevel1 = Named(new GsTabItem(), "tabitemLevel1");
            tabLevel1.Items.Add(tabitemLevel1);
            grdLevel1 = Named(CreateGrid(2, 1), "grdLevel1");
            grdLevel1.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
            tabitemLevel1.Content = grdLevel1;

            datagridLevel1 = Add(grdLevel1, "datagridLevel1", new DataGrid(), 0);
            datagridLevel1.KeyUp += DataGrid_KeyUp;
            datagridLevel1.PreviewMouseDoubleClick += DataGrid_PreviewMouseDoubleClick;
            datagridLevel1.BeginningEdit += DataGrid_BeginningEdit;
            datagridLevel1.GotFocus += DataGrid_GotFocus;
            datagridLevel1.CellEditEnding += DataGrid_CellEditEnding;
            datagridLevel1.Sorting += DataGrid_Sorting;
            datagridLevel1.SelectionChanged += DataGrid_SelectionChanged;
            datagridLevel1.PreviewMouseLeftButtonDown += DataGrid_PreviewMouseLeftButtonDown;
            datagridLevel1.PreviewKeyDown += DataGrid_PreviewKeyDown;
            datagridLevel1.PreviewMouseLeftButtonUp += DataGrid_PreviewMouseLeftButtonUp;

            chkbxSelect = Add(grdLevel1, "chkbxSelect", new GsCheckBox(), 1);
            chkbxSelect.Click += chkbxSelect_Click;
            #endregion

            #region Filters
            grdFiilters = Add(LayoutRoot, "grdFiilters", CreateGrid(12, 2), 4);
            grdLabels = Add(grdFiilters, "grdLabels", CreateGrid(12, 1));
            Grid.SetRowSpan(grdLabels, 12);

            L1_BECUS_ID_1 = Add(grdLabels, "L1_BECUS_ID_1", new GsLabel(), 0);
            L1_TERMINAL_ID_1 = Add(grdLabels, "L1_TERMINAL_ID_1", new GsLabel(), 1);
            L1_TRANS_DATE_2 = Add(grdLabels, "L1_TRANS_DATE_2", new GsLabel(), 2);
            L1_TRANS_DATE_1 = Add(grdLabels, "L1_TRANS_DATE_1", new GsLabel(), 3);
            L1_SCHEDULE_SESSION = Add(grdLabels, "L1_SCHEDULE_SESSION", new GsLabel(), 4);
            L1_DELIVERY_DATE = Add(grdLabels, "L1_DELIVERY_DATE", new GsLabel(), 5);
            L1_COLLECTION_DATE = Add(grdLabels, "L1_COLLECTION_DATE", new GsLabel(), 6);
            L1_DUP_FLAG = Add(grdLabels, "L1_DUP_FLAG", new GsLabel(), 7);
            L1_TRUCK_NO = Add(grdLabels, "L1_TRUCK_NO", new GsLabel(), 8);
            L1_SHORT_NAME_1 = Add(grdLabels, "L1_SHORT_NAME_1", new GsLabel(), 9);
            L1_BATCH_NO = Add(grdLabels, "L1_BATCH_NO", new GsLabel(), 10);
            L1_HOUSE_BL_NO = Add(grdLabels, "L1_HOUSE_BL_NO", new GsLabel(), 11);

            txtCustomerName = Add(grdFiilters, "txtCustomerName", new GsTextBox(), 0, 1);
            txtCustomerName.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtCustomerName.PreviewLostKeyboardFocus += TextBox_PreviewLostKeyboardFocus;
            txtCustomerName.GotFocus += TextBox_GotFocus;
            txtCustomerName.KeyDown += Common_KeyDown;

            txtShortName = Add(grdFiilters, "txtShortName", new GsTextBox(), 9, 1);
            txtShortName.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtShortName.PreviewLostKeyboardFocus += TextBox_PreviewLostKeyboardFocus;
            txtShortName.GotFocus += TextBox_GotFocus;
            txtShortName.KeyDown += Common_KeyDown;

            txtTerminal = Add(grdFiilters, "txtTerminal", new GsTextBox(), 1, 1);
            txtTerminal.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtTerminal.PreviewLostKeyboardFocus += TextBox_PreviewLostKeyboardFocus;
            txtTerminal.GotFocus += TextBox_GotFocus;
            txtTerminal.KeyDown += Common_KeyDown;

            txtSession = Add(grdFiilters, "txtSession", new GsTextBox(), 4, 1);
            txtSession.PreviewLostKeyboardFocus += TextBox_PreviewLostKeyboardFocus;
            txtSession.GotFocus += TextBox_GotFocus;
            txtSession.KeyDown += Common_KeyDown;

            txtTruckNo = Add(grdFiilters, "txtTruckNo", new GsTextBox(), 8, 1);
            txtTruckNo.PreviewLostKeyboardFocus += TextBox_PreviewLostKeyboardFocus;
            txtTruckNo.GotFocus += TextBox_GotFocus;
            txtTruckNo.KeyDown += Common_KeyDown;

            dtpFromDate = Add(grdFiilters, "dtpFromDate", new GsDateTimePicker(), 2, 1);
            dtpFromDate.KeyUp += TextBox_KeyUp;
            dtpFromDate.PreviewLostKeyboardFocus += TextBox_PreviewLostKeyboardFocus;
            dtpFromDate.GotFocus += TextBox_GotFocus;

            dtpToDate = Add(grdFiilters, "dtpToDate", new GsDateTimePicker(), 3, 1);
            dtpToDate.KeyUp += TextBox_KeyUp;
            dtpToDate.PreviewLostKeyboardFocus += TextBox_PreviewLostKeyboardFocus;
            dtpToDate.GotFocus += TextBox_GotFocus;

            dtpDeliveryDate = Add(grdFiilters, "dtpDeliveryDate", new GsDateTimePicker(), 5, 1);
            dtpDeliveryDate.KeyUp += TextBox_KeyUp;
            dtpDeliveryDate.PreviewLostKeyboardFocus += TextBox_PreviewLostKeyboardFocus;
            dtpDeliveryDate.GotFocus += TextBox_GotFocus;

            dtpCollectionDate = Add(grdFiilters, "dtpCollectionDate", new GsDateTimePicker(), 6, 1);
            dtpCollectionDate.KeyUp += TextBox_KeyUp;
            dtpCollectionDate.PreviewLostKeyboardFocus += TextBox_PreviewLostKeyboardFocus;
            dtpCollectionDate.GotFocus += TextBox_GotFocus;

            chkbxDuplicateFlage = Add(grdFiilters, "chkbxDuplicateFlage", new GsCheckBox(), 7, 1);
            chkbxDuplicateFlage.KeyDown += CheckBox_KeyDown;
            chkbxDuplicateFlage.GotFocus += TextBox_GotFocus;
            chkbxDuplicateFlage.Click += CheckBox_Click;

            txtBatchNo = Add(grdFiilters, "txtBatchNo", new GsTextBox(), 10, 1);
            txtBatchNo.PreviewLostKeyboardFocus += TextBox_PreviewLostKeyboardFocus;
            txtBatchNo.GotFocus += TextBox_GotFocus;
            txtBatchNo.KeyDown += Common_KeyDown;

            txtHouseBillNo = Add(grdFiilters, "txtHouseBillNo", new GsTextBox(), 11, 1);
            txtHouseBillNo.PreviewLostKeyboardFocus += TextBox_PreviewLostKeyboardFocus;
            txtHouseBillNo.GotFocus += TextBox_GotFocus;
            txtHouseBillNo.KeyDown += Common_KeyDown;
            #endregion

            #region Search Criteria
            grdSearch1 = Add(LayoutRoot, "grdSearch1", CreateGrid(2, 1), 5);
            btnSearch1 = Add(grdSearch1, "btnSearch1", new GsButton(), 0);
            lblSearch1 = Add(grdSearch1, "lblSearch1", new GsLabel(), 1);

            borderContainer = Add(LayoutRoot, "borderContainer", new Border(), 6);
            grdContainer1 = Named(CreateGrid(3, 2), "grdContainer1");
            borderContainer.Child = grdContainer1;

            stackpanelLeft = Add(grdContainer1, "stackpanelLeft", new StackPanel(), 0, 0);
            stackpanelLeftInput = Add(stackpanelLeft, "stackpanelLeftInput", new StackPanel());
            stackpanelRight = Add(grdContainer1, "stackpanelRight", new StackPanel(), 0, 1);
            stackpanelRightInput = Add(stackpanelRight, "stackpanelRightInput", new StackPanel());

            grdNewStyle = Add(grdContainer1, "grdNewStyle", CreateGrid(2, 4), 1, 0);
            stackpanelAndOr = Add(grdNewStyle, "stackpanelAndOr", new StackPanel(), 1, 0);
            stackpanelColumnName = Add(grdNewStyle, "stackpanelColumnName", new StackPanel(), 1, 1);
            cmbbxColumnName = Add(stackpanelColumnName, "cmbbxColumnName", new ComboBox());
            cmbbxColumnName.DropDownClosed += Combobox_DropDownClosed;
            cmbbxColumnName.KeyDown += Common_KeyDown;
            cmbbxColumnName.SelectionChanged += CmbbxColumnName_SelectionChanged;
            cmbbxColumnName.MouseEnter += cmbbx_MouseEnter;
            cmbbxColumnName.MouseLeave += cmbbx_MouseLeave;
            stackpanelCondition = Add(grdNewStyle, "stackpanelCondition", new StackPanel(), 1, 2);
            cmbbxCondition = Add(stackpanelCondition, "cmbbxCondition", new ComboBox());
            cmbbxCondition.DropDownClosed += Combobox_DropDownClosed;
            cmbbxCondition.KeyDown += Common_KeyDown;
            cmbbxCondition.SelectionChanged += CmbbxCondition_SelectionChanged;
            cmbbxCondition.MouseEnter += cmbbx_MouseEnter;
            cmbbxCondition.MouseLeave += cmbbx_MouseLeave;
            stackpanelValue = Add(grdNewStyle, "stackpanelValue", new StackPanel(), 1, 3);
            txtValue = Add(stackpanelValue, "txtValue", new GsTextBox());
            txtValue.KeyDown += Common_KeyDown;
            txtValue.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
            txtValue.GotFocus += TxtValue_GotFocus;
            lblColumname = Add(grdNewStyle, "lblColumname", new GsLabel(), 0, 1);
            lblValue = Add(grdNewStyle, "lblValue", new GsLabel(), 0, 3);
            lblCondition = Add(grdNewStyle, "lblCondition", new GsLabel(), 0, 2);

            grdNewStyleRight = Add(grdContainer1, "grdNewStyleRight", CreateGrid(2, 4), 1, 1);
            stackpanelAndOr1 = Add(grdNewStyleRight, "stackpanelAndOr1", new StackPanel(), 1, 0);
            stackpanelColumnName1 = Add(grdNewStyleRight, "stackpanelColumnName1", new StackPanel(), 1, 1);
            cmbbxColumnName1 = Add(stackpanelColumnName1, "cmbbxColumnName1", new ComboBox());
            cmbbxColumnName1.DropDownClosed += Combobox_DropDownClosed;
            cmbbxColumnName1.KeyDown += Common_KeyDown;
            cmbbxColumnName1.SelectionChanged += CmbbxColumnName_SelectionChanged;
            stackpanelCondition1 = Add(grdNewStyleRight, "stackpanelCondition1", new StackPanel(), 1, 2);
            cmbbxCondition1 = Add(stackpanelCondition1, "cmbbxCondition1", new ComboBox());
            cmbbxCondition1.DropDownClosed += Combobox_DropDownClosed;
            cmbbxCondition1.KeyDown += Common_KeyDown;
            cmbbxCondition1.SelectionChanged += CmbbxCondition_SelectionChanged;
            stackpanelValue1 = Add(grdNewStyleRight, "stackpanelValue1", new StackPanel(), 1, 3);
            txtValue1 = Add(stackpanelValue1, "txtValue1", new GsTextBox());
            txtValue1.KeyDown += Common_KeyDown;
            txtValue1.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
            txtValue1.GotFocus += TxtValue_GotFocus;
            lblColumname1 = Add(grdNewStyleRight, "lblColumname1", new GsLabel(), 0, 1);
            lblValue1 = Add(grdNewStyleRight, "lblValue1", new GsLabel(), 0, 3);
            lblCondition1 = Add(grdNewStyleRight, "lblCondition1", new GsLabel(), 0, 2);

            var statusPanel = Add(grdContainer1, null, new StackPanel { Orientation = Orientation.Horizontal }, 2, 0);
            Grid.SetColumnSpan(statusPanel, 2);
            RectColorIndication = Add(statusPanel, "RectColorIndication", new Rectangle());
            txtblckMessage = Add(statusPanel, "txtblckMessage", new TextBlock());
            lblRecord = Add(statusPanel, "lblRecord", new GsLabel());
            lblRecords = Add(statusPanel, "lblRecords", new GsLabel());
            RectColorIndication1 = Add(statusPanel, "RectColorIndication1", new Rectangle());
            RectColorIndication2 = Add(statusPanel, "RectColorIndication2", new Rectangle());
            RectColorIndication3 = Add(statusPanel, "RectColorIndication3", new Rectangle());
            RectColorIndication4 = Add(statusPanel, "RectColorIndication4", new Rectangle());
            RectColorIndication5 = Add(statusPanel, "RectColorIndication5", new Rectangle());
            RectColorIndication6 = Add(statusPanel, "RectColorIndication6", new Rectangle());
            txtblckMessage1 = Add(statusPanel, "txtblckMessage1", new TextBlock());
            txtblckMessage2 = Add(statusPanel, "txtblckMessage2", new TextBlock());
            txtblckMessage3 = Add(statusPanel, "txtblckMessage3", new TextBlock());
            txtblckMessage4 = Add(statusPanel, "txtblckMessage4", new TextBlock());
            txtblckMessage5 = Add(statusPanel, "txtblckMessage5", new TextBlock());
            txtblckMessage6 = Add(statusPanel, "txtblckMessage6", new TextBlock());
            #endregion

            #region Action Buttons
            var buttonBar = Add(LayoutRoot, null, new WrapPanel { Orientation = Orientation.Horizontal }, 7);

            grdCancelLots = Add(buttonBar, "grdCancelLots", CreateGrid(2, 1));
            btnCancelLots = Add(grdCancelLots, "btnCancelLots", new GsButton(), 0);
            btnCancelLots.Click += BtnCancelLots;
            lblCancelLots = Add(grdCancelLots, "lblCancelLots", new GsLabel(), 1);

            grdBusinessUnit = Add(buttonBar, "grdBusinessUnit", CreateGrid(2, 1));
            btnSelectBusinessUnit = Add(grdBusinessUnit, "btnSelectBusinessUnit", new GsButton(), 0);
            btnSelectBusinessUnit.Click += BtnSelectBusinessUnit_Click;
            lblSelectBusinessUnit = Add(grdBusinessUnit, "lblSelectBusinessUnit", new GsLabel(), 1);

            grdUnblock = Add(buttonBar, "grdUnblock", CreateGrid(2, 1));
            btnUnBlock = Add(grdUnblock, "btnUnBlock", new GsButton(), 0);
            btnUnBlock.Click += BtnUnBlock_Click;
            lblUnBlock = Add(grdUnblock, "lblUnBlock", new GsLabel(), 1);

            grdClose = Add(buttonBar, "grdClose", CreateGrid(2, 1));
            btnClose = Add(grdClose, "btnClose", new GsButton(), 0);
            btnClose.Click += BtnClose_Click;
            lblClose = Add(grdClose, "lblClose", new GsLabel(), 1);

            grdUpload = Add(buttonBar, "grdUpload", CreateGrid(2, 1));
            btnUpload = Add(grdUpload, "btnUpload", new GsButton(), 0);
            btnUpload.Click += BtnUpload_Click;
            lblUpload = Add(grdUpload, "lblUpload", new GsLabel(), 1);

            grdImportExcel = Add(buttonBar, "grdImportExcel", CreateGrid(2, 1));
            btnImportExcel = Add(grdImportExcel, "btnImportExcel", new GsButton(), 0);
            btnImportExcel.Click += BtnImportExcel_Click;
            lblImportExcel = Add(grdImportExcel, "lblImportExcel", new GsLabel(), 1);

            grdReport = Add(buttonBar, "grdReport", CreateGrid(2, 1));
            btnReport = Add(grdReport, "btnReport", new GsButton(), 0);
            btnReport.Click += BtnReport_Click;
            lblDocumentReport = Add(grdReport, "lblDocumentReport", new GsLabel(), 1);

            grdDownLoad = Add(buttonBar, "grdDownLoad", CreateGrid(2, 1));
            btnDownLoad = Add(grdDownLoad, "btnDownLoad", new GsButton(), 0);
            btnDownLoad.Click += BtnDownLoad_Click;
            lblDownLoad = Add(grdDownLoad, "lblDownLoad", new GsLabel(), 1);

            grdCopytoDevice = Add(buttonBar, "grdCopytoDevice", CreateGrid(2, 1));
            btnCopytoDevice = Add(grdCopytoDevice, "btnCopytoDevice", new GsButton(), 0);
            btnCopytoDevice.Click += BtnCopytoDevice_Click;
            lblCopytoDevice = Add(grdCopytoDevice, "lblCopytoDevice", new GsLabel(), 1);

            grdCopytoDesktop = Add(buttonBar, "grdCopytoDesktop", CreateGrid(2, 1));
            btnCopytoDesktop = Add(grdCopytoDesktop, "btnCopytoDesktop", new GsButton(), 0);
            btnCopytoDesktop.Click += BtnCopytoDesktop_Click;
            lblCopytoDesktop = Add(grdCopytoDesktop, "lblCopytoDesktop", new GsLabel(), 1);

            grdUploadDetails = Add(buttonBar, "grdUploadDetails", CreateGrid(2, 1));
            btnUploadDetails = Add(grdUploadDetails, "btnUploadDetails", new GsButton(), 0);
            btnUploadDetails.Click += BtnUploadDetails_Click;
            lblUploadDetails = Add(grdUploadDetails, "lblUploadDetails", new GsLabel(), 1);

            grdRefresh = Add(buttonBar, "grdRefresh", CreateGrid(2, 1));
            btnRefresh = Add(grdRefresh, "btnRefresh", new GsButton(), 0);
            btnRefresh.Click += BtnRefresh_Click;
            lblRefresh = Add(grdRefresh, "lblRefresh", new GsLabel(), 1);

            grdSearch = Add(buttonBar, "grdSearch", CreateGrid(2, 1));
            btnSearch = Add(grdSearch, "btnSearch", new GsButton(), 0);
            btnSearch.Click += BtnSearch_Click;
            lblSearch = Add(grdSearch, "lblSearch", new GsLabel(), 1);

            grdAdd = Add(buttonBar, "grdAdd", CreateGrid(2, 1));
            btnAdd = Add(grdAdd, "btnAdd", new GsButton(), 0);
            btnAdd.Click += BtnAdd_Click;
            lblAdd = Add(grdAdd, "lblAdd", new GsLabel(), 1);

            grdDelete = Add(buttonBar, "grdDelete", CreateGrid(2, 1));
            btnDelete = Add(grdDelete, "btnDelete", new GsButton(), 0);
            btnDelete.Click += BtnDelete_Click;
            lblDelete = Add(grdDelete, "lblDelete", new GsLabel(), 1);

            grdClear = Add(buttonBar, "grdClear", CreateGrid(2, 1));
            btnClear = Add(grdClear, "btnClear", new GsButton(), 0);
            btnClear.Click += BtnClear_Click;
            lblClear = Add(grdClear, "lblClear", new GsLabel(), 1);
            #endregion
        }

        #endregion

        #region Layout Helpers

        /// <summary>
        /// Reads stackpanelServices, so it only works after that panel has been created and
        /// assigned.
        /// </summary>
        GsButton AddServiceButton(string name)
        {
            var button = Add(stackpanelServices, name, new GsButton());
            button.Click += BtnServices_Click;
            return button;
        }

        /// <summary>
        /// CreateGrid(2, 4) yields two auto-height rows and four columns of 1 star each, splitting
        /// the width equally; a count of zero adds no definitions.
        /// </summary>
        static Grid CreateGrid(int rows, int columns)
        {
            var grid = new Grid();
            for (int row = 0; row < rows; row++)
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            for (int column = 0; column < columns; column++)
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            return grid;
        }

        /// <summary>
        /// A null name leaves Name untouched, which is how the status panel and button bar stay
        /// unnamed.
        /// </summary>
        static T Named<T>(T element, string name) where T : FrameworkElement
        {
            if (name != null) element.Name = name;
            return element;
        }

        /// <summary>
        /// Sets Grid row and column even when the parent is a StackPanel or WrapPanel, where they
        /// are ignored; both default to 0. An element that already has a parent cannot be added,
        /// since Children.Add throws for it.
        /// </summary>
        static T Add<T>(Panel parent, string name, T element, int row = 0, int column = 0) where T : FrameworkElement
        {
            Named(element, name);
            Grid.SetRow(element, row);
            Grid.SetColumn(element, column);
            parent.Children.Add(element);
            return element;
        }

        #endregion
    }
}
