/*
 * Runs a self-checkout point-of-sale window that builds its service clients, loads the order data,
 * shows online or offline mode and greets the customer on a serial pole display. Most state lives
 * in static CommonFunctions members (objDatasetTosave, objDataGridCurrent, stringID,
 * boolTracking), so these handlers read and write values that other screens also use. The
 * constructor runs first, then the initialized and loaded handlers, then a first mouse entry that
 * does one-time setup and can start an automatic search. Key handlers map function keys to the
 * button handlers, and the buttons add, delete, save, pick products or move to other screens.
 */
using com.epson.pos.driver;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Reporting;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8Proxy.Server;
using Evtaren.UserControls;
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace Evtaren.G8CLS.Browser
{
    public partial class FPS0101R1V21_POSSelfCheckout : Window, IComponentConnector
    {
        /// <summary>
        /// Cleared to null in Page_Unloaded along with the service clients.
        /// </summary>
        private string stringStatus = "";
        private string stringTemp = "";
        private string stringReceiptFooter = "";
        private string stringCurrentTextBoxValue = "";
        private string stringPreviousButtonValue = "";
        private string[] stringDotValue = new string[3];
        /// <summary>
        /// Both printer names come from appSettings and are null when the key is missing.
        /// </summary>
        private string stringPrinterName = ConfigurationManager.AppSettings["ReportPrintPath"];
        /// <summary>
        /// Taken from the assembly's CodeBase, which is a URI string rather than a plain file
        /// system path.
        /// </summary>
        private string AppPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
        private string stringCardName = "";
        private string stringVoucherCardName = "";
        private string stringCoproatePOSNo = "";
        private string stringReceiptNo = "";
        private string PRINTER_NAME = ConfigurationManager.AppSettings["POSPrinter"];
        /// <summary>
        /// Port name for the customer display, opened at 9600 baud in Page_Loaded before any
        /// fallback ports are tried.
        /// </summary>
        private string stringDigitalDisplayPort = ConfigurationManager.AppSettings["DigitalDisplayPort"];
        private int intNoOfChar = 33;

        /// <summary>
        /// Builds all service clients from settings keyed by this window's Tag, sets boolFirstEntry
        /// so the first mouse entry may run a search, and subscribes StatusMonitoring to the POS
        /// driver's StatusAPI status callback.
        /// </summary>
        public FPS0101R1V21_POSSelfCheckout()
        {
            try
            {
                // Tag is read right after this call, so it must be set once InitializeComponent
                // returns; a null Tag throws at the next client and lands in the catch below.
                this.InitializeComponent();
                this.AttachLayoutEventHandlers();
                CommonFunctions.WindowHeight((Window)this);
                // Each client receives its own ServiceSettings result for the same Tag.
                this.objPOSDataModification = new POSDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                this.objPOSOrders = new clsPOSOrders(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                this.objPOSPicking = new clsPOSPicking(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                this.objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                this.objReportingService = new clsReportingService(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                CommonFunctions.AddDataGridColumn((Window)this);
                // While this stays true, Page_MouseEnter may trigger BtnSearch_Click once.
                this.boolFirstEntry = true;
                this.m_objAPI = new com.epson.pos.driver.StatusAPI();
                this.m_objAPI.StatusCallback += new com.epson.pos.driver.StatusAPI.StatusCallbackHandler(this.StatusMonitoring);
            }
            catch (Exception ex)
            {
                // The exception is shown but not rethrown, so the window still opens with any
                // clients not yet built left null; Page_Loaded rebuilds objPOSDataModification and
                // objPOSOrders when the first is null.
                CommonFunctions.ShowException(ex);
                ex = (Exception)null;
            }
        }

        /// <summary>
        /// Fetches the UI tables for this screen's Tag before Page_Loaded localizes and binds
        /// controls.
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
        /// Applies localization and rule sets, reloads the order data, shows the connection mode
        /// and opens the pole display; the serial port work comes last so a port failure never
        /// skips the data loading above it.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.PageLocalization((Window)this, false, "PORD_ID");
                CommonFunctions.ADNRules();
                CommonFunctions.POSRules(this.datagridLevel1);
                CommonFunctions.OrderControlVariables();
                // A new server settings client is made on every load, unlike the clients built in
                // the constructor.
                objServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                // Fresh clients and a full reset happen when the data client is missing or
                // boolTracking was raised; otherwise the current dataset is kept and reloaded.
                if (this.objPOSDataModification == null || CommonFunctions.boolTracking)
                {
                    // Cleared at once so the next load takes the lighter branch unless something
                    // raises the flag again.
                    CommonFunctions.boolTracking = false;
                    // These clients use ServiceSettings() with no Tag, while the constructor
                    // passed the Tag.
                    this.objPOSDataModification = new POSDataModification(CommonFunctions.ServiceSettings());
                    this.objPOSOrders = new clsPOSOrders(CommonFunctions.ServiceSettings());
                    this.txtTransID.Text = "";
                    GSValidatation.GetDefaultValues(this.Tag.ToString());
                    CommonFunctions.ResetDataBinding();
                    // DataSet.Clone copies only the table structure, so objDatasetTodelete starts
                    // as an empty set with the same schema as objDatasetTosave.
                    CommonFunctions.objDatasetTodelete = CommonFunctions.objDatasetTosave.Clone();
                    // A non-null stringID means a record id was stored before this load, as
                    // BtnDetails_Click does; boolFirstEntry is then cleared so the mouse-entry
                    // search does not replace that record.
                    if (CommonFunctions.stringID != null)
                    {
                        this.boolFirstEntry = false;
                        this.LoadData(true);
                    }
                    else
                        this.LoadData(false);
                }
                else
                {
                    GSValidatation.GetDefaultValues(this.Tag.ToString());
                    // AcceptChanges marks every pending row as unchanged before the delete set is
                    // cloned, so earlier edits are no longer seen as unsaved.
                    CommonFunctions.objDatasetTosave.AcceptChanges();
                    CommonFunctions.objDatasetTodelete = CommonFunctions.objDatasetTosave.Clone();
                    this.LoadData(false);
                    // stringUnicID is read from the level-2 grid's Tag, so that Tag must be set or
                    // this line throws.
                    this.stringUnicID = this.datagridLevel2.Tag.ToString();
                    // The T2 row-change handler is added only in this branch; Page_Unloaded
                    // removes it, and removing a handler that was never added does nothing.
                    CommonFunctions.objDatasetTosave.Tables["T2"].RowChanged += new DataRowChangeEventHandler(this.objDataSetToSaveLevel2_RowChanged);
                }
                // Online mode shows the online image and enables the corporate customer box;
                // offline mode shows the offline image and disables it, and BtnTruckJob_Click
                // picks its product source from that box's text.
                if (CommonFunctions.boolConnectionOnOff)
                {
                    this.imgOnline.Visibility = Visibility.Visible;
                    this.imgOffLine.Visibility = Visibility.Collapsed;
                    this.lblOnOffMode.Content = (object)"Online";
                    this.txtCorportateCustomer1.IsEnabled = true;
                }
                else
                {
                    this.imgOffLine.Visibility = Visibility.Visible;
                    this.imgOnline.Visibility = Visibility.Collapsed;
                    this.lblOnOffMode.Content = (object)"OffLine";
                    this.txtCorportateCustomer1.IsEnabled = false;
                }
                // Invoked with a null sender and null args, so that handler must accept both.
                this.BtnShowDetails_Click((object)null, (RoutedEventArgs)null);
                this.VerifyDocumentAttached();
                CommonFunctions.ShowTaskbar((Window)this);
                this.CreateActionButtonColumn();
                // An existing port object is reused across loads; a new one is only made when none
                // is held.
                if (this.objSerialPort == null)
                {
                    this.objSerialPort = new SerialPort(this.stringDigitalDisplayPort, 9600);
                }
                if (this.objSerialPort != null && !this.objSerialPort.IsOpen)
                    this.objSerialPort.Open();
                // Without an open port nothing is written and the handler ends here.
                if (this.objSerialPort == null || !this.objSerialPort.IsOpen)
                    return;
                // FillSpace pads the text before it is sent to the display; Page_Unloaded uses it
                // to blank the screen.
                this.objSerialPort.WriteLine(this.FillSpace("Welcome"));
            }
            catch (IOException ex1)
            {
                // The fallback chain runs only when the message names COM3 as missing; for
                // example, with DigitalDisplayPort set to COM3 and no such port, COM4 is tried,
                // then COM2 if COM4 is absent, then COM1. A configured port with any other name,
                // or any other IOException message, ends the handler with no message shown.
                if (ex1.Message.StartsWith("The port 'COM3' does not exist"))
                {
                    try
                    {
                        // Each fallback replaces objSerialPort, so the last port tried is the one
                        // Page_Unloaded later clears and closes.
                        this.objSerialPort = new SerialPort("COM4", 9600);
                        if (this.objSerialPort != null && !this.objSerialPort.IsOpen)
                            this.objSerialPort.Open();
                        if (this.objSerialPort != null && this.objSerialPort.IsOpen)
                            this.objSerialPort.WriteLine(this.FillSpace("Welcome"));
                    }
                    catch (IOException ex2)
                    {
                        // Only a missing COM4 moves on to COM2; other errors on COM4 are dropped
                        // by the catch blocks below.
                        if (ex2.Message.StartsWith("The port 'COM4' does not exist"))
                        {
                            try
                            {
                                this.objSerialPort = new SerialPort("COM2", 9600);
                                if (this.objSerialPort != null && !this.objSerialPort.IsOpen)
                                    this.objSerialPort.Open();
                                if (this.objSerialPort != null && this.objSerialPort.IsOpen)
                                    this.objSerialPort.WriteLine(this.FillSpace("Welcome"));
                            }
                            catch (IOException ex3)
                            {
                                // COM1 is the last port tried, and every failure there is dropped
                                // with no message.
                                if (ex3.Message.StartsWith("The port 'COM2' does not exist"))
                                {
                                    try
                                    {
                                        this.objSerialPort = new SerialPort("COM1", 9600);
                                        if (this.objSerialPort != null && !this.objSerialPort.IsOpen)
                                            this.objSerialPort.Open();
                                        if (this.objSerialPort != null && this.objSerialPort.IsOpen)
                                            this.objSerialPort.WriteLine(this.FillSpace("Welcome"));
                                    }
                                    catch (IOException)
                                    {
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Non-I/O errors from anywhere in the handler, including the data loading, are
                // shown to the user.
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Does one-time setup on the first mouse entry: resets common values, selects the first
        /// order and sets button states, builds the mandatory-column lists for levels 1, 2 and 4,
        /// and may start the first search. The handler unsubscribes itself partway through, so an
        /// exception before that point leaves it attached and the setup runs again on the next
        /// entry.
        /// </summary>
        private void Page_MouseEnter(object sender, MouseEventArgs e)
        {
            DataRow[] dataRowArray = (DataRow[])null;
            // This counter is shared by every level-1 table that matches below and is never reset
            // between them.
            int index = 0;
            try
            {
                CommonFunctions.InitializeCommonValues((Window)this);
                GsControlUpdated.boolUpdate = false;
                CommonFunctions.LoadDefaultValues();
                CommonFunctions.CtrlsEnabled(13);
                CommonFunctions.CtrlsEnabled(15);
                this.txtProduct.Focus();
                // Selecting index 0 makes the first order current before its row and the toolbar
                // buttons go to VerifyPOSSOConfirmedR1V21.
                this.datagridLevel1.SelectedIndex = 0;
                if (this.datagridLevel1.SelectedItem is DataRowView)
                    CommonFunctions.VerifyPOSSOConfirmedR1V21((object)null, this.datagridLevel1, this.datagridLevel2, this.datagridLevel3, this.datagridLevel4, this.btnConfirm, this.btnSend, this.BtnPost, this.btnGeneratePO, this.btnReturn, this.btnAdd, this.btnDelete, this.btnSave, this.btnPrint, this.btnReportPreview, this.btnCorporateSO, this.btnHold);
                this.Topmost = false;
                // From here on the setup no longer runs on later mouse entries.
                this.MouseEnter -= new MouseEventHandler(this.Page_MouseEnter);
                CommonFunctions.GetDescription(new object[2]
                {
          (object) this.txtWarehouse,
          (object) this.txtCustomer
                });
                this.buttonSizeChange();
                // Contains checks for the exact table name, but the loop takes every table whose
                // upper-cased name starts with Tag plus LEVEL1; the match works only when Tag is
                // itself upper case.
                if (CommonFunctions.objDatasetUserSettings.Tables.Contains(this.Tag.ToString() + "LEVEL1"))
                {
                    for (int index1 = 0; index1 < CommonFunctions.objDatasetUserSettings.Tables.Count; ++index1)
                    {
                        if (CommonFunctions.objDatasetUserSettings.Tables[index1].TableName.ToUpper().StartsWith(this.Tag.ToString() + "LEVEL1"))
                        {
                            // Level 1 takes every mandatory column, hidden or not, while levels 2
                            // and 4 take only visible mandatory columns.
                            dataRowArray = CommonFunctions.objDatasetUserSettings.Tables[index1].Select("FieldType='Mandatory'");
                            if (dataRowArray != null && dataRowArray.Length > 0)
                            {
                                this.stringValidateArrayColumns1stlvl = new string[dataRowArray.Length];
                                foreach (DataRow dataRow in dataRowArray)
                                {
                                    // BEI_ID and BARCODE are left out, and their slots stay null
                                    // at the end; for example four mandatory rows with one BARCODE
                                    // give an array of four with slots 0 to 2 filled and slot 3
                                    // null.
                                    if (!dataRow["ColumnName"].Equals((object)"BEI_ID") && !dataRow["ColumnName"].Equals((object)"BARCODE") && index < dataRowArray.Length)
                                    {
                                        this.stringValidateArrayColumns1stlvl[index] = dataRow["ColumnName"].ToString();
                                        ++index;
                                    }
                                }
                            }
                        }
                    }
                }
                int index2 = 0;
                // Level 2 and level 4 need an exact upper-case name match; no list is built for
                // level 3.
                if (CommonFunctions.objDatasetUserSettings.Tables.Contains(this.Tag.ToString() + "LEVEL2"))
                {
                    for (int index3 = 0; index3 < CommonFunctions.objDatasetUserSettings.Tables.Count; ++index3)
                    {
                        if (CommonFunctions.objDatasetUserSettings.Tables[index3].TableName.ToUpper().Equals(this.Tag.ToString() + "LEVEL2"))
                        {
                            dataRowArray = CommonFunctions.objDatasetUserSettings.Tables[index3].Select("FieldType='Mandatory'AND Visibility='Y'");
                            if (dataRowArray != null && dataRowArray.Length > 0)
                            {
                                this.stringValidateArrayColumns2ndlvl = new string[dataRowArray.Length];
                                foreach (DataRow dataRow in dataRowArray)
                                {
                                    // The guard keeps the counter within the array just sized from
                                    // the same row set.
                                    if (index2 < dataRowArray.Length)
                                    {
                                        this.stringValidateArrayColumns2ndlvl[index2] = dataRow["ColumnName"].ToString();
                                        ++index2;
                                    }
                                }
                            }
                        }
                    }
                }
                int index4 = 0;
                if (CommonFunctions.objDatasetUserSettings.Tables.Contains(this.Tag.ToString() + "LEVEL4"))
                {
                    for (int index1 = 0; index1 < CommonFunctions.objDatasetUserSettings.Tables.Count; ++index1)
                    {
                        if (CommonFunctions.objDatasetUserSettings.Tables[index1].TableName.ToUpper().Equals(this.Tag.ToString() + "LEVEL4"))
                        {
                            dataRowArray = CommonFunctions.objDatasetUserSettings.Tables[index1].Select("FieldType='Mandatory'AND Visibility='Y'");
                            if (dataRowArray != null && dataRowArray.Length > 0)
                            {
                                this.stringValidateArrayColumns4thlvl = new string[dataRowArray.Length];
                                foreach (DataRow dataRow in dataRowArray)
                                {
                                    if (index4 < dataRowArray.Length)
                                    {
                                        this.stringValidateArrayColumns4thlvl[index4] = dataRow["ColumnName"].ToString();
                                        ++index4;
                                    }
                                }
                            }
                        }
                    }
                }
                // The automatic search runs only on a first entry when SearchScreenFirstEntry
                // returns true and boolIDisNotNull is false.
                if (!this.boolFirstEntry || !GSValidatation.SearchScreenFirstEntry() || this.boolIDisNotNull)
                    return;
                this.boolIDisNotNull = false;
                // The wait cursor covers the search, and boolFirstEntry is cleared after it so the
                // search runs only once.
                Mouse.OverrideCursor = Cursors.Wait;
                this.BtnSearch_Click((object)null, (RoutedEventArgs)null);
                this.boolFirstEntry = false;
                Mouse.OverrideCursor = (Cursor)null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// F5 refreshes, F7 saves user settings, and every other key is passed to the shared
        /// shortcut handler; Page_KeyUp also handles F5, so a single press reaches BtnRefresh_Click
        /// from both handlers.
        /// </summary>
        private void Page_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.F5)
                    this.BtnRefresh_Click((object)null, (RoutedEventArgs)null);
                else if (e.Key == Key.F7)
                {
                    this.SaveUserSettings();
                }
                else
                    CommonFunctions.CheckShortcutKey(e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Maps released keys to actions under a wait cursor; the finally block resets the cursor
        /// even when an action throws.
        /// </summary>
        private void Page_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                if (e.Key == Key.F7)
                    CommonFunctions.UserSettings();
                else if (e.Key == Key.F5)
                    this.BtnRefresh_Click((object)null, (RoutedEventArgs)null);
                else if (e.Key == Key.F9)
                    this.btnConfirmCorporateSO_Click((object)null, (RoutedEventArgs)null);
                else if (e.Key == Key.F8)
                    this.BtnCorporateSO_Click((object)null, (RoutedEventArgs)null);
                else if (e.Key == Key.F6)
                {
                    // F6 pays only while the payment panel is visible, so the key does nothing
                    // when that panel is hidden.
                    if (this.GrdPaymentWindow.Visibility == Visibility.Visible)
                        this.btnPayAmount_Click((object)null, (RoutedEventArgs)null);
                }
                else if (e.Key == App.objShortcutKey && !CommonFunctions.ShowSingleWindow("ShortCutKeys1"))
                {
                    ShortCutKeys window = new ShortCutKeys();
                    window._objCommandBindingCol = this.CommandBindings;
                    CommonFunctions.ShowWindow((Window)window);
                }
                Mouse.OverrideCursor = (Cursor)null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                Mouse.OverrideCursor = (Cursor)null;
            }
        }

        /// <summary>
        /// Blanks and closes the display port, drops the service clients and removes the T2
        /// row-change handler added in Page_Loaded.
        /// </summary>
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.objSerialPort != null && this.objSerialPort.IsOpen)
                {
                    // Two padded blank strings are written before Close so the display does not
                    // keep showing the last text after the window goes.
                    this.objSerialPort.Write(this.FillSpace(" ") + this.FillSpace(" "));
                    this.objSerialPort.Close();
                    this.objSerialPort = (SerialPort)null;
                }
                CommonFunctions.ClearValue();
                this.objPOSDataModification = (POSDataModification)null;
                this.objPOSOrders = (clsPOSOrders)null;
                this.objPOSPicking = (clsPOSPicking)null;
                this.stringResult = (string[])null;
                this.stringStatus = (string)null;
                // Without a dataset there is no T2 table to detach from, so the handler stops
                // here.
                if (CommonFunctions.objDatasetTosave == null)
                    return;
                CommonFunctions.objDatasetTosave.Tables["T2"].RowChanged -= new DataRowChangeEventHandler(this.objDataSetToSaveLevel2_RowChanged);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = (Exception)null;
            }
        }

        /// <summary>
        /// Whenever the window is restored to Normal it is maximized again; a minimized window is
        /// left as it is.
        /// </summary>
        private void Page_StateChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.WindowState != WindowState.Normal)
                    return;
                this.WindowState = WindowState.Maximized;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = (Exception)null;
            }
        }

        /// <summary>
        /// Closing goes ahead only when the exit button takes focus and ConfirmSaveChanges returns
        /// true; otherwise it is cancelled.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                if (!((UIElement)this.btnExit).Focus() || !CommonFunctions.ConfirmSaveChanges())
                    e.Cancel = true;
                else
                    e.Cancel = false;
                // An open search window is closed with this one unless its _BoolNavigationClose is
                // set, and its Owner is cleared first so it closes on its own.
                if (!e.Cancel && this.objSearch != null && !this.objSearch._BoolNavigationClose)
                {
                    ((Window)this.objSearch).Owner = (Window)null;
                    ((Window)this.objSearch).Close();
                }
                // Called whether or not the close was cancelled, with the event args passed
                // through.
                CommonFunctions.ParentShowInTaskbar((Window)this, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = (Exception)null;
            }
        }

        private void ToolbarButton_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the product selection window for the selected PENDING order: with text in the
        /// corporate customer box it uses the SOProducts source and needs the clicked button to
        /// take focus, otherwise POSItems with btnSelectProducts taking focus. Items already on
        /// level 2 go in as a filter, and chosen rows come back through
        /// AlternativeProductRowCollection.
        /// </summary>
        private void BtnTruckJob_Click(object sender, RoutedEventArgs e)
        {
            this.stringResult = new string[7];
            string str = "";
            try
            {
                // Only the trimmed length matters here, and it picks which product source is used.
                if (this.txtCorportateCustomer1.Text.Trim() != null && this.txtCorportateCustomer1.Text.Trim().Length > 0)
                {
                    if (sender is GsButton && (sender as GsButton).Focus() && (!CommonFunctions.ShowSingleWindow("wndAlternativeProductSelectionWindowR2V1") && this.datagridLevel1.SelectedItem is DataRowView) && ((DataRowView)this.datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                    {
                        Mouse.OverrideCursor = Cursors.Wait;
                        foreach (object obj in (IEnumerable)this.datagridLevel2.Items)
                        {
                            if (obj is DataRowView)
                            {
                                // Each level-2 row adds "ID ='x' AND COLOR_ID ='y' OR ", with
                                // single quotes doubled; in DataColumn expressions AND binds
                                // tighter than OR, so every pair stays grouped. For rows (A,1) and
                                // (B,2) the trimmed result is "ID ='A' AND COLOR_ID ='1' OR ID
                                // ='B' AND COLOR_ID ='2' ".
                                str = str + "ID ='" + (obj as DataRowView).Row["BEI_ID"].ToString().Replace("'", "''") + "' AND ";
                                str = str + "COLOR_ID ='" + (obj as DataRowView).Row["COLOR_ID"].ToString().Replace("'", "''") + "' OR ";
                            }
                            // These two selections are reset only in the corporate path, once per
                            // grid item, so they keep their old values when level 2 is empty.
                            GSValidatation.stringAlreadySelectedItems1 = "";
                            GSValidatation.stringAlreadySelectedItems2 = "";
                        }
                        if (str != "")
                            str = str.Remove(str.Length - 3);
                        // The country and location condition stays off while the selection window
                        // is in use and is set back to true after it and again in finally.
                        GSValidatation.boolCountrylocationCondition = false;
                        this.objAlternativeProductSelectionWindowR2V1 = new AlternativeProductSelectionWindowR2V1("SOProducts", "", "", str.Length > 0 ? "ISNULL(" + str + ", true)" : "", this.Tag.ToString());
                        this.objAlternativeProductSelectionWindowR2V1.delPassDataRow = new AlternativeProductSelectionWindowR2V1.PassDataRow(this.AlternativeProductRowCollection);
                        // The order's BECUS_ID goes to the selection window as its customer.
                        this.objAlternativeProductSelectionWindowR2V1._stringCustomer = ((DataRowView)this.datagridLevel1.SelectedItem).Row["BECUS_ID"].ToString();
                        CommonFunctions.ShowWindow((Window)this.objAlternativeProductSelectionWindowR2V1);
                        GSValidatation.boolCountrylocationCondition = true;
                    }
                }
                else if (this.btnSelectProducts.Focus() && !CommonFunctions.ShowSingleWindow("wndPOSProductSearchSelectionWindow") && (this.datagridLevel1.SelectedItem is DataRowView && ((DataRowView)this.datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING"))
                {
                    Mouse.OverrideCursor = Cursors.Wait;
                    foreach (object obj in (IEnumerable)this.datagridLevel2.Items)
                    {
                        if (obj is DataRowView)
                        {
                            str = str + "ID ='" + (obj as DataRowView).Row["BEI_ID"].ToString().Replace("'", "''") + "' AND ";
                            str = str + "COLOR_ID ='" + (obj as DataRowView).Row["COLOR_ID"].ToString().Replace("'", "''") + "' OR ";
                        }
                    }
                    if (str != "")
                        str = str.Remove(str.Length - 3);
                    GSValidatation.boolCountrylocationCondition = false;
                    this.objAlternativeProductSelectionWindowR2V1 = new AlternativeProductSelectionWindowR2V1("POSItems", "", "", str.Length > 0 ? "ISNULL(" + str + ", true)" : "", this.Tag.ToString());
                    this.objAlternativeProductSelectionWindowR2V1.delPassDataRow = new AlternativeProductSelectionWindowR2V1.PassDataRow(this.AlternativeProductRowCollection);
                    this.objAlternativeProductSelectionWindowR2V1._stringCustomer = ((DataRowView)this.datagridLevel1.SelectedItem).Row["BECUS_ID"].ToString();
                    CommonFunctions.ShowWindow((Window)this.objAlternativeProductSelectionWindowR2V1);
                    GSValidatation.boolCountrylocationCondition = true;
                }
                // After either path, grid focus is restored and the button states are checked
                // again for the selected order.
                CommonFunctions.DataGridControlFocus();
                if (this.datagridLevel1.SelectedItem is DataRowView)
                    CommonFunctions.VerifyPOSSOConfirmedR1V21((object)null, this.datagridLevel1, this.datagridLevel2, this.datagridLevel3, this.datagridLevel4, this.btnConfirm, this.btnSend, this.BtnPost, this.btnGeneratePO, this.btnReturn, this.btnAdd, this.btnDelete, this.btnSave, this.btnPrint, this.btnReportPreview, this.btnCorporateSO, this.btnHold);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Both window fields are cleared and the cursor override is removed whether the
                // selection worked or threw.
                this.objPOSProductSearchSelectionWindow = (POSProductSearchSelectionWindow)null;
                this.objAlternativeProductSelectionWindowR2V1 = (AlternativeProductSelectionWindowR2V1)null;
                this.stringResult = (string[])null;
                GSValidatation.boolCountrylocationCondition = true;
                Mouse.OverrideCursor = (Cursor)null;
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Acts only when the T2 table has rows; the DataTableCollection indexer finds it by a
        /// case-insensitive match when no table is named exactly t2.
        /// </summary>
        private void BtnRawMaterials_Click(object sender, RoutedEventArgs e)
        {
            this.stringResult = new string[7];
            try
            {
                if (CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                {
                    // ShowSingleWindow is called and its result ignored; no new window is created
                    // here.
                    if (sender is GsButton && (sender as GsButton).Focus())
                        CommonFunctions.ShowSingleWindow("wndPOSProductSearchSelectionWindow");
                    CommonFunctions.DataGridControlFocus();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                this.stringResult = (string[])null;
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Adds a new order row once ConfirmSaveChanges returns true; making level 1 the current
        /// grid first points InsertNewRow at the order grid.
        /// </summary>
        private void BtnAddPos_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.btnAdd.Focus();
                if (CommonFunctions.ConfirmSaveChanges())
                {
                    Mouse.OverrideCursor = Cursors.Wait;
                    CommonFunctions.objDataGridCurrent = this.datagridLevel1;
                    this.InsertNewRow();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                Mouse.OverrideCursor = (Cursor)null;
            }
        }

        /// <summary>
        /// Deletes from whichever grid is current: level 1 always, level 2 only while the selected
        /// order is PENDING, level 4 only while it is not DELIVERED; level 3 and any other case do
        /// nothing.
        /// </summary>
        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A null sender, as when another handler calls this one, or a button that cannot
                // take focus stops the delete.
                if (!(sender is GsButton) || !(sender as GsButton).Focus())
                    return;
                if (CommonFunctions.objDataGridCurrent == this.datagridLevel1)
                    this.DeleteRecord();
                else if (CommonFunctions.objDataGridCurrent == this.datagridLevel2 && this.datagridLevel1.SelectedItem is DataRowView && ((DataRowView)this.datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                    this.DeleteRecord();
                else
                {
                    if (CommonFunctions.objDataGridCurrent != this.datagridLevel4 || !(this.datagridLevel1.SelectedItem is DataRowView) || !(((DataRowView)this.datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "DELIVERED"))
                        return;
                    this.DeleteRecord();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Saves only when called from a GsButton that takes focus, so a call with a null sender
        /// saves nothing.
        /// </summary>
        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!(sender is GsButton) || !(sender as GsButton).Focus())
                    return;
                this.Save();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Stores the transaction id and the selected order's PORD_ID in CommonFunctions, then
        /// moves to the btnPOSSalesOrders screen; with no order selected, navigation still happens
        /// and stringID keeps its earlier value.
        /// </summary>
        private void BtnDetails_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                clsNavigation clsNavigation = new clsNavigation();
                if (!(sender is GsButton) || !(sender as GsButton).Focus())
                    return;
                if (this.datagridLevel1.SelectedItem is DataRowView)
                {
                    CommonFunctions.stringTransID_1 = this.txtTransID.Text.Trim();
                    // A non-null stringID is what makes Page_Loaded call LoadData(true) and skip
                    // the first search.
                    CommonFunctions.stringID = ((DataRowView)this.datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
                }
                clsNavigation.FormNavigations("btnPOSSalesOrders", (Window)this);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Shows the Start borders, but only after the exit button takes focus.
        /// </summary>
        private void BtnPOSModule_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!this.btnExit.Focus())
                    return;
                this.EnableBorders("Start");
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Resets only the window cursor; nothing else is undone here.
        /// </summary>
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }
    }
}
