/*
 * Shows a window for picking rows from a list-of-values table held in the shared
 * CommonFunctions.objDatasetLOV data set, and lets the user stack extra search conditions at
 * runtime. Each constructor works out a table key from the passed name and builds a Column='value'
 * filter. It makes sure a table under that key exists, then runs SearchLOV and AddGridviewColumn
 * on it and applies a localized title. On load the window stores itself in CommonFunctions.objAPW,
 * applies the shared font, fills the combo boxes and seeds the value box with "%". After that,
 * BtnAdd_Click adds AND/OR condition rows, alternating between two sets of stack panels. The
 * counters intTemp, intGblCount and intIndex carry state from click to click and must stay in step
 * with the controls already added.
 */
namespace Evtaren.G8CLS.ValidatationLibrary
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Controls;

    using System.Windows.Markup;
    using System.Windows.Data;
    using Evtaren.UserControls;
    using Evtaren.G8CLS.Proxy.ListOfValues;
    using System.Data.SqlClient;
    using Evtaren.G8CLS.ClientLibrary;

    /// <summary>
    /// Common user control to show the record's in the form of list of values.
    /// </summary>
    public partial class AlternativeProductSelectionWindow : Window
    {
        #region Private Variables

        public PassDataRow delPassDataRow;
        private DataSet objDataSetToSelect;
        private DataTable objDataTableToSend;
        private DataTable objDataTableGridView;
        private DataTable objDataTableGridView2;
        private DataTable objDataTableGridView3;
        private DataSet objDataSetClone;
        private DataSet objDataSetRemove;
        private DataRow[] objDataRows;
        private DataRow[] objDataRowRemoveCollection;
        private GsTextBox objTextBox;
        private GsDateTimePicker objDatePicker;
        private ComboBoxItem objComboBoxItem;
        /// <summary>
        /// Table key with spaces and the application part removed. It is used to index
        /// CommonFunctions.objDatasetLOV and to look up the "wnd" plus key title column.
        /// Window_Closed sets it to null.
        /// </summary>
        private string stringDBTableName;
        /// <summary>
        /// Filter text of the form Column='value' with every single quote in the value doubled. It
        /// is empty when an empty column value was passed, and Window_Closed sets it to null.
        /// </summary>
        private string stringExpressionFilter;
        private string stringOrderBy;
        /// <summary>
        /// When set, each new condition row first tries this text as the column box's Text. If the
        /// box then shows an empty selection, the row falls back to matching stringColNameToselect
        /// against each ComboBoxItem.Name. When null, index 0 is selected instead.
        /// </summary>
        private string stringNameToselect;
        private string stringColNameToselect;
        private string stringDataType;
        private string stringColumn_Name;
        /// <summary>
        /// IDs handed in by the caller as already selected. Only the second constructor also fills
        /// stringAlreadySelected1.
        /// </summary>
        private string stringAlreadySelected;
        private string stringAlreadySelected1;
        private string stringPageCurrent;
        private static string stringStatus;
        private static string stringExpression;
        private static string[] stringResult;
        private bool boolSelect;
        private bool boolMouseDownSelection;
        private bool boolMouseDownSelected;
        private bool boolQtyKeyin;
        private int intTotalRecord;
        /// <summary>
        /// Number of condition rows accepted by BtnAdd_Click. It is raised before the capacity
        /// check and lowered again when the maximum is reached, so a refused click leaves it
        /// unchanged. Its value decides which panels receive the next row.
        /// </summary>
        private int intTemp;
        /// <summary>
        /// Name of the column that identifies a row for the given table. Only the first constructor
        /// sets it; the second leaves it null.
        /// </summary>
        private string stringUnicID;
        private DataSet objDatasetSelected;
        private string stringOrderCustomer;
        private string stringSOProduct;
        private string stringSOColorID;
        private DataTable objDataTableItems;
        private DataTable objDataTableItemsRemoved;

        #endregion

        /// <summary>
        /// Write-only. Setting it after construction replaces whatever Title the constructor chose,
        /// including a localized one.
        /// </summary>
        public string _stringName  //settings the title
        {
            set { Title = value; }
        }

        /// <summary>
        /// Write-only. It stores the value in stringOrderCustomer and leaves Title unchanged.
        /// </summary>
        public string _stringCustomer //settings the title
        {
            set { stringOrderCustomer = value; }
        }

        #region Private Data
        private string stringUserSettingTableName = "";
        private string stringOrderByColumn = "";
        private bool boolValidation = true;
        private bool boolQtyUpdated = true;
        private int intRecordFrom = 1;
        /// <summary>
        /// Starts at 1 and rises by one for each accepted row. Together with the checks in
        /// BtnAdd_Click, at most nine rows can be added. With a four-item column list, rows are
        /// added only while it is 1, 2 or 3, so three rows in all.
        /// </summary>
        private int intGblCount = 1;
        /// <summary>
        /// Next TabIndex handed to dynamically created controls, starting at 8. Each added row
        /// takes three values, or four once the right-hand grid is visible.
        /// </summary>
        private int intIndex = 8;
        /// <summary>
        /// Both page bounds read the same SelectionWindowRowCount setting. Convert.ToInt32 turns a
        /// missing (null) setting into 0. A non-numeric value throws while fields initialize, which
        /// happens before the constructor's try block.
        /// </summary>
        private int intMaxRow = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
        private int intRecordTo = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
        private string stringColumnTOSearch = "MUL_SELECT";
       
        #endregion

        /// <summary>
        /// Constructor to initialize pass  datatable, Column name , Column value 
        /// </summary>
        /// <param name="strinTableName">Table Name</param>
        /// <param name="stringColumnName">Column Name</param>
        /// <param name="stringColumnValue">Column Value</param>
        public AlternativeProductSelectionWindow(string strinTableName, string stringColumnName, string stringColumnValue, string stringAlreadySelectedIDs, string StrgPageCurrent)
        {
            // Holds a newly created table only until it is added to the shared data set; the
            // finally block sets it to null.
            DataTable objDataTable;

            try
            {           
                // The branches are tested in order. TransferProducts gets LOV_UNIQUE_ID only when
                // the application name starts with one of the three listed prefixes; otherwise it
                // falls through to the "ID" branch. Any name not listed gets ROWID. A null table
                // name throws here, before InitializeComponent, and the catch only reports it.
                if (strinTableName.ToString() == "TransferProducts" && (CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V15") || CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V16") || CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V19")))
                {
                    stringUnicID = "LOV_UNIQUE_ID";
                }
                else if (strinTableName.ToString() == "Userpdt" || strinTableName.ToString() == "Products" || strinTableName.ToString() == "UserProducts" || strinTableName.ToString() == "TransferProducts")
                {
                    stringUnicID = "ID";
                }
                else if (strinTableName.ToString() == "WarehouseRefItems")
                {
                    stringUnicID = "TRANS_ID_3";
                }
                else if (strinTableName.ToString() == "GRNProduct")
                {
                    stringUnicID = "REFERENCE_4";
                }
                else if (strinTableName.ToString() == "LoadingTruckJobs")
                {
                    stringUnicID = "PIL_PILID_ID";
                }
                else if (strinTableName.ToString() == "PickingItemLists" || strinTableName.ToString() == "SalesOrderItems" || strinTableName.ToString() == "DOProducts" || strinTableName.ToString() == "Supplier Products" || strinTableName.ToString() == "Price Book Products" || strinTableName.ToString() == "SOProducts" || strinTableName.ToString() == "POSItems")
                {
                    stringUnicID = "MUL_SELECT";
                }
                else
                {
                    stringUnicID = "ROWID";
                }
                
                // Must run before LayoutRoot is used further down in this constructor.
                InitializeComponent();
                

                // The raw passed name is the title unless a localized title replaces it below.
                Title = strinTableName;
                stringAlreadySelected = stringAlreadySelectedIDs;
                stringPageCurrent = StrgPageCurrent;
               

                // Spaces go first, so "Supplier Products" becomes "SupplierProducts" before any
                // further removal.
                stringDBTableName = strinTableName.Replace(" ", "");    
               
                
                // Remove the app name from LOV table name
                // Bcoz LOV datatable contains only table name ex:Customers, Employees etc..
                // But here stringDBTableName contains app name with table name ex: G8CLSR1V15Customers
                // We need to clear the app name and its server version from  stringDBTableName
                // ex:  stringDBTableName = G8CLSR1V15Customers;   app name = G8CLSR1V15_xx.xx.xx.xx
                // Now this remove logic clear G8CLSR1V15 from stringDBTableName
                // make finally stringDBTableName = Customers

                if (stringDBTableName.EndsWith("R1V1"))
                {
                    // Localization gridview
                    stringDBTableName = stringDBTableName.Replace("R1V1", "");                    
                }
                else
                {
                    // Trace: for an application name "G8CLSR1V15_x", Split('_')[0] gives
                    // "G8CLSR1V15", and removing "G8CLS" leaves "R1V15". Every occurrence of
                    // "R1V15" is then removed from the key, not only a leading one. Without an
                    // underscore the whole name is used. If the part before the underscore is
                    // exactly "G8CLS", the search string is empty, String.Replace throws
                    // ArgumentException, and the catch reports it.
                    stringDBTableName = stringDBTableName.Replace(CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8CLS", ""), "");  
                }

                // A null value also takes this branch and yields Column=''. Example: column
                // Company with value A'B gives Company='A''B'.
                if (stringColumnValue != "")
                {
                    stringExpressionFilter = stringColumnName + "='" + (stringColumnValue == null ? null : stringColumnValue.Replace("'", "''")) + "'";
                }
                else
                {
                    // When pass table name only, then will get all records from the database
                    // when pass table name and column name, then will get the certain records from the base on relativeness of column name.
                    // ex: table name: Products, column name: Company, column value: Highway

                    stringExpressionFilter = "";
                }
                
                // If the shared data set exists but lacks this key, an empty table with that name
                // and namespace is added, so the lookup below never finds null.
                if (CommonFunctions.objDatasetLOV != null)
                {
                    if (CommonFunctions.objDatasetLOV.Tables[stringDBTableName] == null)
                    {
                        objDataTable = new DataTable();
                        objDataTable.TableName = stringDBTableName;
                        objDataTable.Namespace = stringDBTableName;
                        CommonFunctions.objDatasetLOV.Tables.Add(objDataTable);
                    }
                }

                // When CommonFunctions.objDatasetLOV is null, neither SearchLOV nor
                // AddGridviewColumn runs and no title localization happens.
                if (CommonFunctions.objDatasetLOV != null)
                {
                    if (CommonFunctions.objDatasetLOV.Tables[stringDBTableName] != null)
                    {
                        SearchLOV();
                        AddGridviewColumn(CommonFunctions.objDatasetLOV.Tables[stringDBTableName]);

                        // Localization grid title
                        
                        if (CommonFunctions.objDatasetLocalization != null && CommonFunctions.objDatasetLocalization.Tables.Contains(CommonFunctions.objPageCurrent.Tag.ToString()))
                        {
                            // The localization table is keyed by the Tag of
                            // CommonFunctions.objPageCurrent; a null page or Tag throws into the
                            // catch. LayoutRoot binds to that table's default view. The title
                            // comes from row 0, preferring a "wnd" plus key column over
                            // "wndTitle". A matching column on an empty table throws
                            // IndexOutOfRangeException.
                            LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()]);

                            if (CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wnd" + stringDBTableName))
                            {
                                Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wnd" + stringDBTableName].ToString();
                            }
                            else if (CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wndTitle"))
                            {
                                Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wndTitle"].ToString();
                            }
                        }
                       
                    }
                }
                
            
            }
                
            catch (Exception objException)
            {
                // Any failure in the constructor is only reported. The window keeps whatever state
                // was reached before the failure.
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objDataTable = null;
            }    
        }

        //for alternative order customer
        public AlternativeProductSelectionWindow(string strinTableName, string stringColumnName, string stringColumnValue, string stringAlreadySelectedIDs, string stringAlreadySelectedIDs1, string StrgPageCurrent)
        {
            // Follows the same steps as the first constructor, but chooses no key column, so
            // stringUnicID stays null. It also stores a second already-selected list.
            DataTable objDataTable;

            try
            {
               

                InitializeComponent();


                Title = strinTableName;
                stringAlreadySelected = stringAlreadySelectedIDs;
                stringAlreadySelected1 = stringAlreadySelectedIDs1;
                stringPageCurrent = StrgPageCurrent;
              
               
                stringDBTableName = strinTableName.Replace(" ", "");


                // Remove the app name from LOV table name
                // Bcoz LOV datatable contains only table name ex:Customers, Employees etc..
                // But here stringDBTableName contains app name with table name ex: G8CLSR1V15Customers
                // We need to clear the app name and its server version from  stringDBTableName
                // ex:  stringDBTableName = G8CLSR1V15Customers;   app name = G8CLSR1V15_xx.xx.xx.xx
                // Now this remove logic clear G8CLSR1V15 from stringDBTableName
                // make finally stringDBTableName = Customers

                if (stringDBTableName.EndsWith("R1V1"))
                {
                    // Localization gridview
                    stringDBTableName = stringDBTableName.Replace("R1V1", "");
                }
                else
                {
                    // Removes the application part from the key, with the same trace and
                    // empty-string case as in the first constructor.
                    stringDBTableName = stringDBTableName.Replace(CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8CLS", ""), "");
                }

       

                if (stringColumnValue != "")
                {
                    stringExpressionFilter = stringColumnName + "='" + (stringColumnValue == null ? null : stringColumnValue.Replace("'", "''")) + "'";
                }
                else
                {
                    // When pass table name only, then will get all records from the database
                    // when pass table name and column name, then will get the certain records from the base on relativeness of column name.
                    // ex: table name: Products, column name: Company, column value: Highway

                    stringExpressionFilter = "";
                }



                // Ensures a table exists under the key, as in the first constructor.
                if (CommonFunctions.objDatasetLOV != null)
                {
                    if (CommonFunctions.objDatasetLOV.Tables[stringDBTableName] == null)
                    {
                        objDataTable = new DataTable();
                        objDataTable.TableName = stringDBTableName;
                        objDataTable.Namespace = stringDBTableName;
                        CommonFunctions.objDatasetLOV.Tables.Add(objDataTable);
                    }
                }

                if (CommonFunctions.objDatasetLOV != null)
                {
                    if (CommonFunctions.objDatasetLOV.Tables[stringDBTableName] != null)
                    {
                        SearchLOV();
                        AddGridviewColumn(CommonFunctions.objDatasetLOV.Tables[stringDBTableName]);

                        // Localization grid title

                        if (CommonFunctions.objDatasetLocalization != null && CommonFunctions.objDatasetLocalization.Tables.Contains(CommonFunctions.objPageCurrent.Tag.ToString()))
                        {
                            // Title lookup order matches the first constructor: the "wnd" plus key
                            // column, then "wndTitle", both read from row 0.
                            LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()]);

                            if (CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wnd" + stringDBTableName))
                            {
                                Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wnd" + stringDBTableName].ToString();
                            }
                            else if (CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wndTitle"))
                            {
                                Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wndTitle"].ToString();
                            }
                        }

                    }
                }     

            }

            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objDataTable = null;
            }
        }

        /// <summary>
        /// initial load of the control
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Stores this instance in the shared CommonFunctions.objAPW field, overwriting any
                // window stored there earlier.
                CommonFunctions.objAPW = this;

                Topmost = false;

                // The font family and size are applied together, and only when a shared font name
                // is set.
                if (CommonFunctions.stringFontName != null)
                {
                    FontFamily = new FontFamily(CommonFunctions.stringFontName);
                    FontSize = CommonFunctions.doubleFontSize;
                }

                FillComboBoxContent();

                // % symbol used to get all the reocords from table based on user entered condition
                txtValue.Text = "%";

                // Focus starts in the product box, not in the condition value box just filled with
                // "%".
                txtProduct.Focus();
                
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Key up events
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        void Window_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // F7 opens user settings, and F6 moves focus to the product box and selects its
                // text. Other keys only switch the cursor to Wait and back.
                Cursor = Cursors.Wait;
                
                if (e.Key == Key.F7)
                {
                    UserSettings();
                }
                else if (e.Key == Key.F6)
                {
                    txtProduct.Focus();
                    txtProduct.SelectAll();
                }

                Cursor = Cursors.Arrow;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Enable Parent window
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Passes the closing event args on, so CommonFunctions.ParentShowInTaskbar
                // receives the same CancelEventArgs instance.
                CommonFunctions.ParentShowInTaskbar(this, e);
                 
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            try
            {
                // Clears the table key and filter after closing, so any later use of this instance
                // sees null for both.
                stringDBTableName = null;
                stringExpressionFilter = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        #region Selection window events

        private void Window_MouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                // On an empty grid, index 0 leaves SelectedItem null, which is why ScrollIntoView
                // is guarded.
                datagridSelection.SelectedIndex = 0;
                if (datagridSelection.SelectedItem != null)
                {
                    datagridSelection.ScrollIntoView(datagridSelection.SelectedItem);
                }
                txtProduct.Focus();

                // The handler removes itself so it runs once. If anything above throws first, it
                // stays attached and runs again on the next mouse entry.
                MouseEnter -= Window_MouseEnter;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        #endregion
        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            // The local txtValue hides the window's own txtValue field, so inside this method the
            // name means the new text box.
            ComboBox objAndOrCmbBx;
            ComboBox cmbbxColumnNameMoreCondition;
            ComboBox cmbbxCmpCondition;
            GsTextBox txtValue;

            try
            {
                objAndOrCmbBx = new ComboBox();
                cmbbxColumnNameMoreCondition = new ComboBox();
                cmbbxCmpCondition = new ComboBox();
                txtValue = new GsTextBox();

                // Nothing is added unless ShortCutValidation returns true.
                if (ShortCutValidation())
                {
                    intTemp++;
                    
                    // Both limits apply: fewer than ten rows and fewer than the number of columns
                    // in cmbbxColumnName.
                    if (intGblCount < 10 && intGblCount < cmbbxColumnName.Items.Count)
                    {
                        btnDelete.IsEnabled = true;                   

                        #region "ANDS ORS"

                        objAndOrCmbBx.Width = 48;
                        objAndOrCmbBx.Height = 21;
                        // The name uses intGblCount before it is raised further down, while the
                        // other three controls use the raised value. On the first accepted click
                        // this gives objLogic1, objColumnName2, objCondition2 and objValue2.
                        objAndOrCmbBx.Name = "objLogic" + intGblCount; ;                    
                        objAndOrCmbBx.Style = (Style)FindResource("GSComboBoxStyle");
                        //For Workflow Validation
                        if (grdNewStyleRight.Visibility != Visibility.Visible)
                        {
                            objAndOrCmbBx.TabIndex = 4;
                        }
                        else
                        {
                            objAndOrCmbBx.TabIndex = intIndex++;
                        }
                        objAndOrCmbBx.BorderBrush = Brushes.Black;
                        objAndOrCmbBx.BorderThickness = new Thickness(0.75);
                        objAndOrCmbBx.Margin = new Thickness(1);
                        objAndOrCmbBx.Items.Add("AND");
                        objAndOrCmbBx.Items.Add("OR");
                        // The new row joins with OR by default.
                        objAndOrCmbBx.SelectedIndex = 1;                    
                        intGblCount = intGblCount + 1;

                        #endregion

                        #region "Column Name"

                        cmbbxColumnNameMoreCondition.Width = 128;
                        cmbbxColumnNameMoreCondition.Height = 21;
                        cmbbxColumnNameMoreCondition.Name = "objColumnName" + intGblCount;
                        cmbbxColumnNameMoreCondition.Style = (Style)FindResource("GSComboBoxStyle");
                        cmbbxColumnNameMoreCondition.TabIndex = intIndex++;
                        cmbbxColumnNameMoreCondition.BorderBrush = Brushes.Black;
                        cmbbxColumnNameMoreCondition.BorderThickness = new Thickness(0.75);
                        cmbbxColumnNameMoreCondition.Margin = new Thickness(1);
                        cmbbxColumnNameMoreCondition.MaxDropDownHeight = 105;

                        cmbbxColumnNameMoreCondition.DropDownClosed += new EventHandler(Combobox_DropDownClosed);

                        cmbbxColumnNameMoreCondition.SelectionChanged += new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                        try
                        {
                            // Offers every grid column that has a header and sort path, except
                            // DOCUMENT_ATTACHED, QTY_AVAILABLE_1, QTY and Select. Each item's Name
                            // holds the sort path and its Content holds the header. The inner
                            // catch wraps the whole loop, so one failing item, such as a sort path
                            // that is not a valid element Name, stops all later columns from being
                            // added.
                            foreach (DataGridColumn dgCol in datagridSelection.Columns)
                            {
                                if (dgCol.Header != null && dgCol.SortMemberPath != null && dgCol.SortMemberPath != "DOCUMENT_ATTACHED" && dgCol.SortMemberPath != "QTY_AVAILABLE_1" && dgCol.SortMemberPath != "QTY" && dgCol.SortMemberPath != "Select")
                                {
                                    objComboBoxItem = new ComboBoxItem();
                                    objComboBoxItem.Name = dgCol.SortMemberPath;
                                    objComboBoxItem.Content = dgCol.Header;
                                    cmbbxColumnNameMoreCondition.Items.Add(objComboBoxItem);
                                }
                            }
                        }
                        catch (Exception objException)
                        {
                            CommonFunctions.ShowException(objException);
                        }

                        #endregion

                        #region "Condition"

                        cmbbxCmpCondition.Width = 65;
                        cmbbxCmpCondition.Height = 21;
                        cmbbxCmpCondition.Name = "objCondition" + intGblCount;
                        // Comparison operators offered; LIKE is the default.
                        cmbbxCmpCondition.Items.Add("LIKE");
                        cmbbxCmpCondition.Items.Add("=");
                        cmbbxCmpCondition.Items.Add("<>");
                        cmbbxCmpCondition.Items.Add(">");
                        cmbbxCmpCondition.Items.Add("<");
                        cmbbxCmpCondition.Items.Add(">=");
                        cmbbxCmpCondition.Items.Add("<=");
                        cmbbxCmpCondition.Items.Add("is");
                        cmbbxCmpCondition.MaxDropDownHeight = 105;
                        cmbbxCmpCondition.SelectedIndex = 0;
                        cmbbxCmpCondition.Style = (Style)FindResource("GSComboBoxStyle");
                        cmbbxCmpCondition.TabIndex = intIndex++;
                        cmbbxCmpCondition.BorderBrush = Brushes.Black;
                        cmbbxCmpCondition.BorderThickness = new Thickness(0.75);
                        cmbbxCmpCondition.Margin = new Thickness(1);

                        cmbbxCmpCondition.DropDownClosed += new EventHandler(Combobox_DropDownClosed);

                        cmbbxCmpCondition.SelectionChanged += new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);
                        #endregion

                        #region "Value"

                        txtValue.Width = 133;
                        txtValue.Height = 21;
                        txtValue.Name = "objValue" + intGblCount;
                        txtValue.MaxLength = 128;
                        txtValue.Text = "";
                        txtValue.Style = (Style)FindResource("GSTextBoxStyle");
                        txtValue.TabIndex = intIndex++;
                        txtValue.BorderBrush = Brushes.Black;
                        txtValue.BorderThickness = new Thickness(0.6);
                        txtValue.GsFieldName = "Value";
                        txtValue.AllowDrop = false;                      
                        txtValue.Margin = new Thickness(1);
                        txtValue.VerticalContentAlignment = VerticalAlignment.Center;
                       

                        // The value box gets the same focus and key handling as the other
                        // condition inputs.
                        txtValue.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                        txtValue.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                        txtValue.KeyDown += new KeyEventHandler(Common_KeyDown);



                        #endregion
                        
                        // Placement depends on intTemp. When even, the row goes into
                        // stackpanelAndOr1 plus the unsuffixed column, condition and value panels.
                        // When 1, only the AND/OR box is placed, in stackpanelAndOr, and the
                        // right-hand grid is shown. The existing cmbbxColumnName1 and
                        // stackpanelValue1 are then prepared instead. Any other odd value uses
                        // stackpanelAndOr plus the panels ending in 1.
                        if (intTemp % 2 == 0)
                        {
                            stackpanelAndOr1.Children.Add(objAndOrCmbBx);
                            stackpanelColumnName.Children.Add(cmbbxColumnNameMoreCondition);                    
                            stackpanelValue.Children.Add(txtValue);
                            stackpanelCondition.Children.Add(cmbbxCmpCondition);
                        }
                        else if (intTemp == 1)
                        {
                            stackpanelAndOr.Children.Add(objAndOrCmbBx);
                            grdNewStyleRight.Visibility = Visibility.Visible;

                            if (stringNameToselect != null)
                            {
                                cmbbxColumnName1.Text = stringNameToselect;
                                if (cmbbxColumnName1.SelectionBoxItem != null && cmbbxColumnName1.SelectionBoxItem.ToString() == "")
                                {
                                    for (int i = 0; i < cmbbxColumnName1.Items.Count; i++)
                                    {
                                        if ((cmbbxColumnName1.Items[i] as ComboBoxItem).Name == stringColNameToselect)
                                        {
                                            cmbbxColumnName1.SelectedIndex = i;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                cmbbxColumnName1.SelectedIndex = 0;
                            }
                            
                            // Calls the column selection handler directly, with null event args,
                            // for the preselected column. If the first child of stackpanelValue1
                            // is then a date picker, it is preset to today.
                            CmbbxColumnName_SelectionChanged(cmbbxColumnName1, null);
                            if (stackpanelValue1.Children[0] is GsDateTimePicker)
                            {
                                System.Globalization.DateTimeFormatInfo datetimeFormatInformation = null;
                                CommonFunctions.DateTimeFormatInformation(out datetimeFormatInformation);
                                // This local hides the objDatePicker field. Convert.ToDateTime
                                // leaves a DateTime argument unchanged, so the format information
                                // does not alter the date.
                                GsDateTimePicker objDatePicker = (stackpanelValue1.Children[0] as GsDateTimePicker);
                                objDatePicker.SelectDate = Convert.ToDateTime(DateTime.Today, datetimeFormatInformation);
                            }
                        }
                        else
                        {
                            stackpanelAndOr.Children.Add(objAndOrCmbBx);
                            stackpanelColumnName1.Children.Add(cmbbxColumnNameMoreCondition);
                            stackpanelValue1.Children.Add(txtValue);
                            stackpanelCondition1.Children.Add(cmbbxCmpCondition);
                        }

                        // The new column box is filled even when intTemp is 1, although on that
                        // click it was not placed in any panel.
                        if (stringNameToselect != null)
                        {
                            cmbbxColumnNameMoreCondition.Text = stringNameToselect;
                            if (cmbbxColumnNameMoreCondition.SelectionBoxItem != null && cmbbxColumnNameMoreCondition.SelectionBoxItem.ToString() == "")
                            {
                                for (int i = 0; i < cmbbxColumnNameMoreCondition.Items.Count; i++)
                                {
                                    if ((cmbbxColumnNameMoreCondition.Items[i] as ComboBoxItem).Name == stringColNameToselect)
                                    {
                                        cmbbxColumnNameMoreCondition.SelectedIndex = i;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            cmbbxColumnNameMoreCondition.SelectedIndex = 0;
                        }
                        cmbbxColumnNameMoreCondition.Focus();
                        
                        // The data grid moves down only after each second row: 23 units per pair
                        // plus 72. Example: intTemp 4 gives 23 × 2 + 72 = 118, and intTemp 2 gives
                        // 95.
                        if (intTemp>1 && intTemp % 2 ==0)
                        {
                            gridDatas.Margin = new Thickness(0, 23 * (intTemp / 2) + 72, 0, 0);
                        }
                        cmbbxColumnNameMoreCondition.Focus();
                    }
                    else
                    {
                        // Shows the maximum message and restores intTemp, so the refused click
                        // leaves no trace in the counters.
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00045", "Selection range reached the maximum level.");
                        intTemp--;
                    }
                }
            }

            catch (ResourceReferenceKeyNotFoundException objException)
            {
                // Every catch reports the exception the same way as the general one. Controls
                // added before the failure stay in their panels.
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            catch (ArgumentNullException objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            catch (InvalidOperationException objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            catch (InvalidCastException objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                // Only the local references are cleared. The created controls remain owned by the
                // panels they were added to.
                objAndOrCmbBx = null;
                cmbbxColumnNameMoreCondition = null;
                cmbbxCmpCondition = null;
                txtValue = null;
            }
        }

    }
}
