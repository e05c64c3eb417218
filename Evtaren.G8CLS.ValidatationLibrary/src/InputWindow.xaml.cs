/*
 * Shows a selection window in which a data grid lists rows from a table cached in the shared
 * list-of-values dataset, and lets the caller receive a chosen row or table through two delegate
 * fields. Every constructor turns the display name it gets into a table key, makes sure that table
 * exists in the shared dataset, builds grid columns from it and, when the current page has
 * localization data, binds the layout to that data and takes the window title from it. Some
 * constructors first build a filter from a column value, from location columns, or from IDs
 * already linked to a parent record that a service returns, and then call SearchLOV. Loading
 * applies the shared font and chooses which OK button and customer field to show, F7 opens user
 * settings, and closing clears the table key and filter and raises a flag the owner can read.
 * Exceptions in each constructor and handler are reported through ShowException rather than thrown
 * to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Data;
using System.Configuration;


namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class InputWindow : Window
    {
        /// <summary>
        /// Service clients for the parent-child constructor, created there for the master table in
        /// use; the data-modification client serves the CUSTOMERS, SUPPLIERS, ProductTypes and
        /// Warehouses branches.
        /// </summary>
        Proxy.Collaboration.clsCustomerItem objCustomerItem;
        Proxy.Collaboration.clsProductRevision objProductRevisions;
        Proxy.Collaboration.clsProductUOM objProductUOM;
        Proxy.Collaboration.CollaborationDataModification objCollaborationDataModification;
        /// <summary>
        /// <para>Service client for list of values.</para>
        /// </summary>
        private Proxy.ListOfValues.clsListOfValues objListOfValues;
        /// <summary>
        /// Static, so one value is shared by every InputWindow and stays set from one window to the
        /// next.
        /// </summary>
        public static bool boolVersionMulSelect = false;
        /// <summary>
        /// Set to true in Window_Closed, so an owner holding this instance can tell after the fact
        /// that the window has closed.
        /// </summary>
        public bool boolServiceptWndClose;
        /// <summary>
        /// Callback shapes for handing a result back: one for a single row, one for a whole table;
        /// callers assign the public fields of these types.
        /// </summary>
        public delegate void PassDataRow(DataRow objDataRow);
        public delegate void PassDataTable(DataTable objDataTable);
        /// <summary>
        /// <para>Reference to first data row.</para>
        /// </summary>
        public PassDataRow delPassDataRow;
        /// <summary>
        /// <para>Reference to all rows.</para>
        /// </summary>
        public PassDataTable delPassDataTable;
        /// <summary>
        /// <para>Sets the window title.</para>
        /// </summary>
        public string _stringName { set { this.Title = value; } }
        /// <summary>
        /// <para>Object to store Already selected User Settings.</para>
        /// </summary>
        private DataSet objDataSetToKeep;
        /// <summary>
        /// <para>Object to store User Settings from server.</para>
        /// </summary>
        private DataSet objDataSetToSelect;
        /// <summary>
        /// <para>Object to store selected customers for processing.</para>
        /// </summary>
        private DataTable objDataTableToSend;
        /// <summary>
        /// <para>Object to store datatable to load datagridview.</para>
        /// </summary>
        private DataTable objDataTableGridView;
        /// <summary>
        /// <para>Object to store cloned dataset(i.e) duplicate for server.</para>
        /// </summary>
        private DataSet objDataSetClone;
        /// <summary>
        /// <para>Object to store dataset for processing.</para>
        /// </summary>
        private DataSet objDataSetRemove;
        /// <summary>
        /// <para>Object to store selected rows.</para>
        /// </summary>
        private DataRow[] objDataRows;
        /// <summary>
        /// <para>Object to store removed rows.</para>
        /// </summary>
        private DataRow[] objDataRowRemoveCollection;
        /// <summary>
        /// <para>Object to store textbox control.</para>
        /// </summary>
        private UserControls.GsTextBox objTextBox;
        /// <summary>
        /// <para>Object to store date picker control.</para>
        /// </summary>
        private UserControls.GsDateTimePicker objDatePicker;
        /// <summary>
        /// <para>Object to store combobox control.</para>
        /// </summary>
        private System.Windows.Controls.ComboBoxItem objComboBoxItem;
        /// <summary>
        /// <para>To store columns based on user login session.</para>
        /// </summary>
        private string[] stringLocationColumns;
        /// <summary>
        /// <para>Column Values for searchin based on the user login session.</para>
        /// </summary>
        private string[] stringInfoLocal;
        /// <summary>
        /// <para>Parent value for searching.</para>
        /// </summary>
        private string stringParentValue;
        /// <summary>
        /// <para>Database table name.</para>
        /// </summary>
        private string stringDBTableName;
        /// <summary>
        /// <para>Expression to filter already selected values.</para>
        /// </summary>
        private string stringExpressionFilter;
        /// <summary>
        /// <para>To storeUser name for User Settings.</para>
        /// </summary>
        private string stringUserSettingTableName = "";
        /// <summary>
        /// <para>To store Order By/Column Name for User Settings.</para>
        /// </summary>
        private string stringOrderByColumn = "";
        /// <summary>
        /// <para>To check user Pin is valid or not for User Settings.</para>
        /// </summary>
        private bool boolValidation = true;
        /// <summary>
        /// <para>To check it's first time.</para>
        /// </summary>
        bool boolFirstTime = true;
        /// <summary>
        /// <para>To store Order By.</para>
        /// </summary>
        private string stringOrderBy;
        /// <summary>
        /// <para>To store Name To select.</para>
        /// </summary>
        private string stringNameToselect;
        /// <summary>
        /// <para>To store Column Name To select.</para>
        /// </summary>
        private string stringColNameToselect;
        /// <summary>
        /// <para>To store Data Type.</para>
        /// </summary>
        private string stringDataType;
        /// <summary>
        /// <para>To store Column Name.</para>
        /// </summary>
        private string stringColumn_Name;
        /// <summary>
        /// <para>To store Already Selected Rows.</para>
        /// </summary>
        private string stringAlreadySelected;
        /// <summary>
        /// Static, so it is shared by all instances; it holds the status of the last service call,
        /// which the parent-child constructor compares with "SUCCESS".
        /// </summary>
        private static string stringStatus;
        /// <summary>
        /// <para>To framing where condition for User Settings.</para>
        /// </summary>
        static string stringExpression;
        /// <summary>
        /// Static message array filled by the same service calls and passed to ShowErrorMessage
        /// when the status is not "SUCCESS".
        /// </summary>
        static string[] stringResult;
        /// <summary>
        /// <para>To check Selection to assign to remove.</para>
        /// </summary>
        private bool boolSelect;
        /// <summary>
        /// <para>To check Selection to assign to remove.</para>
        /// </summary>
        private bool boolMouseDown;
        /// <summary>
        /// <para>Check Search or View to prepare requied number of rows and Columns.</para>
        /// </summary>
        private bool boolSearch;
        /// <summary>
        /// <para>Total records from database.</para>
        /// </summary>
        private int intTotalRecord;
        #region Label
        /// <summary>
        /// <para>To store incremental index for labels.</para>
        /// </summary>
        private int intIndex = 8;
        #endregion
        /// <summary>
        /// <para>Prepare for Pagination.</para>
        /// </summary>
        private int intMaxRow = Convert.ToInt32(ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
        /// <summary>
        /// Paging range starts at record 1 and ends at the configured SelectionWindowRowCount; for
        /// a setting of 50 the first request covers records 1 to 50, and a missing setting makes
        /// Convert.ToInt32 return 0 for the upper bound and intMaxRow.
        /// </summary>
        private int intRecordFrom = 1;
        private int intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
        /// <summary>
        /// Work counter and running count for paging.
        /// </summary>
        private int intTemp;
        private int intGblCount = 1;
        #region Default Constructor
        /// <summary>
        /// Only loads the XAML, so no table key, filter or grid source is set and the grid stays
        /// empty until something else fills it.
        /// </summary>
        public InputWindow()
        {
            try
            {
                InitializeComponent();                
            }
            catch (Exception exc)
            {
                // The error is shown rather than rethrown, so the caller still gets a window
                // object even if loading the XAML failed.
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(exc);
            }
        }
        #endregion
        #region To Select All the Columns in Selection Window
        /// <summary>
        /// <para>To Select All the Columns in Selection Window.</para>
        /// </summary>
        /// <param name="strinTableName">string</param>
        public InputWindow(string strinTableName)
        {
            // Binds the grid straight to the cached table without searching, so only rows that are
            // already in the shared dataset are shown.
            try
            {
                InitializeComponent();
                Title = strinTableName;
                // The key is the name without spaces, then with every "R1V1" removed if it ends
                // that way, or else with the application prefix removed, which is the part before
                // the first '_' of the application name minus "G8CLS"; "Customer List R1V1"
                // becomes "CustomerList". When that prefix part is exactly "G8CLS" it is empty,
                // Replace throws ArgumentException and the catch reports it.
                stringDBTableName = strinTableName.Replace(" ", "");
                if (stringDBTableName.EndsWith("R1V1"))
                    stringDBTableName = stringDBTableName.Replace("R1V1", "");
                else
                    stringDBTableName = stringDBTableName.Replace(ClientLibrary.CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8CLS", ""), "");

                // DataSet.Tables[name] gives null for an unknown table, so without a cached table
                // the window opens with no columns and no rows.
                if (ClientLibrary.CommonFunctions.objDatasetLOV != null && ClientLibrary.CommonFunctions.objDatasetLOV.Tables[stringDBTableName] != null)
                {
                    // Columns are built before the ItemsSource is set, so the grid uses the
                    // generated columns from the start.
                    AddGridviewColumn(ClientLibrary.CommonFunctions.objDatasetLOV.Tables[stringDBTableName]);
                    // Localization tables are looked up by the Tag of the current page, so the
                    // same window shows different labels depending on which page opened it.
                    if (ClientLibrary.CommonFunctions.objDatasetLocalization != null &&
                        ClientLibrary.CommonFunctions.objDatasetLocalization.Tables.Contains(ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()))
                    {
                        // The layout's bindings then resolve against the page's localization
                        // table.
                        LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()]);

                        if (ClientLibrary.CommonFunctions.objTextBoxCurrent != null &&
                            ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wndTitle"))
                        {
                            // The localized title is read from the first row of that table, and
                            // only when a current text box is set; otherwise the raw name set
                            // above stays as the title.
                            Title = ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wndTitle"].ToString();
                        }
                    }
                    // GetDefaultView returns the same view for the same table, so sorting,
                    // filtering and currency on this grid are shared with any other control bound
                    // to the default view of that cached table.
                    datagridSelection.ItemsSource = CollectionViewSource.GetDefaultView(ClientLibrary.CommonFunctions.objDatasetLOV.Tables[stringDBTableName]);
                }
            }
            catch (Exception exc)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(exc);
            }
        }
        #endregion
        #region To Select Based on Column and Column Value
        /// <summary>
        /// <para>To Select Based on Column and Column Value.</para>
        /// </summary>
        /// <param name="strinTableName">string</param>
        /// <param name="stringColumnName">string</param>
        /// <param name="stringColumnValue">string</param>
        /// <param name="stringAlreadySelectedIDs">string</param>
        public InputWindow(string strinTableName, string stringColumnName, string stringColumnValue, string stringAlreadySelectedIDs)
        {
            // Local used only to create an empty placeholder table when the key is not yet in the
            // shared dataset.
            DataTable objDataTable;
            try
            {
                InitializeComponent();

                Title = strinTableName;
                // Kept as given so the later search can leave out rows that are already chosen.
                stringAlreadySelected = stringAlreadySelectedIDs;

                stringDBTableName = strinTableName.Replace(" ", "");
                if (stringDBTableName.EndsWith("R1V1"))
                    stringDBTableName = stringDBTableName.Replace("R1V1", "");
                else
                    stringDBTableName = stringDBTableName.Replace(ClientLibrary.CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8CLS",""), "");
                // Builds a single equality filter, for example column TYPE with value A gives
                // TYPE='A'; an empty value gives an empty filter, which means no restriction.
                if (stringColumnValue != "")
                    stringExpressionFilter = stringColumnName + "=" + "'" + stringColumnValue + "'";
                else 
                    stringExpressionFilter = "";

                // Adds an empty table named after the key, so the next block runs and SearchLOV
                // has a table to fill; when the shared dataset is null, neither block runs and the
                // window stays empty.
                if (ClientLibrary.CommonFunctions.objDatasetLOV != null && ClientLibrary.CommonFunctions.objDatasetLOV.Tables[stringDBTableName] == null)
                {
                    objDataTable = new System.Data.DataTable();
                    objDataTable.TableName = stringDBTableName;
                    objDataTable.Namespace = stringDBTableName;
                    ClientLibrary.CommonFunctions.objDatasetLOV.Tables.Add(objDataTable);
                }

                if (ClientLibrary.CommonFunctions.objDatasetLOV != null && ClientLibrary.CommonFunctions.objDatasetLOV.Tables[stringDBTableName] != null)
                {
                    // SearchLOV runs before AddGridviewColumn, so the columns are built from
                    // whatever the search put into the table; this constructor does not set the
                    // grid's ItemsSource itself.
                    SearchLOV();
                    AddGridviewColumn(ClientLibrary.CommonFunctions.objDatasetLOV.Tables[stringDBTableName]);
                    if (ClientLibrary.CommonFunctions.objDatasetLocalization != null &&
                        ClientLibrary.CommonFunctions.objDatasetLocalization.Tables.Contains(ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()))
                    {
                        LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()]);

                        // A column named "wnd" plus the key is preferred over the generic
                        // wndTitle; for the key CustomerList the title comes from wndCustomerList
                        // if that column exists.
                        if (ClientLibrary.CommonFunctions.objTextBoxCurrent != null &&
                            ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wnd" + stringDBTableName))
                        {
                            Title = ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wnd" + stringDBTableName].ToString();
                        }
                        else if (ClientLibrary.CommonFunctions.objTextBoxCurrent != null &&
                            ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wndTitle"))
                        {
                            Title = ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wndTitle"].ToString();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(exc);
            }
            finally { objDataTable = null; }
        }
        #endregion
        #region To Select Based on Multiple Columns and Value
        /// <summary>
        /// <para>To Select Based on Multiple. Columns and Values(i.e) all filter related columns are referred</para>
        /// <para>New Style Filter</para>
        /// </summary>
        /// <param name="strinTableName">string</param>
        /// <param name="stringLocColumnValues">string[]</param>
        public InputWindow(string strinTableName,string[] stringLocColumnValues)
        {
            // Unlike the other constructors, this one does not check the shared dataset for null
            // or create a missing table before building columns.
            try
            {
                InitializeComponent();

                Title = strinTableName;
                stringDBTableName = strinTableName.Replace(" ", "");
                if (stringDBTableName.EndsWith("R1V1"))
                    stringDBTableName = stringDBTableName.Replace("R1V1", "");
                else
                    stringDBTableName = stringDBTableName.Replace(ClientLibrary.CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8CLS", ""), "");

                // A null shared dataset raises NullReferenceException here, and it lands in the
                // general catch below.
                AddGridviewColumn(ClientLibrary.CommonFunctions.objDatasetLOV.Tables[stringDBTableName]);
                if (ClientLibrary.CommonFunctions.objDatasetLocalization != null &&
                    ClientLibrary.CommonFunctions.objDatasetLocalization.Tables.Contains(ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()))
                {
                    LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()]);

                    if (ClientLibrary.CommonFunctions.objTextBoxCurrent != null &&
                        ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wndTitle"))
                    {
                        Title = ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wndTitle"].ToString();
                    }
                }
                // The location values must be stored before SearchLOV runs so that the search can
                // use them; here the columns are built before the search, which is the reverse of
                // the other searching constructors.
                stringLocationColumns = stringLocColumnValues;
                SearchLOV();
            }
            catch (ArgumentNullException argsnullExc)
            {
                ClientLibrary.CommonFunctions.ShowException(argsnullExc);
            }
            catch (InvalidOperationException invalidExc)
            {
                ClientLibrary.CommonFunctions.ShowException(invalidExc);
            }
            catch (Exception exc)
            {
                ClientLibrary.CommonFunctions.ShowException(exc);
            }
        }
        #endregion
        #region ParentChild Window Constructor
        /// <summary>
        /// <para>Parent child constructor, marks the records already linked to the parent value.</para>
        /// </summary>
        public InputWindow(string stringMasterTableName, string stringColumnName, string stringColumnValue)
        {
            // Local used only to create an empty placeholder table when the key is not yet in the
            // shared dataset.
            DataTable dtable;
            try
            {
                InitializeComponent();
                Title = stringMasterTableName;

                stringDBTableName = stringMasterTableName.Replace(" ", "");
                if (stringDBTableName.EndsWith("R1V1"))
                    stringDBTableName = stringDBTableName.Replace("R1V1", "");
                else
                    stringDBTableName = stringDBTableName.Replace(ClientLibrary.CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8CLS", ""), "");

                // Kept as the parent value that later searching uses.
                stringParentValue = stringColumnValue;
                // Branches on the raw master name, not on the normalized key, and the comparison
                // is case-sensitive; a name that matches no branch skips the lookup and leaves
                // stringAlreadySelected null.
                if (stringMasterTableName == "CUSTOMERS")
                {
                    // Element 8 of the service settings array is replaced with one of two codes
                    // depending on whether element 1 equals the shared stringShrimpsBusinessUnit,
                    // which changes the target of the client built next.
                    stringInfoLocal = ClientLibrary.CommonFunctions.ServiceSettings();
                    if (stringInfoLocal != null &&
                        stringInfoLocal[1].ToString() == ClientLibrary.CommonFunctions.stringShrimpsBusinessUnit)
                        stringInfoLocal[8] = "FCL0205R1V10";
                    else
                        stringInfoLocal[8] = "FCL0205R1V1";

                    objCollaborationDataModification = new Proxy.Collaboration.CollaborationDataModification(stringInfoLocal);
                    // The IDs already linked to the parent are read from the second table of the
                    // returned dataset.
                    objDataSetToKeep = objCollaborationDataModification.LastRecord(stringColumnValue, null, out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        foreach (DataRow objDataRow in objDataSetToKeep.Tables[1].Rows)
                        {
                            // Collects an OR chain starting from null; for IDs 5 and 7 it becomes
                            // "ID ='5' OR ID ='7' OR ", and removing the last three characters
                            // leaves "ID ='5' OR ID ='7' " with a trailing space.
                            stringAlreadySelected = stringAlreadySelected + "ID ='" + objDataRow["BECUS_ID"].ToString() + "' OR ";
                        }
                        // With no rows the string is still null, so this check keeps Remove from
                        // being called on it.
                        if (stringAlreadySelected != null && stringAlreadySelected.Length > 0)
                        {
                            stringAlreadySelected = stringAlreadySelected.Remove(stringAlreadySelected.Length - 3);
                        }
                    }
                    else
                    {
                        // On failure the messages are shown and no exclusion filter is built, so
                        // no rows are treated as already selected.
                        ClientLibrary.CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }
                else if (stringMasterTableName == "SERVICE")
                {
                    // Receives a count from the service call that is not used afterwards.
                    int intTempCount;
                    // Unlike the other branches, this client is built from the settings for the
                    // current page and is created only once per window.
                    if (objListOfValues == null)
                    {
                        objListOfValues = new Proxy.ListOfValues.clsListOfValues(ClientLibrary.CommonFunctions.ServiceSettings(ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()));
                    }
                    // The parent value goes in the second argument, and only the first page
                    // (intRecordFrom to intRecordTo) is requested, so linked IDs outside that
                    // range do not reach the exclusion filter; intTotalRecord is also filled here.
                    objDataSetToKeep = objListOfValues.RetrieveCustomerServicesListR1V1("", stringColumnValue, "", "", intRecordFrom, intRecordTo, out intTotalRecord, out intTempCount, out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        foreach (DataRow objDataRow in objDataSetToKeep.Tables[1].Rows)
                        {
                            stringAlreadySelected = stringAlreadySelected + "ID ='" + objDataRow["BECUS_ID"].ToString() + "' OR ";
                        }
                        if (stringAlreadySelected != null && stringAlreadySelected.Length > 0)
                        {
                            stringAlreadySelected = stringAlreadySelected.Remove(stringAlreadySelected.Length - 3);
                        }
                    }
                    else
                    {
                        ClientLibrary.CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }
                else if (stringMasterTableName == "REVISIONS")
                {
                    // Uses the service settings unchanged, without the element 8 override the
                    // customer and supplier branches apply.
                    stringInfoLocal = ClientLibrary.CommonFunctions.ServiceSettings();
                    objProductRevisions = new Proxy.Collaboration.clsProductRevision(stringInfoLocal);
                    objDataSetToKeep = objProductRevisions.LastRecord(stringColumnValue, null, out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        foreach (DataRow objDataRow in objDataSetToKeep.Tables[1].Rows)
                        {
                            stringAlreadySelected = stringAlreadySelected + "ID ='" + objDataRow["BEREV_ID"].ToString() + "' OR ";
                        }
                        if (stringAlreadySelected != null && stringAlreadySelected.Length > 0)
                        {
                            stringAlreadySelected = stringAlreadySelected.Remove(stringAlreadySelected.Length - 3);
                        }
                    }
                    else
                    {
                        ClientLibrary.CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }
                else if (stringMasterTableName == "UOM")
                {
                    // Uses the service settings unchanged; linked IDs are read from TRANS_UOM_ID.
                    stringInfoLocal = ClientLibrary.CommonFunctions.ServiceSettings();
                    objProductUOM = new Proxy.Collaboration.clsProductUOM(stringInfoLocal);
                    objDataSetToKeep = objProductUOM.LastRecord(stringColumnValue, null, out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        foreach (DataRow objDataRow in objDataSetToKeep.Tables[1].Rows)
                        {
                            stringAlreadySelected = stringAlreadySelected + "ID ='" + objDataRow["TRANS_UOM_ID"].ToString() + "' OR ";
                        }
                        if (stringAlreadySelected != null && stringAlreadySelected.Length > 0)
                        {
                            stringAlreadySelected = stringAlreadySelected.Remove(stringAlreadySelected.Length - 3);
                        }
                    }
                    else
                    {
                        ClientLibrary.CommonFunctions.ShowErrorMessage(stringResult);
                    }

                }

                #region Suppliers
                else if (stringMasterTableName == "SUPPLIERS")
                {

                    // Same element 1 test as the customer branch, with a different pair of codes
                    // written into element 8.
                    stringInfoLocal = ClientLibrary.CommonFunctions.ServiceSettings();
                    if (stringInfoLocal != null &&
                                stringInfoLocal[1].ToString() == ClientLibrary.CommonFunctions.stringShrimpsBusinessUnit)
                        stringInfoLocal[8] = "FCL0403R1V10";
                    else
                        stringInfoLocal[8] = "FCL0403R1V1";

                    objCollaborationDataModification = new Proxy.Collaboration.CollaborationDataModification(stringInfoLocal);
                    objDataSetToKeep = objCollaborationDataModification.LastRecord(stringColumnValue, null, out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        foreach (DataRow objDataRow in objDataSetToKeep.Tables[1].Rows)
                        {
                            stringAlreadySelected = stringAlreadySelected + "ID ='" + objDataRow["BESUP_ID"].ToString() + "' OR ";
                        }
                        if (stringAlreadySelected != null && stringAlreadySelected.Length > 0)
                        {
                            stringAlreadySelected = stringAlreadySelected.Remove(stringAlreadySelected.Length - 3);
                        }
                    }
                    else
                    {
                        ClientLibrary.CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }
                #endregion

                #region ProductTypes
                else if (stringMasterTableName == "ProductTypes")
                {

                    stringInfoLocal = ClientLibrary.CommonFunctions.ServiceSettings();
                    // Element 8 is set without the business-unit test.
                    stringInfoLocal[8] = "FCL0109R1V1";
                    
                    objCollaborationDataModification = new Proxy.Collaboration.CollaborationDataModification(stringInfoLocal);
                    // The column value goes in the second argument with null first, the reverse of
                    // every other LastRecord call here.
                    objDataSetToKeep = objCollaborationDataModification.LastRecord(null, stringColumnValue, out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        foreach (DataRow objDataRow in objDataSetToKeep.Tables[1].Rows)
                        {
                            stringAlreadySelected = stringAlreadySelected + "ID ='" + objDataRow["BEPDTT_ID"].ToString() + "' OR ";
                        }
                        if (stringAlreadySelected != null && stringAlreadySelected.Length > 0)
                        {
                            stringAlreadySelected = stringAlreadySelected.Remove(stringAlreadySelected.Length - 3);
                        }
                    }
                    else
                    {
                        ClientLibrary.CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }
                #endregion

                #region Warehouses
                else if (stringMasterTableName == "Warehouses")
                {

                    stringInfoLocal = ClientLibrary.CommonFunctions.ServiceSettings();
                    // Writes the same code into element 8 as the ProductTypes branch, but passes
                    // the value as the first argument and reads BEDC_ID.
                    stringInfoLocal[8] = "FCL0109R1V1";

                    objCollaborationDataModification = new Proxy.Collaboration.CollaborationDataModification(stringInfoLocal);
                    objDataSetToKeep = objCollaborationDataModification.LastRecord(stringColumnValue, null, out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        foreach (DataRow objDataRow in objDataSetToKeep.Tables[1].Rows)
                        {
                            stringAlreadySelected = stringAlreadySelected + "ID ='" + objDataRow["BEDC_ID"].ToString() + "' OR ";
                        }
                        if (stringAlreadySelected != null && stringAlreadySelected.Length > 0)
                        {
                            stringAlreadySelected = stringAlreadySelected.Remove(stringAlreadySelected.Length - 3);
                        }
                    }
                    else
                    {
                        ClientLibrary.CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }
                #endregion

                // Adds an empty table named after the key, so the search below has a table to
                // fill; when the shared dataset is null, the search, columns and title steps are
                // all skipped.
                if (ClientLibrary.CommonFunctions.objDatasetLOV != null && ClientLibrary.CommonFunctions.objDatasetLOV.Tables[stringDBTableName] == null)
                {
                    dtable = new System.Data.DataTable();
                    dtable.TableName = stringDBTableName;
                    dtable.Namespace = stringDBTableName;
                    ClientLibrary.CommonFunctions.objDatasetLOV.Tables.Add(dtable);
                }

                if (ClientLibrary.CommonFunctions.objDatasetLOV != null && ClientLibrary.CommonFunctions.objDatasetLOV.Tables[stringDBTableName] != null)
                {
                    // Runs after stringAlreadySelected and stringParentValue are set, so the
                    // search can see which rows are already linked.
                    SearchLOV();
                    AddGridviewColumn(ClientLibrary.CommonFunctions.objDatasetLOV.Tables[stringDBTableName]);
                    if (ClientLibrary.CommonFunctions.objDatasetLocalization != null &&
                        ClientLibrary.CommonFunctions.objDatasetLocalization.Tables.Contains(ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()))
                    {
                        LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()]);

                        // A column named "wnd" plus the key is preferred over the generic
                        // wndTitle, as in the single-column constructor.
                        if (ClientLibrary.CommonFunctions.objTextBoxCurrent != null &&
                            ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wnd" + stringDBTableName))
                        {
                            Title = ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wnd" + stringDBTableName].ToString();
                        }
                        else if (ClientLibrary.CommonFunctions.objTextBoxCurrent != null &&
                            ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wndTitle"))
                        {
                            Title = ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wndTitle"].ToString();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(exc);
            }
            finally
            {
                // Clears the local only; a placeholder table added above stays in the shared
                // dataset.
                dtable = null;
            }
        }
        #endregion

        #region Window Form Loaded/Closed/Closing Event
        /// <summary>
        /// <para>Loaded event of Selection Window and its controls.</para>
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs after construction, so it can rely on stringDBTableName being set.
            try
            {
                // Keeps the window from staying above other windows.
                this.Topmost = false;
                // The shared font size is applied only together with a font name; with no name the
                // window keeps the font from its XAML.
                if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringFontName != null)
                {
                    this.FontFamily = new FontFamily(Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringFontName);
                    this.FontSize = Evtaren.G8CLS.ClientLibrary.CommonFunctions.doubleFontSize;
                }

                // The combo box is filled on load rather than in the constructors, so every
                // constructor gets it.
                FillComboBoxContent();

                // Exactly one of the two OK buttons is visible: btnQtnOk for pages whose Tag
                // contains "FSL0106", btnOk for all others.
                if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString().Contains("FSL0106"))
                {
                    this.btnOk.Visibility = Visibility.Collapsed;
                    this.btnQtnOk.Visibility = Visibility.Visible;
                }
                else
                {
                    this.btnOk.Visibility = Visibility.Visible;
                    this.btnQtnOk.Visibility = Visibility.Collapsed;
                }

                // The customer label and text box appear only when the normalized key is exactly
                // "SERVICE".
                if (stringDBTableName == "SERVICE")
                {
                    lblCustomer.Visibility = Visibility.Visible;
                    txtCustomer.Visibility = Visibility.Visible;
                }
                else
                {
                    lblCustomer.Visibility = Visibility.Collapsed;
                    txtCustomer.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception exc)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(exc);
            }
        }
        /// <summary>
        /// <para>Control Key Up event of Selection Window.</para>
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyEventArgs</param>
        private void Window_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The wait cursor is set on every key release, not only on F7, and is put back
                // after the check.
                this.Cursor = Cursors.Wait;
                // F7 opens the user settings.
                if (e.Key == Key.F7)
                {
                    UserSettings();
                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception exc)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(exc);
            }
        }
        /// <summary>
        /// <para>Form closing even of Selection Window.</para>
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">CancelEventArgs</param>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The closing arguments are passed on, so the helper sees the Cancel flag on the
                // same event object.
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ParentShowInTaskbar(this, e);
            }
            catch (Exception exc)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(exc);
            }
        }
        /// <summary>
        /// <para>Form closed event of Selection Window.</para>
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void Window_Closed(object sender, EventArgs e)
        {
            try
            {
                // Clearing the key and filter means this instance no longer refers to the table it
                // showed after closing.
                stringDBTableName = null;
                stringExpressionFilter = null;
                // Marks the close so an owner holding this instance can check it.
                boolServiceptWndClose = true;
            }
            catch (Exception exc)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(exc);
            }

        }
        #endregion

    }
}
