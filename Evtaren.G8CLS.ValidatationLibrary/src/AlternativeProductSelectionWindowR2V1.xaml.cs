/*
 * Sets up a WPF selection window that shows one table from the shared
 * CommonFunctions.objDatasetLOV dataset, filtered by an optional column=value expression. Each
 * constructor turns the caller's table name into the dataset key and makes sure a table exists
 * under that key. It then calls SearchLOV and AddGridviewColumn, and finally takes the title from
 * the current page's localisation table. Window events take over from there: Loaded registers the
 * window in CommonFunctions.objAPW and applies fonts, the first MouseEnter selects the first row,
 * F6 and F7 move focus or open user settings, and Closed clears the table key and filter.
 * Constructor and handler failures go to CommonFunctions.ShowException and do not propagate.
 */
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Configuration;
namespace Evtaren.G8CLS.ValidatationLibrary
{
    using Evtaren.UserControls;
    using System;
    using System.Linq;
    using System.Data;
    using System.Windows.Data;
    using Evtaren.G8CLS.ClientLibrary;
    using System.Windows.Controls.Primitives;

    public partial class AlternativeProductSelectionWindowR2V1 : Window
    {
        string stringUserSettingTableName = "";
        string stringOrderByColumn = "";
        bool boolValidation = true;
        bool boolQtyUpdated = true;
        int intRecordFrom = 1;
        private int intGblCount = 1;
        private int intIndex = 8;
        /// <summary>
        /// Both row bounds come from the SelectionWindowRowCount app setting. A missing key gives
        /// 0, because Convert.ToInt32(null) returns 0. A non-numeric value throws while the field
        /// initialisers run, which is before either constructor's try block.
        /// </summary>
        int intMaxRow = Convert.ToInt32(ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
        int intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
        string stringColumnTOSearch = "MUL_SELECT";

        public AlternativeProductSelectionWindowR2V1(string strinTableName, string stringColumnName, string stringColumnValue, string stringAlreadySelectedIDs, string StrgPageCurrent)
        {
            try
            {
                // Picks the column that identifies a row for this table, and the branch order
                // matters. TransferProducts maps to LOV_UNIQUE_ID only when the application name
                // starts with one of the three listed prefixes; for any other application it falls
                // through to the later TransferProducts branch and gets ID. The comparison uses
                // the raw table name as passed in, so any name not listed exactly, spaces and
                // suffixes included, gets ROWID.
                if ((strinTableName.ToString() == "TransferProducts") && (CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V15") || CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V16") || CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V19")))
                    stringUnicID = "LOV_UNIQUE_ID";
                else if (strinTableName.ToString() == "Userpdt")
                    stringUnicID = "ID";
                else if (strinTableName.ToString() == "Products")
                    stringUnicID = "ID";
                else if (strinTableName.ToString() == "WarehouseRefItems")
                    stringUnicID = "TRANS_ID_3";
                else if (strinTableName.ToString() == "GRNProduct")
                    stringUnicID = "REFERENCE_4";
                else if (strinTableName.ToString() == "UserProducts")
                    stringUnicID = "ID";
                else if (strinTableName.ToString() == "LoadingTruckJobs")
                    stringUnicID = "PIL_PILID_ID";
                else if (strinTableName.ToString() == "PickingItemLists")
                    stringUnicID = "MUL_SELECT";
                else if (strinTableName.ToString() == "SalesOrderItems")
                    stringUnicID = "MUL_SELECT";
                else if (strinTableName.ToString() == "TransferProducts")
                    stringUnicID = "ID";
                else if (strinTableName.ToString() == "DOProducts")
                    stringUnicID = "MUL_SELECT";
                else if (strinTableName.ToString() == "Supplier Products")
                    stringUnicID = "MUL_SELECT";
                else if (strinTableName.ToString() == "Price Book Products")
                    stringUnicID = "MUL_SELECT";
                else if (strinTableName.ToString() == "SOProducts")
                    stringUnicID = "MUL_SELECT";
                else if (strinTableName.ToString() == "POSItems")
                    stringUnicID = "MUL_SELECT";
                else
                    stringUnicID = "ROWID";

                // InitializeComponent must run before handlers are attached and before named
                // elements such as LayoutRoot are used, because those fields are null until it
                // runs.
                InitializeComponent();
                AttachEventHandlers();

                // The raw table name is the fallback title; it is replaced only when the
                // localisation table supplies a title column.
                Title = strinTableName;

                stringAlreadySelected = stringAlreadySelectedIDs;

                stringPageCurrent = StrgPageCurrent;

                // Builds the key into objDatasetLOV. Spaces are removed first; then a name ending
                // in R1V1 loses R1V1, and any other name loses the application's version token.
                // Example: application name G8CLSR1V15_Main gives Split('_')[0] = G8CLSR1V15,
                // minus G8CLS = R1V15, so TransferProductsR1V15 becomes TransferProducts. Replace
                // removes every occurrence, not only the suffix.
                stringDBTableName = strinTableName.Replace(" ", "");
                if (stringDBTableName.EndsWith("R1V1"))
                    stringDBTableName = stringDBTableName.Replace("R1V1", "");
                else
                    stringDBTableName = stringDBTableName.Replace(CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8CLS", ""), "");

                // Produces a DataTable filter expression with single quotes doubled: column CODE
                // and value O'Neil give CODE='O''Neil'. Only an empty string clears the filter. A
                // null value still yields CODE='', because concatenating null adds nothing.
                if (stringColumnValue != "")
                    stringExpressionFilter = stringColumnName + "='" + (stringColumnValue == null ? null : stringColumnValue.Replace("'", "''")) + "'";
                else
                    stringExpressionFilter = "";

                // Registers an empty table under the key, so the lookup below is not null and
                // SearchLOV and AddGridviewColumn have a table to work on. TableName and Namespace
                // both carry the key. If objDatasetLOV itself is null, both blocks are skipped, so
                // no search or grid columns are set up here.
                if (CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringDBTableName] == null)
                {
                    DataTable dataTable = new DataTable();
                    dataTable.TableName = stringDBTableName;
                    dataTable.Namespace = stringDBTableName;
                    CommonFunctions.objDatasetLOV.Tables.Add(dataTable);
                    dataTable = null;
                }
                if (CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringDBTableName] != null)
                {
                    this.SearchLOV();

                    AddGridviewColumn(CommonFunctions.objDatasetLOV.Tables[stringDBTableName]);

                    // Localisation is keyed by the current page's Tag, and the whole table becomes
                    // LayoutRoot's binding source. The title comes from row 0's wnd<key> column,
                    // or else from wndTitle. Rows[0] needs at least one row; otherwise the
                    // exception ends up in the catch below.
                    if (CommonFunctions.objDatasetLocalization != null && CommonFunctions.objDatasetLocalization.Tables.Contains(CommonFunctions.objPageCurrent.Tag.ToString()))
                    {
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
            catch (Exception Ex)
            {
                // Errors are shown to the user and swallowed, so the window object is still
                // created even when setup stopped part way.
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        /// <summary>
        /// Runs the same setup sequence as the first constructor without the table-to-ID-column
        /// mapping. It also stores a second already-selected ID list in stringAlreadySelected1.
        /// </summary>
        public AlternativeProductSelectionWindowR2V1(string strinTableName, string stringColumnName, string stringColumnValue, string stringAlreadySelectedIDs, string stringAlreadySelectedIDs1, string StrgPageCurrent)
        {
            try
            {
                InitializeComponent();
                AttachEventHandlers();

                Title = strinTableName;

                stringAlreadySelected = stringAlreadySelectedIDs;

                stringAlreadySelected1 = stringAlreadySelectedIDs1;

                stringPageCurrent = StrgPageCurrent;

                stringDBTableName = strinTableName.Replace(" ", "");
                if (stringDBTableName.EndsWith("R1V1"))
                    stringDBTableName = stringDBTableName.Replace("R1V1", "");
                else
                    stringDBTableName = stringDBTableName.Replace(CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8CLS", ""), "");

                if (stringColumnValue != "")
                    stringExpressionFilter = stringColumnName + "='" + (stringColumnValue == null ? null : stringColumnValue.Replace("'", "''")) + "'";
                else
                    stringExpressionFilter = "";

                if (CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringDBTableName] == null)
                {
                    DataTable dataTable = new DataTable();
                    dataTable.TableName = stringDBTableName;
                    dataTable.Namespace = stringDBTableName;
                    CommonFunctions.objDatasetLOV.Tables.Add(dataTable);
                    dataTable = null;
                }
                if (CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringDBTableName] != null)
                {
                    this.SearchLOV();

                    AddGridviewColumn(CommonFunctions.objDatasetLOV.Tables[stringDBTableName]);

                    if (CommonFunctions.objDatasetLocalization != null && CommonFunctions.objDatasetLocalization.Tables.Contains(CommonFunctions.objPageCurrent.Tag.ToString()))
                    {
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
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Publishes this instance through the static CommonFunctions.objAPW so code
                // outside the window can reach it. A window loaded later overwrites the reference.
                CommonFunctions.objAPW = this;
                this.Topmost = false;
                // The font family is applied only when a font name is configured, and the size is
                // applied with it, never on its own.
                if (CommonFunctions.stringFontName != null)
                {
                    this.FontFamily = new System.Windows.Media.FontFamily(CommonFunctions.stringFontName);
                    this.FontSize = CommonFunctions.doubleFontSize;
                }
                // txtValue is set to % after the combo box is filled, and focus ends on
                // txtProduct.
                FillComboBoxContent();
                txtValue.Text = "%";
                txtProduct.Focus();
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }
        private void Window_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
                // The wait cursor covers the time UserSettings takes on F7; for any other key it
                // is switched back at once.
                this.Cursor = System.Windows.Input.Cursors.Wait;
                if (e.Key == System.Windows.Input.Key.F7)
                {
                    UserSettings();
                }
                else if (e.Key == System.Windows.Input.Key.F6)
                {
                    txtProduct.Focus();
                    txtProduct.SelectAll();
                }
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                CommonFunctions.ParentShowInTaskbar(this,e);
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }
        private void Window_Closed(object sender, EventArgs e)
        {
            try
            {
                // Clears only this window's table key and filter. The table itself stays in the
                // shared objDatasetLOV, where a later window with the same key finds it again.
                stringDBTableName = null;
                stringExpressionFilter = null;
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }
        private void Window_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                // The first time the pointer enters, this selects and scrolls to the first row and
                // puts focus back in txtProduct; on an empty grid SelectedItem stays null, hence
                // the guard. Removing a newly created delegate still detaches the handler, because
                // delegates compare by target and method, so this runs once per window.
                datagridSelection.SelectedIndex = 0;
                if (datagridSelection.SelectedItem != null)
                {
                    datagridSelection.ScrollIntoView(datagridSelection.SelectedItem);
                }
                txtProduct.Focus();
                this.MouseEnter -= new System.Windows.Input.MouseEventHandler(Window_MouseEnter);
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        /// <summary>
        /// A public delegate field that the opening code can set; its type, PassDataRow, decides
        /// what it receives.
        /// </summary>
        public PassDataRow delPassDataRow;
        DataSet objDataSetToSelect;
        DataTable objDataTableToSend;
        DataTable objDataTableGridView;
        DataTable objDataTableGridView2;
        DataTable objDataTableGridView3;
        DataSet objDataSetClone;
        DataSet objDataSetRemove;
        DataRow[] objDataRows;
        DataRow[] objDataRowRemoveCollection;
        GsTextBox objTextBox;
        GsDateTimePicker objDatePicker;
        ComboBoxItem objComboBoxItem;
        string stringDBTableName;
        string stringExpressionFilter;
        string stringOrderBy;
        string stringNameToselect;
        string stringColNameToselect;
        string stringDataType;
        string stringColumn_Name;
        string stringAlreadySelected;
        string stringAlreadySelected1;
        string stringPageCurrent;
        /// <summary>
        /// These three are static, so their values are shared by every instance of this window and
        /// are not reset per window.
        /// </summary>
        private static string stringStatus;
        private static string stringExpression;
        static string[] stringResult;
        bool boolSelect = false;
        bool boolMouseDownSelection = false;
        bool boolMouseDownSelected = false;
        bool boolQtyKeyin = false;
        int intTotalRecord = 0;
        int intTemp = 0;
        /// <summary>
        /// Set by the first constructor's table-name mapping to LOV_UNIQUE_ID, ID, TRANS_ID_3,
        /// REFERENCE_4, PIL_PILID_ID, MUL_SELECT or ROWID.
        /// </summary>
        string stringUnicID;

        DataSet objDatasetSelected = null;
        string stringOrderCustomer;
        string stringSOProduct;
        string stringSOColorID;

        /// <summary>
        /// Write-only: it overwrites Title, which the constructor may already have set from the
        /// table name or the localisation table.
        /// </summary>
        public string _stringName
        {
            set
            {
                this.Title = value;
            }
        }

        public string _stringCustomer
        {
            set
            {
                stringOrderCustomer = value;
            }
        }

        DataTable objDataTableItems;
        DataTable objDataTableItemsRemoved;


        /// <summary>
        /// Windows virtual-key codes for the top-row digits equal their ASCII characters, 0x30
        /// through 0x39.
        /// </summary>
        private const byte KEYEVENTF_0KEY = 0x30;   //'0' key
        private const byte KEYEVENTF_1KEY = 0x31;   //'1' key
        private const byte KEYEVENTF_2KEY = 0x32;   //'2' key 
        private const byte KEYEVENTF_3KEY = 0x33;   //'3' key
        private const byte KEYEVENTF_4KEY = 0x34;   //'4' key
        private const byte KEYEVENTF_5KEY = 0x35;   //'5' key
        private const byte KEYEVENTF_6KEY = 0x36;   //'6' key
        private const byte KEYEVENTF_7KEY = 0x37;   //'7' key
        private const byte KEYEVENTF_8KEY = 0x38;   //'8' key
        private const byte KEYEVENTF_9KEY = 0x39;   //'9' key
        /// <summary>
        /// 110 is the numeric-keypad decimal key code, and 0x08 is the Backspace key code.
        /// </summary>
        private const byte KEYEVENTF_DecimalKEY = 110;
        private const byte KEYEVENTF_ClearKEY = 0x08;   //Clear key
        /// <summary>
        /// When passed in dwFlags, keybd_event sends a key release; without it the call sends a
        /// press, so one full keystroke needs two calls.
        /// </summary>
        private const uint KEYEVENTF_KEYUP = 0x0002; //Key up flag

        /// <summary>
        /// Win32 keybd_event from user32.dll puts a synthesised keystroke into the input stream,
        /// where it reaches whichever window has keyboard focus.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern bool keybd_event(byte bVk, byte bScan, uint dwFlags, int dwExtraInfo);
    }
}
