#region System in-built Namespace Declaration

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

#endregion

#region Custom Namespace Declaration

using GSValidationManager;
using Evtaren.UserControls;

using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.ValidatationLibrary;

using System.Globalization;
using System.Configuration;
#endregion

namespace Evtaren.G8CLS.Browser
{
    public partial class FWM0201R1V20_ProductsInventory : Window
    {
        #region Class Level Variable Declaration

        /// <summary>
        /// Service client for the product list and its locations. LoadData and ListLocations call
        /// it, Page_Loaded creates it and Page_Unloaded sets it to null, so a load without it
        /// throws and the exception is only shown.
        /// </summary>
        clsProductInventory objProductInventory;
        /// <summary>
        /// Created in Page_Loaded from the service settings for this window's Tag.
        /// </summary>
        clsCustomerInventory objCustomerInventory;
        /// <summary>
        /// Last product result; LoadData renames its t2 table to t1 and binds that table to the
        /// product grid.
        /// </summary>
        DataSet objDataSetProducts;

        /// <summary>
        /// Helper whose SortByHeader the grid-view header click handler uses; created in
        /// Page_Loaded.
        /// </summary>
        InventoryFeatures objInventoryFeatures;
        /// <summary>
        /// Location result for the selected product; ListLocations renames its t1 table to t2 and
        /// binds it to the location grid.
        /// </summary>
        DataSet objDataSetLocations;
        /// <summary>
        /// Grid view whose Columns collection is handed to the advanced sort, group, field chooser
        /// and detail view windows, and is read by DefaultColumns and cleared by LoadFieldChooser.
        /// </summary>
        GridView objCurrentGridview;

        /// <summary>
        /// Message array filled as an out parameter by each service call and passed to
        /// ShowErrorMessage when the status is not SUCCESS. The load methods set it to a new
        /// seven-slot array before a call and back to null afterwards.
        /// </summary>
        string[] stringResult;

        /// <summary>
        /// Status of whichever service call ran last. BtnGroup_Click and LoadFieldChooser go ahead
        /// only when it reads SUCCESS, so the location query, which runs after the product query,
        /// decides what they see.
        /// </summary>
        string stringStatus = "";
        /// <summary>
        /// When this is 1, LoadFieldChooser edits the Level2 user-settings table instead of the
        /// Level1 table.
        /// </summary>
        int intSearchLevel = 0;
        /// <summary>
        /// Child windows kept in fields so that the sort callbacks can query objAdvancedSort and
        /// LoadFieldChooser can read the check states from objFieldChooser after the windows were
        /// shown.
        /// </summary>
        AdvancedSort objAdvancedSort;
        Group objGroup;
        FieldChoosers objFieldChooser;
        DetailView objDetailView;

        /// <summary>
        /// BEI_ID of the selected product row, stored whenever a bound text box gets focus.
        /// </summary>
        string stringID;
        /// <summary>
        /// Paging window for the product grid. intRecordFrom and intRecordTo are 1-based inclusive
        /// record numbers, intTotalRecord is the count returned by the service, and intMaxRow is
        /// the page size from the LOVRowCount app setting. With a page size of 50 the first window
        /// is 1 to 50 and the second 51 to 100.
        /// </summary>
        int intRecordFrom = 1;
        int intTotalRecord = 0;
        int intMaxRow = Convert.ToInt32(ConfigurationManager.AppSettings["LOVRowCount"]);
        int intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["LOVRowCount"]);

        /// <summary>
        /// Paging window for the location grid. It starts at 1 to LOVRowCount and nothing in this
        /// class moves it, so ListLocations always asks for the first window.
        /// </summary>
        int intRecordFrom1 = 1;
        int intTotalRecord1 = 0;
        int intRecordTo1 = Convert.ToInt32(ConfigurationManager.AppSettings["LOVRowCount"]);
        /// <summary>
        /// Set after a mouse press or release on a grid. DataGrid_BeginningEdit and
        /// TxtPageNo_PreviewLostKeyboardFocus read it to tell mouse actions from keyboard ones and
        /// then set it back to false.
        /// </summary>
        bool boolMouseDown;

        /// <summary>
        /// The search value control that last got focus, recorded by TxtValue_GotFocus so
        /// ShortCutValidation can check it again before a search, add or delete. It is cleared when
        /// focus leaves the control without being held back.
        /// </summary>
        GsTextBox objTextBox;
        GsDatePicker objDatePicker;
        /// <summary>
        /// Scratch item reused while the column-name combo boxes are filled.
        /// </summary>
        ComboBoxItem objComboBoxItem;
        /// <summary>
        /// Product table currently bound to the grid. LoadConditionCombboox reads column data types
        /// from it, and CreateAdvSearchExpression uses it to decide how to qualify a column name.
        /// </summary>
        DataTable objDataTable;
        /// <summary>
        /// Outcome of the last value-box validation; Common_KeyDown skips a fresh validation when
        /// it is true.
        /// </summary>
        bool boolValidation = true;
        /// <summary>
        /// True after a mouse press on a header border, so DataGrid_GotFocus does not start a cell
        /// edit; the next mouse release on the grid sets it back to false.
        /// </summary>
        bool boolRowHeader;

        /// <summary>
        /// Filter clauses from the fixed filter boxes, rebuilt by SearchCondition before every
        /// load.
        /// </summary>
        string stringExpression;
        /// <summary>
        /// ORDER BY text sent with the product and location requests; the sorting handlers switch
        /// it between the alias alone and the alias followed by desc.
        /// </summary>
        string stringProductOrderBy;
        string stringLocationOrderBy;
        /// <summary>
        /// Sort member path of the last sorted column in each grid. It tells a click on a new
        /// column, which starts ascending, from a repeat click, which switches direction.
        /// </summary>
        string stringOrderByProductColumn = "";
        string stringOrderByLocationColumn = "";
        string stringDataType;
        string stringComponentName;
        string stringNameToselect;
        string stringColNameToselect;
        string stringtableName;
        /// <summary>
        /// Number of search rows, counting the fixed first row, so it starts at 1. BtnAdd_Click
        /// stops below 10 and below the number of column choices.
        /// </summary>
        int intGblCount = 1;
        /// <summary>
        /// Next TabIndex for added search controls. Each add takes three or four values and each
        /// delete gives back four.
        /// </summary>
        int intIndex = 8;
        /// <summary>
        /// Number of search rows added beyond the fixed first row. Its parity picks the side: even
        /// rows go to the left panels, odd rows above 1 to the right panels, and the value 1 only
        /// shows the right-hand fixed row.
        /// </summary>
        int intTemp;
        /// <summary>
        /// Inventory sub-window being prepared by BtnInventory_Click; set back to null once it is
        /// shown.
        /// </summary>
        Inventories objInventories;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the XAML tree, then lets CommonFunctions size the window and add the data grid
        /// columns. Any exception is shown and the constructor still completes.
        /// </summary>
        public FWM0201R1V20_ProductsInventory()
        {
            try
            {
                InitializeComponent();
                CommonFunctions.WindowHeight(this);
                CommonFunctions.AddDataGridColumn(this);

            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        #endregion

        #region Default Event

        #region Window Settings Events

        #region Page Initialized

        /// <summary>
        /// To get UI RelatedTables
        /// </summary>
        private void Page_Initialized(object sender, EventArgs e)
        {
            try
            {

                // Loads the UI-related tables for the screen named by this window's Tag before the
                // window is loaded. Tag must be set, because ToString on a null Tag throws and the
                // exception is then only shown.
                CommonFunctions.GetUIRelatedTables(Tag.ToString());
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }
        #endregion

        #region Page Loaded

        /// <summary>
        /// To Initialize Components
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.PageLocalization(this, false, "BEI_ID");

                // Creates the service clients. They must exist before LoadData runs below, since
                // every product load and location query goes through objProductInventory.
                objCustomerInventory = new clsCustomerInventory(CommonFunctions.ServiceSettings(Tag.ToString()));
                objProductInventory = new clsProductInventory(CommonFunctions.ServiceSettings());
                objInventoryFeatures = new InventoryFeatures();

                CommonFunctions.CtrlsEnabled(5);
                CommonFunctions.CtrlsEnabled(17);
                // Clears the shared search expression so the first load is not filtered by an
                // expression left over from another window.
                CommonFunctions.stringSrchExpression = null;
                // Starts the warehouse filter at the stock-take warehouse held in CommonFunctions;
                // LoadData strips any % from it before sending.
                txtWarehouse.Text = CommonFunctions.stringStockTakeWarehouse;

                // Fetches the first page with only the fixed filters, since no advanced search has
                // been built yet.
                LoadData();
                CommonFunctions.ShowTaskbar(this);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }

        #endregion

        #region Page MouseEnter / Page_MouseEnter
        /// <summary>
        /// Runs once, on the first mouse entry, to finish setup: default values, the condition and
        /// column lists of the two fixed search rows, and the record label.
        /// </summary>
        private void Page_MouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Wait;//Showing the progress bar
                this.Cursor = Cursors.Arrow;//Stoping the progress bar

                // Loads default values for the current grid selection and clears the shared update
                // flag.
                CommonFunctions.LoadDefaultValues();
                GsControlUpdated.boolUpdate = false;
                // Fills the condition and column lists of the two fixed search rows: the left row
                // and the right row that stays hidden until the first add.
                ComboBox[] cmbbxCondiiton = new ComboBox[] { cmbbxCondition, cmbbxCondition1 };
                ComboBox[] cmbbxColumName = new ComboBox[] { cmbbxColumnName, cmbbxColumnName1 };
                LoadContent(cmbbxCondiiton, cmbbxColumName);
                // Called with null arguments only to refresh the current-grid state and the record
                // label.
                DataGrid_SelectionChanged(null, null);

                // Unhooks itself so the lists are filled only once; a second fill would add every
                // item again. BtnSearch_Click calls this method directly when the column list is
                // still empty, for example when the mouse never entered the window.
                MouseEnter -= Page_MouseEnter;

            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }
        #endregion Page MouseEnter / Page_MouseEnter

        #region Page KeyDown

        /// <summary>
        /// To check the shortcut key while  key is pressed
        /// </summary>
        private void Page_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Shared shortcut handling on key down; the shortcut-list window itself is opened
                // on key up.
                CommonFunctions.CheckShortcutKey(e);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }

        #endregion

        #region Page keyUp

        /// <summary>
        /// To Trigger the events toolbar events according to shortcut key
        /// </summary>
        private void Page_KeyUp(object sender, KeyEventArgs e)
        {
            ShortCutKeys objShortCutKey = null;
            try
            {
                this.Cursor = Cursors.Wait;

                // The configured shortcut key opens a list of this window's commands, built from
                // its CommandBindings, unless a ShortCutKeys1 window is already open.
                if (e.Key == App.objShortcutKey)
                {
                    if (!CommonFunctions.ShowSingleWindow("ShortCutKeys1"))
                    {
                        objShortCutKey = new ShortCutKeys();
                        //To pass the instance to shortcut window
                        objShortCutKey._objCommandBindingCol = this.CommandBindings;

                        CommonFunctions.ShowWindow(objShortCutKey);
                    }
                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
            finally
            {
                objShortCutKey = null;
            }
        }
        #endregion
        #region Page Unloaded
        /// <summary>
        /// To remove all the unselected values and added values
        /// </summary>
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clears shared state so the next screen starts without this window's search
                // expression or inventory find copy.
                CommonFunctions.ClearValue();

                objProductInventory = null;
                stringResult = null;
                stringStatus = null;
                CommonFunctions.stringSrchExpression = null;
                CommonFunctions.ClearInventoryFindCopy();
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }

        }

        #endregion

        #region Page StateChanged

        /// <summary>
        /// To Set Window Size
        /// </summary>
        private void Page_StateChanged(object sender, EventArgs e)
        {
            try
            {
                // A restore to Normal is turned straight into Maximized, so the window is only
                // ever maximized or minimized.
                if (WindowState.Equals(WindowState.Normal))
                {
                    WindowState = WindowState.Maximized;
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        #endregion

        #region Window_Closing
        /// <summary>
        /// To Details of Window
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                // Hands the closing and its event args to CommonFunctions, which deals with the
                // parent window's taskbar state.
                CommonFunctions.ParentShowInTaskbar(this, e);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        #endregion

        #endregion

        #region ToolBar Events

        #region ToolBar ButtonClick
        /// <summary>
        /// To Trigger the events while button is click
        /// </summary>
        private void ToolbarButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Moving focus to the toolbar first makes a focused value box validate. Its
                // PreviewLostKeyboardFocus handler marks the event handled on failure, Focus
                // returns false and the toolbar command is not run.
                if (ContentControlToolBar.Focus())
                {
                    CommonFunctions.CommonToolbar(sender, e);
                }
                // Afterwards focus goes back to the element CommonFunctions recorded as focused.
                if (CommonFunctions.objFrameworkElementFocus != null)
                {
                    CommonFunctions.objFrameworkElementFocus.Focus();
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }
        #endregion

        #endregion

        #region Control Events

        #region Search

        /// <summary>
        /// To Search the content
        /// <param name="sender">Instance of Search Button</param>
        /// <param name="e">Instance of Event</param>
        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            int intResult = 0;
            try
            {
                // Same focus gate as the toolbar: if a value box refuses to lose focus because its
                // value fails validation, nothing is searched.
                if (btnSearch.Focus())
                {
                    clsValidationManager objValidationManager = new clsValidationManager();

                    // Empty column text means the lists were never filled, since the first mouse
                    // entry fills them, so they are filled now before an expression is built.
                    if (cmbbxColumnName.Text.Trim() == "")
                    {
                        Page_MouseEnter(null, null);

                    }
                    // Checks again the value control that last had focus; the search is skipped on
                    // failure.
                    if (ShortCutValidation())
                    {
                        this.Cursor = Cursors.Wait;

                        // Writes the advanced-search fragment into
                        // CommonFunctions.stringSrchExpression, which LoadData then wraps and
                        // combines with the fixed filters.
                        CreateAdvSearchExpression();
                        if (intResult == 0)
                        {
                            // The no-argument LoadData resets the window to the first page, so
                            // every search starts at record 1.
                            LoadData();

                            // Clears any client-side sort on the product grid, rebinds the default
                            // view of the new table, and selects and scrolls to the first row.
                            if (objDataTable != null)
                            {
                                datagridLevel1.Items.SortDescriptions.Clear();
                                datagridLevel1.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataTable);
                                datagridLevel1.SelectedIndex = 0;
                                if (datagridLevel1.SelectedItem is DataRowView)
                                {
                                    datagridLevel1.ScrollIntoView(datagridLevel1.SelectedItem);
                                }
                            }
                            // Selecting the first row again covers the case where objDataTable is
                            // null; focus then goes to the first value box with its text selected
                            // for the next query.
                            datagridLevel1.SelectedIndex = 0;
                            if (datagridLevel1.SelectedItem is DataRowView)
                            {
                                datagridLevel1.ScrollIntoView(datagridLevel1.SelectedItem);
                            }
                            (stackpanelValue.Children[0] as UIElement).Focus();
                            (txtValue as GsTextBox).SelectAll();
                        }
                        this.Cursor = Cursors.Arrow;
                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion

        #region Common Navigation
        /// <summary>
        /// Opens another screen named by the pressed button.
        /// </summary>
        private void BtnComponent_Click(object sender, RoutedEventArgs e)
        {
            clsNavigation objNavigation = null;
            try
            {
                // Navigation runs only if the button can take focus, which a value box failing
                // validation prevents.
                if (sender != null && (sender as Button).Focus())
                {
                    objNavigation = new clsNavigation();

                    // Buttons flagged GsCommonWnd navigate through FormNavigations1 with their
                    // common-window ID; other buttons navigate by their name alone.
                    if ((sender as GsButton).GsCommonWnd)
                    {
                        objNavigation.FormNavigations1((sender as Button).Name.ToString(), (sender as GsButton).GsCommonWndID, this);
                    }
                    else
                    {
                        objNavigation.FormNavigations((sender as Button).Name.ToString(), this);
                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
            finally
            {
                objNavigation = null;
            }
        }
        #endregion

        #region Service Navigation
        /// <summary>
        /// Opens a module named by the pressed button.
        /// </summary>
        private void BtnServices_Click(object sender, RoutedEventArgs e)
        {
            clsNavigation objNavigation = null;
            try
            {
                if (sender != null && (sender as Button).Focus())
                {
                    objNavigation = new clsNavigation();
                    // The button's Name is the module key passed to NavigateToModule.
                    objNavigation.NavigateToModule((sender as Button).Name.ToString(), this);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
            finally
            {
                objNavigation = null;
            }
        }
        #endregion

        #region Add Button
        /// <summary>
        /// To add the controls
        /// </summary>
        /// <param name="sender">Instance of Add Button</param>
        /// <param name="e">Instance of Event</param>
        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            // All four controls are built up front. When the first extra row is added only the
            // AND/OR box is used, because the right-hand fixed row already has its own column,
            // condition and value controls.
            ComboBox objcmbbxNewStyleNotOr = new ComboBox();
            ComboBox objcmbbxcmbxcmbbxColumnName = new ComboBox();
            ComboBox objcmbbxConditionValue = new ComboBox();
            GsTextBox objGStextBoxValue = new GsTextBox();
            try
            {
                // Adds nothing while the last focused value control fails validation.
                if (ShortCutValidation())
                {
                    // Counts the new row first; the else branch below takes it back when the limit
                    // is reached. Trace: intTemp 1 shows the right fixed row, 2 adds a left row at
                    // index 1, 3 a right row at index 1, 4 a left row at index 2.
                    intTemp++;
                    // Limit: fewer than 10 rows in all and no more rows than there are column
                    // choices. With six searchable columns the sixth row is the last one allowed.
                    if (intGblCount < 10 && intGblCount < cmbbxColumnName.Items.Count)
                    {

                        btnDelete.IsEnabled = true;
                        // The window grows by 21 for each added row and shrinks by the same amount
                        // on delete.
                        this.Height = this.Height + 21;
                        objcmbbxNewStyleNotOr.Width = 48;
                        objcmbbxNewStyleNotOr.Height = 21;
                        // Control names end in the row count. The AND/OR box takes the count
                        // before the increment below, the other three controls the count after it.
                        objcmbbxNewStyleNotOr.Name = "objLogic" + intGblCount;
                        objcmbbxNewStyleNotOr.Style = (Style)FindResource("GSComboBoxStyle");
                        // Before the right-hand row is shown this is the first add, and the AND/OR
                        // box gets TabIndex 4; later it takes the next free tab index.
                        if (grdNewStyleRight.Visibility != Visibility.Visible)
                        {
                            objcmbbxNewStyleNotOr.TabIndex = 4;
                        }
                        else
                        {
                            objcmbbxNewStyleNotOr.TabIndex = intIndex++;
                        }
                        objcmbbxNewStyleNotOr.BorderBrush = Brushes.Black;
                        objcmbbxNewStyleNotOr.BorderThickness = new Thickness(.75);
                        objcmbbxNewStyleNotOr.Margin = new Thickness(1);
                        objcmbbxNewStyleNotOr.Items.Add("AND");
                        objcmbbxNewStyleNotOr.Items.Add("OR");
                        // New rows are joined with OR by default.
                        objcmbbxNewStyleNotOr.SelectedIndex = 1;

                        intGblCount += 1;
                        objcmbbxcmbxcmbbxColumnName.Width = 128;
                        objcmbbxcmbxcmbbxColumnName.Height = 21;
                        objcmbbxcmbxcmbbxColumnName.Name = "objColumnName" + intGblCount;

                        objcmbbxcmbxcmbbxColumnName.Style = (Style)FindResource("GSComboBoxStyle");
                        objcmbbxcmbxcmbbxColumnName.TabIndex = intIndex++;

                        objcmbbxcmbxcmbbxColumnName.BorderBrush = Brushes.Black;
                        objcmbbxcmbxcmbbxColumnName.BorderThickness = new Thickness(.75);
                        objcmbbxcmbxcmbbxColumnName.Margin = new Thickness(1);
                        objcmbbxcmbxcmbbxColumnName.MaxDropDownHeight = 105;
                        // Closing the list moves focus on, and a new choice runs SetDataType for
                        // this row; BtnDelete_Click detaches both handlers again.
                        objcmbbxcmbxcmbbxColumnName.DropDownClosed += new EventHandler(Combobox_DropDownClosed);
                        objcmbbxcmbxcmbbxColumnName.SelectionChanged += new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                        try
                        {
                            // Offers every headed grid column except DOCUMENT_ATTACHED,
                            // TRANSIT_BALANCE_QTY and IN_QTY. The item Name holds the sort member
                            // path and Content the header, which is how SetDataType and
                            // LoadConditionCombboox map a choice back to a column. Unlike
                            // LoadContent, this list is not sorted.
                            foreach (DataGridColumn objColumn in datagridLevel1.Columns)
                            {
                                if (objColumn.Header != null && objColumn.SortMemberPath != "DOCUMENT_ATTACHED"
                               && objColumn.SortMemberPath != "TRANSIT_BALANCE_QTY" && objColumn.SortMemberPath != "IN_QTY")
                                {
                                    objComboBoxItem = new ComboBoxItem();
                                    objComboBoxItem.Name = objColumn.SortMemberPath;
                                    objComboBoxItem.Content = objColumn.Header;
                                    objcmbbxcmbxcmbbxColumnName.Items.Add(objComboBoxItem);
                                }
                            }

                        }
                        catch (Exception exception) 
                        {
                            CommonFunctions.ShowException(exception);
                        }

                        // Eight operators with = selected; the fixed rows start at LIKE instead.
                        // SetDataType relies on this count of eight when it removes LIKE for
                        // numbers and dates and puts it back for strings.
                        objcmbbxConditionValue.Width = 65;
                        objcmbbxConditionValue.Height = 21;
                        objcmbbxConditionValue.Name = "objCondition" + intGblCount;
                        objcmbbxConditionValue.Items.Add("=");
                        objcmbbxConditionValue.Items.Add("<>");
                        objcmbbxConditionValue.Items.Add(">");
                        objcmbbxConditionValue.Items.Add("<");
                        objcmbbxConditionValue.Items.Add(">=");
                        objcmbbxConditionValue.Items.Add("<=");
                        objcmbbxConditionValue.Items.Add("LIKE");
                        objcmbbxConditionValue.Items.Add("is");
                        objcmbbxConditionValue.MaxDropDownHeight = 105;
                        objcmbbxConditionValue.SelectedIndex = 0;
                        objcmbbxConditionValue.Style = (Style)FindResource("GSComboBoxStyle");
                        objcmbbxConditionValue.TabIndex = intIndex++;
                        objcmbbxConditionValue.BorderBrush = Brushes.Black;
                        objcmbbxConditionValue.BorderThickness = new Thickness(.75);
                        objcmbbxConditionValue.Margin = new Thickness(1);
                        objcmbbxConditionValue.DropDownClosed += new EventHandler(Combobox_DropDownClosed);
                        objcmbbxConditionValue.SelectionChanged += new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);

                        // Value box wired like the fixed ones: gaining focus records it for
                        // validation, losing focus validates it, and Enter runs the search.
                        objGStextBoxValue.Width = 133;
                        objGStextBoxValue.Height = 21;
                        objGStextBoxValue.Name = "objValue" + intGblCount;
                        objGStextBoxValue.MaxLength = 128;
                        objGStextBoxValue.Text = "";
                        objGStextBoxValue.Style = (Style)FindResource("GSTextBoxStyle");
                        objGStextBoxValue.TabIndex = intIndex++;

                        objGStextBoxValue.BorderBrush = Brushes.Black;
                        objGStextBoxValue.BorderThickness = new Thickness(.6);
                        objGStextBoxValue.GsFieldName = "Value";
                        objGStextBoxValue.AllowDrop = false;
                        objGStextBoxValue.Margin = new Thickness(1);
                        objGStextBoxValue.VerticalContentAlignment = VerticalAlignment.Center;
                        objGStextBoxValue.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                        objGStextBoxValue.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                        objGStextBoxValue.KeyDown += new KeyEventHandler(Common_KeyDown);

                        // Even counts go to the left panels with their AND/OR box in
                        // stackpanelAndOr1, which CreateAdvSearchExpression reads to join the
                        // preceding right-hand row to this one.
                        if (intTemp % 2 == 0)
                        {
                            stackpanelAndOr1.Children.Add(objcmbbxNewStyleNotOr);
                            stackpanelColumnName.Children.Add(objcmbbxcmbxcmbbxColumnName);
                            stackpanelValue.Children.Add(objGStextBoxValue);
                            stackpanelCondition.Children.Add(objcmbbxConditionValue);
                        }
                        else if (intTemp == 1)
                        {
                            // Count 1 only reveals the right-hand fixed row. Its AND/OR box goes
                            // to stackpanelAndOr at index 0, which is read for the first left row,
                            // so it joins the first and second rows.
                            stackpanelAndOr.Children.Add(objcmbbxNewStyleNotOr);
                            grdNewStyleRight.Visibility = Visibility.Visible;
                            // Selects the first column and runs the column logic by hand so the
                            // value control fits that column's type; a date picker is then set to
                            // today.
                            cmbbxColumnName1.SelectedIndex = 0;
                            CmbbxColumnName_SelectionChanged(cmbbxColumnName1, null);
                            if (stackpanelValue1.Children[0] as UIElement is GsDatePicker)
                            {
                                DateTimeFormatInfo objDateTimeFormatInfo;

                                CommonFunctions.DateTimeFormatInformation(out objDateTimeFormatInfo);
                                (stackpanelValue1.Children[0] as UIElement as GsDatePicker).Value =
                                    Convert.ToDateTime(DateTime.Today, objDateTimeFormatInfo);
                            }
                        }
                        else
                        {
                            // Odd counts above 1 go to the right panels, with their AND/OR box in
                            // stackpanelAndOr joining the preceding left row.
                            stackpanelAndOr.Children.Add(objcmbbxNewStyleNotOr);
                            stackpanelColumnName1.Children.Add(objcmbbxcmbxcmbbxColumnName);
                            stackpanelValue1.Children.Add(objGStextBoxValue);
                            stackpanelCondition1.Children.Add(objcmbbxConditionValue);
                        }

                        // Selecting the first column fires SelectionChanged, so SetDataType adapts
                        // the new row's condition list and value control at once.
                        objcmbbxcmbxcmbbxColumnName.SelectedIndex = 0;
                        objcmbbxcmbxcmbbxColumnName.Focus();
                        // Only a new left row starts a new visual line, so the grid below moves
                        // down on even counts: 2 gives 23 × 1 + 104 = 127 and 4 gives 23 × 2 + 104
                        // = 150.
                        if (intTemp > 1 && (intTemp % 2) == 0)
                        {
                            grdContainer.Margin = new Thickness(0, 23 * (intTemp / 2) + 104, 0, 32); //Height change
                        }
                        objcmbbxcmbxcmbbxColumnName.Focus();
                    }
                    else
                    {
                        // Limit reached: the user is told and the count added above is taken back.
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00045", "Selection range reached the maximum level.");
                        intTemp--;
                    }

                }
            }
            catch (ResourceReferenceKeyNotFoundException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (ArgumentNullException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (InvalidOperationException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (InvalidCastException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                // Only the local references are dropped; the added controls live on in their
                // panels.
                objcmbbxNewStyleNotOr = null;
                objcmbbxcmbxcmbbxColumnName = null;
                objcmbbxConditionValue = null;
                objGStextBoxValue = null;
            }
        }
        #endregion

        #region Delete Button
        /// <summary>
        /// To delete the controls
        /// </summary>
        /// <param name="sender">Instance of Delete Button</param>
        /// <param name="e">Instance of Event</param>
        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Needs at least one added row and a valid last value control.
                if (ShortCutValidation() && intTemp > 0)
                {
                    if (intGblCount >= 0)
                    {
                        // Removes the most recent row, found by the same parity as in
                        // BtnAdd_Click. With intTemp 4 the left controls at index 2 go, together
                        // with the AND/OR box at (4 − 1) / 2 = 1 in stackpanelAndOr1.
                        if (intTemp % 2 == 0)
                        {
                            (stackpanelColumnName.Children[intTemp / 2] as ComboBox).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                            (stackpanelColumnName.Children[intTemp / 2] as ComboBox).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                            (stackpanelCondition.Children[intTemp / 2] as ComboBox).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                            (stackpanelCondition.Children[intTemp / 2] as ComboBox).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);


                            // The value control's handlers are detached according to its current
                            // type before it is removed.
                            if (stackpanelValue.Children[intTemp / 2] is TextBox)
                            {
                                (stackpanelValue.Children[intTemp / 2] as TextBox).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                (stackpanelValue.Children[intTemp / 2] as TextBox).PreviewLostKeyboardFocus -= new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                                (stackpanelValue.Children[intTemp / 2] as TextBox).KeyDown -= new KeyEventHandler(Common_KeyDown);
                            }
                            else if (stackpanelValue.Children[intTemp / 2] is GsDatePicker)
                            {
                                (stackpanelValue.Children[intTemp / 2] as GsDatePicker).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                            }

                            stackpanelColumnName.Children.RemoveAt(intTemp / 2);
                            stackpanelCondition.Children.RemoveAt(intTemp / 2);
                            stackpanelValue.Children.RemoveAt(intTemp / 2);
                            if (intTemp != objDataTable.Columns.Count)
                            {
                                stackpanelAndOr1.Children.RemoveAt((intTemp - 1) / 2);
                            }
                        }
                        else if (intTemp == 1)
                        {
                            // Count 1 hides the right-hand fixed row rather than removing it,
                            // drops its AND/OR box and empties its value, so the row is blank when
                            // shown again; CreateAdvSearchExpression ignores it while it is
                            // hidden.
                            grdNewStyleRight.Visibility = Visibility.Hidden;
                            stackpanelAndOr.Children.RemoveAt((intTemp - 1) / 2);

                            if (stackpanelValue1.Children.Count > 0)
                            {
                                if (stackpanelValue1.Children[0] as UIElement is GsTextBox)
                                {
                                    (stackpanelValue1.Children[0] as UIElement as GsTextBox).Text = "";
                                }
                                else if (stackpanelValue1.Children[0] as UIElement is GsDatePicker)
                                {
                                    (stackpanelValue1.Children[0] as UIElement as GsDatePicker).Value = DateTime.Now;
                                    (stackpanelValue1.Children[0] as UIElement as GsDatePicker).Value = null;

                                }
                            }
                        }
                        else
                        {
                            (stackpanelColumnName1.Children[intTemp / 2] as ComboBox).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                            (stackpanelColumnName1.Children[intTemp / 2] as ComboBox).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                            (stackpanelCondition1.Children[intTemp / 2] as ComboBox).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                            (stackpanelCondition1.Children[intTemp / 2] as ComboBox).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);


                            // Odd counts above 1: the right-hand row at intTemp / 2, which is
                            // index 1 for intTemp 3, is detached and removed together with its
                            // AND/OR box in stackpanelAndOr.
                            if (stackpanelValue1.Children[intTemp / 2] is TextBox)
                            {
                                (stackpanelValue1.Children[intTemp / 2] as TextBox).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                (stackpanelValue1.Children[intTemp / 2] as TextBox).PreviewLostKeyboardFocus -= new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                                (stackpanelValue1.Children[intTemp / 2] as TextBox).KeyDown -= new KeyEventHandler(Common_KeyDown);
                            }
                            else if (stackpanelValue1.Children[intTemp / 2] is GsDatePicker)
                            {
                                (stackpanelValue1.Children[intTemp / 2] as GsDatePicker).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                            }
                            stackpanelColumnName1.Children.RemoveAt(intTemp / 2);
                            stackpanelCondition1.Children.RemoveAt(intTemp / 2);
                            stackpanelValue1.Children.RemoveAt(intTemp / 2);
                            if (intTemp != objDataTable.Columns.Count)
                            {
                                stackpanelAndOr.Children.RemoveAt((intTemp - 1) / 2);
                            }
                        }
                    }
                    else if (intGblCount > 10)
                    {

                        (stackpanelColumnName.Children[10] as ComboBox).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                        (stackpanelColumnName.Children[10] as ComboBox).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                        (stackpanelCondition.Children[10] as ComboBox).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                        (stackpanelCondition.Children[10] as ComboBox).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);

                        if (stackpanelValue.Children[intTemp / 2] is TextBox)
                        {
                            (stackpanelValue.Children[intTemp / 2] as TextBox).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                            (stackpanelValue.Children[intTemp / 2] as TextBox).PreviewLostKeyboardFocus -= new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                            (stackpanelValue.Children[intTemp / 2] as TextBox).KeyDown -= new KeyEventHandler(Common_KeyDown);
                        }
                        else if (stackpanelValue.Children[intTemp / 2] is GsDatePicker)
                        {
                            (stackpanelValue.Children[intTemp / 2] as GsDatePicker).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                        }
                        stackpanelAndOr.Children.RemoveAt(10);
                        stackpanelColumnName.Children.RemoveAt(10);
                        stackpanelCondition.Children.RemoveAt(10);
                        stackpanelValue.Children.RemoveAt(10);
                    }

                    // Takes back what BtnAdd_Click added: one row, 21 of window height, the tab
                    // indexes and the added-row count.
                    intGblCount--;
                    this.Height = this.Height - 21;
                    intIndex -= 4;
                    intTemp--;
                    // Nothing is left to delete once only the fixed rows remain.
                    if (intTemp == 0)
                    {
                        btnDelete.IsEnabled = false;
                    }

                    // When an odd count remains, the last visual line holds a left and a right row
                    // and the grid below is placed again: 3 gives 23 × 2 + 81 = 127, the same as
                    // after adding the second row, and 1 gives 23 × 1 + 89 = 112.
                    if (intTemp > 0 && (intTemp % 2) != 0)
                    {
                        if (intTemp == 1)
                        {
                            grdContainer.Margin = new Thickness(0, 23 * ((intTemp + 1) / 2) + 89, 0, 32); //Height change

                        }
                        else
                        {
                            grdContainer.Margin = new Thickness(0, 23 * ((intTemp + 1) / 2) + 81, 0, 32); //Height change

                        }
                    }
                    // Focus goes to the last value box on the side that now holds the last row:
                    // the left side for an even count, the right side for an odd one.
                    if ((intTemp % 2) == 0)
                    {
                        stackpanelValue.Children[stackpanelValue.Children.Count - 1].Focus();
                    }
                    else
                    {
                        stackpanelValue1.Children[stackpanelValue1.Children.Count - 1].Focus();
                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion

        #region Clear Button
        /// <summary>
        /// To clear all the entered query
        /// </summary>
        /// <param name="sender">Instance of Clear Button</param>
        /// <param name="e">Instance of Event</param>
        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            TextBox objTextBox = null;
            GsDatePicker objGsDatePicker = null;
            try
            {
                // Empties every value control on both sides; a date picker is given a value first
                // and then set to null.
                foreach (FrameworkElement element in stackpanelValue.Children)
                {
                    if (element is TextBox)
                    {
                        objTextBox = element as TextBox;
                        objTextBox.Text = "";
                    }
                    else if (element is GsDatePicker)
                    {
                        objGsDatePicker = element as GsDatePicker;
                        objGsDatePicker.Value = DateTime.Now;
                        objGsDatePicker.Value = null;
                    }
                }
                foreach (FrameworkElement element in stackpanelValue1.Children)
                {
                    if (element is TextBox)
                    {
                        objTextBox = element as TextBox;
                        objTextBox.Text = "";
                    }
                    else if (element is GsDatePicker)
                    {
                        objGsDatePicker = element as GsDatePicker;
                        objGsDatePicker.Value = DateTime.Now;
                        objGsDatePicker.Value = null;
                    }

                }
                // Sets each fixed filter box to %, which SearchCondition treats as empty because
                // it strips % before testing the length.
                foreach (FrameworkElement element in grdInventoryFiilter.Children)
                {
                    if (element is TextBox)
                    {
                        objTextBox = element as TextBox;
                        objTextBox.Text = "%";
                    }
                }
                // Focus returns to the first row's value box.
                txtValue.Focus();
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                objTextBox = null;
                objGsDatePicker = null;
            }
        }
        #endregion Clear Button

        #region Next Button
        /// <summary>
        /// To move to Next Record
        /// </summary>
        /// <param name="sender">Instance of Next Button</param>
        /// <param name="e">Instance of Event</param>
        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Moves forward only while records remain past the current window. With page size
                // 50 and 120 records the window goes from 51–100 to 101–150; then 120 > 150 is
                // false and Next does nothing.
                if (intTotalRecord > intRecordTo)
                {
                    intRecordFrom = intRecordFrom + intMaxRow;
                    intRecordTo = intRecordTo + intMaxRow;
                    // The two-argument LoadData keeps the window it is given, unlike the
                    // no-argument form, which resets to the first page.
                    LoadData(intRecordFrom, intRecordTo);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion Next Button

        #region Previous Button
        /// <summary>
        /// To move to Previous Record
        /// </summary>
        /// <param name="sender">Instance of Previous Button</param>
        /// <param name="e">Instance of Event</param>
        private void BtnPrevious_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Steps back one page while not on the first; from 101–150 with page size 50 it
                // goes to 51–100.
                if (intRecordFrom > 1)
                {
                    intRecordFrom = intRecordFrom - intMaxRow;
                    intRecordTo = intRecordTo - intMaxRow;
                    LoadData(intRecordFrom, intRecordTo);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion Previous Button

        #region First Button
        /// <summary>
        /// To move to First Record
        /// </summary>
        /// <param name="sender">Instance of First Button</param>
        /// <param name="e">Instance of Event</param>
        private void BtnFirst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                intRecordFrom = 1;
                intRecordTo = intMaxRow;
                LoadData(intRecordFrom, intRecordTo);

            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion First Button

        #region Last Button
        /// <summary>
        /// To move to Last Record
        /// </summary>
        /// <param name="sender">Instance of Last Button</param>
        /// <param name="e">Instance of Event</param>
        private void BtnLast_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Computes the last window from the total. With page size 50 and 100 records the
                // total divides evenly and the window is 51–100; with 120 records it is 101–150,
                // whose upper bound passes the total.
                if (intTotalRecord % intMaxRow == 0)
                {
                    intRecordFrom = (((intTotalRecord / intMaxRow) * intMaxRow) - (intMaxRow - 1));
                    intRecordTo = (((intTotalRecord / intMaxRow) * intMaxRow));
                }
                else
                {
                    intRecordFrom = (((intTotalRecord / intMaxRow) * intMaxRow) + 1);
                    intRecordTo = ((intTotalRecord / intMaxRow + 1) * intMaxRow);
                }
                LoadData(intRecordFrom, intRecordTo);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion Last Button

        #region BtnInventory_Click
        /// <summary>
        /// Event to open window for SalesOrderInquiry/LedgerInventoryInquiry/Project Inventory/OnOrderInquiry/BackOrderInquiry
        /// </summary>
        private void BtnInventory_Click(object sender, RoutedEventArgs e)
        {
            // A fresh message array; the finally block sets it back to null.
            stringResult = new string[7];

            try
            {
                // Proceeds only for a GsButton that can take focus and only when no wndInventories
                // window is already open.
                if (sender is GsButton && (sender as GsButton).Focus() && !CommonFunctions.ShowSingleWindow("wndInventories"))
                {
                    this.Cursor = Cursors.Wait;

                    #region Ledger Inventory

                    // Each button opens the same Inventories window in a mode named by the string.
                    // The ledger, system-reserved and project modes also get the stock code
                    // (BEIQT_ID) of the selected row.
                    if (sender == btnLedgerInventory)
                    {
                        objInventories = new Inventories("Ledger Inventory");
                        if (datagridLevel1.SelectedItem is DataRowView)
                        {
                            objInventories._StringStockCode = (datagridLevel1.SelectedItem as DataRowView).Row["BEIQT_ID"].ToString();
                        }
                    }

                    #endregion

                    #region SysReservedInventory

                    else if (sender == btnSystemReserved)
                    {

                        // This mode also gets a callback of the PassDataRowView1 type, bound to
                        // the ButtonNavigation overload that fits that signature, so the child
                        // window can ask this one to navigate.
                        objInventories = new Inventories("Sys Reserved Inventory");
                        if (datagridLevel1.SelectedItem is DataRowView)
                        {
                            objInventories._StringStockCode = (datagridLevel1.SelectedItem as DataRowView).Row["BEIQT_ID"].ToString();
                        }
                        //for navigation...
                        objInventories.delPassDataRow1 = new Inventories.PassDataRowView1(ButtonNavigation);
                    }

                    #endregion

                    #region Project Inventory

                    else if (sender == btnProjectInventory)
                    {
                        objInventories = new Inventories("Project Inventories");
                        if (datagridLevel1.SelectedItem is DataRowView)
                        {
                            objInventories._StringStockCode = (datagridLevel1.SelectedItem as DataRowView).Row["BEIQT_ID"].ToString();
                        }
                    }

                    #endregion

                    #region OnOrderEnquiry

                    else if (sender == btnOnOrderEnquiry)
                    {
                        // The on-order, back-order, allocation and job-allocation modes get the
                        // one-argument ButtonNavigation callback instead of a stock code.
                        objInventories = new Inventories("On Order Enquiries");
                        //for navigation...
                        objInventories.delPassDataRow = new Inventories.PassDataRowView(ButtonNavigation);
                    }

                    #endregion

                    #region BackOrderEnquiry

                    else if (sender == btnBackOrderEnquiry)
                    {
                        objInventories = new Inventories("Back Order Enquiries");
                        //for navigation...
                        objInventories.delPassDataRow = new Inventories.PassDataRowView(ButtonNavigation);
                    }

                    #endregion

                    #region Inventory Inquiry
                    else if (sender == btnAllocatedInventory)
                    {
                        objInventories = new Inventories("Allocation Inventories");
                        //for navigation...
                        objInventories.delPassDataRow = new Inventories.PassDataRowView(ButtonNavigation);
                    }
                    #endregion

                    #region JobInventory
                    else if (sender == btnJobAllocatedInventory)
                    {
                        objInventories = new Inventories("JobAllocationInventories");
                        //for navigation...
                        objInventories.delPassDataRow = new Inventories.PassDataRowView(ButtonNavigation);
                    }
                    #endregion
                    // With a product row selected, the child window gets its BEI_ID, its COLOR_ID
                    // and the warehouse filter without %; with no row selected it opens without a
                    // product.
                    if (datagridLevel1.SelectedItem is DataRowView)
                    {
                        objInventories._StringProduct = (datagridLevel1.SelectedItem as DataRowView).Row["BEI_ID"].ToString();
                        objInventories._StringColorID = (datagridLevel1.SelectedItem as DataRowView).Row["COLOR_ID"].ToString();
                        objInventories._StringWarehouse = txtWarehouse.Text.ToString().Replace("%", "");
                    }
                    CommonFunctions.ShowWindow(objInventories);
                }
                // Focus returns to the grid whether or not a window was opened.
                CommonFunctions.DataGridControlFocus();
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
            finally
            {
                // Only the field is cleared; the shown window keeps running on its own.
                objInventories = null;

                stringResult = null;
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion BtnInventory_Click

        #endregion

        #region DataGrid Related Events

        #region DataGrid_SelectionChanged
        /// <summary>
        /// To Set CurrentSelection mark for the selected Cell and ToolTip for the Cell
        /// </summary>
        /// <param name="sender">Instance of Datagrid</param>
        /// <param name="e">Instane of Event</param>
        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Lets CommonFunctions record the new selection and, unless the current item is
                // the grid's new-item placeholder, reload its default values.
                CommonFunctions.DataGrid_SelectionChanged();
                if (CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                {
                    CommonFunctions.LoadDefaultValues();
                }
                // Shows the absolute record number of the selected row: with intRecordFrom 51, row
                // index 4 and 120 records the label reads 55/120. An empty grid clears the label.
                if (datagridLevel1.Items.Count > 0)
                {
                    if (intTotalRecord > 0)
                    {
                        lblRecords.Content = (datagridLevel1.SelectedIndex + intRecordFrom) + "/" + intTotalRecord;
                    }
                }
                else
                {
                    lblRecords.Content = "";
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }
        #endregion DataGrid_SelectionChanged

        #region DataGrid_Sorting
        /// <summary>
        /// To Handle the Sorting function
        /// </summary>
        private void DataGrid_ProductSorting(object sender, DataGridSortingEventArgs e)
        {

            try
            {
                // Handles the sort itself so the grid does not sort only the loaded page; the
                // server sorts and the current window is fetched again.
                e.Handled = true;
                CommonFunctions.objDataGridCurrent = datagridLevel1;
                // Switches the ORDER BY text: a new column starts ascending, a second click on the
                // same column adds desc, and a third click goes back to ascending. GetAliasName
                // may replace the path with a name from the user settings.
                if (stringOrderByProductColumn != e.Column.SortMemberPath.ToString())
                {
                    stringOrderByProductColumn = e.Column.SortMemberPath.ToString();
                    stringProductOrderBy = GetAliasName(e);
                }
                else if (stringProductOrderBy == null || stringProductOrderBy.EndsWith("desc"))
                {
                    stringProductOrderBy = GetAliasName(e);
                }
                else
                {
                    stringProductOrderBy = GetAliasName(e) + " desc";
                }
                // Reloads the same record window in the new order.
                LoadData(intRecordFrom, intRecordTo);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// Server-side sort for the location grid, which then fetches the locations of the selected
        /// product row again in the new order.
        /// </summary>
        private void DataGrid_LocationSorting(object sender, DataGridSortingEventArgs e)
        {

            try
            {
                e.Handled = true;
                // Same switching rule as the product grid, kept in the location fields.
                CommonFunctions.objDataGridCurrent = datagridLevel2;
                if (stringOrderByLocationColumn != e.Column.SortMemberPath.ToString())
                {
                    stringOrderByLocationColumn = e.Column.SortMemberPath.ToString();
                    stringLocationOrderBy = GetAliasName(e);
                }
                else if (stringLocationOrderBy == null || stringLocationOrderBy.EndsWith("desc"))
                {
                    stringLocationOrderBy = GetAliasName(e);
                }
                else
                {
                    stringLocationOrderBy = GetAliasName(e) + " desc";
                }

                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    ListLocations((datagridLevel1.SelectedItem as DataRowView).Row["BEI_ID"].ToString(), (datagridLevel1.SelectedItem as DataRowView).Row["BEIQT_ID"].ToString(), (datagridLevel1.SelectedItem as DataRowView).Row["COLOR_ID"].ToString());
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }

        }
        #endregion DataGrid_Sorting

        #region DataGrid_PreviewMouseLeftButtonUp
        /// <summary>
        /// To Get Col,Row(Cell) value
        /// </summary>
        /// <param name="sender">Instance of DataGrid</param>
        /// <param name="e">Instance of Event</param>
        private void DataGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Presses on a column header or on a column-resize thumb do not change the row, so
                // they are ignored.
                if (!(e.OriginalSource is DataGridColumnHeader) && !(e.OriginalSource is Thumb))
                {

                    #region DataGrid : datagridLevel1

                    // A click in the product grid reloads the location grid for the row now
                    // selected.
                    if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent == datagridLevel1)
                    {
                        if (datagridLevel1.SelectedItem is DataRowView)
                        {
                            ListLocations((datagridLevel1.SelectedItem as DataRowView).Row["BEI_ID"].ToString(), (datagridLevel1.SelectedItem as DataRowView).Row["BEIQT_ID"].ToString(), (datagridLevel1.SelectedItem as DataRowView).Row["COLOR_ID"].ToString());
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    #endregion
                }
                // Ends the header press recorded by the mouse-down handler.
                boolRowHeader = false;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                // Marks the next edit start as mouse-driven so DataGrid_BeginningEdit lets it
                // through.
                boolMouseDown = true;
            }
        }
        #endregion DataGrid_PreviewMouseLeftButtonUp

        #region DataGrid_PreviewKeyDown
        /// <summary>
        /// To Capture the Key event
        /// </summary>
        /// <param name="sender">Instance of DataGrid</param>
        /// <param name="e">Insance of Event</param>
        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // Runs in the preview phase, before the grid has moved its selection for the key,
                // so the locations loaded are those of the row selected at the moment the key is
                // pressed.
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    #region Datagrid : datagridLevel1

                    if (datagridLevel1.SelectedItem is DataRowView)
                    {
                        ListLocations((datagridLevel1.SelectedItem as DataRowView).Row["BEI_ID"].ToString(), (datagridLevel1.SelectedItem as DataRowView).Row["BEIQT_ID"].ToString(), (datagridLevel1.SelectedItem as DataRowView).Row["COLOR_ID"].ToString());
                    }
                    #endregion

                }
                // Then hands the key to the shared grid key handling.
                CommonFunctions.DataGrid_PreviewKeyDown(e);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion DataGrid_PreviewKeyDown

        #region DataGrid_PreviewMouseDoubleClick
        /// <summary>
        /// To stop the double click on a border from reaching the grid
        /// </summary>
        /// <param name="sender">Instance of Window</param>
        /// <param name="e">Instance of Event</param>
        private void DataGrid_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (e.OriginalSource is Border)
                {
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion DataGrid_PreviewMouseDoubleClick

        #region Datagrid MouseDoubleClick
        private void Datagrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
            }
            catch (InvalidOperationException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion

        #region DataGrid_GotFocus
        /// <summary>
        /// To Move to the Nodes,DataGrid Documents and Finally set the focus in Navigation List
        /// </summary>
        /// <param name="sender">Instance of DataGrid</param>
        /// <param name="e">Instance of Event</param>
        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                #region Retrieve the focus

                // A pending double-click flag is used once: focus is sent back to the element
                // CommonFunctions recorded, found by its Tag, and the event is marked handled.
                if (CommonFunctions.boolDoubleClick)
                {
                    CommonFunctions.boolDoubleClick = false;
                    if (CommonFunctions.objFrameworkElementFocus != null)
                    {
                        CommonFunctions.DataGridControlRetriveFocus(CommonFunctions.objFrameworkElementFocus.Tag.ToString());
                    }
                    e.Handled = true;
                }

                #endregion

                #region DataGrid Cell got focus

                else if (e.OriginalSource is DataGridCell)
                {
                    // Entering a cell of another grid makes that grid current and refreshes the
                    // shared selection state.
                    if (sender is DataGrid)
                    {
                        if (CommonFunctions.objDataGridCurrent != (DataGrid)sender)
                        {
                            CommonFunctions.objDataGridCurrent = (DataGrid)sender;
                            CommonFunctions.DataGrid_SelectionChanged();
                        }
                    }
                    // A real row starts editing at once unless the press came from a header
                    // border; the current text box then has its text selected.
                    if (CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                    {
                        if (!boolRowHeader)
                        {
                            CommonFunctions.objDataGridCurrent.BeginEdit();
                        }
                        if (CommonFunctions.objTextBoxCurrent != null)
                        {
                            CommonFunctions.objTextBoxCurrent.SelectAll();
                        }
                    }
                }

                #endregion

            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion DataGrid_GotFocus

        #region DataGrid_BeginningEdit
        /// <summary>
        /// To Set the TextBox in EditMode
        /// </summary>
        /// <param name="sender">Instance of Current DataGrid</param>
        /// <param name="e">Instance of Current DataGridEditing Event</param>
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {
                // Every column here must be a GsDataGridTemplateColumn, or the cast gives null and
                // the exception is shown. Edits on non-editable columns are refused when started
                // by keyboard outside find mode, and focus moves to that column's field; a
                // preceding mouse press sets boolMouseDown and lets the edit begin.
                if (((e.Column as GsDataGridTemplateColumn).GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.NonEditable)
                    && !boolMouseDown && !CommonFunctions.boolFind)
                {
                    e.Cancel = true;
                    CommonFunctions.DataGridControlRetriveFocus(e.Column.SortMemberPath);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                // Reset so only the first edit after a mouse press counts as mouse-driven.
                boolMouseDown = false;
            }
        }
        #endregion DataGrid_BeginningEdit

        /// <summary>
        /// Passes each finished cell edit to the shared update routine.
        /// </summary>
        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                CommonFunctions.DataGrid_CellUpdate();
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        #region DataGrid_PreviewMouseLeftButtonDown
        /// <summary>
        /// To Set Focus to the Cell
        /// </summary>
        /// <param name="sender">Instane of DataGrid</param>
        /// <param name="e">Instance of Event</param>
        private void DataGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Tells a header press from a cell press by the source's type name: cell presses
                // go to the shared mouse-down routine, header presses only focus the current grid
                // and update its layout.
                if (e.OriginalSource.ToString() != "Microsoft.Windows.Themes.DataGridHeaderBorder")
                {
                    CommonFunctions.DataGrid_PreviewMouseButtonDown(sender, e);
                }
                else
                {
                    CommonFunctions.objDataGridCurrent.Focus();
                    CommonFunctions.objDataGridCurrent.UpdateLayout();
                }
                // Records the header press so DataGrid_GotFocus skips starting an edit until the
                // mouse is released.
                if (e.OriginalSource.ToString().Contains("Microsoft.Windows.Themes.DataGridHeaderBorder"))
                {
                    boolRowHeader = true;
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                boolMouseDown = true;
            }
        }
        #endregion DataGrid_PreviewMouseLeftButtonDown

        #region DataGrid_KeyUp
        /// <summary>
        /// To Move the Grid rows selectall to textbox
        /// </summary>
        /// <param name="sender">Instance of Form</param>
        /// <param name="e">Key value</param>
        private void DataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // After moving between rows with the arrow keys, the text of the current cell and
                // of the focused text box is selected again.
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    if (CommonFunctions.objTextBoxCurrent != null)
                    {
                        CommonFunctions.objTextBoxCurrent.SelectAll();
                    }
                    if (CommonFunctions.objFrameworkElementFocus is GsTextBox)
                    {
                        (CommonFunctions.objFrameworkElementFocus as GsTextBox).SelectAll();
                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }
        #endregion DataGrid_KeyUp
        #endregion

        #region Control

        #region TextBox


        #region GotFocus

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // After the shared focus handling, records the BEI_ID of the selected product row
                // in stringID.
                CommonFunctions.GsTextBox_GotFocus(sender, e);
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    stringID = (datagridLevel1.SelectedItem as DataRowView).Row["BEI_ID"].ToString();
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }
        #endregion

        #region TextBox_KeyUp
        /// <summary>
        /// To Replace the backslash
        /// </summary>
        /// <param name="sender">Instance of TextBox</param>
        /// <param name="e">Instance of Event</param>
        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                CommonFunctions.TextBox_KeyUp(sender, e);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }
        #endregion

        #region PreviewLostKeyboardFocus / TextBox_PreviewLostKeyboardFocus
        /// <summary>
        /// Handles the PreviewLostFocus event of the TextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyboardFocusChangedEventArgs"/> instance containing the event data.</param>
        private void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }
        /// <summary>
        /// Handles the PreviewLostFocus event of the TextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <returns>TextBox validation</returns>
        private bool TextBox_PreviewLostKeyboardFocus(object sender)
        {
            try
            {
                // Form without event args for callers that need a yes or no answer; an exception
                // counts as valid, so focus is not held.
                return GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, null);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                return true;
            }
        }
        #endregion PreviewLostKeyboardFocus / TextBox_PreviewLostKeyboardFocus

        #region ControlMouseDoubleClick
        /// <summary>
        /// To Handle the Mouse Double click and then apply the funtions to the control.
        /// </summary>
        /// <param name="sender">Instance of a control</param>
        /// <param name="e">Instance of Event</param>
        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                GSValidatation.GsvTextBox_MouseDoubleClick(sender, e);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }
        #endregion ControlMouseDoubleClick

        #region TextBox_LostFocus
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {

        }
        #endregion TextBox_LostFocus

        #region TxtPageNo_KeyDown
        /// <summary>
        /// Jumps to a page typed into the page box when Enter is pressed.
        /// </summary>
        private void TxtPageNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Pages run from 1 to total / page size + 1. With 120 records and page size 50
                // that is 1 to 3, and page 3 gives the window 101–150; other numbers or text only
                // show a message.
                if (e.Key == Key.Return)
                {
                    int intPageNo;
                    if (int.TryParse(txtPageNo.Text.Trim(), out intPageNo))
                    {
                        if (intPageNo >= 1 && intPageNo <= (intTotalRecord / intMaxRow) + 1)
                        {
                            intRecordFrom = ((intPageNo - 1) * intMaxRow) + 1;
                            intRecordTo = intRecordFrom + (intMaxRow - 1);

                            LoadData(intRecordFrom, intRecordTo);
                        }
                        else
                        {
                            MessageBox.Show("Invalid Window number");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid Integer format");
                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion TxtPageNo_KeyDown

        #region TxtValue_PreviewLostKeyboardFocus
        /// <summary>
        /// Validates a search value control as it loses focus, and can keep focus in it until the
        /// value is valid.
        /// </summary>
        private void TxtValue_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            clsValidationManager objValidationManager = null;
            Button objClearButton = null;
            try
            {
                // A value of * is not validated.
                if (((sender is GsTextBox && (sender as GsTextBox).Text.Trim() != "*") || (sender is GsDatePicker && (sender as GsDatePicker).EditableTextBoxSite.Text.Trim() != "*")))
                {
                    objValidationManager = new clsValidationManager();
                    // When focus is moving to the Clear button the value is not validated, so
                    // Clear still works with an invalid entry; a date picker is emptied instead by
                    // setting a value and then null.
                    if (e != null && e.NewFocus is Button)
                    {
                        objClearButton = e.NewFocus as Button;
                    }
                    if (objClearButton == null || objClearButton.Name != "btnClear")
                    {
                        // On failure the event is marked handled, which keeps keyboard focus in
                        // the control; boolValidation records the outcome for Common_KeyDown.
                        if (!objValidationManager.Validator(sender, true))
                        {
                            boolValidation = false;
                            e.Handled = true;
                        }
                        else
                        {
                            boolValidation = true;
                        }
                    }
                    else if (sender is GsDatePicker)
                    {
                        (sender as GsDatePicker).Value = DateTime.Now;
                        (sender as GsDatePicker).Value = null;
                    }
                }
                // Once focus may leave, the control is no longer tracked, so ShortCutValidation
                // stops checking it.
                if (!e.Handled)
                {
                    objTextBox = null;
                    objDatePicker = null;
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                objValidationManager = null;

                objClearButton = null;
            }
        }
        #endregion TxtValue_PreviewLostKeyboardFocus

        #region TxtValue_GotFocus
        /// <summary>
        /// Records which search value control has focus.
        /// </summary>
        private void TxtValue_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Keeps the focused control for ShortCutValidation, then selects the text of
                // txtValue.
                if (sender is GsTextBox)
                {
                    objTextBox = sender as GsTextBox;
                }
                else if (sender is GsDatePicker)
                {
                    objDatePicker = sender as GsDatePicker;
                }
                txtValue.SelectAll();
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion TxtValue_GotFocus

        #region TxtPageNo_PreviewLostKeyboardFocus
        private void TxtPageNo_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                // Keyboard moves from the page box to a list item, grid, button or text box are
                // held back; a mouse press sets boolMouseDown first and lets focus go.
                if (!e.Handled)
                {
                    if (e.NewFocus is ListViewItem || e.NewFocus is DataGrid || e.NewFocus is GsButton || e.NewFocus is GsTextBox)
                    {
                        if (!boolMouseDown)
                        {
                            e.Handled = true;
                        }
                    }
                }
                // Reset so the next keyboard move is held back again.
                boolMouseDown = false;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion TxtPageNo_PreviewLostKeyboardFocus

        #endregion

        #region CheckBox_KeyDown
        private void CheckBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The configured property key opens the property window for the check box.
                if (e.Key == App.objPropertyKey)
                {
                    CommonFunctions.ShowPropertyWindow(sender);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }
        #endregion CheckBox_KeyDown

        #region Combobox DropDownClosed
        private void Combobox_DropDownClosed(object sender, EventArgs e)
        {
            // Once the list closes, focus moves to the next control in tab order.
            try
            {
                (sender as ComboBox).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion Combobox DropDownClosed

        #region CmbbxColumnName_SelectionChanged
        /// <summary>
        /// Routes a column change in any search row to SetDataType with that row's panels.
        /// </summary>
        private void CmbbxColumnName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // The parent panel tells which side the combo box belongs to; SetDataType then
                // works with that side's value and condition panels.
                if ((sender as ComboBox).Parent == stackpanelColumnName)
                {
                    SetDataType(sender, stackpanelColumnName, stackpanelValue, stackpanelCondition);
                }
                else if ((sender as ComboBox).Parent == stackpanelColumnName1)
                {
                    SetDataType(sender, stackpanelColumnName1, stackpanelValue1, stackpanelCondition1);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion CmbbxColumnName_SelectionChanged

        #region CmbbxCondition_SelectionChanged
        private void CmbbxCondition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Changes that leave no selected item are ignored.
                if ((sender as ComboBox).SelectedItem != null)
                {
                    if ((sender as ComboBox).Parent == stackpanelCondition)
                    {
                        // Condition boxes in stackpanelCondition are matched with the left panels;
                        // any other parent is taken as the right side.
                        LoadConditionCombboox(sender, stackpanelColumnName, stackpanelCondition, stackpanelValue);
                    }
                    else
                    {
                        LoadConditionCombboox(sender, stackpanelColumnName1, stackpanelCondition1, stackpanelValue1);
                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion CmbbxCondition_SelectionChanged

        #endregion

        #region BtnAdvancedSort_Click
        /// <summary>
        /// To open AdvancedSort Window
        /// </summary>
        private void BtnAdvancedSort_Click(object sender, RoutedEventArgs e)
        {
            bool boolResult = false;
            try
            {
                // Needs rows in the current grid and no open wndAdvancedSort window.
                if (CommonFunctions.objDataGridCurrent.Items.Count > 0)
                {
                    boolResult = CommonFunctions.ShowSingleWindow("wndAdvancedSort");
                    if (!boolResult)
                    {
                        objAdvancedSort = new AdvancedSort();
                        objAdvancedSort.Topmost = true;
                        objAdvancedSort._GridviewColumnCollection = objCurrentGridview.Columns;
                        // The child window calls GetNormalSortData or GetAdvancedSortData back;
                        // both sort the current grid's view on the client, unlike header clicks,
                        // which sort on the server.
                        objAdvancedSort.objPassNormalSort = new AdvancedSort.PassNormalSort(GetNormalSortData);

                        objAdvancedSort.objPassAdvancedSort = new AdvancedSort.PassAdvancedSort(GetAdvancedSortData);
                        CommonFunctions.ShowWindow(objAdvancedSort);
                    }
                }
            }

            catch (InvalidOperationException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion BtnAdvancedSort_Click

        #region BtnGroup_Click
        /// <summary>
        /// To open Group Window
        /// </summary>
        private void BtnGroup_Click(object sender, RoutedEventArgs e)
        {
            bool boolResult = false;
            DataSet objDataSetUserSetting = null;
            try
            {
                if (CommonFunctions.objDataGridCurrent.Items.Count > 0)
                {
                    clsServerSettings objServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                    objDataSetUserSetting = CommonFunctions.objDatasetUserSettings;

                    // Needs user settings and a SUCCESS status from the last service call;
                    // otherwise the last messages are shown.
                    if (stringStatus == "SUCCESS" && objDataSetUserSetting != null)
                    {
                        boolResult = CommonFunctions.ShowSingleWindow("wndAdvancedGroup");
                        if (!boolResult)
                        {
                            // For the location grid the group window gets the Level1 user-settings
                            // table; for the product grid it is built without one.
                            if (objDataSetUserSetting != null && CommonFunctions.objDataGridCurrent == datagridLevel2)
                            {
                                objGroup = new Group(objDataSetUserSetting.Tables[this.Tag.ToString() + "Level1"]);
                            }
                            else
                            {
                                objGroup = new Group();
                            }

                            objGroup.Topmost = true;
                            // The table comes from the selected row, so a row must be selected;
                            // with none the cast gives null and the exception is shown.
                            objGroup._objDataTable = ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table;
                            objGroup._GridViewColumnCollection = objCurrentGridview.Columns;
                            CommonFunctions.ShowWindow(objGroup);
                        }
                    }
                    else
                    {
                        CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }
            }

            catch (InvalidOperationException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                objDataSetUserSetting = null;


            }
        }
        #endregion BtnGroup_Click

        #region BtnFieldChooser_Click
        /// <summary>
        /// To Open FieldChooser Window
        /// </summary>
        private void BtnFieldChooser_Click(object sender, RoutedEventArgs e)
        {
            bool boolResult = false;
            try
            {
                if (CommonFunctions.objDataGridCurrent.Items.Count > 0)
                {
                    boolResult = CommonFunctions.ShowSingleWindow("wndFieldChooser");
                    if (!boolResult)
                    {
                        objFieldChooser = new FieldChoosers();
                        objFieldChooser._objGridviewColumnCollection = objCurrentGridview.Columns;
                        objFieldChooser.objPassFieldChooser = new FieldChoosers.delPassFieldChooser(LoadFieldChooser);
                        // Initial check states come from DefaultColumns, where a column of width 0
                        // is marked 1.
                        objFieldChooser._stringFieldCollection = DefaultColumns();
                        objFieldChooser.Topmost = true;
                        CommonFunctions.ShowWindow(objFieldChooser);
                    }
                }
            }

            catch (InvalidOperationException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                // On other failures the chooser window is closed before the exception is shown.
                objFieldChooser.Close();
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion BtnFieldChooser_Click

        #region MnuItem Click
        /// <summary>
        /// To Invoke the respective Functions when User Click the Menu
        /// </summary>
        /// <param name="sender">Instance of the Menu</param>
        /// <param name="e">Instance of Event</param>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Runs the action for the clicked menu item, chosen by its name.
                TriggerContextMenuEvents((sender as MenuItem).Name.ToString());
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion MnuItem Click

        #region ContextMenu KeyDown
        /// <summary>
        /// To Invoke the respective Functions when User Press the Key
        /// </summary>
        /// <param name="sender">Instance of the Menu</param>
        /// <param name="e">Instance of Event</param>
        private void ContextMenu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter or Space on a menu item acts like a click.
                if (e.Key == Key.Return || e.Key == Key.Space)
                {
                    TriggerContextMenuEvents((sender as MenuItem).Name.ToString());
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion ContextMenu KeyDown

        #region GridViewColumnHeaderClickedHandler
        private void GridViewColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
        {
            try
            {
                objInventoryFeatures.SortByHeader((System.Windows.Controls.DataGrid)sender, sender, e);

            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }

        }
        #endregion GridViewColumnHeaderClickedHandler

        #region User Defined Methods

        #region Method

        #region LoadData
        /// <summary>
        /// To Retrive data from Backend and populate to Datagrid
        /// </summary>
        private void LoadData()
        {
            // Always restarts at the first window, so any filter change begins on page 1.
            intRecordFrom = 1;
            intRecordTo = intMaxRow;
            stringResult = new string[7];

            try
            {
                #region Load Data to Datagrid

                this.Cursor = Cursors.Wait;

                // Rebuilds the fixed-filter clauses into stringExpression.
                SearchCondition();

                // Combines the advanced fragment with the fixed clauses: a non-empty fragment X is
                // wrapped as AND (X) and the fixed clauses are appended, so X plus product id P1
                // gives AND (X)AND (UPPER(V1.BEI_ID) LIKE Upper('P1%')). The StartsWith test
                // recognises a fragment that an earlier load has already wrapped.
                if ((CommonFunctions.stringSrchExpression != null && !CommonFunctions.stringSrchExpression.StartsWith("AND (")) || stringExpression != null)
                {
                    if (CommonFunctions.stringSrchExpression != "" || stringExpression != "")
                    {
                        CommonFunctions.stringSrchExpression = ((CommonFunctions.stringSrchExpression != "" && CommonFunctions.stringSrchExpression != null) ? "AND (" + CommonFunctions.stringSrchExpression + ")" : "") + ((stringExpression != "") ? stringExpression : "");
                    }
                }
                // Asks for the record window with the warehouse filter stripped of %, the combined
                // expression and the current ORDER BY; the total record count, status and messages
                // come back through out parameters.
                objDataSetProducts = objProductInventory.RetrieveProductInventoryR1V20(
                                    "",
                                    txtWarehouse.Text.ToString().Replace("%", ""),
                                    CommonFunctions.stringSrchExpression,
                                    stringProductOrderBy, intRecordFrom, intRecordTo,
                                    out intTotalRecord, out stringStatus,
                                    out stringResult);


                if (stringStatus == "SUCCESS")
                {
                    // The product rows arrive in a table named t2 and are renamed t1; a result
                    // without t2 throws and the exception is shown.
                    objDataSetProducts.Tables["t2"].TableName = "t1";
                    if (objDataSetProducts.Tables["t1"] != null)
                    {
                        // Adds client-only columns: DML_INDICATOR, TRANS_STATUS with default UF,
                        // and, when the service did not send them, the expression columns
                        // TRANS_STATUS_FLAGS, always true, and SELECTION_UIFLAG, always false.
                        objDataSetProducts.Tables["t1"].Columns.Add("DML_INDICATOR", Type.GetType("System.String"));
                        objDataSetProducts.Tables["t1"].Columns.Add("TRANS_STATUS", System.Type.GetType("System.String"));
                        objDataSetProducts.Tables["t1"].Columns["TRANS_STATUS"].DefaultValue = "UF";

                        if (!objDataSetProducts.Tables["t1"].Columns.Contains("TRANS_STATUS_FLAGS"))
                        {
                            objDataSetProducts.Tables["t1"].Columns.Add("TRANS_STATUS_FLAGS", Type.GetType("System.Boolean"), "true");
                        }

                        if (!objDataSetProducts.Tables["t1"].Columns.Contains("SELECTION_UIFLAG"))
                        {
                            objDataSetProducts.Tables["t1"].Columns.Add("SELECTION_UIFLAG", Type.GetType("System.Boolean"), "false");
                        }
                        // The table becomes objDataTable for the search builder and is bound to
                        // the product grid.
                        objDataTable = objDataSetProducts.Tables["t1"];
                        datagridLevel1.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);
                        // PageSettings needs the total that just came back.
                        PageSettings();

                        // No products clears the location grid; otherwise the selected product's
                        // locations are fetched.
                        if (objDataSetProducts.Tables["t1"].Rows.Count == 0)
                        {
                            datagridLevel2.ItemsSource = CollectionViewSource.GetDefaultView(null);
                        }
                        else
                        {
                            if (datagridLevel1.SelectedItem is DataRowView)
                            {
                                ListLocations((datagridLevel1.SelectedItem as DataRowView).Row["BEI_ID"].ToString(),
                                    (datagridLevel1.SelectedItem as DataRowView).Row["BEIQT_ID"].ToString(),
                                    (datagridLevel1.SelectedItem as DataRowView).Row["COLOR_ID"].ToString());
                            }


                        }
                    }
                }
                else
                {
                    // On failure the grid keeps its previous rows and the messages are shown.
                    CommonFunctions.ShowErrorMessage(stringResult);
                }




                // The cursor goes back to the arrow on both the success and the message path.
                this.Cursor = Cursors.Arrow;

                #endregion
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);

            }
            finally
            {
                stringResult = null;
            }
        }

        /// <summary>
        /// To Retrive data from Backend and populate to Datagrid
        /// </summary>
        /// <param name="intRecordFrom">Beginning rownumber</param>
        /// <param name="intRecordTo">Ending Rownumber</param>
        private void LoadData(int intRecordFrom, int intRecordTo)
        {
            // Same fetch as LoadData() for the window given, which the callers have already stored
            // in the fields.
            stringResult = new string[7];

            // This local hides the stringExpression field, so the shared fragment from the last
            // full load, which already holds the fixed-filter clauses, is sent as it is; fixed
            // filters typed since then apply after the next search. A fragment not yet wrapped is
            // still wrapped as AND (...).
            string stringExpression = null;
            try
            {
                #region Load Data to Datagrid

                this.Cursor = Cursors.Wait;

                // Still refreshes the stringExpression field, which the next full load uses.
                SearchCondition();

                if ((CommonFunctions.stringSrchExpression != null && !CommonFunctions.stringSrchExpression.StartsWith("AND (")) || stringExpression != null)
                {
                    if (CommonFunctions.stringSrchExpression != "" || stringExpression != "")
                    {
                        CommonFunctions.stringSrchExpression = ((CommonFunctions.stringSrchExpression != "" && CommonFunctions.stringSrchExpression != null) ? "AND (" + CommonFunctions.stringSrchExpression + ")" : "") + ((stringExpression != "") ? stringExpression : "");
                    }
                }
                objDataSetProducts = objProductInventory.RetrieveProductInventoryR1V20(
                                    "",
                                    txtWarehouse.Text.ToString().Replace("%", ""),
                                    CommonFunctions.stringSrchExpression,
                                    stringProductOrderBy,
                                    intRecordFrom, intRecordTo,
                                    out intTotalRecord,
                                    out stringStatus, out stringResult);


                if (stringStatus == "SUCCESS")
                {
                    // Renames and extends the result in the same way as LoadData().
                    objDataSetProducts.Tables["t2"].TableName = "t1";
                    if (objDataSetProducts.Tables["t1"] != null)
                    {
                        objDataSetProducts.Tables["t1"].Columns.Add("DML_INDICATOR", Type.GetType("System.String"));
                        objDataSetProducts.Tables["t1"].Columns.Add("TRANS_STATUS", System.Type.GetType("System.String"));
                        objDataSetProducts.Tables["t1"].Columns["TRANS_STATUS"].DefaultValue = "UF";

                        if (!objDataSetProducts.Tables["t1"].Columns.Contains("TRANS_STATUS_FLAGS"))
                        {
                            objDataSetProducts.Tables["t1"].Columns.Add("TRANS_STATUS_FLAGS", Type.GetType("System.Boolean"), "true");
                        }

                        if (!objDataSetProducts.Tables["t1"].Columns.Contains("SELECTION_UIFLAG"))
                        {
                            objDataSetProducts.Tables["t1"].Columns.Add("SELECTION_UIFLAG", Type.GetType("System.Boolean"), "false");
                        }
                        objDataTable = objDataSetProducts.Tables["t1"];
                        datagridLevel1.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);
                        PageSettings();

                        if (objDataSetProducts.Tables["t1"].Rows.Count == 0)
                        {
                            datagridLevel2.ItemsSource = CollectionViewSource.GetDefaultView(null);
                        }
                        else
                        {
                            if (datagridLevel1.SelectedItem is DataRowView)
                            {
                                ListLocations((datagridLevel1.SelectedItem as DataRowView).Row["BEI_ID"].ToString(),
                                    (datagridLevel1.SelectedItem as DataRowView).Row["BEIQT_ID"].ToString(),
                                    (datagridLevel1.SelectedItem as DataRowView).Row["COLOR_ID"].ToString());
                            }


                        }
                    }
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }




                this.Cursor = Cursors.Arrow;

                #endregion
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);

            }
            finally
            {
                stringResult = null;
            }
        }
        #endregion LoadData
        /// <summary>
        /// To Retrieve data for Location
        /// </summary>
        /// <param name="stringProductId">product</param>
        /// <param name="stringStockCode">stockCode</param>
        /// <param name="StringcolorID">color</param>
        private void ListLocations(string stringProductId, string stringStockCode, string StringcolorID)
        {



            stringResult = new string[7];
            string stringExpressions = null;

            try
            {
                this.Cursor = Cursors.Wait;

                string productionDateQuery = "";

                // Location filter from txtLocation, used when it holds more than %. The text, with
                // quotes doubled, is itself the LIKE pattern, so wildcards typed by the user stay
                // in effect and none is appended: A% gives AND (Upper(BELOC_ID) LIKE Upper('A%')).
                string query3 = ((txtLocation.Text.ToString().Replace("%", "").Length > 0)
                    ? ("AND (Upper(BELOC_ID) LIKE Upper('" + txtLocation.Text.Trim().Replace("'", "''") + "'))")
                    : ("")) ?? "";

                // The stock code and the colour of the product row are matched with LIKE without
                // an added %, so only equal values match unless they contain wildcards; empty
                // values add no clause.
                string stockCodeQuery = (stringStockCode.Length > 0
                    ? ("AND ( Upper(V.BEIQT_ID) LIKE Upper('" + stringStockCode.Replace("'", "''") + "'))")
                    : (""));

                // The warehouse clause is added when the text holds more than %, and it uses the
                // text as typed, % included.
                string warehouseQuery = (txtWarehouse.Text.ToString().Replace("%", "").Length > 0
                    ? ("AND ( Upper(BEDC_ID) LIKE Upper('" + txtWarehouse.Text.ToString().Replace("'", "''") + "'))")
                    : (""));

                string colorQuery = (StringcolorID.Length > 0
                  ? ("AND ( Upper(V.COLOR_ID) LIKE Upper('" + StringcolorID.Replace("'", "''") + "'))")
                  : (""));

                // Every part starts with AND, so the parts are joined directly.
                stringExpressions = productionDateQuery + query3 + stockCodeQuery + warehouseQuery + colorQuery;


                // Queries the product's locations for the fixed first location window; this
                // overwrites stringStatus and stringResult, which later checks read.
                objDataSetLocations = objProductInventory.SearchListR1V20(stringProductId, stringExpressions, stringLocationOrderBy, intRecordFrom1, intRecordTo1, out intTotalRecord1, out stringStatus, out stringResult);


                if (stringStatus == "SUCCESS")
                {
                    // Location rows arrive as t1 and are renamed t2 before use.
                    objDataSetLocations.Tables["t1"].TableName = "t2";
                    if (objDataSetLocations != null && objDataSetLocations.Tables["t2"] != null)
                    {
                        objDataSetLocations.Tables["t2"].Columns.Add("DML_INDICATOR", System.Type.GetType("System.String"));
                        // Adds a BEI_ID column that the loop below fills with the product id;
                        // ExportExcell reads it from the selected location row.
                        objDataSetLocations.Tables["t2"].Columns.Add("BEI_ID", System.Type.GetType("System.String"));
                        objDataSetLocations.Tables["t2"].Columns.Add("TRANS_STATUS", System.Type.GetType("System.String"));
                        objDataSetLocations.Tables["t2"].Columns["TRANS_STATUS"].DefaultValue = "UF";

                        if (!objDataSetLocations.Tables["t2"].Columns.Contains("TRANS_STATUS_FLAGS"))
                        {
                            objDataSetLocations.Tables["t2"].Columns.Add("TRANS_STATUS_FLAGS", System.Type.GetType("System.Boolean"), "true");
                        }

                        if (!objDataSetLocations.Tables["t2"].Columns.Contains("SELECTION_UIFLAG"))
                        {
                            objDataSetLocations.Tables["t2"].Columns.Add("SELECTION_UIFLAG", System.Type.GetType("System.Boolean"), "false");
                        }
                        // Changes are accepted before the loop, so setting BEI_ID leaves every
                        // location row in the Modified state.
                        objDataSetLocations.AcceptChanges();

                        datagridLevel2.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetLocations.Tables["t2"]);
                        objDataSetLocations.AcceptChanges();
                        foreach (DataRow item in objDataSetLocations.Tables["t2"].Rows)
                        {
                            item["BEI_ID"] = stringProductId;
                        }
                    }

                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
            finally
            {
                stringResult = null;
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// To Sort ParticularColumn by getting normal sort data
        /// </summary>
        private void GetNormalSortData()
        {
            ICollectionView objdefaultView = null;
            ListSortDirection objDir;
            SortDescription[] sortDesc;
            string[] sortSelectedItems;
            string stringSortOrder = null;
            int intCount = 0;

            try
            {
                // Reads one overall direction, 0 for ascending and any other value for descending,
                // and the chosen columns from the sort window, then sorts the current grid's view
                // by them in order. Columns A and B with 1 give A descending, then B descending.
                stringSortOrder = objAdvancedSort.GetAdvancedSortOrder();
                int intcount = objAdvancedSort.Count();
                // Works on the default view of the current grid's source, so only the loaded rows
                // are reordered.
                objdefaultView = CollectionViewSource.GetDefaultView(CommonFunctions.objDataGridCurrent.ItemsSource);
                sortSelectedItems = new string[intcount];
                // With no columns chosen the existing sort stays and the view is only refreshed.
                if (intcount != 0)
                {
                    objdefaultView.SortDescriptions.Clear();

                    if (stringSortOrder == "0")
                    {
                        objDir = ListSortDirection.Ascending;
                        sortSelectedItems = objAdvancedSort.GetSortSelectedItems();
                        sortDesc = new SortDescription[intcount];
                        for (intCount = 0; intCount < intcount; intCount++)
                        {
                            sortDesc[intCount] = new SortDescription(sortSelectedItems[intCount], objDir);
                            objdefaultView.SortDescriptions.Add(sortDesc[intCount]);
                        }
                    }
                    else
                    {
                        objDir = ListSortDirection.Descending;
                        sortSelectedItems = objAdvancedSort.GetSortSelectedItems();
                        sortDesc = new SortDescription[intcount];
                        for (intCount = 0; intCount < intcount; intCount++)
                        {
                            sortDesc[intCount] = new SortDescription(sortSelectedItems[intCount], objDir);
                            objdefaultView.SortDescriptions.Add(sortDesc[intCount]);
                        }
                    }
                }
                objdefaultView.Refresh();
            }

            catch (ArgumentNullException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (InvalidEnumArgumentException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (ArgumentException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                objdefaultView = null;
                stringSortOrder = null;
            }
        }
        /// <summary>
        /// To Sort ParticularColumn by getting Advanced sort data
        /// </summary>
        private void GetAdvancedSortData()
        {
            ICollectionView objdefaultView = null;
            ListSortDirection objDir;
            string level1, level2, level3, level4;
            level1 = null; level2 = null; level3 = null; level4 = null;
            string Col1SortOrder, Col2SortOrder, Col3SortOrder, Col4SortOrder;
            Col1SortOrder = null; Col2SortOrder = null; Col3SortOrder = null; Col4SortOrder = null;
            // Level orders are 0 for ascending and 1 for descending; any other value skips that
            // level.
            string stringSortOrder = objAdvancedSort.GetAdvancedSortOrder();
            int intCount = 0;
            try
            {
                int intcount = objAdvancedSort.Count();

                objdefaultView = CollectionViewSource.GetDefaultView(CommonFunctions.objDataGridCurrent.ItemsSource);

                // Up to four levels come first, in order; an empty level name adds nothing.
                level1 = objAdvancedSort.GetSortLevel1();
                level2 = objAdvancedSort.GetSortLevel2();
                level3 = objAdvancedSort.GetSortLevel3();
                level4 = objAdvancedSort.GetSortLevel4();
                Col1SortOrder = objAdvancedSort.GetSortOrder1();
                Col2SortOrder = objAdvancedSort.GetSortOrder2();
                Col3SortOrder = objAdvancedSort.GetSortOrder3();
                Col4SortOrder = objAdvancedSort.GetSortOrder4();
                objdefaultView.SortDescriptions.Clear();
                // Level 1 naming a column C with order 1 adds C descending; levels 2 to 4 follow
                // in the same way.
                if (level1 != "")
                {
                    if (Col1SortOrder == "0")
                    {
                        objDir = ListSortDirection.Ascending;
                        SortDescription sortAsc = new SortDescription(level1, objDir);
                        objdefaultView.SortDescriptions.Add(sortAsc);
                    }
                    else if (Col1SortOrder == "1")
                    {
                        objDir = ListSortDirection.Descending;
                        SortDescription sortDesc = new SortDescription(level1, objDir);
                        objdefaultView.SortDescriptions.Add(sortDesc);
                    }
                }
                if (level2 != "")
                {
                    if (Col2SortOrder == "0")
                    {
                        objDir = ListSortDirection.Ascending;
                        SortDescription sortAsc = new SortDescription(level2, objDir);
                        objdefaultView.SortDescriptions.Add(sortAsc);
                    }
                    else if (Col2SortOrder == "1")
                    {
                        objDir = ListSortDirection.Descending;
                        SortDescription sortDesc = new SortDescription(level2, objDir);
                        objdefaultView.SortDescriptions.Add(sortDesc);
                    }
                }
                if (level3 != "")
                {
                    if (Col3SortOrder == "0")
                    {
                        objDir = ListSortDirection.Ascending;
                        SortDescription sortAsc = new SortDescription(level3, objDir);
                        objdefaultView.SortDescriptions.Add(sortAsc);
                    }
                    else if (Col3SortOrder == "1")
                    {
                        objDir = ListSortDirection.Descending;
                        SortDescription sortDesc = new SortDescription(level3, objDir);
                        objdefaultView.SortDescriptions.Add(sortDesc);
                    }
                }
                if (level4 != "")
                {
                    if (Col4SortOrder == "0")
                    {
                        objDir = ListSortDirection.Ascending;
                        SortDescription sortAsc = new SortDescription(level4, objDir);
                        objdefaultView.SortDescriptions.Add(sortAsc);
                    }
                    else if (Col4SortOrder == "1")
                    {
                        objDir = ListSortDirection.Descending;
                        SortDescription sortDesc = new SortDescription(level4, objDir);
                        objdefaultView.SortDescriptions.Add(sortDesc);
                    }
                }

                // The columns chosen in the list are added after the levels, all in the overall
                // direction; an overall order other than 0 or 1 adds none of them.
                if (intcount != 0)
                {
                    string[] sortSelectedItems = new string[intcount];

                    if (stringSortOrder == "0")
                    {
                        objDir = ListSortDirection.Ascending;
                        sortSelectedItems = objAdvancedSort.GetSortSelectedItems();
                        SortDescription[] sortDesc = new SortDescription[intcount];
                        for (intCount = 0; intCount < intcount; intCount++)
                        {
                            sortDesc[intCount] = new SortDescription(sortSelectedItems[intCount], objDir);
                            objdefaultView.SortDescriptions.Add(sortDesc[intCount]);
                        }
                    }
                    else if (stringSortOrder == "1")
                    {
                        objDir = ListSortDirection.Descending;
                        sortSelectedItems = objAdvancedSort.GetSortSelectedItems();
                        SortDescription[] sortDesc = new SortDescription[intcount];
                        for (intCount = 0; intCount < intcount; intCount++)
                        {
                            sortDesc[intCount] = new SortDescription(sortSelectedItems[intCount], objDir);
                            objdefaultView.SortDescriptions.Add(sortDesc[intCount]);
                        }
                    }
                }
                objdefaultView.Refresh();
            }

            catch (ArgumentNullException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (InvalidEnumArgumentException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (ArgumentException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                objdefaultView = null;
                level1 = null; level2 = null; level3 = null; level4 = null;
                Col1SortOrder = null; Col2SortOrder = null; Col3SortOrder = null; Col4SortOrder = null;
                stringSortOrder = null;
            }
        }

        /// <summary>
        /// To Load Selected ColumnNames in FieldChooser Window
        /// </summary>
        private void LoadFieldChooser()
        {
            GsGridViewColumn objColumn = null;
            DataSet objDataSetUserSetting = null;
            int intCount = 0;
            string[,] checkboxState = null;
            string stringDataTableName = null;
            try
            {
                // User settings hold one table per grid, named by this window's Tag plus Level1 or
                // Level2.
                stringDataTableName = this.Tag.ToString() + "Level1";

                clsServerSettings objServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                objDataSetUserSetting = CommonFunctions.objDatasetUserSettings;

                // Needs settings and a SUCCESS status from the last service call; otherwise the
                // last messages are shown.
                if (stringStatus == "SUCCESS" && objDataSetUserSetting != null)
                {
                    if (intSearchLevel == 1)
                    {
                        stringDataTableName = this.Tag.ToString() + "Level2";
                    }
                    // The sized array is replaced by the chooser's own array of [column name,
                    // state] pairs, which is read row by row against the settings table.
                    checkboxState = new string[objDataSetUserSetting.Tables[stringDataTableName].Rows.Count, 2];
                    checkboxState = objFieldChooser.CheckValue();

                    for (intCount = 0; intCount < objDataSetUserSetting.Tables[stringDataTableName].Rows.Count; intCount++)
                    {
                        objColumn = null;
                        // Finds the grid column whose GsColumnName equals the name in this pair.
                        foreach (GsGridViewColumn _objColumn in objCurrentGridview.Columns)
                        {
                            if (_objColumn.GsColumnName == checkboxState[intCount, 0].ToString())
                            {
                                objColumn = _objColumn;
                                break;
                            }
                        }
                        // Hidden columns are stored with a negative width: checked (1) turns a
                        // width of 120 into -120, and unchecked (0) turns a stored -120 back into
                        // 120, leaving positive widths as they are.
                        if (checkboxState[intCount, 1] == "1")
                        {
                            objDataSetUserSetting.Tables[stringDataTableName].Select("ColumnName ='" + objColumn.GsColumnName + "'")[0]["ColumnWidth"] =
                                "-" + objColumn.Width;
                        }
                        else if (checkboxState[intCount, 1] == "0")
                        {
                            double doubleWidth = Convert.ToDouble(objDataSetUserSetting.Tables[stringDataTableName].Select("ColumnName ='" + objColumn.GsColumnName + "'")[0]["ColumnWidth"]);
                            if (doubleWidth < 0)
                            {
                                objDataSetUserSetting.Tables[stringDataTableName].Select("ColumnName ='" + objColumn.GsColumnName + "'")[0]["ColumnWidth"]
                                    = -1 * doubleWidth;
                            }
                        }

                    }
                    // Afterwards every column is removed from the current grid view.
                    objCurrentGridview.Columns.Clear();
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
            finally
            {
                objColumn = null;
                objDataSetUserSetting = null;
                stringDataTableName = null;
                checkboxState = null;
            }

        }
        /// <summary>
        /// Default ColumnNames
        /// </summary>
        /// <returns>Column headers with their hidden state</returns>
        private string[,] DefaultColumns()
        {
            int intcount;
            int intCount = 0;
            string[,] objCheckBoxStatus = null;
            string strTemp;

            try
            {
                // Returns one [header, state] pair per column: 1 for a column whose width is 0,
                // otherwise 0. Widths 100, 0 and 80 give states 0, 1 and 0.
                intcount = objCurrentGridview.Columns.Count;
                objCheckBoxStatus = new string[intcount, 2];

                for (intCount = 0; intCount < intcount; intCount++)
                {
                    if (objCurrentGridview.Columns[intCount].Width != 0)
                    {
                        strTemp = objCurrentGridview.Columns[intCount].Header.ToString();

                        objCheckBoxStatus[intCount, 0] = strTemp;
                        objCheckBoxStatus[intCount, 1] = "0";
                    }
                    else
                    {
                        strTemp = objCurrentGridview.Columns[intCount].Header.ToString();

                        objCheckBoxStatus[intCount, 0] = strTemp;
                        objCheckBoxStatus[intCount, 1] = "1";
                    }
                }
                return objCheckBoxStatus;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                return null;
            }
            finally
            {
                // The return value was taken before this runs, so setting the local to null does
                // not change what the caller gets.
                objCheckBoxStatus = null;

            }
        }

        /// <summary>
        /// To Trigger the respective event for the menu callback
        /// </summary>
        /// <param name="stringName">name of the menu</param>
        private void TriggerContextMenuEvents(string stringName)
        {
            try
            {
                // Every 1 is removed from the name, so a second item such as mnuitemSearch1 runs
                // the same action as mnuitemSearch.
                switch (stringName.Replace("1", ""))
                {
                    case "mnuitemAdvancedSort":
                        BtnAdvancedSort_Click(null, null);
                        break;
                    case "mnuitemFieldChooser":
                        BtnFieldChooser_Click(null, null);
                        break;
                    case "Export to Excel":
                        if (CommonFunctions.objDataGridCurrent.Items.Count > 0)
                        {
                        }
                        break;
                    case "mnuitemGroup":
                        BtnGroup_Click(null, null);
                        break;
                    case "mnuitemSearch":
                        BtnSearch_Click(null, null);
                        break;
                    // The detail view gets the current grid's columns, the table of the selected
                    // row and its index, so a row must be selected.
                    case "mnuitemDetailView":
                        bool boolResult = false;
                        try
                        {
                            if (CommonFunctions.objDataGridCurrent.Items.Count > 0)
                            {
                                boolResult = CommonFunctions.ShowSingleWindow("wndDetailView");
                                if (!boolResult)
                                {
                                    objDetailView = new DetailView();
                                    objDetailView._objGridViewColumnCollection = objCurrentGridview.Columns;
                                    objDetailView.objDataTable = ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table;
                                    objDetailView.intSelectedIndex = CommonFunctions.objDataGridCurrent.SelectedIndex;

                                    CommonFunctions.ShowWindow(objDetailView);
                                }
                            }
                        }

                        catch (InvalidOperationException exception)
                        {
                            CommonFunctions.ShowException(exception);
                            exception = null;
                        }
                        catch (Exception exception)
                        {
                            CommonFunctions.ShowException(exception);
                            exception = null;
                        }
                        break;
                }

            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion Method

        #region Control Events/Methods
        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            try
            {
                // Enables a command according to the toolbar named toolbarCommon inside the
                // template of the toolbar content control.
                e.CanExecute = CommonFunctions.CanExecute((RoutedCommand)e.Command, (ContentControlToolBar.Template.FindName("toolbarCommon", ContentControlToolBar)) as ToolBar);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }
        #endregion Control Events/Methods

        #region Common

        #region SaveUserSettings
        /// <summary>
        /// To Store the Selected values in Config File and xml File
        /// </summary>
        private void SaveUserSettings()
        {
            try
            {
                CommonFunctions.UserSettings();
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }

        #endregion
        #region PageSettings
        /// <summary>
        /// To Change the caption in Page
        /// </summary>
        private void PageSettings()
        {
            int intToRecord;
            int intFromRecord;

            try
            {
                // Page count: with page size 50, 120 records give 2 + 1 = 3 pages and 100 records
                // give exactly 2; a total of up to one page counts as one page.
                if (intTotalRecord <= intMaxRow)
                {
                    intToRecord = 1;
                }
                else
                {
                    intToRecord = (intTotalRecord / intMaxRow) + ((intTotalRecord % intMaxRow) == 0 ? 0 : 1);
                }

                // Current page from the first record of the window: 101 gives 2 + 1 = 3 and 51
                // gives 1 + 1 = 2, so the box shows 3/3 or 2/3 for 120 records.
                if (intRecordFrom <= intMaxRow)
                {
                    intFromRecord = 1;
                }
                else
                {
                    intFromRecord = (intRecordFrom / intMaxRow) + ((intRecordFrom % intMaxRow) == 0 ? 0 : 1);
                }

                txtPageNo.Text = intFromRecord.ToString() + "/" + intToRecord.ToString();

                // First and Previous start disabled and are enabled below only when not on page 1.
                btnFirst.IsEnabled = false;
                btnPrevious.IsEnabled = false;

                // A single page hides the navigation panel; otherwise Next and Last are disabled
                // on the last page.
                if (intToRecord == 1)
                {
                    stkpanelNavigation.Visibility = Visibility.Hidden;
                }
                else
                {
                    stkpanelNavigation.Visibility = Visibility.Visible;
                    if (intFromRecord == intToRecord)
                    {
                        btnNext.IsEnabled = false;
                        btnLast.IsEnabled = false;
                    }
                    else
                    {
                        btnNext.IsEnabled = true;
                        btnLast.IsEnabled = true;
                    }

                    if (intFromRecord == 1)
                    {
                        btnFirst.IsEnabled = false;
                        btnPrevious.IsEnabled = false;
                    }
                    else
                    {
                        btnFirst.IsEnabled = true;
                        btnPrevious.IsEnabled = true;
                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);

                exception = null;
            }

        }
        #endregion PageSettings

        #region LoadConditionCombboox

        /// <summary>
        /// Adapts the value control of a search row to the chosen operator and the column's data
        /// type, replacing it in place in the value panel.
        /// </summary>
        private void LoadConditionCombboox(object sender, StackPanel objStackPanelColumnName, StackPanel objStackpanelCondition,
            StackPanel objStackpanelValue)
        {
            ComboBox objComboBox = (sender as ComboBox);
            ComboBox objLoadComboBox = null;
            GsDatePicker objGsDateTimePicker = null;
            GsTextBox objGsTextBox = null;
            DateTimeFormatInfo objDateTimeFormatInfo;
            string stringComboBoxItemName = "";
            try
            {
                // The condition box's position in its panel is the row index; the column and value
                // controls sit at the same index.
                int intPosition = objStackpanelCondition.Children.IndexOf(objComboBox);
                if ((objStackPanelColumnName.Children[intPosition] as ComboBox).SelectedItem != null)
                {
                    // The item Name holds the column's sort member path. When the product table
                    // has that column, its .NET type name, such as String, Decimal or DateTime,
                    // becomes stringDataType; otherwise stringDataType keeps the value from the
                    // last call.
                    stringComboBoxItemName = ((objStackPanelColumnName.Children[intPosition] as ComboBox).SelectedItem as ComboBoxItem).Name;
                    if (objDataTable.Columns.Contains(stringComboBoxItemName))
                    {
                        stringDataType = objDataTable.Columns[stringComboBoxItemName].DataType.Name;
                    }
                }


                // The is operator gets a value list of null and not null instead of free text;
                // CreateAdvSearchExpression writes the chosen item bare, giving for example COLUMN
                // is null.
                if (objComboBox.SelectedItem.ToString() == "is" && !(objStackpanelValue.Children[intPosition] is ComboBox))
                {
                    objLoadComboBox = new ComboBox();
                    objLoadComboBox.Width = 133;
                    objLoadComboBox.Height = 21;
                    objLoadComboBox.Name = "objValue" + intGblCount;
                    objLoadComboBox.Style = (Style)FindResource("GSComboBoxStyle");
                    // TabIndex follows the condition box so tabbing reaches the value next.
                    objLoadComboBox.TabIndex = objComboBox.TabIndex + 1;
                    objLoadComboBox.BorderBrush = Brushes.Black;
                    objLoadComboBox.BorderThickness = new Thickness(.75);
                    objLoadComboBox.Margin = new Thickness(1);
                    objLoadComboBox.Items.Add("null");
                    objLoadComboBox.Items.Add("not null");
                    objLoadComboBox.SelectedIndex = 0;
                    objStackpanelValue.Children.RemoveAt(intPosition);
                    objStackpanelValue.Children.Insert(intPosition, objLoadComboBox);
                }

                else if (!(objStackpanelValue.Children[intPosition] is GsTextBox) && stringDataType != "DateTime")
                {
                    // Any other operator on a non-date column gets a text box back, for example
                    // after leaving is; an existing text box is kept with its text.
                    objGsTextBox = new GsTextBox();
                    objGsTextBox.Width = 133;
                    objGsTextBox.Height = 21;
                    objGsTextBox.Name = "objValue" + intGblCount;
                    objGsTextBox.MaxLength = 128;
                    objGsTextBox.Text = "";
                    objGsTextBox.Style = (Style)FindResource("GSTextBoxStyle");
                    objGsTextBox.TabIndex = objComboBox.TabIndex + 1;
                    objGsTextBox.BorderBrush = Brushes.Black;
                    objGsTextBox.BorderThickness = new Thickness(.6);
                    objGsTextBox.Margin = new Thickness(1);
                    objGsTextBox.GsFieldName = "Value";
                    objGsTextBox.AllowDrop = false;
                    objGsTextBox.VerticalContentAlignment = VerticalAlignment.Center;

                    // Strings and decimals get the matching validation type; other types keep the
                    // text box default.
                    if (stringDataType == "String") objGsTextBox.GsDataType = GsTextBox.ValidationTypes.String;
                    else if (stringDataType == "Decimal" || stringDataType == "Double")
                        objGsTextBox.GsDataType = GsTextBox.ValidationTypes.Decimal;

                    objGsTextBox.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                    objGsTextBox.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                    objGsTextBox.KeyDown += new KeyEventHandler(Common_KeyDown);

                    objStackpanelValue.Children.RemoveAt(intPosition);
                    objStackpanelValue.Children.Insert(intPosition, objGsTextBox);

                }

                else if (stringDataType == "DateTime")
                {
                    // Date columns get a fresh date picker set to today, replacing whatever the
                    // slot held.
                    objGsDateTimePicker = new GsDatePicker();
                    objGsDateTimePicker.Width = 133;
                    objGsDateTimePicker.Height = 21;
                    objGsDateTimePicker.Name = "objValue" + intGblCount;
                    objGsDateTimePicker.Style = (Style)FindResource("GsDatePickerStyle");
                    objGsDateTimePicker.TabIndex = objComboBox.TabIndex + 1;
                    objGsDateTimePicker.BorderBrush = Brushes.Black;
                    objGsDateTimePicker.AllowDrop = false;
                    objGsDateTimePicker.BorderThickness = new Thickness(.75);
                    objGsDateTimePicker.Margin = new Thickness(1);
                    CommonFunctions.DateTimeFormatInformation(out objDateTimeFormatInfo);
                    objGsDateTimePicker.Value = Convert.ToDateTime(DateTime.Today, objDateTimeFormatInfo);
                    objGsDateTimePicker.GsFieldName = "Value";
                    objGsDateTimePicker.CanEdit = true;
                    objGsDateTimePicker.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                    objGsDateTimePicker.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);

                    objStackpanelValue.Children.RemoveAt(intPosition);
                    objStackpanelValue.Children.Insert(intPosition, objGsDateTimePicker);

                }
            }
            catch (ResourceReferenceKeyNotFoundException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (ArgumentNullException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (InvalidOperationException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (InvalidCastException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                objComboBox = null;
                objLoadComboBox = null;
                objGsTextBox = null;
                objGsDateTimePicker = null;
            }
        }
        #endregion LoadConditionCombboox

        #region SetDataType
        /// <summary>
        /// Adapts a search row when its column changes: reads the column's type from the user
        /// settings, adjusts the condition list and lets DynamicDatePicker swap the value control.
        /// </summary>
        private void SetDataType(object sender, StackPanel objStkpnlColumnName, StackPanel objStkpnlValue, StackPanel objStkpnlCondition)
        {
            int index;
            GsTextBox objGsTextBox = null;
            ComboBox objLoadComboBox = null;

            try
            {

                // Finds the row by the column box's position; a box not in this panel gives -1 and
                // nothing happens.
                index = objStkpnlColumnName.Children.IndexOf((ComboBox)sender);

                if (index >= 0)
                {
                    // Finds the grid column whose header matches the chosen item's text, ignoring
                    // case.
                    foreach (DataGridColumn objColumn in datagridLevel1.Columns)
                    {
                        if (objColumn.Header != null && (sender as ComboBox).SelectedItem != null &&
                            objColumn.Header.ToString().ToUpper() == ((sender as ComboBox).SelectedItem as ComboBoxItem).Content.ToString().ToUpper())
                        {

                            // Stops when the value slot holds none of the three value control
                            // types.
                            if (!(objStkpnlValue.Children[index] is GsTextBox) && !(objStkpnlValue.Children[index] is GsDatePicker) && !(objStkpnlValue.Children[index] is ComboBox))
                            {
                                break;
                            }

                            objLoadComboBox = (objStkpnlCondition.Children[index] as ComboBox);

                            if (objStkpnlValue.Children[index] is GsTextBox)
                            {
                                objGsTextBox = (objStkpnlValue.Children[index] as GsTextBox);
                                // A text box is emptied on every column change.
                                objGsTextBox.Text = "";
                            }

                            // The data type comes from the Level1 user-settings table, not from
                            // the product table.
                            DataTable objDataTableUserSettings = CommonFunctions.objDatasetUserSettings.Tables[this.Tag.ToString() + "Level1"];

                            objDataTableUserSettings.DefaultView.Sort = "ListViewPosition";
                            foreach (DataRow objDR1 in objDataTableUserSettings.Rows)
                            {
                                // A settings row applies when the table has no Visibility column,
                                // in which case every row applies in turn and the last one wins,
                                // or when the row is visible and names this grid column.
                                if (!objDR1.Table.Columns.Contains("Visibility") || (objDR1["Visibility"].ToString() == "Y" &&
                                    objColumn.SortMemberPath.ToString() == objDR1["ColumnName"].ToString()))
                                {
                                    // DECIMAL maps to Decimal, STRING on a column whose name
                                    // contains DATE maps to DateTime, and every other entry maps
                                    // to String.
                                    if (objDR1["DataType"].ToString().ToUpper() == "DECIMAL")
                                        stringDataType = "Decimal";
                                    else if (objDR1["DataType"].ToString().ToUpper() == "STRING"
                                        && objDR1["ColumnName"].ToString().Contains("DATE"))
                                    {
                                        stringDataType = "DateTime";
                                    }
                                    else
                                    {
                                        stringDataType = "String";
                                    }

                                    switch (stringDataType)
                                    {
                                        case "String":
                                            if (objGsTextBox != null) objGsTextBox.GsDataType = GsTextBox.ValidationTypes.String;
                                            // The condition list holds eight items with LIKE and
                                            // seven without: strings get LIKE back at position 6,
                                            // while numbers and dates lose it and fall back to the
                                            // first item.
                                            if (objLoadComboBox.Items.Count == 7)
                                            {
                                                objLoadComboBox.Items.Insert(6, "LIKE");
                                            }
                                            DynamicDatePicker(objLoadComboBox, objStkpnlValue, index, "String");
                                            break;
                                        case "Decimal":
                                            if (objGsTextBox != null) objGsTextBox.GsDataType = GsTextBox.ValidationTypes.Decimal;
                                            if (objLoadComboBox.Items.Count == 8)
                                            {
                                                objLoadComboBox.Items.Remove("LIKE");
                                                objLoadComboBox.SelectedIndex = 0;
                                            }
                                            DynamicDatePicker(objLoadComboBox, objStkpnlValue, index, "Decimal");
                                            break;
                                        case "Double":
                                            if (objGsTextBox != null) objGsTextBox.GsDataType = GsTextBox.ValidationTypes.Decimal;
                                            if (objLoadComboBox.Items.Count == 8)
                                            {
                                                objLoadComboBox.Items.Remove("LIKE");
                                                objLoadComboBox.SelectedIndex = 0;
                                            }
                                            DynamicDatePicker(objLoadComboBox, objStkpnlValue, index, "Double");
                                            break;
                                        case "DateTime":
                                            if (objLoadComboBox.Items.Count == 8)
                                            {
                                                objLoadComboBox.Items.Remove("LIKE");
                                                objLoadComboBox.SelectedIndex = 0;
                                            }
                                            // A null type tells DynamicDatePicker to show a date
                                            // picker.
                                            DynamicDatePicker(objLoadComboBox, objStkpnlValue, index, null);
                                            break;
                                    }
                                }
                            }
                            // Only the first matching grid column is used.
                            break;
                        }
                    }
                }
            }
            catch (InvalidOperationException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (ArgumentOutOfRangeException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (ArgumentException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                objGsTextBox = null;
                objLoadComboBox = null;
            }
        }

        #endregion SetDataType

        #region Common_KeyDow
        /// <summary>
        /// Enter in a value box runs the search.
        /// </summary>
        private void Common_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Searches when the last validation passed, or else when a fresh check of the
                // recorded value control passes.
                if (e.Key == Key.Return && (boolValidation || ShortCutValidation()))
                {
                    BtnSearch_Click(btnSearch, null);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion

        #region DynamicDatePicker
        /// <summary>
        /// Swaps the value control at a row index for a date picker or a text box according to the
        /// type, or updates an existing text box.
        /// </summary>
        private void DynamicDatePicker(ComboBox objComboBox, StackPanel objStkpnlValue, int intChildIndex, string stringDataType)
        {
            GsDatePicker objGsDatePicker = null;
            GsTextBox objGsTextBox = null;

            try
            {

                // A null type asks for a date picker, unless the slot already holds one or the
                // null/not-null list of the is operator.
                if (stringDataType == null)
                {

                    if (!(objStkpnlValue.Children[intChildIndex] is GsDatePicker) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                    {
                        objGsDatePicker = new GsDatePicker();
                        objGsDatePicker.Width = 133;
                        objGsDatePicker.Height = 21;
                        objGsDatePicker.Name = "objValue" + intGblCount;
                        objGsDatePicker.Style = (Style)FindResource("GsDatePickerStyle");
                        objGsDatePicker.TabIndex = objComboBox.TabIndex + 1;
                        objGsDatePicker.BorderBrush = Brushes.Black;
                        objGsDatePicker.BorderThickness = new Thickness(.75);
                        objGsDatePicker.Margin = new Thickness(1);
                        objGsDatePicker.CanEdit = true;
                        objGsDatePicker.GsFieldName = "Value";
                        objGsDatePicker.AllowDrop = false;
                        DateTimeFormatInfo objDateTimeFormatInfo;
                        CommonFunctions.DateTimeFormatInformation(out objDateTimeFormatInfo);
                        objGsDatePicker.Value = Convert.ToDateTime(DateTime.Today, objDateTimeFormatInfo);
                        objGsDatePicker.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                        objGsDatePicker.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);

                        objStkpnlValue.Children.RemoveAt(intChildIndex);
                        objStkpnlValue.Children.Insert(intChildIndex, objGsDatePicker);
                    }
                }
                else if (!(objStkpnlValue.Children[intChildIndex] is GsTextBox) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                {
                    // Any other type replaces a date picker, but not the is list, with an empty
                    // text box.
                    objGsTextBox = new GsTextBox();
                    objGsTextBox.Width = 133;
                    objGsTextBox.Height = 21;
                    objGsTextBox.Name = "objValue" + intGblCount;
                    objGsTextBox.MaxLength = 128;
                    objGsTextBox.Text = "";
                    objGsTextBox.Style = (Style)FindResource("GSTextBoxStyle");
                    objGsTextBox.TabIndex = objComboBox.TabIndex + 1;
                    objGsTextBox.BorderBrush = Brushes.Black;
                    objGsTextBox.BorderThickness = new Thickness(.6);
                    objGsTextBox.Margin = new Thickness(1);
                    objGsTextBox.GsFieldName = "Value";
                    objGsTextBox.AllowDrop = false;
                    objGsTextBox.VerticalContentAlignment = VerticalAlignment.Center;

                    if (stringDataType == "String") objGsTextBox.GsDataType = GsTextBox.ValidationTypes.String;
                    else if (stringDataType == "Decimal" || stringDataType == "Double")
                        objGsTextBox.GsDataType = GsTextBox.ValidationTypes.Decimal;

                    objGsTextBox.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                    objGsTextBox.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                    objGsTextBox.KeyDown += new KeyEventHandler(Common_KeyDown);
                    objStkpnlValue.Children.RemoveAt(intChildIndex);
                    objStkpnlValue.Children.Insert(intChildIndex, objGsTextBox);
                }
                else if (objStkpnlValue.Children[intChildIndex] is GsTextBox)
                {
                    // An existing text box is kept and only its validation type is updated.
                    objGsTextBox = (objStkpnlValue.Children[intChildIndex] as GsTextBox);
                    objGsTextBox.GsFieldName = "Value";
                    if (stringDataType == "String") objGsTextBox.GsDataType = GsTextBox.ValidationTypes.String;
                    else if (stringDataType == "Decimal" || stringDataType == "Double")
                        objGsTextBox.GsDataType = GsTextBox.ValidationTypes.Decimal;
                }
            }
            catch (ResourceReferenceKeyNotFoundException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (ArgumentNullException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (InvalidOperationException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (InvalidCastException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                objGsDatePicker = null;
                objGsTextBox = null;
            }
        }
        #endregion DynamicDatePicker

        #region Validations
        /// <summary>
        /// Validates the last focused search value control before a search, add or delete.
        /// </summary>
        private bool ShortCutValidation()
        {
            clsValidationManager objValidationManager = null;
            try
            {
                // This local hides the boolValidation field, which stays unchanged here.
                bool boolValidation = true;
                objValidationManager = new clsValidationManager();
                // Checks the recorded text box first, and the recorded date picker only when there
                // is no text box or it passed; no recorded control counts as valid, and an
                // exception counts as invalid.
                if (objTextBox != null && !objValidationManager.Validator(objTextBox, true))
                {
                    boolValidation = false;
                }
                else if (objDatePicker != null && !objValidationManager.Validator(objDatePicker, true))
                {
                    boolValidation = false;
                }
                return boolValidation;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
                return false;
            }
            finally
            {
                objValidationManager = null;
            }
        }

        #endregion Validations

        #region Loadcontent
        /// <summary>
        /// Fills the operator and column lists of the fixed search rows.
        /// </summary>
        private void LoadContent(ComboBox[] objCmbbxCondition, ComboBox[] objCmbbxColumnName)
        {
            try
            {
                // Both fixed condition lists get eight operators with LIKE first and selected.
                foreach (ComboBox item in objCmbbxCondition)
                {
                    item.Items.Add("LIKE");
                    item.Items.Add("=");
                    item.Items.Add("<>");
                    item.Items.Add(">");
                    item.Items.Add("<");
                    item.Items.Add(">=");
                    item.Items.Add("<=");
                    item.Items.Add("is");
                    item.SelectedIndex = 0;
                }

                foreach (ComboBox item2 in objCmbbxColumnName)
                {
                    foreach (DataGridColumn objColumn in datagridLevel1.Columns)
                    {
                        // Same column exclusions as BtnAdd_Click: DOCUMENT_ATTACHED,
                        // TRANSIT_BALANCE_QTY and IN_QTY.
                        if (objColumn.SortMemberPath != null && (objColumn.SortMemberPath != "DOCUMENT_ATTACHED") && (objColumn.SortMemberPath != "TRANSIT_BALANCE_QTY"
                          && (objColumn.SortMemberPath != "IN_QTY")) && objColumn.Header != null)
                        {
                            objComboBoxItem = new ComboBoxItem();
                            objComboBoxItem.Name = objColumn.SortMemberPath;
                            objComboBoxItem.Content = objColumn.Header.ToString();
                            item2.Items.Add(objComboBoxItem);
                        }
                    }
                    // Sorts the shown items alphabetically by header, so index 0 below selects the
                    // first column in that order.
                    item2.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription("Content",
                        System.ComponentModel.ListSortDirection.Ascending));

                    if (item2.Items.Count > 0)
                    {
                        item2.SelectedIndex = 0;
                    }
                }
            }
            catch (InvalidOperationException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (InvalidEnumArgumentException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (ArgumentNullException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (ArgumentException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion Loadcontent

        #region CreateAdvSearchExpression
        /// <summary>
        /// Builds the advanced-search where-fragment from every visible search row.
        /// </summary>
        public void CreateAdvSearchExpression()
        {
            FrameworkElement objFrameworkElement = null;
            DateTimeFormatInfo objDateTimeFormatInfo = new DateTimeFormatInfo();
            string stringValueType = "";
            string stringColValue = "";
            string stringColumnName = null;
            string stringConValue = null;
            string stringConditionValue = null;
            string stringAndOrCondition = null;
            string stringAdvExp = "";
            string stringColValueType = "";
            int intRowCount = 0;
            int loop = 0;

            try
            {
                // Counts the left and right rows; when only the two fixed rows exist and the right
                // one is hidden, just the first row is read.
                intRowCount = stackpanelColumnName.Children.Count + stackpanelColumnName1.Children.Count;
                if (intRowCount == 2 && grdNewStyleRight.Visibility != Visibility.Visible)
                    intRowCount = 1;

                // Reads rows in visual order, alternating sides: even steps take left row step /
                // 2, odd steps right row (step − 1) / 2. Three rows are read as left 0, right 0,
                // left 1.
                for (loop = 0; loop < intRowCount; loop++)
                {
                    if (loop % 2 == 0)
                    {
                        stringColValue = (stackpanelColumnName.Children[loop / 2] as ComboBox).Text;
                        stringValueType = (stackpanelCondition.Children[loop / 2] as ComboBox).Text;
                        stringColValueType = (stackpanelCondition.Children[loop / 2] as ComboBox).Text;
                        objFrameworkElement = (FrameworkElement)(stackpanelValue.Children[loop / 2]);
                        // The AND/OR box at the same index joins this row to the next one:
                        // stackpanelAndOr for left rows, stackpanelAndOr1 for right rows.
                        if (stackpanelAndOr.Children.Count > loop / 2)
                            stringAndOrCondition = (stackpanelAndOr.Children[loop / 2] as ComboBox).SelectedItem.ToString();
                    }
                    else
                    {
                        stringColValue = (stackpanelColumnName1.Children[(loop - 1) / 2] as ComboBox).Text;
                        stringValueType = (stackpanelCondition1.Children[(loop - 1) / 2] as ComboBox).Text;
                        stringColValueType = (stackpanelCondition1.Children[(loop - 1) / 2] as ComboBox).Text;
                        objFrameworkElement = (FrameworkElement)(stackpanelValue1.Children[(loop - 1) / 2]);
                        if (stackpanelAndOr1.Children.Count > (loop - 1) / 2)
                            stringAndOrCondition = (stackpanelAndOr1.Children[(loop - 1) / 2] as ComboBox).SelectedItem.ToString();
                    }



                    #region Column Name
                    // Finds the grid column by its header text, ignoring case, and builds the
                    // column name sent to the server.
                    foreach (DataGridColumn objColumn in datagridLevel1.Columns)
                    {
                        if (objColumn.Header != null && objColumn.Header.ToString().ToUpper() == stringColValue.ToUpper())
                        {
                            if (objDataTable != null)
                            {
                                // With Level1 user settings, a tag1 entry for the column decides
                                // the qualifier: its part before / is used whole when it holds a
                                // dot, otherwise it is put in front of the sort member path, so a
                                // tag1 of abc gives ABC. followed by the path.
                                if (objDataTable.Columns.Contains(objColumn.SortMemberPath) && CommonFunctions.objDatasetUserSettings != null
                                 && CommonFunctions.objDatasetUserSettings.Tables.Contains(this.Tag.ToString() + "Level1"))
                                {
                                    DataRow[] objDataRow1 = CommonFunctions.objDatasetUserSettings.Tables[this.Tag.ToString() + "Level1"].Select(
                                        "ColumnName ='" + objColumn.SortMemberPath.ToString() + "' AND tag1 <> ''");

                                    if (objDataRow1.Length > 0)
                                    {
                                        string[] UITag1Array = objDataRow1[0]["tag1"].ToString().Split('/');

                                        if (UITag1Array[0].ToString().Contains("."))// Commondtable Identification..
                                        {
                                            stringColumnName = UITag1Array[0].ToString().ToUpper(); //[0] is table name for common table both/ either alias and tablename
                                        }
                                        else
                                        {
                                            stringColumnName = UITag1Array[0].ToString().ToUpper() + "." + objColumn.SortMemberPath.ToString(); //[0] is table name for common table both/ either alias and tablename
                                        }
                                    }

                                    else
                                    {
                                        // Retriving the reference table Name
                                        objDataRow1 = CommonFunctions.objDatasetUserSettings.Tables[this.Tag.ToString() + "Level1"].Select("tag1 LIKE '%/%'");

                                        // Without a tag1 for the column, the first settings row
                                        // whose tag1 contains / gives its second part, used in the
                                        // same way; with no such row the bare sort member path is
                                        // used.
                                        if (objDataRow1.Length > 0)
                                        {
                                            string[] UITag1Array = objDataRow1[0]["tag1"].ToString().Split('/');

                                            if (UITag1Array[1].ToString().Contains(".")) // Full name tabel name example test.abdcDD
                                            {
                                                stringColumnName = UITag1Array[1].ToString().ToUpper();
                                            }
                                            else
                                            {
                                                stringColumnName = UITag1Array[1].ToString().ToUpper() + "." + objColumn.SortMemberPath.ToString();
                                            }
                                        }

                                        else
                                        {
                                            stringColumnName = objColumn.SortMemberPath.ToString(); //top found main table hence no need to check
                                        }

                                    }

                                }
                            }
                            else
                            {
                                // Without a product table, the column is wrapped in To_Date or
                                // Upper according to the last settings row, since every row is
                                // checked in turn.
                                DataTable objDataTableUserSettings = CommonFunctions.objDatasetUserSettings.Tables[this.Tag.ToString() + "Level1"];

                                foreach (DataRow DR in objDataTableUserSettings.Rows)
                                {
                                    if (DR["DataType"].ToString().ToUpper() == "STRING"
                                        && DR["ColumnName"].ToString().Contains("DATE"))
                                    {
                                        stringColumnName = "To_Date(" + objColumn.SortMemberPath.ToString() + ")";
                                    }
                                    else
                                    {
                                        stringColumnName = "Upper(" + objColumn.SortMemberPath.ToString() + ")";
                                    }

                                }
                            }
                            break;
                        }
                    }
                    #endregion

                    // Turns the value control into SQL text: a text box gives Upper('text') with
                    // quotes doubled, the is list gives null or not null, and a date picker gives
                    // To_Date with the date in dd-MMM-yy from an invariant format, or Upper('')
                    // when empty.
                    if (objFrameworkElement is TextBox)
                    {
                        stringConValue = "Upper('" + (objFrameworkElement as TextBox).Text.Trim().Replace("'", "''") + "')";
                    }
                    else if (objFrameworkElement is ComboBox)
                    {
                        stringConValue = (objFrameworkElement as ComboBox).SelectedItem.ToString();
                    }
                    else if (objFrameworkElement is GsDatePicker)
                    {
                        if ((objFrameworkElement as GsDatePicker).Value.HasValue)
                        {
                            stringConValue = "To_Date('" + (objFrameworkElement as GsDatePicker).Value.Value.ToString("dd-MMM-yy", (objDateTimeFormatInfo)) + "')";
                        }
                        else
                        {
                            stringConValue = "Upper('')";
                        }
                    }

                    // LIKE makes a prefix pattern by opening the closing quote: Upper('ab')
                    // becomes Upper('ab%'), while a value that already contains % keeps its
                    // pattern; an empty value stays Upper('').
                    if (stringColValueType == "LIKE")
                    {
                        if (stringConValue == "Upper('')")
                        {
                            stringConditionValue = " " + stringConValue;
                        }
                        else if (!stringConValue.Contains("To_Char"))
                        {
                            if (stringConValue.Contains("%"))
                            {
                                stringConditionValue = " " + stringConValue.Remove(stringConValue.Length - 2, 2) + "')";
                            }
                            else
                            {
                                stringConditionValue = " " + stringConValue.Remove(stringConValue.Length - 2, 2) + "%')";
                            }
                        }
                        else
                        {
                            stringConditionValue = " " + stringConValue;
                        }
                    }
                    else if (stringColValueType == "is")
                    {
                        // For is the value is written bare with spaces around it, giving for
                        // example is not null.
                        stringConditionValue = " " + stringConValue + " ";
                    }
                    else
                    {
                        if ((stringConValue == ""))
                        {
                            stringConditionValue = " null ";
                        }
                        else
                        {
                            stringConditionValue = " " + stringConValue;
                        }
                    }
                    // Rows whose value is empty once Upper(' and ') are removed are left out, so
                    // blank value boxes do not filter.
                    if (stringConditionValue.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                    {
                        // Appends column, operator and value, plus the AND/OR choice unless this
                        // is the last row. Two rows give for example A LIKE Upper('ab%') OR B =
                        // Upper('5').
                        stringAdvExp = stringAdvExp + " " + stringColumnName + " " + stringValueType + stringConditionValue +
                            (loop == intRowCount - 1 ? "" : (" " + stringAndOrCondition));
                    }
                    stringConditionValue = "";
                }
                // A trailing AND or OR remains when the rows after it were left out as empty, and
                // is cut off here.
                if (stringAdvExp.EndsWith("AND"))
                {
                    stringAdvExp = stringAdvExp.Remove(stringAdvExp.Length - 3);
                }

                if (stringAdvExp.EndsWith("OR"))
                {
                    stringAdvExp = stringAdvExp.Remove(stringAdvExp.Length - 2);

                }
                // The result goes into the shared expression that LoadData wraps in AND (...).
                CommonFunctions.stringSrchExpression = stringAdvExp;
            }
            catch (ArgumentOutOfRangeException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (ArgumentNullException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (ArgumentException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (InvalidOperationException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                objFrameworkElement = null;
                stringColumnName = null;
                stringValueType = null;
                stringConValue = null;
                stringConditionValue = null;
                stringAndOrCondition = null;
                stringAdvExp = null;
                stringColValue = null;
                stringColValueType = null;
                objDateTimeFormatInfo = null;
            }
        }
        #endregion CreateAdvSearchExpression

        #region SearchCondition
        /// <summary>
        /// Builds the clauses of the fixed filter boxes into stringExpression.
        /// </summary>
        private void SearchCondition()
        {
            try
            {
                // Each fixed filter box holding more than % adds a prefix LIKE clause on its
                // column, with quotes doubled and % appended: brand ab gives AND
                // (Upper(ITE.BRAND_ID) LIKE Upper('ab%')). Clauses are joined with no separator
                // because each begins with AND.
                stringExpression = (txtProductID.Text.ToString().Replace("%", "").Length > 0
                ? "AND (UPPER(V1.BEI_ID) LIKE Upper('" + txtProductID.Text.Trim().Replace("'", "''") + "%'))"
                : "");

                stringExpression += (txtProductName.Text.ToString().Replace("%", "").Length > 0
                    ? "AND (UPPER(ITE.NAME) LIKE Upper('" + txtProductName.Text.Trim().Replace("'", "''") + "%'))"
                    : "");

                stringExpression += (txtProductType.Text.ToString().Replace("%", "").Length > 0
                    ? "AND (UPPER(ITE.BEPDTT_ID) LIKE Upper('" + txtProductType.Text.Trim().Replace("'", "''") + "%'))"
                    : "");

                stringExpression += (txtBrand.Text.ToString().Replace("%", "").Length > 0
                    ? "AND (Upper(ITE.BRAND_ID) LIKE Upper('" + txtBrand.Text.Trim().Replace("'", "''") + "%'))"
                    : "");

                stringExpression += (txtModelNo.Text.ToString().Replace("%", "").Length > 0
                    ? "AND (Upper(ITE.MODEL_NO) LIKE Upper('" + txtModelNo.Text.Trim().Replace("'", "''") + "%'))"
                    : "");

                stringExpression += (txtPrdSubCategory.Text.ToString().Replace("%", "").Length > 0
                    ? "AND (Upper(ITE.CATEGORY_5) LIKE Upper('" + txtPrdSubCategory.Text.Trim().Replace("'", "''") + "%'))"
                    : "");

                stringExpression += (txtProductSubSubCat.Text.ToString().Replace("%", "").Length > 0
                    ? "AND (Upper(ITE.CATEGORY_6) LIKE Upper('" + txtProductSubSubCat.Text.Trim().Replace("'", "''") + "%'))"
                    : "");

                stringExpression += (txtColorID.Text.ToString().Replace("%", "").Length > 0
                    ? "AND (Upper(V1.COLOR_ID) LIKE Upper('" + txtColorID.Text.Trim().Replace("'", "''") + "%'))"
                    : "");
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }
        #endregion SearchCondition

        #region Getting AliasName
        /// <summary>
        /// Maps a sorted column to the name sent in ORDER BY.
        /// </summary>
        private string GetAliasName(DataGridSortingEventArgs e)
        {
            DataRow[] objDataRow = null;
            try
            {
                // The settings table is this window's Tag plus the current grid's name without
                // datagrid, so datagridLevel1 uses the Level1 table.
                if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(Tag.ToString() + CommonFunctions.objDataGridCurrent.Name.Replace("datagrid", "")))
                {
                    objDataRow = CommonFunctions.objDatasetUserSettings.Tables[Tag.ToString() +
                        CommonFunctions.objDataGridCurrent.Name.Replace("datagrid", "")].Select("ColumnName ='" + e.Column.SortMemberPath.ToString()
                        + "' AND tag1 <> ''");
                    // A tag1 entry for the column is sent as the ORDER BY name; otherwise, and on
                    // any error, the sort member path is used.
                    if (objDataRow.Length > 0)
                        return objDataRow[0]["tag1"].ToString();
                    else
                        return e.Column.SortMemberPath.ToString();
                }
                else
                    return e.Column.SortMemberPath.ToString();
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
                return e.Column.SortMemberPath.ToString();
            }
            finally
            {
                objDataRow = null;

            }
        }
        #endregion

        #region ExporttoExcell
        /// <summary>
        /// Exports the enquiry to an Excel file through the WMS data service and opens it.
        /// </summary>
        private void ExportExcell()
        {
            WMSDataModification objWMSDataModification = null;
            string stringPath = null;
            string stringGetKeyProductId = null;
            try
            {
                // OverrideCursor shows the wait cursor over every element until it is set back to
                // null, which the finally block also does after an error.
                System.Windows.Input.Mouse.OverrideCursor = Cursors.Wait;
                objWMSDataModification = new WMSDataModification(CommonFunctions.ServiceSettings(Tag.ToString()));

                // The key product comes from the selected location row's BEI_ID, filled by
                // ListLocations; with no row selected it stays null.
                if (datagridLevel2.SelectedItem != null && datagridLevel2.SelectedItem is DataRowView)
                {
                    stringGetKeyProductId = (datagridLevel2.SelectedItem as DataRowView).Row["BEI_ID"].ToString();
                }

                // The service writes the export for the key product and the warehouse filter under
                // the shared search expression and returns a path, which is opened with the window
                // title plus .xls as the file name.
                stringPath = objWMSDataModification.ExportEnquiryDataToExcelR1V9(new string[] { stringGetKeyProductId, txtWarehouse.Text.Replace("%", "") }, CommonFunctions.stringSrchExpression, null,
                    lblTitle.Content.ToString(), out stringStatus, out stringResult);
                if (stringStatus != "SUCCESS")
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
                else
                {
                    CommonFunctions.OpenExportedFile(stringPath, lblTitle.Content.ToString() + ".xls");
                }

                System.Windows.Input.Mouse.OverrideCursor = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
            finally
            {
                objWMSDataModification = null;
                System.Windows.Input.Mouse.OverrideCursor = null;
            }
        }
        #endregion ExporttoExcell

        #region Navigation

        #region ButtonNavigation from list of values
        /// <summary>
        /// To Navigation method 
        /// </summary>
        /// <param name="stringName">Method name</param>
        private void ButtonNavigation(string stringName)
        {
            try
            {

                CommonFunctions.boolTracking = true;    //to differentiate from toolbar tracking

                // Back-order and allocation callbacks lead to sales orders, on-order callbacks to
                // purchase orders; other names do nothing.
                if (stringName == "BackOrderEnquiries" || stringName == "AllocationInventories")
                {
                    ComponentNavigation("btnSalesOrders");  //OutBound
                }
                else if (stringName == "OnOrderEnquiries")
                {
                    ComponentNavigation("btnPurchaseOrders");   //Inbound
                }


            }
            catch (InvalidOperationException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// Two-argument callback; only the SysReservedInventory name is acted on.
        /// </summary>
        private void ButtonNavigation(string stringName, string stringType)
        {
            try
            {

                CommonFunctions.boolTracking = true;    //to differentiate from toolbar tracking

                // System-reserved callbacks choose the target by type: CONVERSION, TRANSFER or
                // PICKING; other types do nothing.
                if (stringName == "SysReservedInventory")
                {
                    if (stringType == "CONVERSION")
                    {
                        ComponentNavigation("btnStockConversion");
                    }
                    else if (stringType == "TRANSFER")
                    {
                        ComponentNavigation("btnStockTransfer");
                    }
                    else if (stringType == "PICKING")
                    {
                        ComponentNavigation("btnPicking");
                    }
                }


            }
            catch (InvalidOperationException exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }


        #region ComponentNavigation
        /// <summary>
        /// Opens another screen by component name and closes this one.
        /// </summary>
        private void ComponentNavigation(string stringComponentName)
        {
            clsNavigation objComponentNavigation = null;
            try
            {
                objComponentNavigation = new clsNavigation();

                // Opens the target screen from this window, then closes it, which runs
                // Window_Closing and ends this screen.
                objComponentNavigation.FormNavigations(stringComponentName, this);
                this.Close();
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                objComponentNavigation = null;
            }
        }
        #endregion ComponentNavigation
        #endregion

        #endregion
        #endregion

        #endregion
        #endregion
    }
}
