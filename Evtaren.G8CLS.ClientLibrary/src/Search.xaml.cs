/*
 * Shows a maximized search window that lists the rows of a DataTable in listviewSearch and lets
 * the user build a filter of up to ten rows, each made of a column, a condition, a value and
 * AND/OR logic. Callers set the write-only properties and then show the window. Search1_Loaded
 * binds the data and registers the window in CommonFunctions as the current page and grid. The
 * first Page_MouseEnter replays saved filter rows through BtnAdd_Click, and each later re-show
 * reloads through SearchLoadData. Closing usually hides the window and hands control back to the
 * owner or to CommonFunctions.objPageToreturn; enquiry components really close. Added filter rows
 * alternate between a right and a left column, tracked by intTemp, intGblCount and intIndex.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Data;
using System.ComponentModel;
using System.Reflection;
using Evtaren.UserControls;
using System.Configuration;
using System.Windows.Data;
using System.Linq;
using GsNewBabySecurity;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class Search : System.Windows.Window
    {
        private object objToSearch;
        private object[] objResult;

        private InventoryFeatures objInventoryFeatures;

        private Type objType;
        private MethodInfo objMethodInfo;
        /// <summary>
        /// objDatasetSettings holds the saved filter rows. When it has tables, Search1_Loaded reads
        /// a stored filter string and Page_MouseEnter replays the rows into the filter panels.
        /// </summary>
        private DataSet objDataSet, objDatasetSettings;
        /// <summary>
        /// If this is null once LoadDataSet has run, Search1_Loaded binds nothing to the grid and
        /// Page_MouseEnter skips filling the filter combo boxes.
        /// </summary>
        private DataTable objDataTable;
        private DataRow[] objDataRows;

        private object objNavigationService;

        private GsTextBox objTextBox;
        private GsDateTimePicker objDatePicker;
        private ComboBoxItem objComboBoxItem;

        /// <summary>
        /// stringComponentName picks the service button style and the enquiry behaviour in
        /// Search1_Loaded. It also names the user-settings table read there, as the component name
        /// plus "Search".
        /// </summary>
        private string stringDataType, stringComponentName, stringTitle, stringParentID, stringGrandParentID, stringExtraCondition;
        /// <summary>
        /// stringIDColumn is copied from CommonFunctions.stringSort on load. stringIDColumn1 is
        /// copied from stringSort1 only when stringSort is not null; otherwise it keeps its earlier
        /// value, which Search1_Unloaded resets to null.
        /// </summary>
        private string stringIDColumn;
        private string stringIDColumn1;
        /// <summary>
        /// These hold the values to select in the next added filter row. Page_MouseEnter fills them
        /// from each saved row before calling BtnAdd_Click, and while they are null or empty
        /// BtnAdd_Click falls back to the first item. stringtableName names the settings table read
        /// in Page_MouseEnter.
        /// </summary>
        private string stringNameToselect, stringColNameToselect, stringtableName;
        private string stringStatus;
        private string[] stringResult;
        private string stringExportName;
        /// <summary>
        /// intTemp counts accepted BtnAdd_Click rows and decides their side: 1 fills the fixed
        /// right row, even values go to the left panels, and odd values from 3 go to the right
        /// panels.
        /// </summary>
        private int intTemp, intTotalRecord;

        private string stringColumn_Name;

        /// <summary>
        /// boolLoad stays false until Search1_Loaded finishes, so the first visibility change does
        /// not reload. Window_IsVisibleChanged also clears it while SearchLoadData runs.
        /// </summary>
        private bool boolLoad, boolInventoryChild = false, boolCustomerInventoryChild, boolGrouping;
        private bool boolSecoundtable, boolExportExcel;
        /// <summary>
        /// Defaults to two spaces. Search1_Loaded may replace it with a saved tag2 value, and
        /// Search1_Unloaded restores the two-space default.
        /// </summary>
        private string stringFilterCondition = "  ";
        /// <summary>
        /// Starts at 1 to stand for the fixed first filter row. BtnAdd_Click accepts a row only
        /// while this is below 10 and below the number of column choices, so at most ten filter
        /// rows exist.
        /// </summary>
        private int intGblCount = 1;
        /// <summary>
        /// Next tab index for the controls of added filter rows, starting at 8. Each add takes four
        /// values from it, or three on the first add while the right row is still hidden.
        /// </summary>
        private int intIndex = 8;
        private string stringConditionToselect, stringLogicToselect;
        private bool boolServiceClick;

        private int intRecordFrom = 1;
        /// <summary>
        /// SearchRowCount from the app settings sets the row range. A missing key gives 0, because
        /// Convert.ToInt32 maps null to 0. A non-numeric value throws while the window is being
        /// constructed, before either constructor's try block runs.
        /// </summary>
        private int intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]);
        private int intMaxRow = Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]);
        /// <summary>
        /// boolEnquiry is set in Search1_Loaded for the listed component prefixes. It keeps the
        /// taskbar entry on this window and lets Search_Closing really close it instead of hiding
        /// it.
        /// </summary>
        private bool boolEnquiry, boolValidation = true, boolcmmbxCondiChange = false;
        internal string stringExpressionSorting, stringServerPath;
        private string stringOrderByColumn = "";
        private string stringOrderBy;

        internal Search Search1;
        internal Grid grdLocationFilter;
        internal Label lblLocationType;
        internal Label lblLocationStatus;
        internal ContentControl ContentControlTitle;
        internal GsButton btnServiceOperation;
        internal GsButton btnServiceTracking_Copy;
        internal GsButton btnServiceReporting;
        internal GsLabel lblRecord;
        internal Border borderContainer;
        internal Grid grdContainer;
        internal StackPanel stackpanelLeft;
        internal StackPanel stackpanelLeftInput;
        internal StackPanel stackpanelRight;
        internal StackPanel stackpanelRightInput;
        internal Grid grdNewStyle;
        internal GsLabel lblColumname;
        internal GsLabel lblValue;
        internal GsLabel lblCondition;
        internal GsLabel lblColumname1;
        internal GsLabel lblValue1;
        internal GsLabel lblCondition1;
        internal ContentControl ContentControlComapnyLogo;
        internal Grid grdSearch;
        internal Grid grdAdd;
        internal GsLabel lblAdd;
        internal Grid grdDelete;
        internal GsLabel lblDelete;
        internal Grid grdClear;
        internal GsLabel lblClear;
        internal System.Windows.Shapes.Rectangle RectColorIndication1;
        internal System.Windows.Shapes.Rectangle RectColorIndication2;
        internal System.Windows.Shapes.Rectangle RectColorIndication3;
        internal TextBlock txtblckMessage1;
        internal TextBlock txtblckMessage2;
        internal TextBlock txtblckMessage3;

        /// <summary>
        /// The setters below are write-only inputs and must be set before the window loads:
        /// Search1_Loaded reads the title and component name, and Search1_Unloaded clears them
        /// again.
        /// </summary>
        public object _ObjectToSearch
        {
            set { objToSearch = value; }
        }

        public string _StringComponentName
        {
            set { stringComponentName = value; }
        }

        public string _stringTitle
        {
            set { stringTitle = value; }
        }

        public bool _BoolGrouping
        {
            set { boolGrouping = value; }
        }

        public bool _BoolInventoryChild
        {
            set { boolInventoryChild = value; }
        }

        public bool _BoolCustomerInventoryChild
        {
            set { boolCustomerInventoryChild = value; }
        }


        public bool _BoolSecoundTable
        {
            set { boolSecoundtable = value; }
        }


        public string _StringParentID
        {
            set { stringParentID = value; }
        }

        public string _StringGrandParentID
        {
            set { stringGrandParentID = value; }
        }


        public string _stringExtraCondition
        {
            set { stringExtraCondition = value; }
        }

        /// <summary>
        /// When true, Search_Closing also closes the owner window unless it is
        /// CommonFunctions.objWindowGateway, and it clears CommonFunctions.objPageToreturn.
        /// </summary>
        public bool _BoolNavigationClose
        {
            get { return boolServiceClick; }
            set { boolServiceClick = value; }
        }

        #region Start up
        /// <summary>
        /// This form only builds the XAML and applies the shared window height. It adds no grid
        /// columns and leaves stringtableName null.
        /// </summary>
        public Search()
        {
            try
            {
                this.InitializeComponent();
                CommonFunctions.WindowHeight(this);

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Stores the navigation object before InitializeComponent. It then prepares grid columns
        /// for the named table through AddGridviewColumn1 and records the table name for the
        /// settings lookup in Page_MouseEnter.
        /// </summary>
        public Search(string stringTableName, object objNavigation)
        {
            try
            {
                this.objNavigationService = objNavigation;
                this.InitializeComponent();

                CommonFunctions.WindowHeight(this);
                // When the current page's text ends in "_GATEWAY", the second underscore-separated
                // part becomes the export name; for "A_B_GATEWAY" that is "B". This runs before
                // Search1_Loaded makes this window the current page.
                if (CommonFunctions.objPageCurrent.ToString().EndsWith("_GATEWAY"))
                {
                    stringExportName = CommonFunctions.objPageCurrent.ToString().Split('_')[1];
                }
                AddGridviewColumn1(stringTableName);
                stringtableName = stringTableName;

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion


        #region Loaded Event

        private void Search1_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The font is overridden only when a shared font name is set; otherwise the window
                // keeps its XAML font and size.
                if (CommonFunctions.stringFontName != null)
                {
                    FontFamily = new System.Windows.Media.FontFamily(CommonFunctions.stringFontName);
                    FontSize = CommonFunctions.doubleFontSize;
                }
                stringIDColumn = CommonFunctions.stringSort;
                if (CommonFunctions.stringSort != null)
                {
                    stringIDColumn1 = CommonFunctions.stringSort1;
                }
                this.lblSearchTitle.Content = stringTitle;

                objInventoryFeatures = new InventoryFeatures();
                // Registers this window and its grid as the current page and grid in
                // CommonFunctions, which ToolbarButton_Click and the key handlers hand control to.
                CommonFunctions.objDataGridCurrent = this.listviewSearch;
                CommonFunctions.objPageCurrent = this;
                CommonFunctions.CtrlsEnabled(FormState.Select);
                CommonFunctions.boolSearch = true;
                Search1_LoadedVersion(null, null);
                // The stored filter is the tag2 of the first row with a non-empty tag2 in the
                // user-settings table named after the component. Without such a row the two-space
                // default stays.
                if (objDatasetSettings != null && objDatasetSettings.Tables.Count > 0)
                {
                    DataRow[] objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringComponentName + "Search"].Select("tag2 <> ''");
                    if (objDataRows.Length > 0)
                    {
                        stringFilterCondition = objDataRows[0]["tag2"].ToString();
                    }
                }
                LoadDataSet();

                if (objDataTable != null)
                {
                    // Columns are generated from the data table only when the grid has none yet,
                    // so columns added earlier are not duplicated.
                    if (this.listviewSearch.Columns.Count == 0)
                    {
                        AddGridviewColumn(objDataTable);
                    }
                    LoadLocalization();

                    clsSecurity.DisableComponent(CommonFunctions.objDatasetSAP);
                    // Binds through the shared default collection view of the table rather than
                    // the table itself.
                    this.listviewSearch.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);

                    // Selects the first row. When the table is empty, SelectedItem stays null and
                    // no scrolling happens.
                    this.listviewSearch.SelectedIndex = 0;
                    if (this.listviewSearch.SelectedItem != null)
                    {
                        this.listviewSearch.ScrollIntoView(this.listviewSearch.SelectedItem);
                    }
                }
                this.cmbbxColumnName.Focus();
                // From here on, showing the window again after it was hidden reloads the data
                // through Window_IsVisibleChanged.
                boolLoad = true;
                // The component name prefix decides which service button is passed to ChangeStyle.
                // Names matching none of the five prefixes leave every button untouched.
                if (stringComponentName != null)
                {
                    if (stringComponentName.StartsWith("FAD"))
                    {
                        ChangeStyle(btnServiceAdmin);
                    }
                    else if (stringComponentName.StartsWith("FBL"))
                    {
                        ChangeStyle(btnServiceBilling);
                    }
                    else if (stringComponentName.StartsWith("FCL"))
                    {
                        ChangeStyle(btnServiceCollaboration);
                    }
                    else if (stringComponentName.StartsWith("FWM"))
                    {
                        ChangeStyle(btnServiceWMS);
                    }
                    else if (stringComponentName.StartsWith("FSL"))
                    {
                        ChangeStyle(btnServiceSales);
                    }
                }
                // Tag carries the component name, which may be null.
                Tag = stringComponentName;
                // Enquiry components are chosen by prefix; FTR01 names count except those starting
                // with FTR0102. Such a window takes the taskbar entry and hides its owner, which
                // Search_Closing shows again, so Owner must be set for these components.
                if (stringComponentName != null)
                if (stringComponentName.StartsWith("FWM02") || (stringComponentName.StartsWith("FTR01") && !stringComponentName.StartsWith("FTR0102")) || stringComponentName.StartsWith("FTR02") || stringComponentName.StartsWith("FCL1201R1V1") || stringComponentName.StartsWith("FCL1202")|| stringComponentName.StartsWith("FPU0201") || stringComponentName.StartsWith("FAD0801") || stringComponentName.StartsWith("FSL0210") || stringComponentName.StartsWith("FAD0801") || stringComponentName.StartsWith("FWM080") || stringComponentName.StartsWith("FOP0110") || stringComponentName.StartsWith("FWM0218") || stringComponentName.StartsWith("FWM0245") || stringComponentName.StartsWith("FWM0263") || stringComponentName.StartsWith("FWM0256") || stringComponentName.StartsWith("FWM0257") || stringComponentName.StartsWith("FWM0258") || stringComponentName.StartsWith("FWM0212"))
                {
                    boolEnquiry = true;
                    BringIntoView();
                    Focus();
                    CommonFunctions.stringSrchExpression = "";
                    ShowInTaskbar = true;
                    Owner.ShowInTaskbar = false;
                    Owner.Hide();
                }
                // Components that are not enquiries go through CommonFunctions.ShowTaskbar
                // instead.
                if (!boolEnquiry) { CommonFunctions.ShowTaskbar(this); }

            }
            catch (ArgumentNullException argEx)
            {
                CommonFunctions.ShowException(argEx);
                argEx = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        #endregion

        #region Unloaded Event

        private void Search1_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clears the working state, so a reused instance starts without a component,
                // title, parent IDs or data. It also restores the two-space filter default and
                // turns off the shared navigation flag.
                objInventoryFeatures = null;

                objToSearch = null; objResult = null;
                objComboBoxItem = null;
                stringDataType = null;
                objType = null; objMethodInfo = null;
                objDataSet = null; objDataTable = null;
                stringComponentName = stringTitle = stringParentID = stringGrandParentID = stringIDColumn1 = null;
                stringFilterCondition = "  ";
                CommonFunctions.boolNavigation = false;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        #endregion

        #region Page Load Keydown KeyUp Events

        /// <summary>
        /// Fills the fixed filter rows' condition and column lists, replays the saved filter rows
        /// and refreshes the selection state. At the end it unsubscribes itself, so a run that
        /// completes happens only once; an exception before that point leaves it subscribed.
        /// </summary>
        private void Page_MouseEnter(object sender, MouseEventArgs e)
        {
            bool boolFirstRow = true;
            try
            {
                if (objDataTable != null)
                {
                    ComboBox[] objCondition = { cmbbxCondition, cmbbxCondition1 };
                    ComboBox[] objColname = { cmbbxColumnName, cmbbxColumnName1 };
                    LoadContent(objCondition, objColname);
                }
                if (objDatasetSettings != null && objDatasetSettings.Tables.Count > 0)
                {
                    // Saved rows are replayed in DynamicSearchPosition order. A selection with
                    // no rows replays nothing.
                    foreach (DataRow objDataRow in objDatasetSettings.Tables[stringtableName + "Search"].Select("", "DynamicSearchPosition ASC"))
                    {

                        // Rows with an empty DynamicSearchPosition are skipped. The first kept row
                        // fills the fixed first filter row, and each later row is staged in the
                        // *Toselect fields and added through BtnAdd_Click. So three saved rows
                        // give the first row plus two added rows.
                        if (objDataRow["DynamicSearchPosition"].ToString() != "")
                        {
                            if (boolFirstRow)
                            {
                                // Selects by display text first. If that matches no item, the
                                // selection box shows empty text and the loop below matches the
                                // item Name against ColumnName instead.
                                cmbbxColumnName.Text = objDataRow["DisplayName"].ToString();
                                if ((objDataRow["tag3"].ToString() != ""))
                                {
                                    cmbbxCondition.SelectedValue = objDataRow["tag3"].ToString();
                                }
                                // Without a stored condition, the first row defaults to LIKE.
                                if (cmbbxCondition.SelectedValue == null || cmbbxCondition.SelectedValue == "")
                                {
                                    cmbbxCondition.SelectedValue = "LIKE";
                                }
                                if (cmbbxColumnName.SelectionBoxItem != null && cmbbxColumnName.SelectionBoxItem.ToString() == "")
                                {
                                    for (int intCount = 0; intCount < cmbbxColumnName.Items.Count; intCount++)
                                    {
                                        if (((ComboBoxItem)cmbbxColumnName.Items[intCount]).Name == objDataRow["ColumnName"].ToString())
                                        {
                                            cmbbxColumnName.SelectedIndex = intCount;
                                            break;
                                        }
                                    }
                                }
                                boolFirstRow = false;
                            }
                            else
                            {
                                stringNameToselect = objDataRow["DisplayName"].ToString();
                                stringColNameToselect = objDataRow["ColumnName"].ToString();
                                stringConditionToselect = objDataRow["tag3"].ToString();
                                stringLogicToselect = objDataRow["FieldSource"].ToString();
                                BtnAdd_Click(null, null);
                            }
                        }
                    }
                }
                // Called directly with null sender and arguments once the filter rows have been
                // built.
                ListviewSearch_SelectionChanged(null, null);
                MouseEnter -= new MouseEventHandler(Page_MouseEnter);
            }
            catch (ArgumentNullException argEx)
            {
                CommonFunctions.ShowException(argEx);
                argEx = null;
            }
            catch (InvalidOperationException opEx)
            {
                CommonFunctions.ShowException(opEx);
                opEx = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void Page_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Every key press is handed to CommonFunctions.CheckShortcutKey.
                CommonFunctions.CheckShortcutKey(e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void Page_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor = Cursors.Wait;

                // Only the configured shortcut key opens the shortcut list, and only when
                // CommonFunctions.ShowSingleWindow("wndKeys1") returns false. The new window
                // receives this window's command bindings.
                if (e.Key == CommonFunctions.objShortcutKey && !CommonFunctions.ShowSingleWindow("wndKeys1"))
                {
                    ShortCutKeys objKeys = new ShortCutKeys();
                    objKeys._objCommandBindingCol = this.CommandBindings;
                    CommonFunctions.ShowWindow(objKeys);

                    objKeys = null;
                }
                Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion

        #region Status Changed
        private void Search_StateChanged(object sender, EventArgs e)
        {
            try
            {
                // Restoring to normal size is turned into maximizing, so the window is only ever
                // maximized or minimized.
                if (this.WindowState == WindowState.Normal)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion

        #region Sets the focus to search result found

        private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // Reloads only on a hidden-to-visible change after Search1_Loaded has finished.
                // Clearing boolLoad during SearchLoadData stops a visibility change raised inside
                // it from starting a nested reload.
                if (!(bool)e.OldValue)
                {
                    if ((bool)e.NewValue && boolLoad)
                    {
                        boolLoad = false;
                        SearchLoadData();
                        boolLoad = true;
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

        #region Page close event

        private void Search_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Brings the owner back and restores its taskbar entry first, undoing the hide
                // done for enquiry components.
                if (this != null && Owner != null)
                {
                    Owner.Show();
                    Owner.ShowInTaskbar = true;
                    // With _BoolNavigationClose set, an owner other than the gateway is closed too
                    // and the return page is cleared, so the hide path below has no page to
                    // restore.
                    if (boolServiceClick)
                    {
                        if (Owner != CommonFunctions.objWindowGateway)
                        {
                            Owner.Close();
                            CommonFunctions.objPageToreturn = null;
                        }
                    }
                }
                // For components that are not enquiries, the close is cancelled and the window is
                // only hidden, so the same instance can be shown again and reloaded. Enquiry
                // windows skip this and really close.
                if (this.Visibility == Visibility.Visible)
                {
                    if (!boolEnquiry)
                    {
                        e.Cancel = true;
                        this.Visibility = Visibility.Hidden;
                        if (CommonFunctions.objPageToreturn != null && Owner != CommonFunctions.objWindowGateway)
                        {
                            CommonFunctions.objPageToreturn.Visibility = Visibility.Visible;
                            // Reflection looks up the return page's own private instance
                            // Page_Loaded; DeclaredOnly ignores one inherited from a base type.
                            // When none is found, nothing is invoked; otherwise it is called with
                            // a null sender and null arguments.
                            objType = CommonFunctions.objPageToreturn.GetType();
                            objMethodInfo = objType.GetMethod("Page_Loaded", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                            if (objMethodInfo != null)
                            { objMethodInfo.Invoke(CommonFunctions.objPageToreturn, new object[] { null, null }); }
                        }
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

        #region Toolbar Buttons

        private void ToolbarButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // All toolbar buttons share this handler, and CommonFunctions.CommonToolbar
                // receives the clicked button as sender.
                CommonFunctions.CommonToolbar(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion

        #region Buttons Click

        /// <summary>
        /// Adds one filter row of logic, column, condition and value controls once
        /// ShortCutValidation passes. Page_MouseEnter also calls it with null arguments to replay
        /// saved rows, and then the *Toselect fields give the values to select.
        /// </summary>
        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            ComboBox objLogic;
            ComboBox objColName;
            ComboBox objCondition;
            GsTextBox objValue;

            try
            {
                objLogic = new ComboBox();
                objColName = new ComboBox();
                objCondition = new ComboBox();
                objValue = new GsTextBox();
                if (ShortCutValidation())
                {
                    // Counted before the limit check and taken back in the else branch, so intTemp
                    // always equals the number of accepted adds.
                    intTemp = intTemp + 1;

                    // intGblCount starts at 1, so at most nine adds pass, giving ten rows with the
                    // fixed first row. With three column choices only two adds pass (counts 1 and
                    // 2), one row per column.
                    if (intGblCount < 10 && intGblCount < cmbbxColumnName.Items.Count)
                    {
                        btnDelete.IsEnabled = true;
                        // Each accepted row makes the window 21 units taller, matching the 21-unit
                        // control height.
                        this.Height += 21;

                        objLogic.Width = 48;
                        objLogic.Height = 21;
                        objLogic.Name = "objLogic" + intGblCount;
                        objLogic.Style = (Style)this.FindResource("GSComboBoxStyle");
                        // While the right filter row is still hidden, which is the first add, the
                        // logic box gets tab index 4 and takes nothing from intIndex.
                        if (this.grdNewStyleRight.Visibility != Visibility.Visible)
                            objLogic.TabIndex = 4;
                        else
                            objLogic.TabIndex = intIndex++;

                        objLogic.BorderBrush = System.Windows.Media.Brushes.Black;
                        objLogic.BorderThickness = new Thickness(0.75);
                        objLogic.Margin = new Thickness(1);
                        objLogic.Items.Add("AND");
                        objLogic.Items.Add("OR");
                        // The handler is attached before the selections below, so
                        // CmbbxLogic_SelectionChanged fires here and again whenever the later
                        // assignment changes the value.
                        objLogic.AddHandler(ComboBox.SelectionChangedEvent, new SelectionChangedEventHandler(this.CmbbxLogic_SelectionChanged));

                        objLogic.SelectedIndex = 1;

                        // The count is raised between naming the logic box and naming the other
                        // controls. On the first add the logic box is objLogic1, while the other
                        // controls end in 2.
                        intGblCount = intGblCount + 1;

                        objColName.Width = 128;
                        objColName.Height = 21;
                        objColName.Name = "objColumnName" + intGblCount;
                        objColName.Style = (Style)this.FindResource("GSComboBoxStyle");
                        objColName.TabIndex = intIndex++;
                        objColName.BorderBrush = System.Windows.Media.Brushes.Black;
                        objColName.BorderThickness = new Thickness(0.75);
                        objColName.Margin = new Thickness(1);
                        objColName.MaxDropDownHeight = 105;
                        objColName.DropDownClosed += new EventHandler(Combobox_DropDownClosed);
                        objColName.SelectionChanged += new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                        try
                        {
                            // The column choices copy the grid's headed columns, with
                            // SortMemberPath stored as the item Name, and skip DOCUMENT_ATTACHED.
                            // A failure here is shown and the row is still built.
                            foreach (DataGridColumn objGridCol in listviewSearch.Columns)
                            {
                                if ((objGridCol.Header != null) && ((string)objGridCol.SortMemberPath != "DOCUMENT_ATTACHED"))
                                {
                                    objComboBoxItem = new ComboBoxItem();
                                    objComboBoxItem.Name = (string)objGridCol.SortMemberPath;
                                    objComboBoxItem.Content = objGridCol.Header;
                                    objColName.Items.Add(objComboBoxItem);
                                }
                            }
                        }
                        catch (Exception exColumns)
                        {
                            CommonFunctions.ShowException(exColumns);
                        }

                        objCondition.Width = 65;
                        objCondition.Height = 21;
                        objCondition.Name = "objCondition" + intGblCount;
                        // LIKE is listed first, so SelectedIndex 0 and every fallback below select
                        // LIKE.
                        objCondition.Items.Add("LIKE");
                        objCondition.Items.Add("=");
                        objCondition.Items.Add("<>");
                        objCondition.Items.Add(">");
                        objCondition.Items.Add("<");
                        objCondition.Items.Add(">=");
                        objCondition.Items.Add("<=");
                        objCondition.Items.Add("is");
                        objCondition.MaxDropDownHeight = 105;
                        objCondition.SelectedIndex = 0;
                        objCondition.Style = (Style)this.FindResource("GSComboBoxStyle");
                        objCondition.TabIndex = intIndex++;
                        objCondition.BorderBrush = System.Windows.Media.Brushes.Black;
                        objCondition.BorderThickness = new Thickness(0.75);
                        objCondition.Margin = new Thickness(1);
                        objCondition.DropDownClosed += new EventHandler(Combobox_DropDownClosed);
                        objCondition.SelectionChanged += new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);
                        
                        objValue.Width = 133;
                        objValue.Height = 21;
                        objValue.Name = "objValue" + intGblCount;
                        // Typed filter values are limited to 128 characters.
                        objValue.MaxLength = 128;
                        objValue.Text = "";
                        objValue.Style = (Style)this.FindResource("GSTextBoxStyle");
                        objValue.TabIndex = intIndex++;
                        objValue.BorderBrush = System.Windows.Media.Brushes.Black;
                        objValue.BorderThickness = new Thickness(0.6);
                        objValue.GsFieldName = "Value";
                        objValue.AllowDrop = false;
                        objValue.Margin = new Thickness(1);
                        objValue.VerticalContentAlignment = VerticalAlignment.Center;
                        objValue.GotFocus += new RoutedEventHandler(this.TxtValue_GotFocus);
                        objValue.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(this.TxtValue_PreviewLostKeyboardFocus);
                        objValue.KeyDown += new KeyEventHandler(Common_KeyDown);

                        // Placement follows intTemp. The first add shows the fixed right row and
                        // places only the new logic box, even adds fill the left panels, and odd
                        // adds from 3 fill the right panels, so rows pair up left and right.
                        if (intTemp % 2 == 0)
                        {
                            //for 2,4,6,8...
                            this.stackpanelAndOr1.Children.Add(objLogic);
                            this.stackpanelColumnName.Children.Add(objColName);
                            this.stackpanelValue.Children.Add(objValue);
                            this.stackpanelCondition.Children.Add(objCondition);
                        }
                        else if (intTemp == 1)
                        {
                            //for 1
                            this.stackpanelAndOr.Children.Add(objLogic);
                            // On the first add the new column, condition and value controls are
                            // not put in any panel. Instead the fixed cmbbxColumnName1,
                            // cmbbxCondition1 and stackpanelValue1 row is shown and filled.
                            this.grdNewStyleRight.Visibility = Visibility.Visible;
                            if (stringNameToselect != null)
                            {
                                cmbbxColumnName1.Text = stringNameToselect;
                                if (cmbbxColumnName1.SelectionBoxItem != null && cmbbxColumnName1.SelectionBoxItem.ToString() == "")
                                {
                                    for (int intCount = 0; intCount < cmbbxColumnName1.Items.Count; intCount++)
                                    {
                                        if (((ComboBoxItem)cmbbxColumnName1.Items[intCount]).Name == stringColNameToselect)
                                        {
                                            cmbbxColumnName1.SelectedIndex = intCount;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                cmbbxColumnName1.SelectedIndex = 0;
                            }
                            // The column-change handling runs directly for the fixed right row
                            // before the value control in stackpanelValue1 is checked below.
                            CmbbxColumnName_SelectionChanged(cmbbxColumnName1, null);

                            if (stringConditionToselect != null && stringConditionToselect != "")
                            {
                                cmbbxCondition1.SelectedValue = stringConditionToselect;
                            }
                            else
                            {
                                cmbbxCondition1.SelectedIndex = 0;
                            }

                            // If that value control is a date picker, it starts at today's date,
                            // converted through the shared date-time format.
                            if (stackpanelValue1.Children[0] is GsDateTimePicker)
                            {
                                System.Globalization.DateTimeFormatInfo objDTFormat;
                                CommonFunctions.DateTimeFormatInformation(out objDTFormat);
                                (stackpanelValue1.Children[0] as GsDateTimePicker).SelectDate = Convert.ToDateTime(System.DateTime.Today, objDTFormat);
                            }
                        }
                        else
                        {
                            this.stackpanelAndOr.Children.Add(objLogic);
                            this.stackpanelColumnName1.Children.Add(objColName);
                            this.stackpanelValue1.Children.Add(objValue);
                            this.stackpanelCondition1.Children.Add(objCondition);
                        }

                        // Uses the same selection rule as the fixed rows: match the display text,
                        // fall back to the item Name, or take the first column when nothing is
                        // staged.
                        if (stringNameToselect != null)
                        {
                            objColName.Text = stringNameToselect;
                            if (objColName.SelectionBoxItem != null && objColName.SelectionBoxItem.ToString() == "")
                            {
                                for (int intCount = 0; intCount < objColName.Items.Count; intCount++)
                                {
                                    if (((ComboBoxItem)objColName.Items[intCount]).Name == stringColNameToselect)
                                    {
                                        objColName.SelectedIndex = intCount;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            objColName.SelectedIndex = 0;
                        }
                        objColName.Focus();

                        if (stringConditionToselect != null && stringConditionToselect != "")
                        {
                            objCondition.SelectedValue = stringConditionToselect;
                        }
                        else
                        {
                            objCondition.SelectedIndex = 0;
                        }

                        // The logic box ends as AND unless a stored value exists, replacing the OR
                        // selected earlier.
                        if (stringLogicToselect != null && stringLogicToselect != "")
                        {
                            objLogic.SelectedValue = stringLogicToselect;
                        }
                        else
                        {
                            objLogic.SelectedIndex = 0;
                        }

                        // The grid moves down only when a new left-hand row starts, by 23 per row
                        // pair. intTemp 2 gives a top margin of 23*2/2+144 = 167, and intTemp 4
                        // gives 190.
                        if (intTemp > 1 && intTemp % 2 == 0)
                        {
                            this.listviewSearch.Margin = new Thickness(24, (23 * intTemp / 2 + 144), 24, 35);
                        }
                        objColName.Focus();
                    }
                    else
                    {
                        //Dynamic search restricted to 10(max) rows.
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00045", "Selection range reached the maximum level.");
                        // Takes back the count added at the start, so a rejected add does not
                        // shift where later rows are placed.
                        intTemp = intTemp - 1;
                    }
                }
            }
            catch (ResourceReferenceKeyNotFoundException resourceEx)
            {
                CommonFunctions.ShowException(resourceEx);
                resourceEx = null;
            }
            catch (ArgumentNullException argEx)
            {
                CommonFunctions.ShowException(argEx);
                argEx = null;
            }
            catch (InvalidOperationException opEx)
            {
                CommonFunctions.ShowException(opEx);
                opEx = null;
            }
            catch (InvalidCastException castEx)
            {
                CommonFunctions.ShowException(castEx);
                castEx = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // Only the local references are cleared; controls placed in panels stay referenced
                // by those panels.
                objLogic = null;
                objColName = null;
                objCondition = null;
                objValue = null;

            }
        }
        #endregion
    }
}
