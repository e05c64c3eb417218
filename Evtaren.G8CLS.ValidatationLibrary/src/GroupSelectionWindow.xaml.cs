/*
 * Runs a WPF picker over one lookup table named in CommonFunctions.objDatasetLOV. The constructor
 * normalises the table name, builds an optional equality filter, calls SearchLOV to fetch the
 * first page and then AddGridviewColumn to build the columns of both grids. The upper grid,
 * datagridSelection, shows one page of rows fetched through GSValidatation.RetrieveData for the
 * range intRecordFrom..intRecordTo. Ticking a row's Select cell fires SelectionTable_RowChanged,
 * which loads that row's child items into objDataSetClone for the lower grid, datagridSelected.
 * SelectedTable_RowChanged records ticks in the lower grid in objDataTableItems, which
 * SelectedProduct returns. Advanced-search rows added by BtnAdd_Click alternate between a left and
 * a right set of stack panels, CreateAdvSearchExpression turns them into one filter string, and F7
 * saves changed column order and widths through UserSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using System.Configuration;
using System.Windows.Controls.Primitives;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// This is the child Window, creating using the childs window validation methods
    /// </summary>
    public partial class GroupSelectionWindow : Window
    {
        #region "Variable Declarations..."

        // Data Container variablee.
        DataSet objDataSetToSelect;
        /// <summary>
        /// Rows handed back to the caller. DataGrid_MouseDoubleClick fills it from the highlighted
        /// grid items, and SearchLOV points it at the whole page table while select-all is on;
        /// delPassDataRow is invoked only when it is non-null.
        /// </summary>
        DataTable objDataTableToSend;
        /// <summary>
        /// Saved column settings for the upper grid, looked up by stringUserSettingTableName in
        /// AddGridviewColumn. When it is null, the columns are built from the fetched data instead,
        /// FillComboBoxContent adds no extra search rows, and UserSettings skips the upper grid.
        /// </summary>
        DataTable objDataTableGridView;
        /// <summary>
        /// Saved column settings for the lower grid. AddGridviewColumn only sets it on FOP0306 and
        /// FOP0305 Groups pages; everywhere else the lower grid falls back to data-driven columns.
        /// </summary>
        DataTable objDataTableGridView2;
        /// <summary>
        /// Child item rows shown in the lower grid. SelectionTable_RowChanged builds a fresh copy
        /// each time a parent row is ticked. Its being non-null also makes SearchLOV re-tick
        /// matching ROWIDs and makes SelectionTable_RowChanged untick the previously ticked parent.
        /// </summary>
        DataSet objDataSetClone;
        /// <summary>
        /// ROWIDs of rows unticked while select-all is on. SearchLOV creates it on first use by
        /// cloning objDataSetToSelect, so that a later page load or re-sort can leave those rows
        /// unticked.
        /// </summary>
        DataSet objDataSetRemove;
        /// <summary>
        /// Scratch array for the user-setting rows that CreateAdvSearchExpression looks up to find
        /// a tag1 alias.
        /// </summary>
        DataRow[] objDataRows;
        /// <summary>
        /// Scratch array for the Select = 'N' and Select = 'Y' rows that SearchLOV scans before it
        /// fetches a new page.
        /// </summary>
        DataRow[] objDataRowRemoveCollection;
        /// <summary>
        ///   Passes a REQUESTDATATABLE to parent
        /// </summary>
        public PassDataRow delPassDataRow;

        /// <summary>
        ///   Sets  the Title of the window
        /// </summary>
        /// <value> The string value for the Title of the window </value>
        public string _stringName
        {
            // Write-only: assigning it just replaces the window title. Later localisation in the
            // constructor can overwrite the title again.
            set { Title = value; }
        }

        /// <summary>
        /// Value text box (and, on the next line, value date picker) that last got focus, set in
        /// TxtValue_GotFocus. Each is cleared when focus leaves it without a failed check.
        /// ShortCutValidation re-validates whichever is still set before an add, delete or search
        /// runs.
        /// </summary>
        GsTextBox objTextBox;
        GsDateTimePicker objDatePicker;

        // User Settings Table Name
        private string stringUserSettingTableName = "";
        // Column Name for Order By..
        private string stringOrderByColumn = "";
        // Object of ComboBoxItem
        ComboBoxItem objComboBoxItem;
        private string[] stringLocationColumns;
        // Database Table Name
        private string stringDBTableName;

        /// <summary>
        /// Filter passed to RetrieveData. The constructor starts it as column='value'. SearchLOV
        /// wraps it once as AND (...) unless the table key is CurrentLevel.
        /// CreateAdvSearchExpression replaces it with the text built from the search rows.
        /// </summary>
        private string stringExpressionFilter;
        // OrderBy
        private string stringOrderBy;
        // Selecet to Search Window
        private string stringNameToselect;
        /// <summary>
        /// Paired with stringNameToselect: the display name and column name that
        /// FillComboBoxContent sets before each BtnAdd_Click call, so that the new search row opens
        /// on that column. The display name is tried first as combo text; if that fails, the item
        /// whose Name matches this column name is chosen.
        /// </summary>
        private string stringColNameToselect;
        // Data Type
        private string stringDataType;
        // Column Name
        private string stringColumn_Name;
        /// <summary>
        /// Comma-separated list of filter expressions. Each one is run through DataTable.Select on
        /// the fetched page, and the matching rows are flagged as already picked through the
        /// SELECTED_UIFLAG expression column that SearchLOV builds.
        /// </summary>
        string stringAlreadySelected;
        /// <summary>
        /// Second already-picked list, used the same way on child item rows in
        /// SelectionTable_RowChanged and matched there on WARRANT_NO. Only the six-argument
        /// constructor assigns it.
        /// </summary>
        string stringAlreadySelected1;
        /// <summary>
        /// Page ID passed in by the caller; DataGrid_Sorting checks its prefix for the CostTemps
        /// case.
        /// </summary>
        string stringPageCurrent;
        // Result Array REsult
        private static string stringStatus;
        /// <summary>
        /// Static scratch text for the ROWID filters that SearchLOV builds row by row; it is shared
        /// by all instances and cleared at the start of each search.
        /// </summary>
        private static string stringExpression;
        private static string[] stringResult;

        /// <summary>
        /// Outcome of the last focus-loss check on a value box. Common_KeyDown only turns Return
        /// into a search while it is true.
        /// </summary>
        private bool boolValidation = true;

        /// <summary>
        /// 1-based, inclusive record range requested from RetrieveData. With 20 rows per page, page
        /// 3 is 41..60. Every navigation handler sets both bounds before it calls SearchLOV.
        /// </summary>
        private int intRecordFrom = 1;
        /// <summary>
        /// Counts search rows, starting at 1 for the fixed first row. BtnAdd_Click stops at 10 and
        /// at the number of column choices. Control names take their numeric suffix from it.
        /// </summary>
        private int intGblCount = 1;

        /// <summary>
        /// Next TabIndex for controls built by BtnAdd_Click. Each added row draws three or four
        /// numbers from it, depending on where its logic combo goes, and BtnDelete_Click subtracts
        /// four.
        /// </summary>
        private int intIndex = 8;
        /// <summary>
        /// Set by Select All and cleared by Deselect All. While it is true, SearchLOV ticks every
        /// fetched row except those in objDataSetRemove, and DataGrid_MouseDoubleClick may refetch
        /// the whole result as one page.
        /// </summary>
        private bool boolSelect = false;
        /// <summary>
        /// Read and then reset by TxtPageNo_PreviewLostKeyboardFocus. While it is false, focus is
        /// held in the page box when it would move to a grid, list item, button or text box.
        /// </summary>
        private bool boolMouseDown = false;

        /// <summary>
        /// Page size, read from the SelectionWindowRowCount app setting. It must be a positive
        /// integer: a missing setting converts to 0, and the divisions in BtnLast_Click,
        /// TxtPageNo_KeyDown and PageSettings would then throw DivideByZeroException.
        /// </summary>
        private int intMaxRow = System.Convert.ToInt32(ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
        /// <summary>
        /// Starts equal to the page size, so the first fetch covers rows 1..intMaxRow.
        /// </summary>
        private int intRecordTo = System.Convert.ToInt32(ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
        /// <summary>
        /// Total number of matching rows. Each RetrieveData call in SearchLOV updates it through
        /// its ref parameter, and the paging buttons, page-number entry and PageSettings read it.
        /// </summary>
        private int intTotalRecord = 0;
        /// <summary>
        /// Number of search rows added beyond the fixed first one. Even counts go to the left
        /// panels and odd counts to the right, so row n sits at index n/2 of its side. A count of 1
        /// only reveals the right column, whose first row already exists, and adds the logic combo
        /// linking the two.
        /// </summary>
        private int intTemp = 0;

        /// <summary>
        /// Key column used to match child rows between objDataSetClone, objDataTableItems and
        /// objDataTableItemsRemoved. SelectionTable_RowChanged resets it from the table key and
        /// page before it fetches children, and SelectedTable_RowChanged relies on that value.
        /// </summary>
        string stringColumnTOSearch = "QTNCT_ID";
        /// <summary>
        /// Child rows the user has ticked in the lower grid. It is kept across changes of parent
        /// row and is what SelectedProduct returns.
        /// </summary>
        DataTable objDataTableItems;
        /// <summary>
        /// Child rows the user has unticked. When the lower grid is rebuilt for a parent seen
        /// before, these rows are unticked again.
        /// </summary>
        DataTable objDataTableItemsRemoved;
        #endregion

        #region "COnstructor Declaration..."

        /// <summary>
        /// This is the parameterised constructor that takes tableName,FilterColumn and FilterValue
        /// It first Looks for Valid Table If Exists then multi Column Search is Possible. 
        /// AdvanceSearch controls will dynamicaly added on SearchWindow.
        /// In Search Window select Values will be returned in Repective Control.
        /// </summary>
        /// <param name="strinTableName">Valid Table Name.</param>
        /// <param name="stringColumnName">Source COntrol ColunmName</param>
        /// <param name="stringColumnValue">Source COntrol ColunmValue</param>
        /// <param name="stringAlreadySelectedIDs">The IDs whose already selected The Values in SelectionWindow Grid</param>
        /// <param name="StrgPageCurrent">The current page ID</param>
        public GroupSelectionWindow(string strinTableName, string stringColumnName
            , string stringColumnValue, string stringAlreadySelectedIDs, string StrgPageCurrent)
        {
            try
            {
                // InitializeComponent must run first, because everything below touches named XAML
                // elements such as LayoutRoot and the two grids.
                InitializeComponent();

                // The title starts as the raw name passed in. AddGridviewColumn builds the
                // settings key from Title, so the title has to be set before that call.
                // Localisation may replace it only afterwards, which keeps the key independent of
                // the displayed text.
                Title = strinTableName;
                stringAlreadySelected = stringAlreadySelectedIDs;
                stringPageCurrent = StrgPageCurrent;
                stringDBTableName = strinTableName.Replace(" ", "");// This removes the White Spaces to Search Data from Dataset...

                // The table key drops either every "R1V1" occurrence or the application prefix.
                // For example, with application name ABCG8CLS_X, the part before '_' minus "G8CLS"
                // is ABC, so "ABC Groups" becomes "Groups". If that prefix comes out empty,
                // String.Replace throws ArgumentException and the catch below reports it.
                if (stringDBTableName.EndsWith("R1V1"))
                {
                    stringDBTableName = stringDBTableName.Replace("R1V1", "");
                }
                else
                {
                    stringDBTableName = stringDBTableName.Replace((CommonFunctions.stringApplicationName.Split('_')[0]).Replace("G8CLS", ""), "");
                   
                }

                // A non-empty value becomes an equality filter with single quotes doubled. Column
                // CODE and value O'K give CODE='O''K', which SearchLOV later wraps as AND
                // (CODE='O''K').
                if (stringColumnValue != "")
                {
                    stringExpressionFilter = stringColumnName + "='" + stringColumnValue.Replace("'", "''") + "'";
                }
                else
                {
                    stringExpressionFilter = "";
                }

                // This If condition is to create new Database table with the given template..such as GSTemplates
                if (CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringDBTableName] == null)
                {
                    // An empty placeholder table is registered under the key so that the check
                    // below succeeds and the window still searches. The rows themselves come from
                    // SearchLOV, not from this table.
                    DataTable objDataTable = new DataTable();
                    objDataTable.TableName = stringDBTableName;
                    objDataTable.Namespace = stringDBTableName;
                    CommonFunctions.objDatasetLOV.Tables.Add(objDataTable);
                }

                // IF Condition to Search
                if (CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringDBTableName] != null)
                {
                    // Function to Search
                    SearchLOV();
                    // Function to Add the Grid View Columns..
                    AddGridviewColumn(CommonFunctions.objDatasetLOV.Tables[stringDBTableName]);

                    // SearchLOV runs before AddGridviewColumn because, without saved settings,
                    // columns are built from the fetched table. Afterwards, if the current page
                    // has a localisation table, the layout binds to it, and the title is taken
                    // from column "wnd" plus the table key or, failing that, from "wndTitle".
                    if (CommonFunctions.objDatasetLocalization != null && CommonFunctions.objDatasetLocalization.Tables.Contains(CommonFunctions.objPageCurrent.Tag.ToString()))
                    {
                        LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()]);
                        if (CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wnd" + stringDBTableName))
                        {
                            // Only the first row of the localisation table is read for the title.
                            Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wnd" + stringDBTableName].ToString();
                        }
                        else
                            if (CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wndTitle"))
                        {
                            Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wndTitle"].ToString();
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                // Any setup failure is reported and the window is still created, possibly with
                // empty grids or no columns.
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Performs the same setup as the five-argument constructor, and also stores a second
        /// already-picked list that SelectionTable_RowChanged applies to child item rows by
        /// WARRANT_NO.
        /// </summary>
        public GroupSelectionWindow(string strinTableName, string stringColumnName
            , string stringColumnValue, string stringAlreadySelectedIDs, string stringAlreadySelectedIDs1, string strgPageCurrent)
        {
            try
            {
                InitializeComponent();
                Title = strinTableName;
                stringAlreadySelected = stringAlreadySelectedIDs;
                // This is the only place stringAlreadySelected1 is assigned.
                stringAlreadySelected1 = stringAlreadySelectedIDs1;
                stringPageCurrent = strgPageCurrent;
                stringDBTableName = strinTableName.Replace(" ", "");// This removes the White Spaces to Search Data from Dataset...

                if (stringDBTableName.EndsWith("R1V1"))
                {
                    stringDBTableName = stringDBTableName.Replace("R1V1", "");
                }
                else
                {
                    stringDBTableName = stringDBTableName.Replace((CommonFunctions.stringApplicationName.Split('_')[0]).Replace("G8CLS", ""), "");

                }

                if (stringColumnValue != "")
                {
                    stringExpressionFilter = stringColumnName + "='" + stringColumnValue.Replace("'", "''") + "'";
                }
                else
                {
                    stringExpressionFilter = "";
                }

                // This If condition is to create new Database table with the given template..such as GSTemplates
                if (CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringDBTableName] == null)
                {
                    DataTable objDataTable = new DataTable();
                    objDataTable.TableName = stringDBTableName;
                    objDataTable.Namespace = stringDBTableName;
                    CommonFunctions.objDatasetLOV.Tables.Add(objDataTable);
                }


                // IF Condition to Search
                if (CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringDBTableName] != null)
                {
                    // Function to Search
                    SearchLOV();
                    // Function to Add the Grid View Columns..
                    AddGridviewColumn(CommonFunctions.objDatasetLOV.Tables[stringDBTableName]);

                    if (CommonFunctions.objDatasetLocalization != null && CommonFunctions.objDatasetLocalization.Tables.Contains(CommonFunctions.objPageCurrent.Tag.ToString()))
                    {
                        LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()]);
                        if (CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wnd" + stringDBTableName))
                        {
                            Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wnd" + stringDBTableName].ToString();
                        }
                        else
                            if (CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wndTitle"))
                        {
                            Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wndTitle"].ToString();
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        #endregion

        #region "Window Events..."
        /// <summary>
        /// Applies the shared font when a font name is configured, then fills the first search row
        /// and adds one extra search row for each further saved search position. This runs after
        /// the constructor has built the grid columns that the column combos list.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The window is explicitly not kept above other windows. Font size is copied only
                // together with the font name.
                Topmost = false;
                if (CommonFunctions.stringFontName != null)
                {
                    FontFamily = new FontFamily(CommonFunctions.stringFontName);
                    FontSize = CommonFunctions.doubleFontSize;
                }
                // FillComboBoxContent reads datagridSelection.Columns, so it relies on
                // AddGridviewColumn having run in the constructor.
                FillComboBoxContent();
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }

        }


        /// <summary>
        /// F7 saves the grid layouts. The wait cursor is shown for every key release, not just F7,
        /// and is put back to the arrow afterwards.
        /// </summary>
        private void Window_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
                Cursor = Cursors.Wait;
                if (e.Key == System.Windows.Input.Key.F7)
                {
                    UserSettings();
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
        /// This event is used to Show Taskbar while Closing The SelectionWindow
        /// </summary>
        /// <param name="sender"> Object for the EventHandler </param>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                CommonFunctions.ParentShowInTaskbar(this, e);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// This event is used to Set the variables as Null while closing the Window
        /// </summary>
        /// <param name="sender"> Object for the EventHandler </param>
        private void Window_Closed(object sender, EventArgs e)
        {
            try
            {
                // To Empty the Variables...
                stringDBTableName = null;
                // Only the table key and filter are cleared. objDataTableItems stays intact, so
                // SelectedProduct still returns the picks after the window has closed.
                stringExpressionFilter = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        #endregion

        #region "Button Events..."
        #region "Advance Search Events"
        /// <summary>
        /// this event is occured whenever We add search filters...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Appends one advanced-search row: logic, column, condition and value. It places the
            // row by the parity of intTemp and wires the handlers that retype and validate it.
            // FillComboBoxContent calls it with null arguments, which is fine because neither
            // sender nor e is read.
            ComboBox objComboBoxLogic = null;
            ComboBox objComboBoxCoumnName = null;
            ComboBox objComboBoxCondition = null;
            GsTextBox objTxtBox = null;
            try
            {
                #region  Grid and Controls For Search...

                // The four controls are created before validation so that the finally block has
                // something to clear on every path. They are attached to panels only when every
                // check below passes.
                objComboBoxLogic = new ComboBox();
                objComboBoxCoumnName = new ComboBox();
                objComboBoxCondition = new ComboBox();
                objTxtBox = new GsTextBox();
                #endregion
                // A pending value box that fails validation blocks adding a row.
                if (ShortCutValidation())
                {
                    // The count is raised first so the parity test below chooses the side for the
                    // new row. It is lowered again if the limit stops the add.
                    intTemp++;
                    // At most nine rows can be added (intGblCount runs from 1 to 10), and never
                    // more rows than there are column choices in the first column combo.
                    if (intGblCount < 10 && intGblCount < cmbbxColumnName.Items.Count)
                    {
                        btnDelete.IsEnabled = true;

                        #region "For Logic ComboBox..."

                        #region "Format..."
                        objComboBoxLogic.Width = 48;
                        objComboBoxLogic.Height = 21;
                        objComboBoxLogic.Name = "objLogic" + intGblCount;
                        objComboBoxLogic.Style = (Style)FindResource("GSComboBoxStyle");
                        // While the right column is still hidden, this logic combo joins the first
                        // row and gets the fixed tab stop 4. Otherwise it takes the next counter
                        // value like the other controls.
                        if (grdNewStyleRight.Visibility != Visibility.Visible)
                        {
                            objComboBoxLogic.TabIndex = 4;
                        }
                        else
                        {
                            objComboBoxLogic.TabIndex = intIndex++;
                        }
                        objComboBoxLogic.BorderBrush = Brushes.Black;
                        objComboBoxLogic.BorderThickness = new Thickness(0.75);
                        objComboBoxLogic.Margin = new Thickness(1);
                        #endregion

                        #region "Items to Add..."
                        objComboBoxLogic.Items.Add("AND");
                        objComboBoxLogic.Items.Add("OR");
                        // OR is preselected, so a new row widens the search unless the user
                        // switches it to AND.
                        objComboBoxLogic.SelectedIndex = 1;
                        // The count is raised here, between controls. The logic combo therefore
                        // carries the old number in its name, and the column, condition and value
                        // controls carry the new one.
                        intGblCount = intGblCount + 1;
                        #endregion

                        #endregion

                        #region For Cloumn Name ComboBox

                        #region "Format..."
                        objComboBoxCoumnName.Width = 128;
                        objComboBoxCoumnName.Height = 21;
                        objComboBoxCoumnName.Name = "objColumnName" + intGblCount;
                        objComboBoxCoumnName.Style = (Style)FindResource("GSComboBoxStyle");
                        objComboBoxCoumnName.TabIndex = intIndex++;
                        objComboBoxCoumnName.BorderBrush = Brushes.Black;
                        objComboBoxCoumnName.BorderThickness = new Thickness(0.75);
                        objComboBoxCoumnName.Margin = new Thickness(1);
                        objComboBoxCoumnName.MaxDropDownHeight = 105;
                        // Closing the drop-down moves focus to the next control. Changing the
                        // column retypes the row's value box through SetDataType.
                        objComboBoxCoumnName.DropDownClosed += new EventHandler(Combobox_DropDownClosed);
                        objComboBoxCoumnName.SelectionChanged += new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);

                        #endregion

                        #region "Adding Items to Combobox from GridViewColumns..."
                        try
                        {
                            // Column choices mirror the upper grid's headers, leaving out the
                            // Select checkbox column and DOCUMENT_ATTACHED. Each item's Name holds
                            // the data column path and its Content holds the header text.
                            foreach (System.Windows.Controls.DataGridColumn objColumn in datagridSelection.Columns)
                            {
                                if (objColumn.Header != null && objColumn.SortMemberPath != null && objColumn.SortMemberPath != "DOCUMENT_ATTACHED" && objColumn.SortMemberPath != "Select")
                                {
                                    objComboBoxItem = new ComboBoxItem();
                                    objComboBoxItem.Name = objColumn.SortMemberPath;
                                    objComboBoxItem.Content = objColumn.Header;
                                    objComboBoxCoumnName.Items.Add(objComboBoxItem);
                                }
                            }
                        }
                        catch (Exception objException)
                        {
                            CommonFunctions.ShowException(objException);
                        }
                        #endregion
                        #endregion

                        #region "Condition Combobox..."

                        #region "Format..."
                        objComboBoxCondition.Width = 65;
                        objComboBoxCondition.Height = 21;
                        objComboBoxCondition.Name = "objCondition" + intGblCount;
                        #endregion

                        #region "Adding Items..."
                        objComboBoxCondition.Items.Add("LIKE");
                        objComboBoxCondition.Items.Add("=");
                        objComboBoxCondition.Items.Add("<>");
                        objComboBoxCondition.Items.Add(">");
                        objComboBoxCondition.Items.Add("<");
                        objComboBoxCondition.Items.Add(">=");
                        objComboBoxCondition.Items.Add("<=");
                        objComboBoxCondition.Items.Add("is");
                        objComboBoxCondition.MaxDropDownHeight = 105;
                        // LIKE is first of eight words. SetDataType removes it for numeric and
                        // date columns (when eight items are present) and puts it back for text
                        // columns (when seven are present).
                        objComboBoxCondition.SelectedIndex = 0;
                        objComboBoxCondition.Style = (Style)FindResource("GSComboBoxStyle");
                        objComboBoxCondition.TabIndex = intIndex++;
                        objComboBoxCondition.BorderBrush = Brushes.Black;
                        objComboBoxCondition.BorderThickness = new Thickness(0.75);
                        objComboBoxCondition.Margin = new Thickness(1);
                        objComboBoxCondition.DropDownClosed += new EventHandler(Combobox_DropDownClosed);
                        objComboBoxCondition.SelectionChanged += new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);
                        #endregion

                        #endregion

                        #region "Value Textbox..."
                        #region "Format..."
                        objTxtBox.Width = 133;
                        objTxtBox.Height = 21;
                        objTxtBox.Name = "objValue" + intGblCount;
                        objTxtBox.MaxLength = 128;
                        objTxtBox.Text = "";
                        objTxtBox.Style = (Style)FindResource("GSTextBoxStyle");
                        objTxtBox.TabIndex = intIndex++;
                        objTxtBox.BorderBrush = Brushes.Black;
                        objTxtBox.BorderThickness = new Thickness(0.6);
                        objTxtBox.GsFieldName = "Value";
                        objTxtBox.AllowDrop = false;
                        objTxtBox.Margin = new Thickness(1);
                        objTxtBox.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
                        #endregion

                        #region "Events..."
                        // GotFocus records this box for ShortCutValidation, focus loss validates
                        // it, and Return runs a search.
                        objTxtBox.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                        objTxtBox.PreviewLostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                        objTxtBox.KeyDown += new KeyEventHandler(Common_KeyDown);
                        #endregion

                        #endregion

                        #region "New Style Advance Filter"
                        // An even count goes to the left panels, and odd counts above 1 append to
                        // the right panels. A count of 1 adds only the logic combo between the
                        // first row and the right column, then shows the right column, whose first
                        // row already exists; the new column, condition and value controls are not
                        // placed.
                        if (intTemp % 2 == 0)
                        {
                            stackpanelAndOr1.Children.Add(objComboBoxLogic);
                            stackpanelColumnName.Children.Add(objComboBoxCoumnName);
                            stackpanelValue.Children.Add(objTxtBox);
                            stackpanelCondition.Children.Add(objComboBoxCondition);

                        }
                        else if (intTemp == 1)
                        {
                            stackpanelAndOr.Children.Add(objComboBoxLogic);
                            grdNewStyleRight.Visibility = Visibility.Visible;

                            if (stringNameToselect != null)
                            {
                                // Same preselection as below, applied to the right column's first
                                // combo: the name is tried as text, and if nothing matches, the
                                // item whose Name equals stringColNameToselect is selected.
                                // Without a preset name, the first item is chosen.
                                cmbbxColumnName1.Text = stringNameToselect;

                                if (cmbbxColumnName1.SelectionBoxItem != null && cmbbxColumnName1.SelectionBoxItem.ToString() == "")
                                {
                                    for (int intI = 0; intI < cmbbxColumnName1.Items.Count; intI++)
                                    {
                                        if (((ComboBoxItem)cmbbxColumnName1.Items[intI]).Name == stringColNameToselect)
                                        {
                                            cmbbxColumnName1.SelectedIndex = intI;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                                cmbbxColumnName1.SelectedIndex = 0;

                            // Called directly so the right column's first value box matches the
                            // chosen column's type. If that turns it into a date picker, today's
                            // date is filled in.
                            CmbbxColumnName_SelectionChanged(cmbbxColumnName1, null);
                            if (stackpanelValue1.Children[0] is GsDateTimePicker)
                            {
                                DateTimeFormatInfo objDtFormatInfo;

                                // The date format comes from
                                // CommonFunctions.DateTimeFormatInformation and is used in the
                                // conversion of today's date.
                                CommonFunctions.DateTimeFormatInformation(out objDtFormatInfo);
                                ((GsDateTimePicker)stackpanelValue1.Children[0]).SelectDate = Convert.ToDateTime(DateTime.Today, objDtFormatInfo);
                            }
                        }
                        else
                        {
                            stackpanelAndOr.Children.Add(objComboBoxLogic);
                            stackpanelColumnName1.Children.Add(objComboBoxCoumnName);
                            stackpanelValue1.Children.Add(objTxtBox);
                            stackpanelCondition1.Children.Add(objComboBoxCondition);
                        }
                        #endregion

                        #region "For Getting and Selecting Column Name"
                        // Setting Text selects an item whose content matches the preset name. An
                        // empty SelectionBoxItem means nothing matched, so the items are searched
                        // by Name instead. With no preset name the first column is chosen.
                        if (stringNameToselect != null)
                        {
                            objComboBoxCoumnName.Text = stringNameToselect;

                            if (objComboBoxCoumnName.SelectionBoxItem != null && objComboBoxCoumnName.SelectionBoxItem.ToString() == "")
                            {
                                for (int intI = 0; intI < objComboBoxCoumnName.Items.Count; intI++)
                                {
                                    if (((ComboBoxItem)objComboBoxCoumnName.Items[intI]).Name == stringColNameToselect)
                                    {
                                        objComboBoxCoumnName.SelectedIndex = intI;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                            objComboBoxCoumnName.SelectedIndex = 0;

                        #endregion

                        objComboBoxCoumnName.Focus();
                        // Each pair of added rows takes another 23-pixel line, so the result grid
                        // moves down. For example, intTemp 4 gives a top margin of 23*4/2+72 =
                        // 118.
                        if (intTemp > 1 && intTemp % 2 == 0)
                        {
                            gridDatas.Margin = new Thickness(0, (23 * intTemp / 2) + 72, 0, 0);
                        }
                        objComboBoxCoumnName.Focus();
                    }
                    else
                    {
                        // When the limit is reached, the counter is rolled back so that add and
                        // delete stay in step.
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00045", "Selection range reached the maximum level.");
                        intTemp--;
                    }
                }
            }
            catch (System.Windows.ResourceReferenceKeyNotFoundException objResEx)
            {
                CommonFunctions.ShowException(objResEx);
                objResEx = null;
            }
            catch (ArgumentNullException objANEx)
            {
                CommonFunctions.ShowException(objANEx);
                objANEx = null;
            }
            catch (InvalidOperationException objIOEx)
            {
                CommonFunctions.ShowException(objIOEx);
                objIOEx = null;
            }
            catch (InvalidCastException objICEx)
            {
                CommonFunctions.ShowException(objICEx);
                objICEx = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objComboBoxLogic = null;
                objComboBoxCoumnName = null;
                objComboBoxCondition = null;
                objTxtBox = null;
            }
        }

        /// <summary>
        /// this event is occured whenever We Delete search filters...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Removes the most recently added search row, mirroring BtnAdd_Click's placement by
            // the parity of intTemp. Event handlers are detached from the controls before they are
            // taken out of the panels.
            try
            {
                // A pending value box that fails validation blocks the delete as well.
                if (ShortCutValidation())
                {
                    if (intTemp > 0)
                    {
                        if (intGblCount >= 0)
                        {
                            // An even count means the last row is in the left panels at index
                            // intTemp/2; for example, intTemp 4 removes index 2 from each left
                            // panel.
                            if (intTemp % 2 == 0)
                            {
                                ((ComboBox)stackpanelColumnName.Children[intTemp / 2]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                                ((ComboBox)stackpanelColumnName.Children[intTemp / 2]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                                ((ComboBox)stackpanelCondition.Children[intTemp / 2]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                                ((ComboBox)stackpanelCondition.Children[intTemp / 2]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);
                                // The value slot may hold a text box or a date picker, each with
                                // its own handlers. A null/not null combo created for 'is' has no
                                // handlers to detach.
                                if (stackpanelValue.Children[intTemp / 2] is TextBox)
                                {
                                    ((TextBox)stackpanelValue.Children[intTemp / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                    ((TextBox)stackpanelValue.Children[intTemp / 2]).PreviewLostKeyboardFocus -= new System.Windows.Input.KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                                    ((TextBox)stackpanelValue.Children[intTemp / 2]).KeyDown -= new KeyEventHandler(Common_KeyDown);
                                }
                                else if (stackpanelValue.Children[intTemp / 2] is GsDateTimePicker)
                                {
                                    ((GsDateTimePicker)stackpanelValue.Children[intTemp / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                }
                                // All three panels are trimmed at the same index, so the column,
                                // condition and value controls of the remaining rows stay aligned.
                                stackpanelColumnName.Children.RemoveAt(intTemp / 2);
                                stackpanelCondition.Children.RemoveAt(intTemp / 2);
                                stackpanelValue.Children.RemoveAt(intTemp / 2);
                                // The logic combo in front of the removed row goes too, except
                                // when the count equals the fetched table's column count.
                                if (intTemp != objDataSetToSelect.Tables[0].Columns.Count)
                                {
                                    stackpanelAndOr1.Children.RemoveAt((intTemp - 1) / 2);
                                }
                            }
                            else if (intTemp == 1)
                            {
                                // Count 1 hides the right column rather than deleting its fixed
                                // first row. Its value is only blanked: a text box is emptied, and
                                // a date picker is set to the current time and then cleared.
                                grdNewStyleRight.Visibility = Visibility.Hidden;

                                stackpanelAndOr.Children.RemoveAt((intTemp - 1) / 2);
                                if (stackpanelValue1.Children.Count > 0)
                                {
                                    if (stackpanelValue1.Children[0] is GsTextBox)
                                    {
                                        ((TextBox)((GsTextBox)stackpanelValue1.Children[0])).Text = "";
                                    }
                                    else if (stackpanelValue1.Children[0] is GsDateTimePicker)
                                    {
                                        ((GsDateTimePicker)stackpanelValue1.Children[0]).SelectDate = System.DateTime.Now;
                                        ((GsDateTimePicker)stackpanelValue1.Children[0]).SelectDate = null;
                                    }
                                }
                            }
                            else
                            {
                                ((ComboBox)stackpanelColumnName1.Children[intTemp / 2]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                                ((ComboBox)stackpanelColumnName1.Children[intTemp / 2]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                                ((ComboBox)stackpanelCondition1.Children[intTemp / 2]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                                ((ComboBox)stackpanelCondition1.Children[intTemp / 2]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);
                                if (stackpanelValue1.Children[intTemp / 2] is TextBox)
                                {
                                    ((TextBox)stackpanelValue1.Children[intTemp / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                    ((TextBox)stackpanelValue1.Children[intTemp / 2]).PreviewLostKeyboardFocus -= new System.Windows.Input.KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                                    ((TextBox)stackpanelValue1.Children[intTemp / 2]).KeyDown -= new KeyEventHandler(Common_KeyDown);
                                }
                                else if (stackpanelValue1.Children[intTemp / 2] is GsDateTimePicker)
                                {
                                    ((GsDateTimePicker)stackpanelValue1.Children[intTemp / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                }

                                stackpanelColumnName1.Children.RemoveAt(intTemp / 2);
                                stackpanelCondition1.Children.RemoveAt(intTemp / 2);
                                stackpanelValue1.Children.RemoveAt(intTemp / 2);
                                if (intTemp != objDataSetToSelect.Tables[0].Columns.Count)
                                {
                                    stackpanelAndOr.Children.RemoveAt((intTemp - 1) / 2);
                                }
                            }
                        }
                        else
                            if (intGblCount > 10)
                            {
                                ((ComboBox)stackpanelColumnName.Children[10]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                                ((ComboBox)stackpanelColumnName.Children[10]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                                ((ComboBox)stackpanelCondition.Children[10]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                                ((ComboBox)stackpanelCondition.Children[10]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);
                                if (stackpanelValue.Children[intTemp / 2] is TextBox)
                                {
                                    ((TextBox)stackpanelValue.Children[intTemp / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                    ((TextBox)stackpanelValue.Children[intTemp / 2]).PreviewLostKeyboardFocus -= new System.Windows.Input.KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                                    ((TextBox)stackpanelValue.Children[intTemp / 2]).KeyDown -= new KeyEventHandler(Common_KeyDown);
                                }
                                else if (stackpanelValue.Children[intTemp / 2] is GsDateTimePicker)
                                {
                                    ((GsDateTimePicker)stackpanelValue.Children[intTemp / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                }

                                stackpanelAndOr.Children.RemoveAt(10);
                                stackpanelColumnName.Children.RemoveAt(10);
                                stackpanelCondition.Children.RemoveAt(10);
                                stackpanelValue.Children.RemoveAt(10);
                            }
                        // The counters step back by the same amounts BtnAdd_Click raised them.
                        // Once no added rows remain, the delete button is disabled.
                        intGblCount = intGblCount - 1;
                        intIndex = intIndex - 4;
                        intTemp--;
                        if (intTemp == 0)
                        {
                            btnDelete.IsEnabled = false;
                        }
                        // After a removal that leaves an odd count, the result grid moves up.
                        // Count 1 gives 23*1+55 = 78, and count 3 gives 23*2+47 = 93.
                        if (intTemp > 0 && intTemp % 2 != 0)
                        {
                            if (intTemp == 1)
                            {
                                gridDatas.Margin = new Thickness(0, 23 * ((intTemp + 1) / 2) + 55, 0, 0);
                            }
                            else
                            {
                                gridDatas.Margin = new Thickness(0, 23 * ((intTemp + 1) / 2) + 47, 0, 0);
                            }
                        }

                        // Focus goes to the last value box on the side that holds the last
                        // remaining row: the left side for an even count, the right side for an
                        // odd count.
                        if (intTemp % 2 == 0)
                        {
                            stackpanelValue.Children[stackpanelValue.Children.Count - 1].Focus();
                        }
                        else
                        {
                            stackpanelValue1.Children[stackpanelValue1.Children.Count - 1].Focus();
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// this event is occured whenever click on clear button and we need to clear search filters...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            TextBox txt = null;
            GsDateTimePicker objGsDtPicker;

            try
            {
                // Blanks every value box on both sides. Each date picker is set to the current
                // time and then to null. Column, condition and logic choices are kept.
                foreach (FrameworkElement objFrameworkElement in stackpanelValue.Children)
                {
                    if (objFrameworkElement is TextBox)
                    {
                        txt = objFrameworkElement as TextBox;
                        txt.Text = "";
                    }
                    else if (objFrameworkElement is GsDateTimePicker)
                    {
                        objGsDtPicker = objFrameworkElement as GsDateTimePicker;
                        objGsDtPicker.SelectDate = DateTime.Now;
                        objGsDtPicker.SelectDate = null;
                    }
                }
                foreach (FrameworkElement objFrameworkElement in stackpanelValue1.Children)
                {
                    if (objFrameworkElement is TextBox)
                    {
                        txt = objFrameworkElement as TextBox;
                        txt.Text = "";
                    }
                    else if (objFrameworkElement is GsDateTimePicker)
                    {
                        objGsDtPicker = objFrameworkElement as GsDateTimePicker;
                        objGsDtPicker.SelectDate = DateTime.Now;
                        objGsDtPicker.SelectDate = null;
                    }
                }
                
                txtValue.Focus();
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                txt = null;
                objGsDtPicker = null;
            }
        }

        /// <summary>
        /// this event is occured whenever search for Particular Column Name Values
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            int intStackperror = 0;

            try
            {
                GSValidationManager.clsValidationManager objValidationManager = new GSValidationManager.clsValidationManager();
                // If the first column combo shows no text, the combos are filled again before the
                // filter is built.
                if (cmbbxColumnName.Text.Trim() == "")
                {
                    FillComboBoxContent();
                }

                // A pending value box that fails validation stops the search and leaves the grid
                // unchanged.
                if (ShortCutValidation())
                {

                    this.Cursor = Cursors.Wait;
                    // This function is used to Create Search Expression Based on Various filters...
                    CreateAdvSearchExpression();
                    // To Check Any Error in AdvaceSearch Expression
                    if (intStackperror == 0)
                    {
                        // If the button was clicked, Reset Record Number...
                        if (e != null)
                        {
                            // e is null when Return in a value box triggers the search. Only a
                            // real button click resets the range to page 1; the keyboard path
                            // keeps the current page range with the new filter.
                            intRecordFrom = 1;
                            intRecordTo = intMaxRow;
                        }

                        // Method to Search
                        SearchLOV();

                        // After the grid is refilled, focus returns to the first left value box.
                        stackpanelValue.Children[0].Focus();
                        txtValue.SelectAll();
                    }
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        #endregion

        /// <summary>
        /// this event is occured whenever Find button is clicked and we need to search ...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnFind_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // To Reset Record No...
                intRecordFrom = 1;
                // Find reruns the current stringExpressionFilter from page 1 without rebuilding it
                // from the search rows.
                intRecordTo = intMaxRow;
                // Method to Search...           
                SearchLOV();
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// this event is occured whenever select all button is clicked and we need to select all ...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Setting Select on each row fires SelectionTable_RowChanged once per row. The
                // flag also makes SearchLOV keep ticking rows on later pages, except those the
                // user unticks.
                boolSelect = true;
                foreach (DataRow dr in objDataSetToSelect.Tables[0].Rows)
                {
                    if (objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                    {
                        dr["Select"] = "Y";
                    }

                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// this event is occured whenever de-select all button is clicked and we need to deselect all ...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDeselectAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clears the grid selection and unticks every row on the current page. Each change
                // again passes through SelectionTable_RowChanged.
                boolSelect = false;
                datagridSelection.UnselectAll();
                foreach (DataRow dr in objDataSetToSelect.Tables[0].Rows)
                {
                    if (objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                    {
                        dr["Select"] = "N";
                    }

                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// this event is occured whenever ok button clicked and we need to search selected DataRow to send to parent window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Runs the double-click handler with null arguments, which skips the double-click
                // test. The override cursor is cleared even if something fails.
                Mouse.OverrideCursor = Cursors.Wait;
                DataGrid_MouseDoubleClick(null, null);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        #region "Navigation Buttons..."

        /// <summary>
        /// this event is occured whenever navigation button next is clicked and we need to select next set of records...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Moves forward only while rows remain past intRecordTo. For example, with 45 rows
                // and 20 per page, 21..40 becomes 41..60. The child select-all box is hidden after
                // every page move.
                if (intTotalRecord > intRecordTo)
                {
                    intRecordFrom = intRecordFrom + intMaxRow;
                    intRecordTo = intRecordTo + intMaxRow;

                    SearchLOV();
                }
                chkbxSelect.Visibility = System.Windows.Visibility.Collapsed;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// this event is occured whenever navigation button previous is clicked and we need to select previous set of records...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPrevious_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Moves back one page size while not on the first page; for example, 41..60
                // becomes 21..40.
                if (intRecordFrom > 1)
                {
                    intRecordFrom = intRecordFrom - intMaxRow;
                    intRecordTo = intRecordTo - intMaxRow;

                    SearchLOV();
                }
                chkbxSelect.Visibility = System.Windows.Visibility.Collapsed;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// this event is occured whenever navigation button first is clicked and we need to select first set of records...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnFirst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Always refetches page 1, even when it is already showing.
                intRecordFrom = 1;
                intRecordTo = intMaxRow;
                SearchLOV();
                chkbxSelect.Visibility = System.Windows.Visibility.Collapsed;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// this event is occured whenever navigation button last is clicked and we need to select last set of records...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnLast_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Finds the last page's range. 40 rows at 20 per page give 21..40; 45 rows give
                // 41..60, so intRecordTo may exceed the total. With no rows at all, the range
                // becomes -19..0.
                if (intTotalRecord % intMaxRow == 0)
                {
                    intRecordFrom = (((intTotalRecord / intMaxRow) * intMaxRow) - (intMaxRow - 1));
                    intRecordTo = (intTotalRecord / intMaxRow) * intMaxRow;
                }
                else
                {
                    intRecordFrom = ((intTotalRecord / intMaxRow) * intMaxRow) + 1;
                    intRecordTo = ((intTotalRecord / intMaxRow) + 1) * intMaxRow;

                }
                SearchLOV();
                chkbxSelect.Visibility = System.Windows.Visibility.Collapsed;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        #endregion

        #endregion

        #region "Grid View Events..."
        /// <summary>
        /// This function is used to get the selected values to the append in parent.
        /// </summary>
        /// <param name="sender">This is Object</param>
        /// <param name="e">This is EventArgs</param>
        private void DataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Cursor = Cursors.Wait;
                // A null e means the call came from BtnOk_Click and is accepted directly. A real
                // mouse event must pass CommonFunctions.CheckDoubleClick first.
                if (e == null || CommonFunctions.CheckDoubleClick(e))
                {
                    // Without select-all, or under select-all on the last page when the ticked
                    // count differs from the grid's row count, the highlighted grid items are
                    // copied out. In any other select-all case, the whole result is fetched
                    // instead.
                    if (!boolSelect || (boolSelect && objDataSetToSelect != null && objDataSetToSelect.Tables[0].Select("Select = 'Y'").Length != datagridSelection.Items.Count && intRecordTo == intTotalRecord))
                    {
                        if (datagridSelection.SelectedItems.Count > 0)
                        {
                            // The new table is cloned from the schema of the first highlighted
                            // row, so imported rows keep their columns. With nothing highlighted,
                            // objDataTableToSend keeps whatever it held before.
                            objDataTableToSend = ((DataRowView)datagridSelection.SelectedItem).Row.Table.Clone();
                        }
                        foreach (DataRowView objDataRow in datagridSelection.SelectedItems)
                        {
                            objDataTableToSend.ImportRow(objDataRow.Row);
                        }
                    }
                    else
                        if (boolSelect)
                    {
                        // Fetches rows 1 through the total as a single page. With select-all on,
                        // SearchLOV then sets objDataTableToSend to that full table.
                        intRecordFrom = 1;
                        intRecordTo = intTotalRecord;
                        SearchLOV();
                        if (datagridSelection.SelectedItem != null)
                        {
                            datagridSelection.ScrollIntoView(datagridSelection.SelectedItem);
                        }
                    }

                    // The parameterless callback delPassDataRow must have been assigned by the
                    // caller. It runs only when there is a table to send, and the window closes
                    // either way.
                    if (objDataTableToSend != null)
                    {
                        delPassDataRow();
                    }
                    Close();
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
        /// This function is used to take change the BlockUI if we add new Row on DataGrid.
        /// </summary>
        /// <param name="sender">This is Object</param>
        /// <param name="e">This is EventArgs</param>
        private void DataGrid_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            DataGridRow objRow = null;
            try
            {
                // Clicks on a column header border are swallowed by testing the text of the source
                // element, so the grid's own header handling never sees them.
                if (e.OriginalSource != null && e.OriginalSource.ToString().Contains("DataGridHeaderBorder"))
                {
                    e.Handled = true;
                }

                if (!e.Handled)
                {
                    if (e.OriginalSource is GsTextBlock || e.OriginalSource is Border)
                    {
                        if (e.OriginalSource is Border)
                        {
                            objRow = CommonFunctions.FindVisualParent<DataGridRow>((Border)e.OriginalSource);
                        }
                        else
                            if (e.OriginalSource is GsTextBlock)
                        {
                            objRow = CommonFunctions.FindVisualParent<DataGridRow>((GsTextBlock)e.OriginalSource);
                        }
                        // While the lower grid's current item is the new-row placeholder, clicks
                        // that land on the placeholder or outside any row are swallowed.
                        if (datagridSelected.CurrentItem == CollectionView.NewItemPlaceholder)
                        {
                            if (objRow == null || objRow.Item == CollectionView.NewItemPlaceholder)
                            {
                                e.Handled = true;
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
                objRow = null;
            }
        }

        /// <summary>
        /// This function is used to take set edit mode if we add new Row on DataGrid.
        /// </summary>
        /// <param name="sender">This is Object</param>
        /// <param name="e">This is EventArgs</param>
        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Unless the upper grid's current item is the placeholder or focus came from a
                // checkbox, the lower grid enters edit mode and the shared current text box has
                // its text selected. The cursor is reset in every case.
                if (datagridSelection.CurrentItem != CollectionView.NewItemPlaceholder && !(e.OriginalSource is GsCheckBox))
                {
                    datagridSelected.BeginEdit();
                    if (CommonFunctions.objTextBoxCurrent != null)
                    {
                        CommonFunctions.objTextBoxCurrent.SelectAll();
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// This function is used to set the Coulumn to focus first which the user wanted to edit.
        /// </summary>
        /// <param name="sender">This Is Grid</param>
        /// <param name="e">EventArgs</param>
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {
                // Numeric template columns are never edited directly. The edit is cancelled and
                // focus is handed to the column's control by path instead. A column that is not a
                // GsDataGridTemplateColumn makes the 'as' cast yield null, and the resulting
                // exception is reported.
                if ((e.Column as GsDataGridTemplateColumn).GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.Numeric)
                {
                    e.Cancel = true;
                    CommonFunctions.DataGridControlRetriveFocus_1(e.Column.SortMemberPath, datagridSelected);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// This function is used to End edit if we add new Row on DataGrid.
        /// </summary>
        /// <param name="sender">This is Object</param>
        /// <param name="e">This is EventArgs</param>
        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                // Forces a layout pass on the lower grid when a cell edit ends.
                datagridSelected.UpdateLayout();
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// This function is used to sort the DataGrid by the clicked column.
        /// </summary>
        /// <param name="sender">This is Object</param>
        /// <param name="e">This is EventArgs</param>
        private void DataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            try
            {
                // Records the sorting grid in the shared CommonFunctions.objDataGridCurrent, which
                // GetAliasName reads and the refetch test below depends on.
                if (sender == datagridSelected)
                {
                    CommonFunctions.objDataGridCurrent = datagridSelected;
                }
                else
                {
                    CommonFunctions.objDataGridCurrent = datagridSelection;
                }

                // Every sort request is marked handled, so the grid never sorts on its own, and
                // the checkbox column is never sorted at all.
                if (e.Column.SortMemberPath.ToString() == "Select")
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                    // A new column sorts ascending. Clicking the same column again toggles the
                    // direction: CODE, then CODE desc, then CODE again. The term is the tag1 alias
                    // from the user settings when one exists.
                    if (stringOrderByColumn != e.Column.SortMemberPath.ToString())
                    {
                        stringOrderByColumn = e.Column.SortMemberPath.ToString();
                        stringOrderBy = GetAliasName(e);
                    }
                    else if (stringOrderBy == null || stringOrderBy.EndsWith("desc"))
                    {
                        stringOrderBy = GetAliasName(e);
                    }
                    else
                    {
                        stringOrderBy = GetAliasName(e) + " desc";
                    }
                    if (sender == datagridSelected)
                    {
                        // For the CostTemps table on pages starting FSL0106, FSL0107 or FSL0108,
                        // the child key is set to QTNCT_ID.
                        if (stringDBTableName.Trim() == "CostTemps")
                        {
                            if (stringPageCurrent.ToString().StartsWith("FSL0106") || stringPageCurrent.ToString().StartsWith("FSL0107") || stringPageCurrent.ToString().StartsWith("FSL0108"))
                            {
                                if (stringDBTableName == "CostTemps")
                                {
                                    stringColumnTOSearch = "QTNCT_ID";
                                }
                            }
                        }

                        if (datagridSelected.Items.Count > 0)
                        {
                            // The lower grid's rows hold the user's picks, so they are sorted where
                            // they are instead of being fetched again.
                            datagridSelected.Items.SortDescriptions.Clear();
                            // The direction follows the ending of stringOrderBy just computed, and
                            // the view is sorted on the column's path.
                            datagridSelected.Items.SortDescriptions.Add(new SortDescription(e.Column.SortMemberPath, stringOrderBy.EndsWith("desc") ? ListSortDirection.Descending : ListSortDirection.Ascending));
                        }
                    }
                    // The upper grid is re-sorted on the server by fetching again with the new
                    // ORDER BY, keeping the current page range.
                    if (CommonFunctions.objDataGridCurrent == datagridSelection)
                    {
                        SearchLOV();
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void DataGridSelection_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        private void DataGridSelected_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// This function is used to make the Datagrid to be always in edit when user select any cell through mouse or keyboard.
        /// </summary>
        /// <param name="sender">This Is Grid</param>
        /// <param name="e">EventArgs</param>
        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F2 cannot start editing the new-row placeholder of the lower grid.
                if (e.Key == Key.F2)
                {
                    if (datagridSelected.CurrentItem == CollectionView.NewItemPlaceholder)
                    {
                        e.Handled = true;
                    }
                }
                else if (e.Key == System.Windows.Input.Key.Up)
                {
                    // Up first runs the pending field check if a value was typed. If the check
                    // passes, the selection moves up one row and focus returns to the column whose
                    // path is in the current text box's Tag. Down does the same in the other
                    // direction.
                    if (datagridSelected.SelectedIndex > 0)
                    {
                        if (CommonFunctions.boolFieldChangeByKeyIn == true)
                        {
                            e.Handled = CommonFunctions.GsTextBox_PreviewLostKeyboardFocus(CommonFunctions.objFrameworkElementFocus);
                        }
                        if (!e.Handled)
                        {
                            datagridSelected.SelectedIndex = datagridSelected.SelectedIndex - 1;

                            CommonFunctions.DataGridControlRetriveFocus_1(((FrameworkElement)CommonFunctions.objTextBoxCurrent).Tag.ToString(), datagridSelected);
                        }
                    }
                }
                else if (e.Key == System.Windows.Input.Key.Down && datagridSelected.SelectedIndex <= datagridSelected.Items.Count)
                {
                    if (CommonFunctions.boolFieldChangeByKeyIn == true)
                    {
                        e.Handled = CommonFunctions.GsTextBox_PreviewLostKeyboardFocus(CommonFunctions.objFrameworkElementFocus);
                    }
                    if (!e.Handled)
                    {
                        datagridSelected.SelectedIndex = datagridSelected.SelectedIndex + 1;

                        CommonFunctions.DataGridControlRetriveFocus_1(((FrameworkElement)CommonFunctions.objTextBoxCurrent).Tag.ToString(), datagridSelected);
                    }
                }
                else if (e.Key == System.Windows.Input.Key.Return && CommonFunctions.boolFieldChangeByKeyIn == true)
                {
                    // Return only runs the pending field check, and that result decides whether
                    // the key is consumed.
                    e.Handled = CommonFunctions.GsTextBox_PreviewLostKeyboardFocus(CommonFunctions.objFrameworkElementFocus);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        private void DataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // After an arrow move, the newly focused text box has its content selected.
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    if (CommonFunctions.objFrameworkElementFocus is GsTextBox)
                    {
                        ((GsTextBox)((GsTextBox)CommonFunctions.objFrameworkElementFocus)).SelectAll();
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }
        #endregion

        #region "Advance Serach Events..."

        #region "Textbox Events..."
        private void TxtValue_PreviewLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            GSValidationManager.clsValidationManager validationManager;
            Button objButton = null;
            try
            {
                // A lone '*' skips validation. Otherwise the box is checked unless focus is
                // heading to btnClear, in which case a date picker is reset instead. A failed
                // check keeps focus in the box and sets boolValidation false, which blocks Return
                // searches.
                if ((sender is GsTextBox && ((GsTextBox)sender).Text.Trim() != "*") || (sender is GsDateTimePicker && ((GsDateTimePicker)sender).Text.Trim() != "*"))
                {
                    validationManager = new GSValidationManager.clsValidationManager();
                    if (e != null && e.NewFocus is Button)
                    {
                        objButton = e.NewFocus as Button;
                    }
                    if (objButton == null || (objButton.Name != "btnClear"))
                    {
                        if (!validationManager.Validator(sender, true))
                        {
                            boolValidation = false;
                            e.Handled = true;
                        }
                        else
                        {
                            boolValidation = true;
                        }
                    }
                    else
                        if (sender is GsDateTimePicker)
                    {
                        (sender as GsDateTimePicker).SelectDate = System.DateTime.Now;
                        (sender as GsDateTimePicker).SelectDate = null;
                    }
                }

                // Once focus has really left, the tracked boxes are forgotten, so
                // ShortCutValidation stops rechecking them.
                if (!e.Handled) { objTextBox = null; objDatePicker = null; }

            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                validationManager = null;
                objButton = null;
            }

        }


        private void TxtValue_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Remembers the focused box so ShortCutValidation can recheck it before add,
                // delete and search. The fixed txtValue box is selected in every case.
                if (sender is GsTextBox)
                {
                    objTextBox = sender as GsTextBox;
                }
                else if (sender is GsDateTimePicker)
                {
                    objDatePicker = sender as GsDateTimePicker;
                }
                txtValue.SelectAll();
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        #endregion
        #endregion

        #region "Navigation Events..."
        private void TxtPageNo_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {

            try
            {
                if (e.Key == Key.Return)
                {
                    int intParsedPageNo;

                    // Return jumps to the typed page. Valid pages run from 1 to total/pageSize+1;
                    // with 45 rows at 20 per page, page 3 becomes rows 41..60.
                    if (Int32.TryParse(txtPageNo.Text.Trim(), out intParsedPageNo))
                    {
                        if (intParsedPageNo >= 1 && intParsedPageNo <= (intTotalRecord / intMaxRow) + 1)
                        {
                            intRecordFrom = (((intParsedPageNo - 1) * intMaxRow) + 1);
                            intRecordTo = intRecordFrom + (intMaxRow - 1);

                            //Method to Get Records..
                            SearchLOV();
                        }
                        else
                        {
                            // Out-of-range and non-numeric page numbers are reported with plain
                            // message boxes, not through the system message table.
                            MessageBox.Show("Invalid Window number");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid Integer format");
                    }

                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        private void TxtPageNo_PreviewLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            try
            {
                // Unless the mouse flag is set, focus stays in the page box when it would move to
                // a list item, grid, button or text box. The flag is cleared after every focus
                // change.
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
                boolMouseDown = false;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }

        }
        #endregion

        #region "Other Object Events..."
        /// <summary>
        /// Moves keyboard focus to the next control after a drop-down closes, so entry continues
        /// along the row.
        /// </summary>
        private void Combobox_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                ((ComboBox)sender).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Calls SetDataType with the left or right panel set, chosen by which column panel holds
        /// the combo. Combos in neither panel are ignored.
        /// </summary>
        private void CmbbxColumnName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Parent == stackpanelColumnName)
                {
                    SetDataType(sender, stackpanelColumnName, stackpanelValue, stackpanelCondition);
                }
                else if (((ComboBox)sender).Parent == stackpanelColumnName1)
                {
                    SetDataType(sender, stackpanelColumnName1, stackpanelValue1, stackpanelCondition1);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Cleared selections are ignored. Any condition combo outside the left panel is treated as
        /// belonging to the right panel set.
        /// </summary>
        private void CmbbxCondition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).SelectedItem != null)
                {
                    if (((ComboBox)sender).Parent == stackpanelCondition)
                    {
                        LoadConditionCombboox(sender, stackpanelColumnName, stackpanelCondition, stackpanelValue);
                    }
                    else
                    {
                        LoadConditionCombboox(sender, stackpanelColumnName1, stackpanelCondition1, stackpanelValue1);
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Return in a value box runs a search with null event args, keeping the current page
        /// range, but only if the last focus-loss check passed.
        /// </summary>
        private void Common_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return && boolValidation)
                {
                    BtnSearch_Click(btnSearch, null);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Check Box Click  for Select All  
        /// </summary>
        /// <param name="sender">This is Object</param>
        /// <param name="e">This is EventArgs</param>
        private void ChkbxSelect_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Ticks or unticks every child row in the lower grid except those already picked
                // by the caller (SELECTED_UIFLAG true). Each change fires
                // SelectedTable_RowChanged, which updates the kept and removed lists.
                if (chkbxSelect.IsChecked == true)
                {
                    foreach (DataRow dr in objDataSetClone.Tables[0].Rows)
                    {
                        if (objDataSetClone.Tables[0].Columns.Contains("Select") && dr["SELECTED_UIFLAG"].ToString() != "True")
                        {
                            dr["Select"] = "Y";
                        }

                    }
                }
                else
                {

                    foreach (DataRow dr in objDataSetClone.Tables[0].Rows)
                    {
                        if (objDataSetClone.Tables[0].Columns.Contains("Select") && dr["SELECTED_UIFLAG"].ToString() != "True")
                        {
                            dr["Select"] = "N";
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);

            }

        }

        #endregion

        #region "Functions"
        /// <summary>
        /// This function is used to Search and Retrieves Data based on Dynamic filters....and Display on LookUP...
        /// </summary>
        private void SearchLOV()
        {
            // Fetches the current range and rebinds the upper grid in three stages. Under
            // select-all, it first records ticks and unticks of the outgoing page. It then fetches
            // rows into a new objDataSetToSelect. Finally it adds the ROWID, flag and Select
            // columns, reapplies ticks, updates paging and rebinds. The lower grid is emptied on
            // each successful fetch.
            stringExpression = "";
            DataRow[] drSelectionRow;
            DataTable dtTable = null;
            try
            {
                #region "Step 1 To Store Selected Values and Deselected Values separately above generated rowid"
                // This If condition Executed If ther is any data in list...
                if (objDataSetToSelect != null && boolSelect == true)
                {
                    // This If condition executed only when objDataSetRemove is null...(to keep count of deslected and selected rows while Sorting or changing pages...)
                    if (objDataSetRemove == null)
                    {
                        // Copy The same structure Of objDataSetToSelect...
                        objDataSetRemove = objDataSetToSelect.Clone();
                    }

                    // If objDataSetRemove Dataset is not null, Remove the deselected rows from IDs and selected rows  IDs...
                    if (objDataSetRemove != null)
                    {
                        // Making The comparison as Strict....
                        objDataSetToSelect.Tables[0].CaseSensitive = true;
                        // Making The comparison as Strict....
                        objDataSetRemove.Tables[0].CaseSensitive = true;

                        #region "Deselected Rows"
                        // Get Deselected Rows...
                        objDataRowRemoveCollection = objDataSetToSelect.Tables[0].Select("Select = 'N'");
                        // Loop through all deslected row to importcolumn
                        foreach (DataRow dr in objDataRowRemoveCollection)
                        {
                            // this If condition is checking that whether the Row is already imported or not..
                            if (objDataSetRemove.Tables[0].Select("ROWID = '" + dr["ROWID"].ToString() + "'").Length == 0)
                            {
                                // Only rows not recorded yet are added, so paging back and forth
                                // leaves a single entry per ROWID.
                                objDataSetRemove.Tables[0].ImportRow(dr);
                            }
                        }
                        #endregion

                        #region "Selected Rows"
                        // Get Selected Rows...
                        objDataRowRemoveCollection = objDataSetToSelect.Tables[0].Select("Select = 'Y'");
                        // Loop through to remove  selected rows from deslected rows..
                        foreach (DataRow dr in objDataRowRemoveCollection)
                        {
                            // THis If Condition is to check whether the Row Exist or not
                            if (objDataSetRemove.Tables[0].Select("ROWID = '" + dr["ROWID"].ToString() + "'").Length > 0)
                            {
                                // A row ticked again is taken back out of the removed list.
                                objDataSetRemove.Tables[0].Rows.Remove(objDataSetRemove.Tables[0].Select("ROWID = '" + dr["ROWID"].ToString() + "'")[0]);
                            }
                        }
                        #endregion
                        // Making The comparison as Normal....
                        objDataSetToSelect.Tables[0].CaseSensitive = false;
                        // Making The comparison as Normal....
                        objDataSetRemove.Tables[0].CaseSensitive = false;
                    }
                }
                #endregion

                #region "Step 2 Building Expression Base on Paging Filters..."
                // The filter is wrapped once: CODE='A' becomes AND (CODE='A'), and the StartsWith
                // test stops a second wrap on later calls. CurrentLevel keeps the bare text
                // because DataTable.Select uses it directly below.
                if (stringExpressionFilter != null && stringExpressionFilter != "" && stringDBTableName != "CurrentLevel" && !stringExpressionFilter.StartsWith("AND ("))
                {
                    stringExpressionFilter = "AND (" + stringExpressionFilter + ")";
                }

                // Bring the existing records while paging and sorting....-->Start
                if (stringDBTableName != "CurrentLevel")
                {
                    // It Call server method...and gets all Data's to Bind in Grid
                    dtTable = GSValidatation.RetrieveData(stringExpressionFilter, stringOrderBy, true, stringDBTableName, intRecordFrom, intRecordTo, ref intTotalRecord);
                    // To create DataSet...
                    if (dtTable != null)
                    {
                        // A copy is stored, so the columns added below go onto this window's own
                        // table rather than the one RetrieveData returned.
                        objDataSetToSelect = new DataSet();
                        // Copy the dateTable
                        objDataSetToSelect.Tables.Add(dtTable.Copy());
                    }

                    // To Show Messagebox while Null Result
                    if (dtTable.Rows.Count == 0 && stringExpressionFilter != "")
                    {
                        // Empty results produce a message only when a filter was given. If
                        // RetrieveData returns null, this line throws and the catch reports it,
                        // leaving the grids as they were.
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00002", "No records found.");
                    }

                }
                else if (CommonFunctions.objDatasetTosave.Tables["t2"] != null)
                {
                    // For CurrentLevel, the rows come from table t2 of the shared save dataset and
                    // are filtered locally on a copy, so the shared data is not changed. No match
                    // still yields an empty table with t2's schema.
                    DataSet objdateset = CommonFunctions.objDatasetTosave.Copy();
                    DataRow[] objDataRows = objdateset.Tables["t2"].Select(stringExpressionFilter);
                    if (objDataRows.Length > 0)
                    {
                        DataTable objDataTable = System.Data.DataTableExtensions.CopyToDataTable(objDataRows);
                        objDataTable.TableName = "t2";
                        objDataSetToSelect = new DataSet();
                        objDataSetToSelect.Tables.Add(objDataTable);
                    }
                    else
                    {
                        objDataSetToSelect = new DataSet();
                        objDataSetToSelect.Tables.Add(CommonFunctions.objDatasetTosave.Tables["t2"].Clone());
                    }
                }
                // Bring the existing records while paging and sorting....-->End
                #endregion
                {
                    // If condition to check whetherr there is any record selected in http request or not..
                    if (objDataSetToSelect != null && objDataSetToSelect.Tables.Count > 0)
                    {
                        // To Find out wether RoWid column exist in grid and if not exist then add the column and update the serial number..
                        if (!objDataSetToSelect.Tables[0].Columns.Contains("ROWID"))
                        {
                            // ROWID numbers rows by absolute position: page 21..40 numbers its
                            // rows 21, 22, and so on. The loop stops at the page end or the total,
                            // whichever comes first. ROWID is what links ticks across pages and to
                            // the child lists.
                            objDataSetToSelect.Tables[0].Columns.Add("ROWID", Type.GetType("System.String"));
                            for (int intIndexRowID = 0; (intIndexRowID <= (intRecordTo - intRecordFrom)) && intTotalRecord >= intRecordFrom + intIndexRowID; intIndexRowID++)
                            {
                                objDataSetToSelect.Tables[0].Rows[intIndexRowID]["ROWID"] = intRecordFrom + intIndexRowID;
                            }
                        }

                        // To Find out the denoted column name to store the row is selected or not..
                        if (!objDataSetToSelect.Tables[0].Columns.Contains("SELECTION_UIFLAG"))
                        {
                            // The two boolean flag columns, both defaulting to false, are added by
                            // merging a schema-only table carrying the page table's name.
                            DataTable dtConstant = new DataTable();
                            #region "CheckBox"
                            dtConstant.Columns.Add("SELECTION_UIFLAG", Type.GetType("System.Boolean"));
                            dtConstant.Columns["SELECTION_UIFLAG"].DefaultValue = false;
                            #endregion

                            #region "Already Selected Row"
                            dtConstant.Columns.Add("SELECTED_UIFLAG", Type.GetType("System.Boolean"));
                            dtConstant.Columns["SELECTED_UIFLAG"].DefaultValue = false;
                            dtConstant.TableName = objDataSetToSelect.Tables[0].TableName;

                            objDataSetToSelect.Tables[0].Merge(dtConstant);

                            // Each comma-separated item is run as a Select filter on this page,
                            // and each matching row's GROUP_ID is appended to an OR chain held in
                            // a shared static string. Rows G1 and G2 give GROUP_ID ='G1' OR
                            // GROUP_ID ='G2' after the trailing "OR " is cut. SELECTED_UIFLAG then
                            // becomes an expression column over that chain.
                            if (stringAlreadySelected != "")
                            {
                                string[] temploc = new string[1];
                                temploc = stringAlreadySelected.ToString().Split(',');
                                for (int i = 0; i < temploc.Length; i++)
                                {
                                    if (temploc[i].ToString() != "")
                                    {
                                        DataRow[] drTemp = objDataSetToSelect.Tables[0].Select(temploc[i].ToString());
                                        foreach (DataRow temprow in drTemp)
                                        {
                                            GSValidatation.stringAlreadySelectedItems1 = GSValidatation.stringAlreadySelectedItems1 + "GROUP_ID ='" + temprow["GROUP_ID"].ToString() + "' OR ";
                                        }
                                    }
                                }

                                if (GSValidatation.stringAlreadySelectedItems1 != "")
                                {
                                    GSValidatation.stringAlreadySelectedItems1 = GSValidatation.stringAlreadySelectedItems1.Remove(GSValidatation.stringAlreadySelectedItems1.Length - 3);
                                    objDataSetToSelect.Tables[0].Columns["SELECTED_UIFLAG"].Expression = "ISNULL(" + GSValidatation.stringAlreadySelectedItems1 + ", true)";
                                    GSValidatation.stringAlreadySelectedItems1 = "";
                                }

                            }
                            #endregion
                        }

                        // To Find out the denoted column name is exist or not and if not exist then ,
                        //add the column... to retain the selected rowlike removed rows..when we resort the grid...

                        if (!objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                        {
                            // Select holds the text 'Y' or 'N'. A freshly added column holds
                            // DBNull, which matches neither Select = 'Y' nor Select = 'N'.
                            objDataSetToSelect.Tables[0].Columns.Add("Select", Type.GetType("System.String"));
                        }

                        // This If condition is to select all the default value for the column
                        if (boolSelect)
                        {
                            // Under select-all, every row on the page is ticked unless its ROWID
                            // is in the removed list, and the whole page table becomes
                            // objDataTableToSend. The row handlers are attached only further down,
                            // so these edits fetch no child items.
                            objDataSetRemove.Tables[0].CaseSensitive = true;
                            objDataTableToSend = objDataSetToSelect.Tables[0];
                            // Setting selective value onthe Selected Rows
                            foreach (DataRow dr in objDataSetToSelect.Tables[0].Rows)
                            {
                                if (objDataSetRemove != null && objDataSetRemove.Tables[0].Rows.Count > 0)
                                {
                                    if (objDataSetToSelect.Tables[0].Columns.Contains("Select") && objDataSetRemove.Tables[0].Select("ROWID = '" + dr["ROWID"].ToString() + "' ").Length == 0)
                                    {
                                        dr["Select"] = "Y";
                                    }
                                }
                                else if (objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                                {
                                    dr["Select"] = "Y";
                                }
                            }

                            #region "Keeping Copy..."
                            // The first select-all page is copied once into objDataSetClone; rows
                            // from later pages are appended to it below.
                            if (objDataSetClone == null)
                            {
                                // Clone objDataset and create objDataSetClone
                                objDataSetClone = objDataSetToSelect.Copy();
                            }
                            #endregion
                            objDataSetRemove.Tables[0].CaseSensitive = false;
                        }

                        // Rows of this page whose ROWID appears in objDataSetClone are ticked, so
                        // ticks survive paging and sorting. ROWID_1 is renamed to ROWID first so
                        // that the lookup works on tables returned under that name.
                        if (objDataSetClone != null)
                        {
                            objDataSetToSelect.Tables[0].CaseSensitive = true;
                            if (objDataSetClone.Tables[0].Columns.Contains("ROWID_1"))
                            {
                                objDataSetClone.Tables[0].Columns["ROWID_1"].ColumnName = "ROWID";
                            }
                            foreach (DataRow dr in objDataSetClone.Tables[0].Rows)
                            {
                                stringExpression = "ROWID = '" + dr["ROWID"].ToString() + "'";
                                DataRow[] dr1 = objDataSetToSelect.Tables[0].Select(stringExpression);
                                if (dr1.Length > 0)
                                {
                                    dr1[0]["Select"] = "Y";
                                }
                                stringExpression = "";
                            }
                            objDataSetToSelect.Tables[0].CaseSensitive = false;

                            // Setting The select Value First Item in List.
                            if (boolSelect)
                            {
                                // Under select-all, ticked rows of this page that are not yet in
                                // objDataSetClone are imported into it.
                                objDataSetClone.Tables[0].CaseSensitive = true;
                                foreach (DataRow dr in objDataSetToSelect.Tables[0].Rows)
                                {
                                    if (dr["Select"].ToString() == "Y" && objDataSetClone.Tables[0].Select("ROWID = '" + dr["ROWID"].ToString() + "'").Length == 0)
                                    {
                                        // Fill Column Value into the DataSet
                                        objDataSetClone.Tables[0].ImportRow(dr);
                                    }
                                }
                                objDataSetClone.Tables[0].CaseSensitive = false;
                            }
                        }
                        #region "Pagin.."
                        // Calling paging function..
                        PageSettings();
                        #endregion

                        // To show Filtered Datas on the DataGrid.
                        datagridSelection.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetToSelect.Tables[0]);
                        // The row handlers are attached only after all the ticking above, so only
                        // the user's own later edits reach SelectionTable_RowChanged.
                        objDataSetToSelect.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectionTable_RowChanged);
                        objDataSetToSelect.Tables[0].RowChanging += new DataRowChangeEventHandler(CostTempItemWindow_RowChanging);
                        // The lower grid is emptied here and fills again only when a parent row is
                        // ticked.
                        datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(null);
                        if (datagridSelection.SelectedItem != null)
                        {
                            datagridSelection.ScrollIntoView(datagridSelection.SelectedItem);
                        }
                    }
                    else
                    {
                        // To clear grid if there is not data in Http request...
                        datagridSelection.ItemsSource = CollectionViewSource.GetDefaultView(null);
                        datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(null);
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
                // The shared static flag is reset after every search, whatever the outcome.
                boolVersionMulSelect = false;
            }
        }

        /// <summary>
        /// This Function is used to Create the dynamic Expression to search
        /// </summary>
        private void CreateAdvSearchExpression()
        {
            // Builds one filter from all visible search rows, visiting the sides alternately: even
            // loop indices read the left row at i/2, and odd ones read the right row at (i-1)/2.
            // The result replaces stringExpressionFilter. An empty result means no filter.
            FrameworkElement objValueChildControl;
            // A freshly constructed DateTimeFormatInfo is culture-independent, so "dd-MMM-yy"
            // below always yields English month abbreviations.
            DateTimeFormatInfo objDtFormatInfo = new DateTimeFormatInfo();
            string _stringColumnName = null;
            string _stringCondition = null;
            string _stringValue = null;
            string _stringLogic = null;
            string stringColumnText;
            string stringTemp;
            string stringAdvExpression = "";

            int intIndexControlLoop = 0;
            int intChildrenCountError = 0;

            try
            {
                // To get Count of All available columns....
                intChildrenCountError = (stackpanelColumnName.Children.Count + stackpanelColumnName1.Children.Count);

                // Two combos with the right column hidden means only the first row is on screen,
                // so only that row is read.
                if (intChildrenCountError == 2 && grdNewStyleRight.Visibility != Visibility.Visible)
                {
                    intChildrenCountError = 1;
                }

                for (intIndexControlLoop = 0; intIndexControlLoop < intChildrenCountError; intIndexControlLoop++)
                {
                    if (intIndexControlLoop % 2 == 0)
                    {
                        stringColumnText = ((ComboBox)stackpanelColumnName.Children[intIndexControlLoop / 2]).Text;
                        _stringCondition = ((ComboBox)stackpanelCondition.Children[intIndexControlLoop / 2]).Text;
                        objValueChildControl = (FrameworkElement)stackpanelValue.Children[intIndexControlLoop / 2];
                        // The operator joining row i to the next row sits in stackpanelAndOr for
                        // left rows and in stackpanelAndOr1 for right rows. When no such combo
                        // exists, _stringLogic keeps the previous row's word.
                        if (stackpanelAndOr.Children.Count > intIndexControlLoop / 2)
                        {
                            _stringLogic = ((ComboBox)stackpanelAndOr.Children[intIndexControlLoop / 2]).SelectedItem.ToString();
                        }
                    }
                    else
                    {
                        stringColumnText = ((ComboBox)stackpanelColumnName1.Children[((intIndexControlLoop - 1) / 2)]).Text;
                        _stringCondition = ((ComboBox)stackpanelCondition1.Children[(intIndexControlLoop - 1) / 2]).Text;
                        objValueChildControl = (FrameworkElement)stackpanelValue1.Children[(intIndexControlLoop - 1) / 2];
                        if (stackpanelAndOr1.Children.Count > (intIndexControlLoop - 1) / 2)
                        {
                            _stringLogic = ((ComboBox)stackpanelAndOr1.Children[(intIndexControlLoop - 1) / 2]).SelectedItem.ToString();
                        }
                    }
                    // To store Corresponding Column Name...
                    foreach (System.Windows.Controls.DataGridColumn objGridViewColumn in datagridSelection.Columns)
                    {
                        // The chosen display text is matched case-insensitively to a grid header
                        // to find the data column. Text columns are wrapped as Upper(...) and date
                        // columns as To_Date(...). A tag1 alias in the user settings replaces the
                        // column path inside the wrapper.
                        if (objGridViewColumn.Header != null && objGridViewColumn.Header.ToString().ToUpper() == stringColumnText.ToUpper())
                        {
                            if (!objDataSetToSelect.Tables[0].Columns.Contains(objGridViewColumn.SortMemberPath))
                                break;

                            // to find out the Data Type of the particular column..
                            if (objDataSetToSelect.Tables[0].Columns[objGridViewColumn.SortMemberPath].DataType.ToString() != "System.DateTime")
                            {
                                if (CommonFunctions.objDatasetUserSettings == null || !CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                {
                                    _stringColumnName = "Upper(" + objGridViewColumn.SortMemberPath.ToString() + ")";
                                    break;
                                }
                                objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + objGridViewColumn.SortMemberPath.ToString() + "' AND tag1 <> ''");
                                if (objDataRows.Length > 0)
                                {
                                    _stringColumnName = "Upper(" + objDataRows[0]["tag1"].ToString() + ")";
                                    break;
                                }
                                _stringColumnName = "Upper(" + objGridViewColumn.SortMemberPath.ToString() + ")";
                                break;
                            }
                            else
                            {
                                if (CommonFunctions.objDatasetUserSettings == null || !CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                {
                                    _stringColumnName = "To_Date(" + objGridViewColumn.SortMemberPath.ToString() + ")";
                                    break;
                                }
                                objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + objGridViewColumn.SortMemberPath.ToString() + "' AND tag1 <> ''");
                                if (objDataRows.Length > 0)
                                {
                                    _stringColumnName = "To_Date(" + objDataRows[0]["tag1"].ToString() + ")";
                                    break;
                                }
                                _stringColumnName = "To_Date(" + objGridViewColumn.SortMemberPath.ToString() + ")";
                                break;
                            }
                        }
                    }

                    // to store the searched values...
                    if (objValueChildControl is TextBox)
                    {
                        // Text values are quoted with single quotes doubled and wrapped in Upper:
                        // o'k becomes Upper('o''k').
                        _stringValue = "Upper('" + ((TextBox)objValueChildControl).Text.Trim().Replace("'", "''") + "')";
                    }
                    else if (objValueChildControl is ComboBox)
                    {
                        // A null/not null combo (created for 'is') contributes its item text as
                        // is.
                        _stringValue = (((ComboBox)objValueChildControl).SelectedItem.ToString());
                    }
                    else if (objValueChildControl is GsDateTimePicker)
                    {
                        if (((GsDateTimePicker)objValueChildControl).SelectDate.HasValue)
                        {
                            // The picked date is converted from local time to the zone named by
                            // CommonFunctions.stringServerTimeZoneID before formatting, so the
                            // text is expressed in the server's zone. An empty picker becomes
                            // Upper('').
                            TimeZoneInfo zone = TimeZoneInfo.FindSystemTimeZoneById(CommonFunctions.stringServerTimeZoneID);
                            DateTime SrvDateTime = TimeZoneInfo.ConvertTime(((GsDateTimePicker)objValueChildControl).SelectDate.Value, TimeZoneInfo.Local, zone);
                            _stringValue = "To_Date('" + SrvDateTime.ToString("dd-MMM-yy", objDtFormatInfo) + "')";
                        }
                        else
                        {
                            _stringValue = "Upper('')";
                        }
                    }

                    // For LIKE, a % is appended inside the quotes unless the user typed one:
                    // dropping the last two characters removes the closing ') so Upper('AB')
                    // becomes Upper('AB%'). An empty value stays unchanged.
                    if (_stringCondition == "LIKE")
                    {
                        if (_stringValue == "Upper('')")
                        {
                            stringTemp = " " + _stringValue;
                        }
                        else if (!_stringValue.Contains("To_Char"))
                        {
                            if (_stringValue.Contains("%"))
                            {
                                stringTemp = " " + _stringValue.Remove(_stringValue.Length - 2, 2) + "')";
                            }
                            else
                            {
                                stringTemp = " " + _stringValue.Remove(_stringValue.Length - 2, 2) + "%')";
                            }
                        }
                        else
                        {
                            stringTemp = " " + _stringValue;
                        }
                    }
                    else if (_stringCondition == "is")
                    {
                        // With 'is', the combo word follows directly, as in Upper(NAME) is null.
                        stringTemp = " " + _stringValue + " ";
                    }
                    else
                    {
                        // For the remaining operators, an empty value becomes the word null, and
                        // any other value is used as built.
                        if (_stringValue == "")
                        {
                            stringTemp = " null ";
                        }
                        else
                        {
                            stringTemp = " " + _stringValue;
                        }
                    }

                    // The bare column name is recovered by stripping the wrapper and, for a
                    // qualified alias, taking the part after the dot: Upper(T.AMOUNT) gives
                    // AMOUNT.
                    if (_stringColumnName.Contains("."))
                    {
                        stringColumn_Name = _stringColumnName.Split(new char[1] { '.' })[1].ToString().Replace(")", "");
                    }
                    else
                    {
                        stringColumn_Name = _stringColumnName.Replace("Upper(", "").Replace(")", "");
                    }
                    if (!_stringValue.Contains("To_Char"))
                    {
                        if (objDataSetToSelect.Tables[0].Columns.Contains(stringColumn_Name))
                        {
                            // Decimal and Double columns lose the Upper wrapper on the column
                            // name. The value loses its wrapper too when it parses as an
                            // invariant-culture number, so Upper(AMOUNT) = Upper('12.5') becomes
                            // AMOUNT = 12.5.
                            if (objDataSetToSelect.Tables[0].Columns[stringColumn_Name].DataType.Name == "Decimal" || objDataSetToSelect.Tables[0].Columns[stringColumn_Name].DataType.Name == "Double")//If Column is Decimal or Double, Remove Upper
                            {
                                _stringColumnName = _stringColumnName.Replace("Upper(", "").Replace(")", "");
                                decimal decimalSearchValue;
                                if (stringTemp.Replace("Upper('", "").Replace("')", "").Trim().Length > 0
                                    && (!stringTemp.Contains("Upper('")
                                        || decimal.TryParse(stringTemp.Replace("Upper('", "").Replace("')", "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out decimalSearchValue)))
                                {
                                    stringTemp = stringTemp.Replace("Upper('", "").Replace("')", "");
                                }
                            }
                        }
                    }

                    // Rows with an empty value are left out. The logic word follows every kept row
                    // except at the last loop index, so two rows give Upper(NAME) LIKE Upper('A%')
                    // OR Upper(CITY) = Upper('X').
                    if (stringTemp.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                    {
                        stringAdvExpression = stringAdvExpression + " " + _stringColumnName + " " + _stringCondition + stringTemp;
                        if (intIndexControlLoop != intChildrenCountError - 1)
                        {
                            stringAdvExpression = stringAdvExpression + " " + _stringLogic;
                        }
                    }
                    stringTemp = "";
                }

                // A trailing AND or OR, left behind when later rows were skipped, is trimmed.
                if (stringAdvExpression.EndsWith("AND"))//To Remove Next if Logical Operator left as "AND"
                {
                    stringAdvExpression = stringAdvExpression.Remove(stringAdvExpression.Length - 3);
                }
                if (stringAdvExpression.EndsWith("OR"))//To Remove Next if Logical Operator left as "OR"
                {
                    stringAdvExpression = stringAdvExpression.Remove(stringAdvExpression.Length - 2);
                }
                // This replaces any earlier filter, including the constructor's column='value';
                // SearchLOV wraps the new text in AND (...) before it fetches.
                stringExpressionFilter = stringAdvExpression;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objValueChildControl = null;
                _stringColumnName = null;
                _stringCondition = null;
                _stringValue = null;
                _stringLogic = null;
                stringColumnText = null;
                stringAdvExpression = null;
                stringTemp = null;
                objDtFormatInfo = null;
            }
        }

        /// <summary>
        /// This function is used to Enable and Disable Paging buttons and disply textbox content...
        /// </summary>
        private void PageSettings()
        {
            int intTotalPageNo = 1, intCurrentPage = 1;
            try
            {
                #region "Calculating Page Counts..."
                // Page counts round up: 45 rows at 20 per page give 2+1 = 3 pages. The current
                // page is the rounded-up quotient of intRecordFrom, so 41/20 gives 3, and the box
                // then reads 3/3.
                if (intTotalRecord <= intMaxRow)
                {
                    intTotalPageNo = 1;
                }
                else
                {
                    intTotalPageNo = (intTotalRecord / intMaxRow) + ((intTotalRecord % intMaxRow) == 0 ? 0 : 1);
                }

                if (intRecordFrom <= intMaxRow)
                {
                    intCurrentPage = 1;
                }
                else
                {
                    intCurrentPage = (intRecordFrom / intMaxRow) + ((intRecordFrom % intMaxRow) == 0 ? 0 : 1);
                }

                txtPageNo.Text = intCurrentPage.ToString() + "/" + intTotalPageNo.ToString();

                #endregion

                #region "Enable and Disabling Page Buttons..."
                btnFirst.IsEnabled = false;
                btnPrevious.IsEnabled = false;

                // A single page hides the whole navigation strip. First and Previous start
                // disabled and are enabled only away from page 1; Next and Last are disabled on
                // the last page.
                if (intTotalPageNo == 1)
                {
                    stkpanelNavigation.Visibility = Visibility.Hidden;
                }
                else
                {
                    stkpanelNavigation.Visibility = Visibility.Visible;
                    if (intCurrentPage == intTotalPageNo)
                    {
                        btnNext.IsEnabled = false;
                        btnLast.IsEnabled = false;
                    }
                    else
                    {
                        btnNext.IsEnabled = true;
                        btnLast.IsEnabled = true;
                    }

                    if (intCurrentPage == 1)
                    {
                        btnFirst.IsEnabled = false;
                        btnFirst.IsEnabled = false;
                    }
                    else
                    {
                        btnFirst.IsEnabled = true;
                        btnPrevious.IsEnabled = true;
                    }


                }
                #endregion
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// This function is used to Sent Data To parent...
        /// </summary>
        /// <returns>Returns value of Data Table on Successfully Select Method</returns>
        public DataTable SelectedProduct()
        {
            try
            {
                // Returns the child rows collected from lower-grid ticks, or null before any
                // parent row has been ticked.
                if (objDataTableItems != null)
                {
                    return objDataTableItems;
                }
                return null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
                return null;
            }
        }

        /// <summary>
        /// For the CostTemps table, reads the row currently selected in the lower grid and fetches
        /// all CostTempItems rows for its QTNCT_ID. With no row selected, the cast throws and the
        /// catch reports it.
        /// </summary>
        private void Sorting(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                if (stringDBTableName == "CostTemps")
                {
                    stringColumnTOSearch = "QTNCT_ID";
                }

                DataRow objDataRow = ((DataRowView)datagridSelected.SelectedItem).Row;
                if (objDataSetToSelect != null)
                {
                    int intError = 0;
                    objDataRow = ((DataRowView)datagridSelected.SelectedItem).Row;
                    if (stringDBTableName == "CostTemps")
                    {
                        GSValidatation.RetrieveData("AND (QTNCTI.QTNCT_ID ='" + objDataRow["QTNCT_ID"].ToString().Replace("'", "''") + "')", null, true, "CostTempItems", 1, int.MaxValue, ref intError);
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        private void CostTempItemWindow_RowChanging(object sender, DataRowChangeEventArgs e)
        {
        }

        /// <summary>
        /// Handles each edit of an upper-grid row. Rows whose VALID_STATUS is Y cannot be ticked.
        /// For other rows it picks the child key, keeps at most one other parent ticked once a
        /// child table exists, and on a tick fetches that row's child items into a new
        /// objDataSetClone, adds total and already-picked columns, reapplies remembered ticks and
        /// binds the lower grid.
        /// </summary>
        private void SelectionTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                if (!e.Row.Table.Columns.Contains("VALID_STATUS") || e.Row["VALID_STATUS"].ToString() != "Y")
                {
                    // FOP0305 Groups pages key child items on REFERENCE_2, other Groups pages on
                    // GROUP_ID, and every other table on QTNCT_ID.
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0305") && stringDBTableName == "Groups")
                    {
                        stringColumnTOSearch = "REFERENCE_2";
                    }
                    else if (stringDBTableName == "Groups")
                    {
                        stringColumnTOSearch = "GROUP_ID";
                    }
                    else
                    {
                        stringColumnTOSearch = "QTNCT_ID";
                    }
                    if (objDataSetToSelect != null)
                    {
                        string[] tempArray;
                        DataRow[] tempRowArray;
                        DataTable objDataTable;
                        DataTable objDataTableFlag;
                        int intError = 0;

                        #region "Reset..."
                        if (objDataSetClone != null)
                        {
                            // The handler is detached while it unticks the first other ticked row,
                            // so that edit does not re-enter this method. Ticking a new parent
                            // therefore replaces the previous one.
                            objDataSetToSelect.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectionTable_RowChanged);
                            objDataSetToSelect.Tables[0].CaseSensitive = true;
                            if (stringDBTableName == "Groups")
                            {
                                if (objDataSetToSelect.Tables[0].Select("Select = 'Y' AND GROUP_ID <>'" + e.Row["GROUP_ID"].ToString() + "'").Length > 0)
                                {
                                    objDataSetToSelect.Tables[0].Select("Select = 'Y' AND GROUP_ID <>'" + e.Row["GROUP_ID"].ToString() + "'")[0]["Select"] = "N";
                                }
                            }
                            else
                            {
                                if (objDataSetToSelect.Tables[0].Select("Select = 'Y' AND " + stringColumnTOSearch + " <>'" + e.Row[stringColumnTOSearch].ToString() + "'").Length > 0)
                                {
                                    objDataSetToSelect.Tables[0].Select("Select = 'Y' AND " + stringColumnTOSearch + " <>'" + e.Row[stringColumnTOSearch].ToString() + "'")[0]["Select"] = "N";
                                }
                            }
                            objDataSetToSelect.Tables[0].CaseSensitive = false;
                            objDataSetToSelect.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectionTable_RowChanged);
                        }
                        // With nothing ticked, the lower grid and its select-all box are cleared.
                        if (objDataSetToSelect.Tables[0].Select("Select = 'Y'").Length == 0)
                        {
                            datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(null);
                            chkbxSelect.IsChecked = false;
                            chkbxSelect.Visibility = Visibility.Collapsed;
                        }
                        #endregion
                        if (e.Row["Select"].ToString() == "Y")
                        {
                            if (stringDBTableName == "Groups")
                            {
                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0305"))
                                {
                                    // The parent's key is also stored in
                                    // GSValidatation.stringSelectWindowAdditionalFilters before
                                    // the fetch. The fetch asks for all rows (1..int.MaxValue),
                                    // with the key quoted and single quotes doubled.
                                    GSValidatation.stringSelectWindowAdditionalFilters = new string[] { e.Row["REFERENCE_2"].ToString() };
                                    objDataTable = GSValidatation.RetrieveData("AND (REFERENCE_2 ='" + e.Row[stringColumnTOSearch].ToString().Replace("'", "''") + "')", null, true, "AddGroups", 1, int.MaxValue, ref intError);
                                }
                                else
                                {
                                    GSValidatation.stringSelectWindowAdditionalFilters = new string[] { e.Row["GROUP_ID"].ToString() };
                                    objDataTable = GSValidatation.RetrieveData("AND (GROUP_ID ='" + e.Row[stringColumnTOSearch].ToString().Replace("'", "''") + "')", null, true, "GroupItems", 1, int.MaxValue, ref intError);
                                }
                            }
                            else
                            {
                                objDataTable = GSValidatation.RetrieveData("AND (QTNCTI.QTNCT_ID ='" + e.Row[stringColumnTOSearch].ToString().Replace("'", "''") + "')", null, true, "CostTempItems", 1, int.MaxValue, ref intError);
                            }

                            if (objDataTable != null)
                            {
                                // Child tables returned with a ROWID_1 column are renamed so the
                                // ROWID lookups below work.
                                if (objDataTable.Columns.Contains("ROWID_1"))
                                {
                                    objDataTable.Columns["ROWID_1"].ColumnName = "ROWID";
                                }
                                // Create Select Column...
                                if (!objDataTable.Columns.Contains("Select"))
                                {
                                    // Select is added as text so that ticks can be stored on the
                                    // child rows.
                                    objDataTable.Columns.Add("Select", Type.GetType("System.String"));
                                }
                                // Clone objDataset and create objDataSetClone
                                objDataSetClone = new DataSet();
                                // A fresh copy replaces objDataSetClone on each tick, so the lower
                                // grid shows only the latest parent's items.
                                objDataSetClone.Tables.Add(objDataTable.Copy());

                                // Each column marked tag2 = 'Y' in the upper grid's settings gets
                                // a TOTAL_ expression column summing that column over the whole
                                // child table. The footer text blocks built in AddGridviewColumn
                                // bind to these names.
                                if (objDataTableGridView != null && objDataTableGridView.Select("tag2 ='Y'").Length > 0 && objDataSetClone != null)
                                {
                                    foreach (DataRow dr in objDataTableGridView.Select("tag2 ='Y'"))
                                    {
                                        string stringColName = dr["ColumnName"].ToString();
                                        if (objDataSetClone.Tables[0].Columns.Contains(stringColName))
                                        {
                                            DataColumn objDataColumn = new DataColumn("TOTAL_" + stringColName, Type.GetType("System.Decimal"),
                                                "Sum(" + stringColName + ")");

                                            objDataColumn.DefaultValue = 0;
                                            objDataSetClone.Tables[0].Columns.Add(objDataColumn);
                                        }
                                    }
                                }

                                // To Create Expected Column..
                                if (!objDataSetClone.Tables[0].Columns.Contains("SELECTION_UIFLAG"))
                                {
                                    #region "Already Selected Row"
                                    // Only SELECTED_UIFLAG is merged in. With the second
                                    // already-picked list, matching child rows are chained by
                                    // WARRANT_NO, as in WARRANT_NO ='W1' OR WARRANT_NO ='W2', and
                                    // the flag becomes an expression column over that chain.
                                    objDataTableFlag = new DataTable();
                                    objDataTableFlag.Columns.Add("SELECTED_UIFLAG", Type.GetType("System.Boolean"));
                                    objDataTableFlag.Columns["SELECTED_UIFLAG"].DefaultValue = false;
                                    objDataTableFlag.TableName = objDataSetClone.Tables[0].TableName;

                                    objDataSetClone.Tables[0].Merge(objDataTableFlag);

                                    if (stringAlreadySelected1 != "")
                                    {
                                        tempArray = new string[1];
                                        tempArray = stringAlreadySelected1.ToString().Split(',');
                                        for (int i = 0; i < tempArray.Length; i++)
                                        {
                                            if (tempArray[i].ToString() != "")
                                            {
                                                tempRowArray = objDataSetClone.Tables[0].Select(tempArray[i].ToString());
                                                foreach (DataRow temprow in tempRowArray)
                                                {
                                                    GSValidatation.stringAlreadySelectedItems2 = GSValidatation.stringAlreadySelectedItems2 + "WARRANT_NO ='" + temprow["WARRANT_NO"].ToString() + "' OR ";
                                                }
                                            }
                                        }

                                        if (GSValidatation.stringAlreadySelectedItems2 != "")
                                        {
                                            GSValidatation.stringAlreadySelectedItems2 = GSValidatation.stringAlreadySelectedItems2.Remove(GSValidatation.stringAlreadySelectedItems2.Length - 3);
                                            objDataSetClone.Tables[0].Columns["SELECTED_UIFLAG"].Expression = "ISNULL(" + GSValidatation.stringAlreadySelectedItems2 + ", true)";
                                            GSValidatation.stringAlreadySelectedItems2 = "";
                                        }

                                    }
                                    #endregion
                                }

                                // The child select-all box is shown only when some child row is
                                // not already picked.
                                if (objDataSetClone.Tables[0].Select("SELECTED_UIFLAG <> true").Length > 0)
                                {
                                    chkbxSelect.Visibility = Visibility.Visible;
                                }
                                else
                                {
                                    chkbxSelect.Visibility = Visibility.Collapsed;
                                }

                                #region "Total"
                                // The totals row binds to the new child table.
                                if (objDataSetClone != null)
                                {
                                    //to show the total 
                                    gridGroupValue.DataContext = CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                                }
                                #endregion

                                // The handler is attached before remembered ticks are reapplied
                                // below, so those edits also pass through
                                // SelectedTable_RowChanged, where the existing list entries
                                // prevent duplicates.
                                objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectedTable_RowChanged);
                                #region "Special Condition..."
                                // On the first tick, the kept and removed tables take the child
                                // schema and start empty. For later parents, rows are matched by
                                // ROWID plus key: kept rows are re-ticked and removed rows
                                // unticked, so choices persist when the user returns to a parent.
                                if (objDataTableItems == null)
                                {
                                    objDataTableItems = objDataTable.Clone();
                                    objDataTableItemsRemoved = objDataTable.Clone();
                                }
                                else
                                {
                                    objDataSetClone.Tables[0].CaseSensitive = true;
                                    if (objDataSetClone.Tables[0].Columns.Contains("ROWID_1"))
                                    {
                                        objDataSetClone.Tables[0].Columns["ROWID_1"].ColumnName = "ROWID";
                                    }
                                    foreach (DataRow dr in objDataSetClone.Tables[0].Rows)
                                    {
                                        if (objDataTableItems.Select("ROWID = '" + dr["ROWID"].ToString() + "' AND " + stringColumnTOSearch + " = '" + dr[stringColumnTOSearch].ToString() + "'").Length > 0)
                                        {
                                            dr["Select"] = "Y";
                                        }
                                    }
                                    foreach (DataRow dr in objDataTableItemsRemoved.Rows)
                                    {
                                        if (objDataSetClone.Tables[0].Select("ROWID = '" + dr["ROWID"].ToString() + "' AND " + stringColumnTOSearch + " = '" + dr[stringColumnTOSearch].ToString() + "'").Length > 0)
                                        {
                                            objDataSetClone.Tables[0].Select("ROWID = '" + dr["ROWID"].ToString() + "' AND " + stringColumnTOSearch + " = '" + dr[stringColumnTOSearch].ToString() + "'")[0]["Select"] = "N";
                                        }
                                    }

                                    objDataSetClone.Tables[0].CaseSensitive = false;
                                }
                                #endregion

                                // To show Filtered Datas on the DataGrid.
                                datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                            }
                            else
                            {
                                // No child table means an empty lower grid.
                                datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(null);
                            }
                            // The child select-all box is checked only when every lower-grid row
                            // is ticked. Its visibility is then decided again by whether any row
                            // is not already picked, which overrides the item-count check.
                            chkbxSelect.IsChecked = false;
                            if (datagridSelected.Items.Count > 0)
                            {
                                chkbxSelect.Visibility = Visibility.Visible;
                                if (objDataSetClone.Tables[0].Select("Select = 'Y'").Length == datagridSelected.Items.Count)
                                {
                                    chkbxSelect.IsChecked = true;
                                }
                            }
                            else
                            {
                                chkbxSelect.Visibility = Visibility.Collapsed;
                            }

                            if (objDataSetClone.Tables[0].Select("SELECTED_UIFLAG <> true").Length > 0)
                            {
                                chkbxSelect.Visibility = Visibility.Visible;
                            }
                            else
                            {
                                chkbxSelect.Visibility = Visibility.Collapsed;
                            }

                        }
                    }
                }
                else
                {
                    // A row with VALID_STATUS Y triggers a warning. Its tick is reverted with the
                    // handler detached, so the revert does not come back here.
                    if (e.Row["Select"].ToString() == "Y")
                    {
                        MessageBox.Show("Valid till date Expired", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                    if (e.Row["Select"].ToString() == "Y")
                    {
                        objDataSetToSelect.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectionTable_RowChanged);
                        e.Row["Select"] = "N";
                        objDataSetToSelect.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectionTable_RowChanged);
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Keeps objDataTableItems and objDataTableItemsRemoved in step with ticks in the lower
        /// grid, matching rows by ROWID and stringColumnTOSearch. Detached rows are ignored, and
        /// the handler unhooks itself during the update so its own work cannot re-trigger it.
        /// </summary>
        private void SelectedTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                if (objDataSetClone != null && objDataSetToSelect != null && e.Row.RowState != DataRowState.Detached && e.Row.Table.Columns.Contains("Select"))
                {
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    // Unticking moves the row from the kept list to the removed list and clears
                    // the select-all box. The existence checks keep at most one entry per ROWID
                    // and key pair in each list.
                    if (e.Row["Select"].ToString() == "N")
                    {
                        if (objDataTableItems.Select("ROWID = '" + e.Row["ROWID"].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'").Length > 0)
                        {
                            objDataTableItems.Rows.Remove(objDataTableItems.Select("ROWID = '" + e.Row["ROWID"].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'")[0]);
                        }
                        if (objDataTableItemsRemoved.Select("ROWID = '" + e.Row["ROWID"].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'").Length == 0)
                        {
                            objDataTableItemsRemoved.ImportRow(e.Row);
                        }

                        chkbxSelect.IsChecked = false;
                    }
                    else
                    {
                        // Ticking does the reverse. When every lower-grid row is ticked, the
                        // select-all box is checked.
                        if (objDataTableItems.Select("ROWID = '" + e.Row["ROWID"].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'").Length == 0)
                        {
                            objDataTableItems.ImportRow(e.Row);
                        }
                        if (objDataTableItemsRemoved.Select("ROWID = '" + e.Row["ROWID"].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'").Length > 0)
                        {
                            objDataTableItemsRemoved.Rows.Remove(objDataTableItemsRemoved.Select("ROWID = '" + e.Row["ROWID"].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'")[0]);
                        }

                        if (objDataSetClone.Tables[0].Select("Select = 'Y'").Length == datagridSelected.Items.Count)
                        {
                            chkbxSelect.IsChecked = true;
                        }
                    }
                    objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectedTable_RowChanged);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// THis function is Used to Get Alias Name for column..
        /// </summary>
        /// <param name="e">This is EventArgs</param>
        /// <returns> AliasName</returns>
        private string GetAliasName(DataGridSortingEventArgs e)
        {
            // Returns the tag1 alias recorded in the user settings for the sorted column,
            // otherwise the column's SortMemberPath. The path is also returned if the lookup
            // throws.
            try
            {
                DataGrid objDataGrid = CommonFunctions.objDataGridCurrent;
                DataGrid objGrdLocationList = datagridSelected;
                if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                {
                    DataRow[] dr = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + e.Column.SortMemberPath.ToString() + "' AND tag1 <> ''");
                    if (dr.Length > 0)
                    {
                        return dr[0]["tag1"].ToString();
                    }
                    return e.Column.SortMemberPath.ToString();
                }
                return e.Column.SortMemberPath.ToString();
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
                return e.Column.SortMemberPath.ToString();
            }
        }

        private bool ShortCutValidation()
        {
            // Rechecks the tracked value text box, then the tracked date picker unless the text
            // box already failed. Returns true when nothing is pending, and false on a failed
            // check or an exception.
            GSValidationManager.clsValidationManager objValidationManager = null;

            try
            {
                bool boolResult = true;
                objValidationManager = new GSValidationManager.clsValidationManager();

                if (objTextBox != null && !(objValidationManager.Validator(objTextBox, true)))
                {
                    boolResult = false;
                }
                else if (objDatePicker != null && !(objValidationManager.Validator(objDatePicker, true)))
                {
                    boolResult = false;
                }
                
                return boolResult;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
                return false;
            }
            finally
            {
                objValidationManager = null;
            }
        }

        /// <summary>
        /// This Function is used to Add The Dynamic Columns to gridView...
        /// </summary>
        /// <param name="objDataTable">This is Datatable</param>
        private void AddGridviewColumn(DataTable objDataTable)
        {
            string strName = "";
            try
            {
                // The settings key is the page ID, upper-cased and trimmed as in the constructor,
                // followed by the title without spaces. Page ABCFOP0306 with prefix ABC and title
                // Groups gives FOP0306Groups. Title still holds the constructor's name at this
                // point.
                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null)
                {
                    strName = CommonFunctions.objPageCurrent.Tag.ToString().ToUpper();// Page ID
                    if (strName.EndsWith("R1V1"))
                    {
                        strName = strName.Replace("R1V1", "");
                    }
                    else
                    {
                        strName = strName.Replace((CommonFunctions.stringApplicationName.Split('_')[0]).Replace("G8CLS", ""), "");
                    }
                }
                // To get User Setting Table Name in "windowName (PageName) format".
                stringUserSettingTableName = strName + Title.ToString().Replace(" ", "");

                #region"Getting GridView Settings..."
                // objDatasetUserSettings is read here without a null check, so it has to exist
                // before the window is built.
                if (CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                {
                    objDataTableGridView = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName];
                }
                #endregion

                #region "Checkbox Creation..."
                // With saved settings, the upper grid gets a narrow Select checkbox column
                // followed by one column per settings row in ListViewPosition order, using
                // DisplayName, ColumnWidth and ColumnName. An empty settings table makes
                // CopyToDataTable throw, which stops column building.
                if (objDataTableGridView != null)
                {
                    #region "Column 1"
                    GsDataGridTemplateColumn objChkColumn = new GsDataGridTemplateColumn();
                    // The checkbox column has an empty header, width 1 and no resizing. The column
                    // combos skip it because its path is Select.
                    objChkColumn.Header = "";
                    objChkColumn.Width = 1;
                    objChkColumn.SortMemberPath = "Select";
                    objChkColumn.CanUserResize = false;
                    objChkColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelection.Columns.Add(objChkColumn);
                    #endregion

                    // Binding Labels...
                    foreach (DataRow dr in System.Data.DataTableExtensions.CopyToDataTable(objDataTableGridView.Select("", "ListViewPosition ASC")).Rows)
                    {
                        #region "column Values"
                        objChkColumn = new GsDataGridTemplateColumn();
                        objChkColumn.Header = dr["DisplayName"].ToString();
                        objChkColumn.Width = Convert.ToDouble(dr["ColumnWidth"].ToString());
                        objChkColumn.SortMemberPath = dr["ColumnName"].ToString();
                        objChkColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(dr);
                        datagridSelection.Columns.Add(objChkColumn);
                        #endregion
                    }
                }
                #endregion
                else
                {
                    #region "Checkbox Creation... when no record in datasetusersetting"

                    #region "Column 1"
                    GsDataGridTemplateColumn objChkColumn = new GsDataGridTemplateColumn();
                    objChkColumn.Header = "";
                    objChkColumn.Width = 1;
                    objChkColumn.SortMemberPath = "Select";
                    objChkColumn.CanUserResize = false;
                    objChkColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelection.Columns.Add(objChkColumn);
                    #endregion

                    // Without settings, columns come from the fetched data, skipping the created
                    // and modified audit columns. Each is 160 wide, titled by caption or name,
                    // with an upper-cased path. This relies on SearchLOV having filled
                    // objDataSetToSelect.
                    if (objDataSetToSelect != null)
                    {
                        // Binding Label to CheckBox...
                        foreach (DataColumn column in objDataSetToSelect.Tables[0].Columns)
                        {
                            if (column.ColumnName != "MODIFIED_AT" && column.ColumnName != "MODIFIED_BY" && column.ColumnName != "MODIFIED_ON"
                               && column.ColumnName != "CREATED_AT" && column.ColumnName != "CREATED_BY" && column.ColumnName != "CREATED_ON")
                            {
                                #region "column Values"
                                objChkColumn = new GsDataGridTemplateColumn();
                                if (column.Caption != "")
                                {
                                    objChkColumn.Header = column.Caption.ToString();
                                }
                                else
                                {
                                    objChkColumn.Header = column.ColumnName;
                                }
                                objChkColumn.Width = Convert.ToDouble(160);
                                objChkColumn.SortMemberPath = column.ColumnName.ToUpper();
                                objChkColumn.CellTemplate = CommonFunctions.CreateCellTemplate(column);
                                datagridSelection.Columns.Add(objChkColumn);
                                #endregion
                            }
                        }
                    }

                    #endregion
                }

                // The lower grid has its own saved settings only on FOP0306 and FOP0305 Groups
                // pages, through the FOP0306GroupItems and FOP0305AddGroups tables. Elsewhere it
                // copies the upper table's data columns.
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0306") && CommonFunctions.objDatasetUserSettings.Tables.Contains("FOP0306Groups") && stringUserSettingTableName == "FOP0306Groups")
                {
                    objDataTableGridView2 = CommonFunctions.objDatasetUserSettings.Tables["FOP0306GroupItems"];
                }
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0305") && CommonFunctions.objDatasetUserSettings.Tables.Contains("FOP0305Groups") && stringUserSettingTableName == "FOP0305Groups")
                {
                    objDataTableGridView2 = CommonFunctions.objDatasetUserSettings.Tables["FOP0305AddGroups"];
                }
                
                
                if (objDataTableGridView2 != null)
                {
                    #region "Checkbox Creation..."

                    #region "Column 1"
                    GsDataGridTemplateColumn objChkColumn = new GsDataGridTemplateColumn();
                    objChkColumn.Header = "";
                    objChkColumn.Width = 1;
                    objChkColumn.SortMemberPath = "Select";
                    objChkColumn.CanUserResize = false;
                    objChkColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelected.Columns.Add(objChkColumn);
                    #endregion


                    // Binding Labels...
                    foreach (DataRow dr in System.Data.DataTableExtensions.CopyToDataTable(objDataTableGridView2.Select("", "ListViewPosition ASC")).Rows)
                    {
                        #region "column Values"
                        objChkColumn = new GsDataGridTemplateColumn();
                        objChkColumn.Header = dr["DisplayName"].ToString();
                        objChkColumn.Width = Convert.ToDouble(dr["ColumnWidth"].ToString());
                        objChkColumn.SortMemberPath = dr["ColumnName"].ToString();
                        // Lower-grid cells get separate display and editing templates, unlike
                        // upper-grid cells.
                        objChkColumn.CellTemplate = CommonFunctions.CreateSelecttionCellTemplate(dr);
                        ((GsDataGridTemplateColumn)objChkColumn).CellEditingTemplate = CommonFunctions.CreateSelecttionCellEditingTemplate(dr);
                        datagridSelected.Columns.Add(objChkColumn);
                        #endregion
                    }
                }
                #endregion
                else
                {
                    #region "Checkbox Creation... when no record in datasetusersetting"

                    #region "Column 1"
                    GsDataGridTemplateColumn objChkColumn = new GsDataGridTemplateColumn();
                    objChkColumn.Header = "";
                    objChkColumn.Width = 1;
                    objChkColumn.SortMemberPath = "Select";
                    objChkColumn.CanUserResize = false;
                    objChkColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelected.Columns.Add(objChkColumn);
                    #endregion


                    if (objDataSetToSelect != null)
                    {
                        // Binding Label to CheckBox...
                        foreach (DataColumn column in objDataSetToSelect.Tables[0].Columns)
                        {
                            if (column.ColumnName != "MODIFIED_AT" && column.ColumnName != "MODIFIED_BY" && column.ColumnName != "MODIFIED_ON"
                               && column.ColumnName != "CREATED_AT" && column.ColumnName != "CREATED_BY" && column.ColumnName != "CREATED_ON")
                            {
                                #region "column Values"
                                objChkColumn = new GsDataGridTemplateColumn();
                                if (column.Caption != "")
                                {
                                    objChkColumn.Header = column.Caption.ToString();
                                }
                                else
                                {
                                    objChkColumn.Header = column.ColumnName;
                                }
                                objChkColumn.Width = Convert.ToDouble(160);
                                objChkColumn.SortMemberPath = column.ColumnName.ToUpper();
                                objChkColumn.CellTemplate = CommonFunctions.CreateCellTemplate(column);
                                datagridSelected.Columns.Add(objChkColumn);
                                #endregion
                            }
                        }
                    }

                    #endregion
                }

                #region "Creating Column Defination for Adding Total Columns..."
                // Adds one footer column per lower-grid column, with its width bound to that
                // column's ActualWidth by element name, so the totals stay aligned when columns
                // are resized.
                int intIndexColumn = 0;
                foreach (System.Windows.Controls.DataGridColumn objColumn in datagridSelected.Columns)
                {
                    intIndexColumn++;
                    #region "Assining Column Width Binding..."
                    ColumnDefinition objGridColumnDefinition = new ColumnDefinition();
                    Binding objDataBinding = new Binding("Columns[" + (intIndexColumn - 1).ToString() + "].ActualWidth");
                    objDataBinding.ElementName = "datagridSelected";
                    objGridColumnDefinition.SetBinding(ColumnDefinition.WidthProperty, objDataBinding);
                    gridGroupValue.ColumnDefinitions.Add(objGridColumnDefinition);
                    #endregion

                    // Totals appear only under lower-grid columns that the upper grid's settings
                    // mark as DECIMAL with tag2 Y. tag4 chooses the value converter.
                    DataRow[] drFound = objDataTableGridView != null ? objDataTableGridView.Select("ColumnName = '" + objColumn.SortMemberPath + "'") : new DataRow[0];

                    if (drFound.Length > 0 && drFound[0]["DataType"].ToString().ToUpper() == "DECIMAL" && drFound[0]["tag2"].ToString().ToUpper() == "Y")//Add Total Average Only to Decimal Column..
                    {
                        #region "Creating TextBlock for total or average"
                        TextBlock objTextBlock = new TextBlock();
                        objDataBinding = new Binding("TOTAL_" + objColumn.SortMemberPath.ToUpper());
                        if (drFound[0]["tag4"].ToString().ToUpper() == "EXRATE")
                        {
                            objDataBinding.Converter = new ListViewExrateValueConverter();
                        }
                        else if (drFound[0]["tag4"].ToString().ToUpper() == "WEIGHT")
                        {
                            objDataBinding.Converter = new ListViewWeightValueConverter();
                        }
                        else if (drFound[0]["tag4"].ToString().ToUpper() == "VOLUME")
                        {
                            objDataBinding.Converter = new ListViewVolumeValueConverter();
                        }
                        else if (drFound[0]["tag4"].ToString().ToUpper() == "QTY")
                        {
                            objDataBinding.Converter = new ListViewQtyValueConverter();
                        }
                        else if (drFound[0]["tag4"].ToString().ToUpper() == "MONEY")
                        {
                            objDataBinding.Converter = new ListViewMoneyValueConverter();
                        }

                        objTextBlock.SetBinding(TextBlock.TextProperty, objDataBinding);
                        objTextBlock.TextAlignment = TextAlignment.Right;
                        objTextBlock.FontSize = 12;
                        objTextBlock.SetValue(TextBlock.FontWeightProperty, FontWeights.Bold);
                        objTextBlock.Margin = new Thickness(0, 2, -18, 0);
                        // The text block is placed in the footer column with the same index as its
                        // grid column.
                        gridGroupValue.Children.Add(objTextBlock);
                        Grid.SetColumn(objTextBlock, intIndexColumn - 1);

                        #endregion
                    }
                }

                if (objDataTableGridView != null && objDataTableGridView.Select("tag2 ='Y'").Length > 0 && objDataSetClone != null)
                {
                    foreach (DataRow dr in objDataTableGridView.Select("tag2 ='Y'"))
                    {
                        string stringColumnName = dr["ColumnName"].ToString();
                        if (objDataSetClone.Tables[0].Columns.Contains(stringColumnName))
                        {
                            DataColumn objDataColumn = new DataColumn("TOTAL_" + stringColumnName, Type.GetType("System.Decimal"),
                                "Sum(" + stringColumnName + ")");

                            objDataColumn.DefaultValue = 0;
                            objDataSetClone.Tables[0].Columns.Add(objDataColumn);
                        }
                    }
                }

                if (objDataSetClone != null)
                {
                    gridGroupValue.DataContext = CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                }
                #endregion
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// This function Is Used To save the User Settings of the grids when F7 is pressed
        /// </summary>
        private void UserSettings()
        {
            // Saves the layout of each grid that has a settings table. Column order is compared by
            // display index with the stored ListViewPosition order, skipping the checkbox column,
            // and widths are compared as text. Only on a change is the table rewritten and sent,
            // and on success the shared settings copy is merged with it.
            Evtaren.G8Proxy.Server.clsServerSettings objServerSetting;
            DataTable objDataTable1;
            DataRow[] objEditRows = null;
            int intListViewPosition = 1;
            bool boolColumnOrder = false;
            bool boolColumnWidth = false;
            bool boolActionTaken = false;
            bool boolSettingsSaved = false;
            try
            {
                if (objDataTableGridView != null)
                {
                    objServerSetting = new Evtaren.G8Proxy.Server.clsServerSettings(CommonFunctions.ServiceSettings());

                    objDataTable1 = System.Data.DataTableExtensions.CopyToDataTable(objDataTableGridView.Select("", "ListViewPosition ASC"));
                    //ColumnOrder
                    for (int i = 1; i < datagridSelection.Columns.Count; i++)
                    {
                        
                        // The loop starts at 1 to skip the checkbox column and compares with
                        // settings row i-1, so the settings rows must match the grid columns one
                        // for one.
                        if (datagridSelection.Columns[i].SortMemberPath != null && datagridSelection.ColumnFromDisplayIndex(i).SortMemberPath.ToString().Replace(" ", "") != objDataTable1.Rows[i - 1]["ColumnName"].ToString().Replace(" ", ""))
                        {
                            boolColumnOrder = true;
                        }
                        //ColumnWidth
                        if (datagridSelection.Columns[i].Width.ToString() != objDataTable1.Rows[i - 1]["ColumnWidth"].ToString())
                        {
                            boolColumnWidth = true;
                        }
                    }

                    //ColumnOrder
                    if (boolColumnOrder == true)
                    {
                        for (int i = 1; i < datagridSelection.Columns.Count; i++)
                        {
                            objEditRows = objDataTableGridView.Select("ColumnName ='" + datagridSelection.ColumnFromDisplayIndex(i).SortMemberPath.ToString() + "'");
                            if (objEditRows.Length > 0)
                            {
                                // Positions are rewritten in display order as C001..C009, then
                                // C010 onward, so a text sort on ListViewPosition reproduces the
                                // new order.
                                objEditRows[0]["ListViewPosition"] = (intListViewPosition < 10 ? ("C00" + (intListViewPosition++)) : ("C0" + (intListViewPosition++)));
                            }
                        }

                        intListViewPosition = 1;
                    }
                    //ColumnWidth
                    if (boolColumnWidth == true)
                    {
                        foreach (DataGridColumn column in datagridSelection.Columns)
                        {
                            objEditRows = objDataTableGridView.Select("ColumnName ='" + column.SortMemberPath + "'");
                            if (objEditRows.Length > 0)
                            {
                                // Widths below 5 are stored as 5, and other widths are rounded to
                                // whole pixels: 87.6 becomes 88.
                                if (column.Width.Value < 5)
                                {
                                    objEditRows[0]["ColumnWidth"] = 5;
                                }
                                else
                                {
                                    objEditRows[0]["ColumnWidth"] = Math.Round(column.Width.Value, 0);
                                }
                            }
                        }
                    }

                    if (boolColumnOrder == true || boolActionTaken == true || boolColumnWidth == true)
                    {
                        // The server reply sets stringStatus; anything other than SUCCESS shows
                        // the returned messages.
                        objServerSetting.SetLOVUserSettingsR2V1(objDataTableGridView, objDataTableGridView.TableName, out stringStatus, out stringResult);
                        if (stringStatus != "SUCCESS")
                        {
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                        else if (stringStatus == "SUCCESS" && CommonFunctions.objDatasetUserSettings != null)
                        {
                            boolSettingsSaved = true;
                            CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView.TableName].Merge(objDataTableGridView);
                        }
                    }
                }
                // The lower grid follows the same steps. Its change flags carry over from the
                // upper pass, so a change found there also resaves the lower table.
                if (objDataTableGridView2 != null)
                {
                    objServerSetting = new Evtaren.G8Proxy.Server.clsServerSettings(CommonFunctions.ServiceSettings());

                    objDataTable1 = System.Data.DataTableExtensions.CopyToDataTable(objDataTableGridView2.Select("", "ListViewPosition ASC"));
                    //ColumnOrder
                    for (int i = 1; i < datagridSelected.Columns.Count; i++)
                    {

                        if (datagridSelected.Columns[i].SortMemberPath != null && datagridSelected.ColumnFromDisplayIndex(i).SortMemberPath.ToString().Replace(" ", "") != objDataTable1.Rows[i - 1]["ColumnName"].ToString().Replace(" ", ""))
                        {
                            boolColumnOrder = true;
                        }
                        //ColumnWidth
                        if (datagridSelected.Columns[i].Width.ToString() != objDataTable1.Rows[i - 1]["ColumnWidth"].ToString())
                        {
                            boolColumnWidth = true;
                        }
                    }

                    //ColumnOrder
                    if (boolColumnOrder == true)
                    {
                        for (int i = 1; i < datagridSelected.Columns.Count; i++)
                        {
                            objEditRows = objDataTableGridView2.Select("ColumnName ='" + datagridSelected.ColumnFromDisplayIndex(i).SortMemberPath.ToString() + "'");
                            if (objEditRows.Length > 0)
                            {
                                objEditRows[0]["ListViewPosition"] = (intListViewPosition < 10 ? ("C00" + (intListViewPosition++)) : ("C0" + (intListViewPosition++)));
                            }
                        }

                        intListViewPosition = 1;
                    }
                    //ColumnWidth
                    if (boolColumnWidth == true)
                    {
                        foreach (DataGridColumn column in datagridSelected.Columns)
                        {
                            objEditRows = objDataTableGridView2.Select("ColumnName ='" + column.SortMemberPath + "'");
                            if (objEditRows.Length > 0)
                            {
                                if (column.Width.Value < 5)
                                {
                                    objEditRows[0]["ColumnWidth"] = 5;
                                }
                                else
                                {
                                    objEditRows[0]["ColumnWidth"] = Math.Round(column.Width.Value, 0);
                                }
                            }
                        }
                    }

                    if (boolColumnOrder == true || boolActionTaken == true || boolColumnWidth == true)
                    {
                        objServerSetting.SetLOVUserSettingsR2V1(objDataTableGridView2, objDataTableGridView2.TableName, out stringStatus, out stringResult);
                        if (stringStatus != "SUCCESS")
                        {
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                        else if (stringStatus == "SUCCESS" && CommonFunctions.objDatasetUserSettings != null)
                        {
                            boolSettingsSaved = true;
                            CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView2.TableName].Merge(objDataTableGridView2);
                        }
                    }
                }
                // One confirmation covers both grids.
                if (boolSettingsSaved == true)
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00147", "User settings seved successfully");
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objServerSetting = null;
                objDataTable1 = null;
                objEditRows = null;
            }
        }

        /// <summary>
        /// this function is used to fill combobox with datarow content...
        /// </summary>
        private void FillComboBoxContent()
        {
            // The first search row's condition and column combos are filled only when data was
            // fetched. Settings rows with a DynamicSearchPosition are then walked in that order:
            // the first configures the fixed first row, and each further one adds a row through
            // BtnAdd_Click with that column preset.
            bool IsFirst = true;
            try
            {
                //fill condition combobox...
                if (objDataSetToSelect != null)
                {
                    LoadContent(new ComboBox[] { cmbbxCondition, cmbbxCondition1 }, new ComboBox[] { cmbbxColumnName, cmbbxColumnName1 });
                }
                //fill Column Name combobox...
                if (objDataTableGridView != null)
                {
                    foreach (DataRow dr in objDataTableGridView.Select("", "DynamicSearchPosition ASC"))
                    {
                        // Settings rows without a DynamicSearchPosition stay out of the search
                        // panel.
                        if (dr["DynamicSearchPosition"].ToString() != "")
                        {
                            if (IsFirst)
                            {
                                cmbbxColumnName.Text = dr["DisplayName"].ToString();
                                if (dr.Table.Columns.Contains("tag3") && dr["tag3"].ToString() != "")
                                {
                                    // Setting SelectedValue on a combo of plain strings selects
                                    // the matching word, with tag3 as the saved default condition.
                                    cmbbxCondition.SelectedValue = dr["tag3"].ToString();
                                }
                                else
                                {
                                    cmbbxCondition.SelectedValue = "LIKE";
                                }

                                if (cmbbxCondition.SelectedValue == null || cmbbxCondition.SelectedValue == "")
                                {
                                    cmbbxCondition.SelectedValue = "LIKE";
                                }
                                // If setting Text matched no item, the column is found by item
                                // Name instead.
                                if (cmbbxColumnName.SelectionBoxItem != null && cmbbxColumnName.SelectionBoxItem.ToString() == "")
                                {
                                    for (int intI = 0; intI < cmbbxColumnName.Items.Count; intI++)
                                    {
                                        if (((ComboBoxItem)cmbbxColumnName.Items[intI]).Name == dr["ColumnName"].ToString())
                                        {
                                            cmbbxColumnName.SelectedIndex = intI;
                                            break;
                                        }
                                    }
                                }
                                IsFirst = false;
                            }
                            else
                            {
                                // BtnAdd_Click reads these two fields to preselect the new row's
                                // column, so they must be set before the call. They stay set
                                // afterwards, so later Add clicks also start on the last
                                // configured column.
                                stringNameToselect = dr["DisplayName"].ToString();
                                stringColNameToselect = dr["ColumnName"].ToString();
                                BtnAdd_Click(null, null);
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
        }

        /// <summary>
        /// This function is used to fill combobox with datarow content
        /// </summary>
        /// <param name="objCmbbxCondition">This is Condition Combobox</param>
        /// <param name="objCmbbxColumnName">This is ColumnName Combobox</param>
        private void LoadContent(ComboBox[] objCmbbxCondition, ComboBox[] objCmbbxColumnName)
        {
            // Fills the given condition combos with the eight operator words, and the given column
            // combos with the upper grid's searchable columns sorted by header, selecting the
            // first entry of each.
            try
            {
                //fill condition combobox...
                foreach (ComboBox objCmbbx in objCmbbxCondition)
                {
                    // The order matters: SetDataType removes or reinserts LIKE at index 0 based on
                    // whether the combo has eight or seven items.
                    objCmbbx.Items.Add("LIKE");
                    objCmbbx.Items.Add("=");
                    objCmbbx.Items.Add("<>");
                    objCmbbx.Items.Add(">");
                    objCmbbx.Items.Add("<");
                    objCmbbx.Items.Add(">=");
                    objCmbbx.Items.Add("<=");
                    objCmbbx.Items.Add("is");
                    objCmbbx.SelectedIndex = 0;
                }
                //fill Column Name combobox...
                foreach (ComboBox objCmbbxC in objCmbbxColumnName)
                {

                    foreach (System.Windows.Controls.DataGridColumn _objDataGridColumn in datagridSelection.Columns)
                    {
                        if (_objDataGridColumn.SortMemberPath != null && _objDataGridColumn.SortMemberPath != "DOCUMENT_ATTACHED" && _objDataGridColumn.Header != null && _objDataGridColumn.SortMemberPath != "Select")
                        {
                            objComboBoxItem = new ComboBoxItem();
                            objComboBoxItem.Name = _objDataGridColumn.SortMemberPath;
                            objComboBoxItem.Content = _objDataGridColumn.Header.ToString();
                            objCmbbxC.Items.Add(objComboBoxItem);
                        }
                    }

                    // The sort is applied to the item view by Content, so indices used later refer
                    // to the sorted order.
                    objCmbbxC.Items.SortDescriptions.Add(new SortDescription("Content", ListSortDirection.Ascending));
                    if (objCmbbxC.Items.Count > 0)
                    {
                        objCmbbxC.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// This function is assume values in combobox for the advance search value textbox...different values for different datatypes...
        /// </summary>
        /// <param name="sender">This is Object</param>
        /// <param name="objStackPanelColumnName">This is StackPannel for Column Name</param>
        /// <param name="objStackpanelCondition">This is StackPannel for Condition</param>
        /// <param name="objStackpanelValue">This is StackPannel for Value</param>
        private void LoadConditionCombboox(object sender, System.Windows.Controls.StackPanel objStackPanelColumnName, System.Windows.Controls.StackPanel objStackpanelCondition, System.Windows.Controls.StackPanel objStackpanelValue)
        {
            ComboBox objCombobox;
            ComboBox objNewComboBox;
            GsTextBox objNewTextBox;
            GsDateTimePicker objNewDtPicker;
            DateTimeFormatInfo objDtFormatInfo;
            string stringColumnName = "";
            try
            {
                objCombobox = sender as ComboBox;
                // The condition, column and value panels share indices, so the condition combo's
                // position identifies its row.
                int intComboBoxIndex = objStackpanelCondition.Children.IndexOf(objCombobox);

                // The column's data type goes into the shared stringDataType. If the column is
                // missing from the data, the previous value is kept.
                if (((ComboBox)objStackPanelColumnName.Children[intComboBoxIndex]).SelectedItem != null)
                {
                    stringColumnName = ((ComboBoxItem)((ComboBox)objStackPanelColumnName.Children[intComboBoxIndex]).SelectedItem).Name;
                    //Find Datatype
                    if (objDataSetToSelect.Tables[0].Columns.Contains(stringColumnName))
                    {
                        stringDataType = objDataSetToSelect.Tables[0].Columns[stringColumnName].DataType.Name;
                    }
                }
                // 'is' swaps the value box for a null/not null combo. Any other condition restores
                // a text box, unless the column is a date, in which case a new date picker set to
                // today replaces the slot.
                if (objCombobox.SelectedItem.ToString() == "is" && !(objStackpanelValue.Children[intComboBoxIndex] is ComboBox)) // To Create Combobox for ForIs ORis not relation type...
                {
                    objNewComboBox = new ComboBox();
                    #region "Format..."
                    objNewComboBox.Width = 133;
                    objNewComboBox.Height = 21;
                    objNewComboBox.Name = "objValue" + intGblCount;
                    objNewComboBox.Style = (Style)FindResource("GSComboBoxStyle");
                    // The new value control takes the tab stop right after its condition combo.
                    objNewComboBox.TabIndex = objCombobox.TabIndex + 1;
                    objNewComboBox.BorderBrush = Brushes.Black;
                    objNewComboBox.BorderThickness = new Thickness(0.75);
                    objNewComboBox.Margin = new Thickness(1);
                    #endregion

                    #region "Adding Items..."
                    objNewComboBox.Items.Add("null");
                    objNewComboBox.Items.Add("not null");
                    objNewComboBox.SelectedIndex = 0;
                    #endregion


                    objStackpanelValue.Children.RemoveAt(intComboBoxIndex);
                    objStackpanelValue.Children.Insert(intComboBoxIndex, objNewComboBox);
                }
                else
                    if (!(objStackpanelValue.Children[intComboBoxIndex] is GsTextBox) && stringDataType != "DateTime")// to Normal  textbox..
                {
                    objNewTextBox = new GsTextBox();
                    #region "Format..."
                    objNewTextBox.Width = 133;
                    objNewTextBox.Height = 21;
                    objNewTextBox.Name = "objValue" + intGblCount;
                    objNewTextBox.MaxLength = 128;
                    objNewTextBox.Text = "";
                    objNewTextBox.Style = (Style)FindResource("GSTextBoxStyle");
                    objNewTextBox.TabIndex = objCombobox.TabIndex + 1;
                    objNewTextBox.BorderBrush = Brushes.Black;
                    objNewTextBox.BorderThickness = new Thickness(0.6);
                    objNewTextBox.GsFieldName = "Value";
                    objNewTextBox.AllowDrop = false;
                    objNewTextBox.Margin = new Thickness(1);
                    objNewTextBox.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
                    #endregion

                    #region "Events..."
                    // The new text box is typed from stringDataType: Text for String, Numeric for
                    // Decimal or Double, and untyped otherwise.
                    if (stringDataType != null)
                    {
                        if (stringDataType == "String")
                        {
                            objNewTextBox.GsDataType = GsTextBox.ValidationTypes.Text;
                        }
                        else if (stringDataType == "Decimal" || stringDataType == "Double")
                        {
                            objNewTextBox.GsDataType = GsTextBox.ValidationTypes.Numeric;
                        }
                    }

                    objNewTextBox.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                    objNewTextBox.PreviewLostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                    objNewTextBox.KeyDown += new KeyEventHandler(Common_KeyDown);
                    #endregion

                    objStackpanelValue.Children.RemoveAt(intComboBoxIndex);
                    objStackpanelValue.Children.Insert(intComboBoxIndex, objNewTextBox);
                }
                else if (stringDataType == "DateTime")
                {
                    objNewDtPicker = new GsDateTimePicker();
                    #region "Format..."
                    objNewDtPicker.Width = 133;
                    objNewDtPicker.Height = 21;
                    objNewDtPicker.Name = "objValue" + intGblCount;
                    objNewDtPicker.Style = (Style)FindResource("GsDateTimePickerStyle");
                    objNewDtPicker.TabIndex = objCombobox.TabIndex + 1;
                    objNewDtPicker.BorderBrush = Brushes.Black;
                    objNewDtPicker.AllowDrop = false;
                    objNewDtPicker.BorderThickness = new Thickness(0.75);
                    objNewDtPicker.Margin = new Thickness(1);
                    CommonFunctions.DateTimeFormatInformation(out objDtFormatInfo);
                    objNewDtPicker.SelectDate = Convert.ToDateTime(DateTime.Today, objDtFormatInfo).Date;
                    #endregion

                    #region "Events..."
                    objNewDtPicker.GsFieldName = "Value";
                    objNewDtPicker.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                    objNewDtPicker.PreviewLostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                    #endregion

                    objStackpanelValue.Children.RemoveAt(intComboBoxIndex);
                    objStackpanelValue.Children.Insert(intComboBoxIndex, objNewDtPicker);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objCombobox = null;
                objNewComboBox = null;
                objNewTextBox = null;
                objNewDtPicker = null;
                stringColumnName = null;
            }
        }

        /// <summary>
        /// this function is used to set data type to Textbox based ont he data coloumn....
        /// </summary>
        /// <param name="sender">This is Object</param>
        /// <param name="objStkpnlColumnName">This is StackPannel for Column Name</param>
        /// <param name="objStkpnlValue">This is StackPannel for Value</param>
        /// <param name="objStkpnlCondition">This is StackPannel for Condition</param>
        private void SetDataType(object sender, StackPanel objStkpnlColumnName, StackPanel objStkpnlValue, StackPanel objStkpnlCondition)
        {
            int intIndexColumnCombobox;
            GsTextBox objGsTextBox = null;
            ComboBox objGsCombobox;
            try
            {
                // Finds the row of the changed column combo, matches its item text to a grid
                // header and retypes the row. Text columns keep LIKE, Decimal and Double get a
                // numeric box without LIKE, and DateTime gets a date picker without LIKE. An
                // existing text box is emptied first.
                intIndexColumnCombobox = objStkpnlColumnName.Children.IndexOf(sender as ComboBox);
                if (intIndexColumnCombobox >= 0)
                {
                    foreach (DataGridColumn objColumn in datagridSelection.Columns)
                    {
                        //Match Combobox selection item with gridcolumns
                        if (objColumn.Header != null && ((ComboBox)sender).SelectedItem != null && objColumn.Header.ToString().ToUpper() == ((ComboBoxItem)((ComboBox)sender).SelectedItem).Content.ToString().ToUpper())
                        {
                            // Only rows whose value control is a text box, date picker or combo
                            // are retyped.
                            if (!(objStkpnlValue.Children[intIndexColumnCombobox] is GsTextBox) && !(objStkpnlValue.Children[intIndexColumnCombobox] is GsDateTimePicker) && !(objStkpnlValue.Children[intIndexColumnCombobox] is ComboBox))
                            {
                                break;
                            }

                            objGsCombobox = objStkpnlCondition.Children[intIndexColumnCombobox] as ComboBox;
                            if (objStkpnlValue.Children[intIndexColumnCombobox] is GsTextBox)
                            {
                                objGsTextBox = objStkpnlValue.Children[intIndexColumnCombobox] as GsTextBox;
                                objGsTextBox.Text = "";// to clear the value as descriptive value
                            }

                            // If the matched column is not in the fetched data, the row is left as
                            // it is.
                            if (!objDataSetToSelect.Tables[0].Columns.Contains(objColumn.SortMemberPath))
                                break;

                            // to find out the Data Type of the particular column
                            stringDataType = objDataSetToSelect.Tables[0].Columns[objColumn.SortMemberPath].DataType.Name;

                            switch (stringDataType)
                            {
                                case "String":
                                    #region"Dynamic DatePicker if conatins date field in bound database table"

                                    if (objGsTextBox != null)
                                    {
                                        objGsTextBox.GsDataType = GsTextBox.ValidationTypes.Text;
                                    }

                                    //remove numeric from the combobox content and keep "LIKE" condition there
                                    if (objGsCombobox.Items.Count == 7)
                                    {
                                        // Seven items means LIKE was removed earlier, so it goes
                                        // back at the top. In the numeric and date cases, eight
                                        // items means it is present, so it is removed and '='
                                        // becomes the selected first item.
                                        objGsCombobox.Items.Insert(0, "LIKE");
                                    }
                                    DynamicDatePicker(objGsCombobox, objStkpnlValue, intIndexColumnCombobox, "String");
                                    #endregion
                                    break;
                                case "Decimal":

                                    #region"create decimal textbox  object if the column contents only numerical values "
                                    if (objGsTextBox != null)
                                    {
                                        objGsTextBox.GsDataType = GsTextBox.ValidationTypes.Numeric;
                                    }
                                    //remove "LIKE" from the combobox content and add numeric there..
                                    if (objGsCombobox.Items.Count == 8)
                                    {
                                        objGsCombobox.Items.RemoveAt(0);
                                        objGsCombobox.SelectedIndex = 0;
                                    }
                                    DynamicDatePicker(objGsCombobox, objStkpnlValue, intIndexColumnCombobox, "Decimal");
                                    #endregion
                                    break;
                                case "Double":

                                    #region"create double textbox  object if the column contents only numerical values "
                                    if (objGsTextBox != null)
                                    {
                                        objGsTextBox.GsDataType = GsTextBox.ValidationTypes.Numeric;
                                    }
                                    //remove "LIKE" from the combobox content and add numeric there..
                                    if (objGsCombobox.Items.Count == 8)
                                    {
                                        objGsCombobox.Items.RemoveAt(0);
                                        objGsCombobox.SelectedIndex = 0;
                                    }
                                    DynamicDatePicker(objGsCombobox, objStkpnlValue, intIndexColumnCombobox, "Double");
                                    #endregion
                                    break;
                                case "DateTime":

                                    #region"Dynamic DatePicker if conatins date field in bound database table"
                                    //remove "LIKE" from the combobox content and add numeric there..
                                    if (objGsCombobox.Items.Count == 8)
                                    {
                                        objGsCombobox.Items.RemoveAt(0);
                                        objGsCombobox.SelectedIndex = 0;
                                    }
                                    // A null type tells DynamicDatePicker to use a date picker.
                                    DynamicDatePicker(objGsCombobox, objStkpnlValue, intIndexColumnCombobox, null);
                                    #endregion
                                    break;
                            }
                            break;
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
                objGsTextBox = null;
                objGsCombobox = null;
            }
        }

        /// <summary>
        /// Replaces the value control at a row index. A null type installs a date picker set to
        /// today, unless a picker or a null/not null combo is already there. Any other type
        /// installs a text box typed Text or Numeric, or retypes an existing one. A null/not null
        /// combo is never replaced here.
        /// </summary>
        private void DynamicDatePicker(ComboBox objComboBox, StackPanel objStkpnlValue, int intChildIndex, string stringDataType)
        {
            GsDateTimePicker objDateTimePicker;
            GsTextBox objGsTextBox;
            try
            {
                if (stringDataType == null)
                {
                    if (!(objStkpnlValue.Children[intChildIndex] is GsDateTimePicker) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                    {
                        objDateTimePicker = new GsDateTimePicker();
                        #region "Format..."
                        objDateTimePicker.Width = 133;
                        objDateTimePicker.Height = 21;
                        objDateTimePicker.Name = "objValue" + intGblCount;
                        objDateTimePicker.Style = (Style)FindResource("GsDateTimePickerStyle");
                        objDateTimePicker.TabIndex = objComboBox.TabIndex + 1;
                        objDateTimePicker.BorderBrush = Brushes.Black;
                        objDateTimePicker.BorderThickness = new Thickness(0.75);
                        objDateTimePicker.Margin = new Thickness(1);
                        objDateTimePicker.GsFieldName = "Value";
                        objDateTimePicker.AllowDrop = false;
                        DateTimeFormatInfo objDateTimeFormatInfo;
                        CommonFunctions.DateTimeFormatInformation(out objDateTimeFormatInfo);
                        objDateTimePicker.SelectDate = Convert.ToDateTime(DateTime.Today, objDateTimeFormatInfo);
                        #endregion

                        #region "Events..."
                        objDateTimePicker.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                        objDateTimePicker.PreviewLostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                        #endregion

                        objStkpnlValue.Children.RemoveAt(intChildIndex);
                        objStkpnlValue.Children.Insert(intChildIndex, objDateTimePicker);
                    }
                }
                else
                {
                    if (!(objStkpnlValue.Children[intChildIndex] is GsTextBox) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                    {
                        objGsTextBox = new GsTextBox();
                        #region "Format..."
                        objGsTextBox.Width = 133;
                        objGsTextBox.Height = 21;
                        objGsTextBox.Name = "objValue" + intGblCount;
                        objGsTextBox.MaxLength = 128;
                        objGsTextBox.Text = "";
                        objGsTextBox.Style = (Style)FindResource("GSTextBoxStyle");
                        objGsTextBox.TabIndex = objComboBox.TabIndex + 1;
                        objGsTextBox.BorderBrush = Brushes.Black;
                        objGsTextBox.BorderThickness = new Thickness(0.6);
                        objGsTextBox.Margin = new Thickness(1);
                        objGsTextBox.GsFieldName = "Value";
                        objGsTextBox.AllowDrop = false;
                        objGsTextBox.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
                        if (stringDataType == "String")
                        {
                            objGsTextBox.GsDataType = GsTextBox.ValidationTypes.Text;
                        }
                        else if (stringDataType == "Decimal" || stringDataType == "Double")
                        {
                            objGsTextBox.GsDataType = GsTextBox.ValidationTypes.Numeric;
                        }
                        #endregion

                        #region "Events..."
                        objGsTextBox.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                        objGsTextBox.PreviewLostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                        objGsTextBox.KeyDown += new KeyEventHandler(Common_KeyDown);
                        #endregion

                        objStkpnlValue.Children.RemoveAt(intChildIndex);
                        objStkpnlValue.Children.Insert(intChildIndex, objGsTextBox);
                    }
                    else if (objStkpnlValue.Children[intChildIndex] is GsTextBox)
                    {
                        // An existing text box is retyped in place, so its handlers and position
                        // are kept.
                        objGsTextBox = objStkpnlValue.Children[intChildIndex] as GsTextBox;
                        objGsTextBox.GsFieldName = "Value";
                        if (stringDataType == "String")
                        {
                            objGsTextBox.GsDataType = GsTextBox.ValidationTypes.Text;
                        }
                        else if (stringDataType == "Decimal" || stringDataType == "Double")
                        {
                            objGsTextBox.GsDataType = GsTextBox.ValidationTypes.Numeric;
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
                objDateTimePicker = null;
                objGsTextBox = null;
            }
        }
        #endregion


        /// <summary>
        /// Public static flag shared by every window; SearchLOV sets it back to false after each
        /// search.
        /// </summary>
        public static bool boolVersionMulSelect = false;

        /// <summary>
        /// Signature of the caller's callback held in delPassDataRow. It passes no data.
        /// </summary>
        public delegate void PassDataRow();
    }
}
