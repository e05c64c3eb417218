/*
 * Code-behind for a point-of-sale order window. It builds service client objects, hooks a printer
 * status callback, and keeps the order data in the shared CommonFunctions datasets. Page_Loaded
 * either resets that data or reloads it, shows whether the app is online or offline, and opens a
 * serial port to a customer display. The one-time MouseEnter setup builds the mandatory-column
 * arrays for each grid level from the user settings tables. The button handlers open product
 * selection, delete by grid and order status, save, or navigate. Several of them share static
 * CommonFunctions state: objDatasetTosave, objDataGridCurrent, stringID and boolTracking.
 */
using System;
using System.Configuration;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Reflection;
using Microsoft.Win32;
using Evtaren.UserControls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Reporting;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8Proxy.Server;


namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSOrdersNewTabletUI.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSOrdersNewTabletUI : Window
    {
        #region //Constructor
        string stringStatus = "";// For Storing the PORD_STATUS
        string stringTemp = "";
        string stringReceiptFooter = "";
        string stringCurrentTextBoxValue = "";
        string stringPreviousButtonValue = "";
        string[] stringDotValue = new string[3];
        string stringPrinterName = ConfigurationManager.AppSettings["ReportPrintPath"];   //Getting the Report Path
        /// <summary>
        /// Directory taken from the assembly's CodeBase, which is a URI string rather than a plain
        /// file path.
        /// </summary>
        string AppPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
        string stringCardName = "";
        string stringVoucherCardName = "";
        string stringCoproatePOSNo = "";
        
        /// <summary>
        /// ConfigurationManager.AppSettings returns null for a missing key, so this stays null if
        /// "POSPrinter" is not configured.
        /// </summary>
        string PRINTER_NAME = ConfigurationManager.AppSettings["POSPrinter"];
        /// <summary>
        /// Port name for the customer display. Page_Loaded opens it at 9600 baud and falls back to
        /// other ports only when the COM3 open fails with a not-exists message.
        /// </summary>
        string stringDigitalDisplayPort = ConfigurationManager.AppSettings["DigitalDisplayPort"];
        
        int intNoOfChar = 33;
        /// <summary>
        /// Builds the form and its clients. An exception here is shown to the user rather than
        /// thrown, so the window can still appear with some clients left null.
        /// </summary>
        public FPS0101R1V21_POSOrdersNewTabletUI()
        {
            try
            {
                InitializeComponent();
                CommonFunctions.WindowHeight(this);

                // Each client gets the service settings for this window's Tag. Tag must be set by
                // the XAML, or ToString throws and the remaining clients stay null. Page_Loaded
                // may replace these using the parameterless ServiceSettings().
                objPOSDataModification = new POSDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objPOSOrders = new clsPOSOrders(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objPOSPicking = new clsPOSPicking(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objReportingService = new clsReportingService(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                // Adds the grid columns defined for this window before any data is loaded.
                CommonFunctions.AddDataGridColumn(this);

                // Lets the first Page_MouseEnter run the automatic search. Page_Loaded clears it
                // when an ID was handed over from another screen.
                boolFirstEntry = true;

                // The Epson driver status API reports printer status through StatusMonitoring. The
                // subscription is made once here, for the window's lifetime.
                m_objAPI = new com.epson.pos.driver.StatusAPI();
                m_objAPI.StatusCallback += new com.epson.pos.driver.StatusAPI.StatusCallbackHandler(StatusMonitoring);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion

        #region // Events

        /// <summary>
        /// Runs before Loaded, so the UI-related tables for this Tag are fetched before
        /// localization and rules use them.
        /// </summary>
        private void Page_Initialized(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.GetUIRelatedTables(this.Tag.ToString());
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }


        /// <summary>
        /// Prepares the data and the display port. The two branches depend on whether tracking was
        /// requested or the clients are missing.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
   
                CommonFunctions.PageLocalization(this, false, "PORD_ID");
                CommonFunctions.ADNRules();
                CommonFunctions.POSRules(datagridLevel1);
                CommonFunctions.OrderControlVariables();

                // Server settings always use the default service settings, unlike the Tag-based
                // clients built in the constructor.
                objServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                // Fresh-start path. It clears boolTracking so a later load takes the else branch.
                // It rebuilds the clients, blanks the transaction ID, and resets the binding.
                if (objPOSDataModification == null || CommonFunctions.boolTracking)
                {
                    CommonFunctions.boolTracking = false;
                    objPOSDataModification = new POSDataModification(CommonFunctions.ServiceSettings());
                    objPOSOrders = new clsPOSOrders(CommonFunctions.ServiceSettings());
                    txtTransID.Text = "";
                    GSValidatation.GetDefaultValues(this.Tag.ToString());
                    CommonFunctions.ResetDataBinding();
                    // Clone copies only the schema, so the delete dataset starts empty with the
                    // same tables as the save dataset.
                    CommonFunctions.objDatasetTodelete = CommonFunctions.objDatasetTosave.Clone();
                    // stringID is filled by BtnDetails_Click (or another screen) before
                    // navigation. When it is set, the record is loaded directly and the automatic
                    // first-entry search is suppressed.
                    if (CommonFunctions.stringID != null)
                    {
                        boolFirstEntry = false;
                        LoadData(true);
                    }
                    else
                    {
                        LoadData(false);
                    }
                }
                else
                {
                    // Returning path. AcceptChanges marks every row already in the save dataset as
                    // unchanged, so earlier edits no longer count as pending.
                    GSValidatation.GetDefaultValues(this.Tag.ToString());
                    CommonFunctions.objDatasetTosave.AcceptChanges();
                    CommonFunctions.objDatasetTodelete = CommonFunctions.objDatasetTosave.Clone();
                    LoadData(false);
                    // datagridLevel2.Tag must be set, or ToString throws and the rest of
                    // Page_Loaded is skipped.
                    stringUnicID = datagridLevel2.Tag.ToString();
                    // Watches row changes on table T2. Page_Unloaded removes this handler; removal
                    // matches on the same target and method.
                    CommonFunctions.objDatasetTosave.Tables["T2"].RowChanged += new DataRowChangeEventHandler(objDataSetToSaveLevel2_RowChanged);
                }
                // The corporate customer box is enabled only online. BtnTruckJob_Click branches on
                // whether that box holds text.
                if (CommonFunctions.boolConnectionOnOff)
                {
                    imgOnline.Visibility = Visibility.Visible;
                    imgOffLine.Visibility = Visibility.Hidden;
                    lblOnOffMode.Content = "Online";
                    txtCorportateCustomer1.IsEnabled = true;
                }
                else
                {
                    imgOffLine.Visibility = Visibility.Visible;
                    imgOnline.Visibility = Visibility.Hidden;
                    lblOnOffMode.Content = "OffLine";
                    txtCorportateCustomer1.IsEnabled = false;
                }
                // Called with null sender and null args.
                BtnShowDetails_Click(null, null);

                VerifyDocumentAttached();
                
                CommonFunctions.ShowTaskbar(this);

                CreateActionButtonColumn();
                
                // The port object is created only once. After Page_Unloaded nulls it, a later load
                // creates it again.
                if(objSerialPort==null)
                {
                    objSerialPort = new System.IO.Ports.SerialPort(stringDigitalDisplayPort, 9600);
                }
                // Open throws IOException when the named port does not exist. That is handled by
                // the fallback chain below.
                if (objSerialPort != null && !objSerialPort.IsOpen)
                {
                    objSerialPort.Open();
                }
                if (objSerialPort != null && objSerialPort.IsOpen)
                {
                    // Shows a welcome line on the customer display, formatted by FillSpace.
                    objSerialPort.WriteLine(FillSpace("Welcome"));
                }
               
            }
            catch (System.IO.IOException IOEx1)
            {
                // The test compares the exception's message text, so the fallback starts only when
                // the message reads exactly this way for COM3. Any other IOException is swallowed
                // here without a message.
                if (IOEx1.Message.StartsWith("The port 'COM3' does not exist"))
                {
                    try
                    {
                        // Tries COM4, then COM2, then COM1, in that order. Each step runs only if
                        // the previous port's message says it does not exist.
                        objSerialPort = new System.IO.Ports.SerialPort("COM4", 9600);
                        if (objSerialPort != null && !objSerialPort.IsOpen)
                        {
                            objSerialPort.Open();
                        }
                        if (objSerialPort != null && objSerialPort.IsOpen)
                        {
                            objSerialPort.WriteLine(FillSpace("Welcome"));
                        }
                    }
                    catch (System.IO.IOException IOEx2)
                    {
                        if ( IOEx2.Message.StartsWith("The port 'COM4' does not exist"))
                        {
                            try
                            {
                                 objSerialPort = new System.IO.Ports.SerialPort("COM2", 9600);
                                 if (objSerialPort != null && !objSerialPort.IsOpen)
                                 {
                                     objSerialPort.Open();
                                 }
                                 if (objSerialPort != null && objSerialPort.IsOpen)
                                 {
                                     objSerialPort.WriteLine(FillSpace("Welcome"));
                                 }
                            }
                            catch (System.IO.IOException IOEx3)
                            {
                                if ( IOEx3.Message.StartsWith("The port 'COM2' does not exist"))
                                {
                                    try
                                    {
                                        // Last fallback. Every failure from here on is swallowed,
                                        // so the window still loads without a customer display.
                                        objSerialPort = new System.IO.Ports.SerialPort("COM1", 9600);
                                        if (objSerialPort != null && !objSerialPort.IsOpen)
                                        {
                                            objSerialPort.Open();
                                        }
                                        if (objSerialPort != null && objSerialPort.IsOpen)
                                        {
                                            objSerialPort.WriteLine(FillSpace("Welcome"));
                                        }
                                    }
                                    catch (System.IO.IOException)
                                    {
                                    }
                                    catch (System.Exception)
                                    {
                                    }
                                }
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Runs the screen setup on the first mouse entry. The handler removes itself partway
        /// through, so a throw before that line leaves it attached and the setup repeats on the
        /// next entry.
        /// </summary>
        private void Page_MouseEnter(object sender, MouseEventArgs e)
        {
            // dr and intCount are reused by all three settings blocks. intCount is reset to zero
            // before the level-2 and level-4 blocks.
            DataRow[] dr = null;
            int intCount = 0;
            try
            {
                CommonFunctions.InitializeCommonValues(this); //Initialize all the buttons in the page with common form values

                //Because we are Clearing the DataTables in Page_MouseEnter somehow DataGrid ItemSource got Cleared, 
                //so it is necessary to Set Flag to Block the Clear method
                GsControlUpdated.boolUpdate = false;
                CommonFunctions.LoadDefaultValues();//Load all buttone to enabled state
                CommonFunctions.CtrlsEnabled(13);
                CommonFunctions.CtrlsEnabled(15);
                txtProduct.Focus();
                // Selects the first header row. Button states are then checked only when a real
                // DataRowView row is selected, not when the grid is empty.
                datagridLevel1.SelectedIndex = 0;
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                }
                Topmost = false;
                // Unsubscribing here limits everything above to the first mouse entry that reaches
                // this line.
                this.MouseEnter -= new MouseEventHandler(Page_MouseEnter);
                // Get the description to the various short code fields available in the screen
                CommonFunctions.GetDescription(new object[] { txtWarehouse, txtCustomer});
                buttonSizeChange();
                // Verify the Mandatory fields availe by getting the User setting names used in the screen
                if (CommonFunctions.objDatasetUserSettings.Tables.Contains(this.Tag + "LEVEL1"))
                {
                    for (int i = 0; i < CommonFunctions.objDatasetUserSettings.Tables.Count; i++)
                    {
                        if (CommonFunctions.objDatasetUserSettings.Tables[i].TableName.ToUpper().StartsWith(this.Tag + "LEVEL1"))
                        {
                            // Level 1 filters on FieldType only. Levels 2 and 4 also require
                            // Visibility='Y'.
                            dr = CommonFunctions.objDatasetUserSettings.Tables[i].Select("FieldType='Mandatory'");
                            if (dr != null && dr.Length > 0)
                            {
                                // Sized to every mandatory row. Because BEI_ID and BARCODE are
                                // skipped, excluded rows leave null slots at the end. For example,
                                // 5 mandatory rows including BARCODE give an array of length 5
                                // with 4 names and a trailing null.
                                stringValidateArrayColumns1stlvl = new string[dr.Length];
                                foreach (DataRow item in dr)
                                {
                                    if (!item["ColumnName"].Equals("BEI_ID") && !item["ColumnName"].Equals("BARCODE") && intCount < dr.Length) //As Item Name & Barcode has set as Combination in ValidateReplicationFieldValue, its fixed condition to exclude this from Mandatory Condition
                                    {
                                        stringValidateArrayColumns1stlvl[intCount] = item["ColumnName"].ToString();
                                        intCount++;
                                    }
                                }
                            }
                        }
                    }
                }
                intCount = 0;
                // Level 2 uses an exact name match, unlike the prefix match for level 1. The array
                // holds every mandatory and visible column in row order.
                if (CommonFunctions.objDatasetUserSettings.Tables.Contains(this.Tag + "LEVEL2"))
                {
                    for (int j = 0; j < CommonFunctions.objDatasetUserSettings.Tables.Count; j++)
                    {
                        if (CommonFunctions.objDatasetUserSettings.Tables[j].TableName.ToUpper().Equals(this.Tag + "LEVEL2"))
                        {
                            dr = CommonFunctions.objDatasetUserSettings.Tables[j].Select("FieldType='Mandatory'AND Visibility='Y'");
                            if (dr != null && dr.Length > 0)
                            {
                                stringValidateArrayColumns2ndlvl = new string[dr.Length];
                                foreach (DataRow item in dr)
                                {
                                    if (intCount < dr.Length)
                                    {
                                        stringValidateArrayColumns2ndlvl[intCount] = item["ColumnName"].ToString();
                                        intCount++;
                                    }
                                }
                            }
                        }
                    }
                }
                intCount = 0;
                // Same as level 2, for the level-4 grid.
                if (CommonFunctions.objDatasetUserSettings.Tables.Contains(this.Tag + "LEVEL4"))
                {
                    for (int j = 0; j < CommonFunctions.objDatasetUserSettings.Tables.Count; j++)
                    {
                        if (CommonFunctions.objDatasetUserSettings.Tables[j].TableName.ToUpper().Equals(this.Tag + "LEVEL4"))
                        {
                            dr = CommonFunctions.objDatasetUserSettings.Tables[j].Select("FieldType='Mandatory'AND Visibility='Y'");
                            if (dr != null && dr.Length > 0)
                            {
                                stringValidateArrayColumns4thlvl = new string[dr.Length];
                                foreach (DataRow item in dr)
                                {
                                    if (intCount < dr.Length)
                                    {
                                        stringValidateArrayColumns4thlvl[intCount] = item["ColumnName"].ToString();
                                        intCount++;
                                    }
                                }
                            }
                        }
                    }
                }
                // The automatic search runs at most once per window instance. It needs the
                // first-entry flag, the search-screen setting from GSValidatation, and
                // boolIDisNotNull to be false. The wait cursor covers the search.
                if (boolFirstEntry && GSValidatation.SearchScreenFirstEntry() && !boolIDisNotNull)
                {
                    boolIDisNotNull = false;
                    Mouse.OverrideCursor = Cursors.Wait;
                    BtnSearch_Click(null, null);
                    boolFirstEntry = false;
                    Mouse.OverrideCursor = null;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }

        }

        /// <summary>
        /// F5 and F7 are handled on key down. Every other key is passed to the common shortcut
        /// check.
        /// </summary>
        private void Page_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Throws events based on keyboard shortcuts Key.F7,F5
                if (e.Key == Key.F5)
                {
                    BtnRefresh_Click(null, null);
                }
                else if (e.Key == Key.F7)
                {
                    SaveUserSettings();
                }
                else
                {
                    CommonFunctions.CheckShortcutKey(e);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        /// <summary>
        /// Runs after Page_KeyDown for the same key. F7 first saves user settings on key down, then
        /// opens CommonFunctions.UserSettings here. F5 reaches BtnRefresh_Click from both handlers.
        /// </summary>
        private void Page_KeyUp(object sender, KeyEventArgs e)
        {
            ShortCutKeys objShortcut = null;
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                if (e.Key == Key.F7)
                {
                    CommonFunctions.UserSettings();
                }
                else if (e.Key == Key.F5)
                {
                    BtnRefresh_Click(null, null);
                }
                else if (e.Key == Key.F9)
                {
                    btnConfirmCorporateSO_Click(null, null);
                }
                else if (e.Key == Key.F8)
                {
                    BtnCorporateSO_Click(null, null);
                }
                else if (e.Key == Key.F6)
                {
                    // F6 pays only while the payment grid is visible, so the key does nothing
                    // otherwise.
                    if (GrdPaymentWindow.Visibility == Visibility.Visible)
                    {
                        btnPayAmount_Click(null, null);
                    }
                }
                else if (e.Key == App.objShortcutKey)
                {
                    // Opens the shortcut list only if no window named ShortCutKeys1 is already
                    // open. The list is given this window's CommandBindings so it can show and
                    // invoke them.
                    if(!CommonFunctions.ShowSingleWindow("ShortCutKeys1")) //Because we cant open one more windows when using form open, which leads any one win will been Freezed
                    {
                    objShortcut = new ShortCutKeys();
                    objShortcut._objCommandBindingCol = this.CommandBindings;
                    CommonFunctions.ShowWindow(objShortcut);
                    }
                }
                Mouse.OverrideCursor = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objShortcut = null;
                Mouse.OverrideCursor = null;
            }
        }
        /// <summary>
        /// Blanks the customer display by writing two FillSpace(" ") lines, then closes the port
        /// and nulls it so a later Page_Loaded creates it again.
        /// </summary>
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (objSerialPort != null && objSerialPort.IsOpen)
                {
                    objSerialPort.Write(FillSpace(" ")+FillSpace(" "));
                    objSerialPort.Close();
                    objSerialPort = null;
                }
                CommonFunctions.ClearValue();

                objPOSDataModification = null;
                objPOSOrders = null;
                objPOSPicking = null;

                stringResult = null;
                stringStatus = null;
                
                // Detaches the T2 RowChanged handler added in Page_Loaded. A missing T2 table
                // throws here and is shown by the catch.
                if (CommonFunctions.objDatasetTosave != null)
                {
                    CommonFunctions.objDatasetTosave.Tables["T2"].RowChanged -= new DataRowChangeEventHandler(objDataSetToSaveLevel2_RowChanged);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Keeps the window maximized: restoring it to Normal maximizes it again. Minimized is left
        /// alone.
        /// </summary>
        private void Page_StateChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.WindowState == WindowState.Normal)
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

        /// <summary>
        /// Closing proceeds only if focus can move to btnExit and ConfirmSaveChanges returns true.
        /// Otherwise Cancel is set and the window stays open.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (btnExit.Focus())
                {
                    if (CommonFunctions.ConfirmSaveChanges()) //ADDED ON 09-06-2016 TO VERIFY SAVE CHANGES ON WINDOW CLOSE
                        e.Cancel = false;
                    else
                        e.Cancel = true;
                }
                else
                {
                    e.Cancel = true;
                }
                //If the window closes while a search window is open, KeyDown and KeyUp of the search window will not work, so the search window is closed too.

                if (e.Cancel == false && objSearch != null && objSearch._BoolNavigationClose == false)
                {
                    objSearch.Owner = null;
                    objSearch.Close();
                }
                // Runs whether or not the close was cancelled, and receives the same event args.
                CommonFunctions.ParentShowInTaskbar(this, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }


        private void ToolbarButton_Click(object sender, RoutedEventArgs e)
        {
        }
        #endregion


        /// <summary>
        /// Opens a product selection window for the selected order, and only when its
        /// PROCESS_STATUS is PENDING. With corporate customer text present it uses the "SOProducts"
        /// list; otherwise it uses "POSItems" once btnSelectProducts takes focus.
        /// </summary>
        private void BtnTruckJob_Click(object sender, RoutedEventArgs e)
        {
            stringResult = new string[7];
            string stringExpression = "";
            try
            {
                if (txtCorportateCustomer1.Text.Trim() != null && txtCorportateCustomer1.Text.Trim().Length > 0)
                {
                    // The first branch needs a GsButton sender that takes focus, so a call with a
                    // null sender does nothing in this branch.
                    if (sender is GsButton && (sender as GsButton).Focus())
                    {
                        // Skips opening if a window with this name is already open.
                        if (!CommonFunctions.ShowSingleWindow("wndAlternativeProductSelectionWindowR2V1"))
                        {
                            if (datagridLevel1.SelectedItem is DataRowView && ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                            {
                                Mouse.OverrideCursor = Cursors.Wait;
                                foreach (object item in datagridLevel2.Items)
                                {
                                    if (item is DataRowView)
                                    {
                                        // Builds one clause per level-2 row from BEI_ID and
                                        // COLOR_ID. Rows (A1,C1) and (B2,C2) give "ID ='A1' AND
                                        // COLOR_ID ='C1' OR ID ='B2' AND COLOR_ID ='C2' OR ". AND
                                        // binds tighter than OR in DataTable expressions.
                                        stringExpression = stringExpression + "ID ='" + (item as DataRowView).Row["BEI_ID"].ToString() + "' AND ";
                                        stringExpression = stringExpression + "COLOR_ID ='" + (item as DataRowView).Row["COLOR_ID"].ToString() + "' OR ";
                                    }
                                    // These are cleared inside the loop, so they are reset only
                                    // when level 2 has at least one item.
                                    GSValidatation.stringAlreadySelectedItems1 = "";
                                    GSValidatation.stringAlreadySelectedItems2 = "";
                                }
                                if (stringExpression != "")
                                {
                                    // Removes the last three characters, the trailing "OR ",
                                    // leaving a final space before the ISNULL wrapper is added.
                                    stringExpression = stringExpression.Remove(stringExpression.Length - 3);
                                }

                                // Turned off only while the selection window is shown. It is set
                                // back to true afterwards, and again in finally if anything
                                // throws.
                                GSValidatation.boolCountrylocationCondition = false;
                                objAlternativeProductSelectionWindowR2V1 = new Evtaren.G8CLS.ValidatationLibrary.AlternativeProductSelectionWindowR2V1("SOProducts", "", "", stringExpression.Length > 0 ? "ISNULL(" + stringExpression + ", true)" : "", this.Tag.ToString());
                                // Rows chosen in the selection window come back through
                                // AlternativeProductRowCollection.
                                objAlternativeProductSelectionWindowR2V1.delPassDataRow = new Evtaren.G8CLS.ValidatationLibrary.AlternativeProductSelectionWindowR2V1.PassDataRow(AlternativeProductRowCollection);
                                // The selection window is given the customer of the selected order
                                // from BECUS_ID.
                                objAlternativeProductSelectionWindowR2V1._stringCustomer = ((DataRowView)datagridLevel1.SelectedItem).Row["BECUS_ID"].ToString();
                                CommonFunctions.ShowWindow(objAlternativeProductSelectionWindowR2V1);
                                GSValidatation.boolCountrylocationCondition = true;
                            }
                        }
                    }
                }
                else if (btnSelectProducts.Focus())
                {
                    // The name checked here is the search selection window's, while the window
                    // opened is the alternative product selection window.
                    if (!CommonFunctions.ShowSingleWindow("wndPOSProductSearchSelectionWindow")) //Checking Whether Any Search Window is Open? 
                    {
                        if (datagridLevel1.SelectedItem is DataRowView && ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                        {

                            Mouse.OverrideCursor = Cursors.Wait;
                            foreach (object item in datagridLevel2.Items)
                            {
                                if (item is DataRowView)
                                {
                                    stringExpression = stringExpression + "ID ='" + (item as DataRowView).Row["BEI_ID"].ToString() + "' AND ";
                                    stringExpression = stringExpression + "COLOR_ID ='" + (item as DataRowView).Row["COLOR_ID"].ToString() + "' OR ";
                                }
                            }
                            if (stringExpression != "")
                            {
                                stringExpression = stringExpression.Remove(stringExpression.Length - 3);
                            }

                            GSValidatation.boolCountrylocationCondition = false;
                            objAlternativeProductSelectionWindowR2V1 = new Evtaren.G8CLS.ValidatationLibrary.AlternativeProductSelectionWindowR2V1("POSItems", "", "", stringExpression.Length > 0 ? "ISNULL(" + stringExpression + ", true)" : "", this.Tag.ToString());
                            objAlternativeProductSelectionWindowR2V1.delPassDataRow = new Evtaren.G8CLS.ValidatationLibrary.AlternativeProductSelectionWindowR2V1.PassDataRow(AlternativeProductRowCollection);
                            objAlternativeProductSelectionWindowR2V1._stringCustomer = ((DataRowView)datagridLevel1.SelectedItem).Row["BECUS_ID"].ToString();
                            CommonFunctions.ShowWindow(objAlternativeProductSelectionWindowR2V1);
                            GSValidatation.boolCountrylocationCondition = true;
                        }
                    }
                }

                // After either branch, focus returns to the grid, and the confirm, send, post and
                // other buttons are re-evaluated for the selected order.
                CommonFunctions.DataGridControlFocus();
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4,btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objPOSProductSearchSelectionWindow = null;
                objAlternativeProductSelectionWindowR2V1 = null;
                stringResult = null;
                GSValidatation.boolCountrylocationCondition = true;
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Runs only when table t2 has rows and the sender is a GsButton that takes focus. It then
        /// only checks for an open search window and refocuses the grid.
        /// </summary>
        private void BtnRawMaterials_Click(object sender, RoutedEventArgs e)
        {
            stringResult = new string[7];
            try
            {
                // DataSet table lookup ignores case when only one table matches, so "t2" resolves
                // to the T2 table used elsewhere.
                if (CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                {
                    if (sender is GsButton && (sender as GsButton).Focus())
                    {
                        CommonFunctions.ShowSingleWindow("wndPOSProductSearchSelectionWindow"); //Checking Whether Any Search Window is Open?
                    }
                    CommonFunctions.DataGridControlFocus();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                stringResult = null;
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Adds a new order. Focus moves to btnAdd first, and ConfirmSaveChanges must agree before
        /// the row is inserted.
        /// </summary>
        private void BtnAddPos_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                btnAdd.Focus();
                // Confirm the save changes if there is dataset has changes
                if (CommonFunctions.ConfirmSaveChanges())
                {

                    Mouse.OverrideCursor = Cursors.Wait;
                    // Points the shared current grid at level 1, so InsertNewRow adds a header row
                    // rather than a detail row.
                    CommonFunctions.objDataGridCurrent = datagridLevel1;
                    InsertNewRow();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }
        /// <summary>
        /// What can be deleted depends on the grid last marked current and on the selected order's
        /// PROCESS_STATUS.
        /// </summary>
        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The Clicking the Delete button in the 
                // 1. 1st or 2ns level CommonFunctions.objDataGridCurrent variable will refer 2ndlevel data grid or
                // 2. If the actiob button get the CommonFunctions.objDataGridCurrent variable refer the name of the data grid 
                if (sender is GsButton && (sender as GsButton).Focus())
                {
                    // Header rows are deleted regardless of status.
                    if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                    {
                        DeleteRecord();
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel2)
                    {
                        // Level-2 lines can be deleted only while the order is PENDING. A
                        // CONFIRMED order keeps its lines.
                        if (datagridLevel1.SelectedItem is DataRowView && ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                        {
                            DeleteRecord();
                        }
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel4)
                    {
                        // Level-4 rows can be deleted in any status except DELIVERED.
                        if (datagridLevel1.SelectedItem is DataRowView && ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "DELIVERED")
                        {
                            DeleteRecord();
                        }
                    }
                    else
                    {
                        // Any other current grid, including null, deletes nothing.
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Save runs only for a GsButton sender that takes focus, so programmatic calls
                // with a null sender do nothing.
                if (sender is GsButton && (sender as GsButton).Focus())
                {
                    Save();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Passes the selected order to the sales order screen through shared CommonFunctions
        /// fields, then navigates there.
        /// </summary>
        private void BtnDetails_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                clsNavigation objForms = new clsNavigation();
                if (sender is GsButton && (sender as GsButton).Focus())
                {
                    // With no selected row, navigation still happens, and stringID and
                    // stringTransID_1 keep whatever values they held before.
                    if (datagridLevel1.SelectedItem is DataRowView)
                    {
                        
                            CommonFunctions.stringTransID_1 = txtTransID.Text.Trim();                        
                            // A non-null stringID is what makes Page_Loaded load a specific record
                            // instead of running the first-entry search.
                            CommonFunctions.stringID = ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
                        
                    }
                    objForms.FormNavigations("btnPOSSalesOrders", this);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Leaves for the POS module. It needs btnExit to take focus and ConfirmSaveChanges to
        /// agree.
        /// </summary>
        private void BtnPOSModule_Click(object sender, RoutedEventArgs e)
        {
            clsNavigation navigation =null;
            try
            {
                if (btnExit.Focus())
                {
                    navigation = new clsNavigation();
                    if (CommonFunctions.ConfirmSaveChanges())
                    {
                        navigation.NavigateToModule("btnServicePOSSales", this);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                navigation = null;
            }
        }

        /// <summary>
        /// Only resets this window's cursor to the arrow; no other state changes.
        /// </summary>
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }
    }
}
