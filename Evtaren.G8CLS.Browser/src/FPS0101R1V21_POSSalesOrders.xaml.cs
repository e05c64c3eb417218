/*
 * Code-behind for a point-of-sale sales-order window. It builds service proxies from the window's
 * Tag, loads order data into the shared CommonFunctions datasets, and writes text to a customer
 * display over a serial port. The constructor creates the proxies and hooks a driver status
 * callback. Page_Loaded chooses between a fresh load and a reload based on
 * CommonFunctions.stringID, then opens the display port, falling back through several COM ports.
 * Page_MouseEnter runs once to finish setup and collect each grid level's mandatory columns, while
 * button and key handlers act on the order selected in datagridLevel1 and gate edits on its
 * PROCESS_STATUS.
 */
#region "Directives"

using System;
using System.Data;
using System.Windows;
using System.Reflection;
using System.Windows.Input;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Shapes;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8Proxy.Server;
using com.epson.pos.driver;
using System.IO;
using System.IO.Compression;

#endregion

namespace Evtaren.G8CLS.Browser
{
    #region "FPS0101R1V21_POSSalesOrders"

    public partial class FPS0101R1V21_POSSalesOrders
    {
        #region "Local Variables"

        private string stringStatus = "";
        private string stringTemp = "";
        private string stringReceiptFooter = "";
        private string stringCurrentTextBoxValue = "";
        private string stringPreviousButtonValue = "";
        private string[] stringDotValue = new string[3];
        /// <summary>
        /// Read once from application settings when the window is constructed; null if the key is
        /// absent.
        /// </summary>
        private string stringPrinterName = System.Configuration.ConfigurationManager.AppSettings["ReportPrintPath"];
        /// <summary>
        /// Directory of the executing assembly's CodeBase, which is a file URI rather than a plain
        /// path.
        /// </summary>
        private string AppPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);

        private string stringCardName = "";
        private string stringVoucherCardName = "";

        private string stringCoproatePOSNo = "";

        private string PRINTER_NAME = System.Configuration.ConfigurationManager.AppSettings["POSPrinter"];
        /// <summary>
        /// Name of the serial port for the customer display, read from application settings.
        /// Page_Loaded opens it at 9600 baud and falls back to other ports when it is missing.
        /// </summary>
        private string stringDigitalDisplayPort = System.Configuration.ConfigurationManager.AppSettings["DigitalDisplayPort"];
        private int intNoOfChar = 33;

        #endregion

        public FPS0101R1V21_POSSalesOrders()
        {
            try
            {
                // InitializeComponent must run first because every proxy below is built from
                // this.Tag, which is set by the XAML. If Tag is null, Tag.ToString() throws and
                // the catch below only shows the exception.
                InitializeComponent();


                #region "Set Maximum height of the Window base on client machine configuration"

                CommonFunctions.WindowHeight( this );

                #endregion

                // Each proxy receives service settings keyed by this window's Tag. Page_Loaded may
                // later replace the first two with proxies built from the default
                // ServiceSettings().
                this.objPOSDataModification = new POSDataModification( CommonFunctions.ServiceSettings( this.Tag.ToString() ) );
                this.objPOSOrders = new clsPOSOrders( CommonFunctions.ServiceSettings( this.Tag.ToString() ) );
                this.objPOSPicking = new clsPOSPicking( CommonFunctions.ServiceSettings( this.Tag.ToString() ) );
                this.objListOfValues = new Evtaren.G8CLS.Proxy.ListOfValues.clsListOfValues( CommonFunctions.ServiceSettings( this.Tag.ToString() ) );
                this.objReportingService = new Evtaren.G8CLS.Proxy.Reporting.clsReportingService( CommonFunctions.ServiceSettings( this.Tag.ToString() ) );
                
                #region "Add Datagrid Columns Of Channge Visibilty Event Helper"

                CommonFunctions.AddDataGridColumn( this );

                #endregion

                // Lets Page_MouseEnter open the search screen on the first entry. Page_Loaded
                // clears this flag when a specific order ID was passed in, so the search is
                // skipped.
                boolFirstEntry = true;

                // The status monitor's callback is attached here once for the life of the window;
                // StatusMonitoring receives the notifications.
                m_objAPI = new StatusAPI();
                m_objAPI.StatusCallback += new StatusAPI.StatusCallbackHandler( this.StatusMonitoring );

            }

            catch ( Exception ex )
            {
                CommonFunctions.ShowException( ex );
                ex = null;
            }
        }

        #region "EVENTS"

        #region "Page Events"

        private void Page_Initialized( object sender, EventArgs e )
        {
            try
            {
                CommonFunctions.GetUIRelatedTables( this.Tag.ToString() );
            }
            catch ( Exception ex )
            {
                CommonFunctions.ShowException( ex );
            }
        }

        private void Page_Loaded( object sender, RoutedEventArgs e )
        {
            try
            {
                CommonFunctions.PageLocalization( this, false, "PORD_ID" );
                CommonFunctions.ADNRules();
                CommonFunctions.POSRules( datagridLevel1 );
                CommonFunctions.OrderControlVariables();
                objServerSettings = new clsServerSettings( CommonFunctions.ServiceSettings() );
                // Fresh-load branch, taken when there are no proxies yet or
                // CommonFunctions.boolTracking is set. It resets tracking, rebuilds the proxies
                // with the default service settings, clears the transaction ID box and resets
                // bindings before loading.
                if ( objPOSDataModification == null || CommonFunctions.boolTracking )
                {
                    CommonFunctions.boolTracking = false;
                    this.objPOSDataModification = new POSDataModification( CommonFunctions.ServiceSettings() );
                    this.objPOSOrders = new clsPOSOrders( CommonFunctions.ServiceSettings() );
                    txtTransID.Text = "";

                    Evtaren.G8CLS.ValidatationLibrary.GSValidatation.GetDefaultValues( this.Tag.ToString() );
                    CommonFunctions.ResetDataBinding();

                    // DataSet.Clone copies only the schema, so the delete set starts as empty
                    // tables shaped like the save set.
                    CommonFunctions.objDatasetTodelete = CommonFunctions.objDatasetTosave.Clone();

                    // A non-null CommonFunctions.stringID means another screen (for example
                    // BtnDetails_Click) asked for a specific order. LoadData(true) loads it, and
                    // boolFirstEntry is cleared so Page_MouseEnter does not open the search
                    // screen.
                    if ( CommonFunctions.stringID != null )
                    {
                        boolFirstEntry = false;
                        LoadData( true );
                    }
                    else
                    {
                        LoadData( false );
                    }
                }
                else
                {
                    // Reload branch. AcceptChanges marks every pending edit in the save set as
                    // unchanged before the schema-only delete set is cloned and the data is
                    // reloaded.
                    Evtaren.G8CLS.ValidatationLibrary.GSValidatation.GetDefaultValues( this.Tag.ToString() );
                    CommonFunctions.objDatasetTosave.AcceptChanges();
                    CommonFunctions.objDatasetTodelete = CommonFunctions.objDatasetTosave.Clone();
                    LoadData( false );
                    this.stringUnicID = datagridLevel2.Tag.ToString();

                    // Only this branch attaches the T2 RowChanged handler. Page_Unloaded detaches
                    // it with an equivalent delegate, which removes the same target/method pair.
                    CommonFunctions.objDatasetTosave.Tables["T2"].RowChanged += new DataRowChangeEventHandler( objDataSetToSaveLevel2_RowChanged );
                }

                // Online mode shows the online icon and enables the corporate customer box.
                // Offline mode hides it and disables the box, which also decides the branch
                // BtnTruckJob_Click takes.
                if ( CommonFunctions.boolConnectionOnOff )
                {
                    this.imgOnline.Visibility = Visibility.Visible;
                    this.imgOffLine.Visibility = Visibility.Collapsed;
                    this.lblOnOffMode.Content = "Online";
                    this.txtCorportateCustomer1.IsEnabled = true;
                }
                else
                {
                    this.imgOffLine.Visibility = Visibility.Visible;
                    this.imgOnline.Visibility = Visibility.Collapsed;
                    this.lblOnOffMode.Content = "OffLine";
                    this.txtCorportateCustomer1.IsEnabled = false;
                }

                VerifyDocumentAttached();

                CommonFunctions.ShowTaskbar( this );
                CreateActionButtonColumn();


                // The port object is created only once. Later loads reuse the existing object and
                // only reopen it if it is closed.
                if ( objSerialPort == null )
                {
                    objSerialPort = new System.IO.Ports.SerialPort( stringDigitalDisplayPort, 9600 );
                }

                if ( objSerialPort != null && ( !objSerialPort.IsOpen ) ) { objSerialPort.Open(); }

                // FillSpace's result is written as the display's welcome line. The same helper
                // pads the blanking text written on unload.
                if ( objSerialPort != null && ( objSerialPort.IsOpen ) ) { objSerialPort.WriteLine( FillSpace( "Welcome" ) ); }
                
            }

            catch ( System.IO.IOException ex )
            {
                // The fallback is keyed on the exception message text. Only when the message
                // begins with the COM3 "does not exist" wording is COM4 tried, then COM2 on the
                // matching COM4 message, then COM1 on the matching COM2 message. Any other
                // IOException, and every failure inside the chain, is dropped without being shown.
                if ( ex.Message.StartsWith( "The port 'COM3' does not exist" ) )
                {
                    try
                    {
                        objSerialPort = new System.IO.Ports.SerialPort( "COM4", 9600 );

                        if ( objSerialPort != null && ( !objSerialPort.IsOpen ) ) { objSerialPort.Open(); }

                        if ( objSerialPort != null && ( objSerialPort.IsOpen ) ) { objSerialPort.WriteLine( FillSpace( "Welcome" ) ); }
                    }  
                   
                    catch ( System.IO.IOException exe )
                    {
                        if ( exe.Message.StartsWith( "The port 'COM4' does not exist" ) )
                        {

                            try
                            {
                                // Reached only after COM4 failed with its "does not exist"
                                // message; each fallback replaces objSerialPort with a new port
                                // object.
                                objSerialPort = new System.IO.Ports.SerialPort( "COM2", 9600 );

                                if ( objSerialPort != null && ( !objSerialPort.IsOpen ) ) { objSerialPort.Open(); }

                                if ( objSerialPort != null && ( objSerialPort.IsOpen ) ) { objSerialPort.WriteLine( FillSpace( "Welcome" ) ); }
                            }
                            catch ( System.IO.IOException exc )
                            {
                                if ( exc.Message.StartsWith( "The port 'COM2' does not exist" ) )
                                {
                                    try
                                    {
                                        // Last port tried. Both IOException and any other
                                        // exception here are swallowed, so the window keeps
                                        // working without a display.
                                        objSerialPort = new System.IO.Ports.SerialPort( "COM1", 9600 );

                                        if ( objSerialPort != null && ( !objSerialPort.IsOpen ) ) { objSerialPort.Open(); }

                                        if ( objSerialPort != null && ( objSerialPort.IsOpen ) ) { objSerialPort.WriteLine( FillSpace( "Welcome" ) ); }
                                    }
                                    catch ( System.IO.IOException )
                                    {
                                    }
                                    catch ( Exception )
                                    {
                                    }

                                }
                            }
                            catch ( Exception )
                            {
                            }
                        }

                    }
                    catch ( Exception )
                    {
                    }

                }

            }
            catch ( Exception ex )
            {
                // Non-IO exceptions from the whole load sequence are shown to the user. Steps
                // after the failing call, such as the online/offline toggle or the port setup, are
                // skipped.
                CommonFunctions.ShowException( ex );
            }


        }

        /// <summary>
        /// Runs once: the handler unsubscribes itself partway through. It finishes UI setup that
        /// needs the window on screen, builds the mandatory-column arrays for grid levels 1, 2 and
        /// 4, and may open the search screen.
        /// </summary>
        private void Page_MouseEnter( object sender, MouseEventArgs e )
        {
            DataRow[] dr = null;
            int rowCount = 0;

            try
            {
                #region "Initialize Client library Values"

                CommonFunctions.InitializeCommonValues( this );
                Evtaren.UserControls.GsControlUpdated.boolUpdate = false;

                #endregion
                #region Load Default Values
                CommonFunctions.LoadDefaultValues();
                #endregion

                CommonFunctions.CtrlsEnabled( 13 );
                CommonFunctions.CtrlsEnabled( 15 );

                this.txtProduct.Focus();

                // Selecting the first header row before VerifyPOSSOConfirmedR1V21 sets the enabled
                // state of the buttons from that order. With an empty grid the selection stays
                // non-row and the verification is skipped.
                datagridLevel1.SelectedIndex = 0;
                if ( datagridLevel1.SelectedItem is DataRowView )
                    CommonFunctions.VerifyPOSSOConfirmedR1V21( null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold );

                this.Topmost = false;

                // Removing the handler here makes everything above run on the first mouse entry
                // only. An exception thrown before this line leaves it subscribed, so setup is
                // retried on the next entry.
                this.MouseEnter -= new MouseEventHandler( Page_MouseEnter );

                CommonFunctions.GetDescription( new object[] { txtWarehouse, txtCustomer } );
                buttonSizeChange();

                #region "Custom Validate Array Columns"

                #region "Set Custom Validate Columns For Level1"

                // Level 1 takes every table whose upper-cased name starts with Tag + "LEVEL1", and
                // keeps only rows marked Mandatory, whatever their visibility.
                if ( CommonFunctions.objDatasetUserSettings.Tables.Contains( this.Tag.ToString() + "LEVEL1" ) )
                {
                    for ( int tableCounter = 0; tableCounter < CommonFunctions.objDatasetUserSettings.Tables.Count; tableCounter++ )
                    {
                        if ( CommonFunctions.objDatasetUserSettings.Tables[tableCounter].TableName.ToUpper().StartsWith( this.Tag.ToString() + "LEVEL1" ) )
                        {
                            dr = CommonFunctions.objDatasetUserSettings.Tables[tableCounter].Select( "FieldType='Mandatory'" );

                            if ( dr != null && dr.Length > 0 )
                            {
                                // The array is sized to all mandatory rows, but BEI_ID and BARCODE
                                // are skipped. With 5 mandatory rows including BEI_ID, slots 0–3
                                // hold names and slot 4 stays null.
                                stringValidateArrayColumns1stlvl = new string[dr.Length];
                                foreach ( DataRow drow in dr )
                                {
                                    if ( !drow["ColumnName"].Equals( "BEI_ID" ) && ( !drow["ColumnName"].Equals( "BARCODE" ) ) && ( rowCount < dr.Length ) )
                                    {
                                        stringValidateArrayColumns1stlvl[rowCount] = drow["ColumnName"].ToString();
                                        rowCount++;
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion

                #region "Set Custom Validate Columns For Level2"

                // Counter is reset so levels 2 and 4 fill their own arrays from index 0.
                rowCount = 0;

                if ( CommonFunctions.objDatasetUserSettings.Tables.Contains( this.Tag.ToString() + "LEVEL2" ) )
                {
                    for ( int tableCounter = 0; tableCounter < CommonFunctions.objDatasetUserSettings.Tables.Count; tableCounter++ )
                    {
                        if ( CommonFunctions.objDatasetUserSettings.Tables[tableCounter].TableName.ToUpper().Equals( this.Tag.ToString() + "LEVEL2" ) )
                        {
                            // Unlike level 1, levels 2 and 4 match the table name exactly and
                            // require both Mandatory and Visibility='Y'.
                            dr = CommonFunctions.objDatasetUserSettings.Tables[tableCounter].Select( "FieldType='Mandatory'AND Visibility='Y'" );

                            if ( dr != null && dr.Length > 0 )
                            {
                                stringValidateArrayColumns2ndlvl = new string[dr.Length];
                                foreach ( DataRow drow in dr )
                                {
                                    // Guard keeps the index inside the array sized from dr.Length;
                                    // here every selected row is taken, so the array is filled
                                    // completely.
                                    if ( rowCount < dr.Length )
                                    {
                                        stringValidateArrayColumns2ndlvl[rowCount] = drow["ColumnName"].ToString();
                                        rowCount++;
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion

                #region "Set Custom Validate Columns For Level4"

                rowCount = 0;

                if ( CommonFunctions.objDatasetUserSettings.Tables.Contains( this.Tag.ToString() + "LEVEL4" ) )
                {
                    for ( int tableCounter = 0; tableCounter < CommonFunctions.objDatasetUserSettings.Tables.Count; tableCounter++ )
                    {
                        if ( CommonFunctions.objDatasetUserSettings.Tables[tableCounter].TableName.ToUpper().Equals( this.Tag.ToString() + "LEVEL4" ) )
                        {
                            dr = CommonFunctions.objDatasetUserSettings.Tables[tableCounter].Select( "FieldType='Mandatory'AND Visibility='Y'" );

                            if ( dr != null && dr.Length > 0 )
                            {
                                stringValidateArrayColumns4thlvl = new string[dr.Length];
                                foreach ( DataRow drow in dr )
                                {
                                    if ( rowCount < dr.Length )
                                    {
                                        stringValidateArrayColumns4thlvl[rowCount] = drow["ColumnName"].ToString();
                                        rowCount++;
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion

                #endregion

                // The search screen opens automatically only on the window's first entry, when the
                // validation library reports a first entry and no ID was passed in. The wait
                // cursor is shown around the search call.
                if ( boolFirstEntry && Evtaren.G8CLS.ValidatationLibrary.GSValidatation.SearchScreenFirstEntry() && ( !boolIDisNotNull ) )
                {
                    boolIDisNotNull = false;
                    Mouse.OverrideCursor = Cursors.Wait;
                    this.BtnSearch_Click( null, null );
                    boolFirstEntry = false;
                    Mouse.OverrideCursor = null;
                }
            }

            catch ( Exception ex )
            {
                CommonFunctions.ShowException( ex );
            }
        }

        /// <summary>
        /// F5 refreshes and F7 saves user settings on key down; every other key goes to the shared
        /// shortcut dispatcher.
        /// </summary>
        private void Page_KeyDown( object sender, KeyEventArgs e )
        {
            try
            {
                if ( e.Key == Key.F5 )
                {
                    this.BtnRefresh_Click( null, null );
                }

                else if ( e.Key == Key.F7 )
                {
                    SaveUserSettings();
                }

                else
                {
                    CommonFunctions.CheckShortcutKey( e );
                }

            }

            catch ( Exception ex )
            {
                CommonFunctions.ShowException( ex );
            }
        }

        /// <summary>
        /// Also reacts to F5 and F7 on key up: F5 refreshes again and F7 opens user settings, so
        /// one press of either key reaches both this handler and Page_KeyDown.
        /// </summary>
        private void Page_KeyUp( object sender, KeyEventArgs e )
        {
            ShortCutKeys objShortCutKeys = null;

            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                if ( e.Key == Key.F7 )
                {
                    CommonFunctions.UserSettings();
                }

                else if ( e.Key == Key.F5 )
                {
                    this.BtnRefresh_Click( null, null );
                }

                else if ( e.Key == Key.F9 )
                {
                    this.btnConfirmCorporateSO_Click( null, null );
                }
                    
                else if( e.Key == Key.F8 )
                {
                    this.BtnCorporateSO_Click( null, null );
                }

                else if ( e.Key == Key.F6 )
                {
                    // F6 pays only while the payment panel is visible; otherwise the key does
                    // nothing.
                    if ( GrdPaymentWindow.Visibility == Visibility.Visible )
                    {
                        this.btnPayAmount_Click( null, null );
                    }
                }

                else if ( e.Key == App.objShortcutKey && ( !CommonFunctions.ShowSingleWindow( "ShortCutKeys1" ) ) )
                {
                    objShortCutKeys = new ShortCutKeys();
                    objShortCutKeys._objCommandBindingCol = this.CommandBindings;
                    CommonFunctions.ShowWindow( objShortCutKeys );
                }


                Mouse.OverrideCursor = null;

            }

            catch ( Exception ex )
            {
                CommonFunctions.ShowException( ex );
            }

            finally
            {
                objShortCutKeys = null;

                // The finally block clears the wait cursor even when a handler throws.
                Mouse.OverrideCursor = null;

            }
        }

        private void Page_Unloaded( object sender, RoutedEventArgs e )
        {
            try
            {
                // Writes two space-padded blank lines to clear the display before closing the
                // port. The field is nulled so a later Page_Loaded creates a fresh port object.
                if (objSerialPort != null && objSerialPort.IsOpen )
                {
                    objSerialPort.Write( FillSpace( " " ) + FillSpace( " " ) );
                    objSerialPort.Close();
                    objSerialPort = null;
                }
                
                CommonFunctions.ClearValue();

                this.objPOSDataModification = null;
                this.objPOSOrders = null;
                this.objPOSPicking = null;
                this.stringResult = null;

                this.stringStatus = null;

                // Detaches the RowChanged handler attached in Page_Loaded's reload branch; without
                // this the shared T2 table would keep calling into this window.
                if ( CommonFunctions.objDatasetTosave != null )
                {
                    CommonFunctions.objDatasetTosave.Tables["T2"].RowChanged -= new DataRowChangeEventHandler( objDataSetToSaveLevel2_RowChanged );
                }
            }

            catch ( Exception ex )
            {
                CommonFunctions.ShowException( ex );
                ex = null;
            }
        }



        private void Page_StateChanged( object sender, EventArgs e )
        {
            try
            {
                // Any restore to Normal is turned back into Maximized, so the window is only ever
                // minimized or maximized.
                if ( this.WindowState == WindowState.Normal )
                {
                    this.WindowState = WindowState.Maximized;
                }
            }
            catch ( Exception ex )
            {
                CommonFunctions.ShowException( ex );
                ex = null;
            }
        }

        #endregion

        #region "Window and Event"

        private void Window_Closing( object sender, System.ComponentModel.CancelEventArgs e )
        {
            try
            {
                // Closing goes ahead only if btnExit can take focus and the user confirms or
                // discards unsaved changes; otherwise the close is cancelled.
                if ( ( btnExit.Focus() ) && ( CommonFunctions.ConfirmSaveChanges() ) )
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }

                // The search window is closed along with this one unless it was closed through
                // navigation; clearing its Owner first detaches it from this window.
                if ( !e.Cancel && objSearch != null && !objSearch._BoolNavigationClose )
                {
                    objSearch.Owner = null;
                    objSearch.Close();
                }

                // Runs whether or not the close was cancelled, with the same event args.
                CommonFunctions.ParentShowInTaskbar( this, e );

            }
            catch ( Exception ex )
            {
                CommonFunctions.ShowException( ex );
                ex = null;
            }
        }


        #endregion

        #region "Button"

        private void ToolbarButton_Click( object sender, RoutedEventArgs e )
        {
        }

        /// <summary>
        /// Opens the product picker for the selected order, excluding products already on its
        /// lines. It uses the "SOProducts" source when a corporate customer is entered and
        /// "POSItems" otherwise. Both paths require the selected header row to be PENDING.
        /// </summary>
        private void BtnTruckJob_Click( object sender, RoutedEventArgs e )
        {
            stringResult = new String[7];
            string stringFilter = "";

            try
            {
                if ( txtCorportateCustomer1.Text.Trim() != null && txtCorportateCustomer1.Text.Trim().Length > 0 )
                {
                    if ( sender is Evtaren.UserControls.GsButton )
                    {
                        if ( ( ( Evtaren.UserControls.GsButton ) ( sender ) ).Focus() && !CommonFunctions.ShowSingleWindow( "wndAlternativeProductSelectionWindow" ) && ( datagridLevel1.SelectedItem is DataRowView ) )
                        {
                            if ( ( ( DataRowView ) datagridLevel1.SelectedItem ).Row["PROCESS_STATUS"].ToString() == "PENDING" )
                            {
                                Mouse.OverrideCursor = Cursors.Wait;

                                foreach ( object item in datagridLevel2.Items )
                                {
                                    if ( item is DataRowView )
                                    {
                                        // Builds a DataTable filter expression from the lines
                                        // already in datagridLevel2, doubling single quotes so
                                        // values stay inside their literals. Lines A/red and
                                        // B/blue give "ID ='A' AND COLOR_ID ='red' OR ID ='B' AND
                                        // COLOR_ID ='blue' OR ".
                                        stringFilter = stringFilter + "ID ='" + ( item as DataRowView ).Row["BEI_ID"].ToString().Replace( "'", "''" ) + "' AND ";
                                        stringFilter = stringFilter + "COLOR_ID ='" + ( item as DataRowView ).Row["COLOR_ID"].ToString().Replace( "'", "''" ) + "' OR ";
                                    }
                                    // The shared already-selected lists are cleared once per grid
                                    // item while the filter is built.
                                    Evtaren.G8CLS.ValidatationLibrary.GSValidatation.stringAlreadySelectedItems1 = "";
                                    Evtaren.G8CLS.ValidatationLibrary.GSValidatation.stringAlreadySelectedItems2 = "";
                                }

                                if ( stringFilter != "" )
                                {
                                    // Remove(Length - 3) drops the final "OR ", so the example
                                    // ends "...COLOR_ID ='blue' " with a trailing space.
                                    stringFilter = stringFilter.Remove( stringFilter.Length - 3 );
                                }

                                // The country/location condition is turned off only while the
                                // picker is being created and shown. It is set back to true
                                // afterwards and again in the finally block, so an exception
                                // cannot leave it off.
                                Evtaren.G8CLS.ValidatationLibrary.GSValidatation.boolCountrylocationCondition = false;
                                // The filter is wrapped as ISNULL(filter, true); with no existing
                                // lines an empty filter string is passed instead.
                                objAlternativeProductSelectionWindow = new Evtaren.G8CLS.ValidatationLibrary.AlternativeProductSelectionWindow( "SOProducts", "", "", stringFilter.Length > 0 ? "ISNULL(" + stringFilter + ", true)" : "", this.Tag.ToString() );
                                // Rows chosen in the picker come back through
                                // AlternativeProductRowCollection. The picker is also given the
                                // selected order's BECUS_ID as its customer.
                                objAlternativeProductSelectionWindow.delPassDataRow = new Evtaren.G8CLS.ValidatationLibrary.AlternativeProductSelectionWindow.PassDataRow( AlternativeProductRowCollection );
                                objAlternativeProductSelectionWindow._stringCustomer = ( ( DataRowView ) datagridLevel1.SelectedItem ).Row["BECUS_ID"].ToString();
                                CommonFunctions.ShowWindow( objAlternativeProductSelectionWindow );
                                Evtaren.G8CLS.ValidatationLibrary.GSValidatation.boolCountrylocationCondition = true;
                            }
                        }
                    }
                }
                else if ( this.btnSelectProducts.Focus() && !CommonFunctions.ShowSingleWindow( "wndPOSProductSearchSelectionWindow" ) && ( datagridLevel1.SelectedItem is DataRowView ) )
                {
                    if ( ( ( DataRowView ) datagridLevel1.SelectedItem ).Row["PROCESS_STATUS"].ToString() == "PENDING" )
                    {
                        Mouse.OverrideCursor = Cursors.Wait;

                        foreach ( object item in datagridLevel2.Items )
                        {
                            if ( item is DataRowView )
                            {
                                stringFilter = stringFilter + "ID ='" + ( item as DataRowView ).Row["BEI_ID"].ToString().Replace( "'", "''" ) + "' AND ";
                                stringFilter = stringFilter + "COLOR_ID ='" + ( item as DataRowView ).Row["COLOR_ID"].ToString().Replace( "'", "''" ) + "' OR ";
                            }
                        }

                        if ( stringFilter != "" )
                        {
                            stringFilter = stringFilter.Remove( stringFilter.Length - 3 );
                        }

                        Evtaren.G8CLS.ValidatationLibrary.GSValidatation.boolCountrylocationCondition = false;
                        // Offline/no-corporate path: same filter and restore steps as above, but
                        // using the "POSItems" source.
                        objAlternativeProductSelectionWindow = new Evtaren.G8CLS.ValidatationLibrary.AlternativeProductSelectionWindow( "POSItems", "", "", stringFilter.Length > 0 ? "ISNULL(" + stringFilter + ", true)" : "", this.Tag.ToString() );
                        objAlternativeProductSelectionWindow.delPassDataRow = new Evtaren.G8CLS.ValidatationLibrary.AlternativeProductSelectionWindow.PassDataRow( AlternativeProductRowCollection );
                        objAlternativeProductSelectionWindow._stringCustomer = ( ( DataRowView ) datagridLevel1.SelectedItem ).Row["BECUS_ID"].ToString();
                        CommonFunctions.ShowWindow( objAlternativeProductSelectionWindow );
                        Evtaren.G8CLS.ValidatationLibrary.GSValidatation.boolCountrylocationCondition = true;
                    }
                }

                // After either path, focus returns to the grid and the button states are
                // recomputed from the selected order.
                CommonFunctions.DataGridControlFocus();

                if ( datagridLevel1.SelectedItem is DataRowView )
                    CommonFunctions.VerifyPOSSOConfirmedR1V21( null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold );
            }

            catch ( Exception ex )
            {
                CommonFunctions.ShowException( ex );
            }

            finally
            {
                this.objPOSProductSearchSelectionWindow = null;
                this.objAlternativeProductSelectionWindow = null;
                this.stringResult = null;
                Evtaren.G8CLS.ValidatationLibrary.GSValidatation.boolCountrylocationCondition = true;
            }
            this.Cursor = Cursors.Arrow;
        }

        private void BtnRawMaterials_Click( object sender, RoutedEventArgs e )
        {
            stringResult = new String[7];
            
            try
            {
                // The "t2" lookup resolves to the "T2" table used elsewhere, because
                // DataTableCollection falls back to a case-insensitive match when the name is
                // unique.
                if ( CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0 )
                {
                    if ( sender is Evtaren.UserControls.GsButton )
                    {
                        if ( ( ( Evtaren.UserControls.GsButton ) ( sender ) ).Focus() )
                        {
                            if ( !CommonFunctions.ShowSingleWindow( "wndPOSProductSearchSelectionWindow" ) && ( datagridLevel1.SelectedItem is DataRowView ) )
                            {
                                if ( ( ( DataRowView ) datagridLevel1.SelectedItem ).Row["PROCESS_STATUS"].ToString() == "PENDING" )
                                {

                                }
                            }
                        }
                    }

                    CommonFunctions.DataGridControlFocus();
                }


            }

            catch ( Exception ex )
            {
                CommonFunctions.ShowException( ex );
            }

            finally
            {
                this.stringResult = null;
            }
            this.Cursor = Cursors.Arrow;
        }

       
        /// <summary>
        /// Adds a new header row after the user deals with unsaved changes. The level-1 grid is
        /// made current first so InsertNewRow targets headers.
        /// </summary>
        private void BtnAddPos_Click( object sender, RoutedEventArgs e )
        {
            try
            {
                this.btnAdd.Focus();

                if ( CommonFunctions.ConfirmSaveChanges() )
                {
                    Mouse.OverrideCursor = Cursors.Wait;

                    CommonFunctions.objDataGridCurrent = datagridLevel1;

                    InsertNewRow();
                }
                

            }

            catch ( Exception ex )
            {

                CommonFunctions.ShowException( ex );
            }

            finally
            {
                Mouse.OverrideCursor = null;
                
            }
        }

        /// <summary>
        /// Which rows can be deleted depends on the grid the user is working in. Header rows can
        /// always be deleted. Level-2 lines can be deleted only while the order is PENDING, and
        /// level-4 rows only until it is DELIVERED. Any other current grid makes the button do
        /// nothing.
        /// </summary>
        private void BtnDelete_Click( object sender, RoutedEventArgs e )
        {
            try
            {
                if ( sender is Evtaren.UserControls.GsButton )
                {
                    if ( ( ( Evtaren.UserControls.GsButton )( sender ) ).Focus() )
                    {
                        if ( CommonFunctions.objDataGridCurrent == datagridLevel1 )
                        {
                            DeleteRecord();
                        }
                        else if ( ( CommonFunctions.objDataGridCurrent == datagridLevel2 ) && ( datagridLevel1.SelectedItem is DataRowView ) && ( ( ( DataRowView )datagridLevel1.SelectedItem ).Row["PROCESS_STATUS"].ToString() == "PENDING" ) )
                        {
                            DeleteRecord();
                        }
                        else if ( ( CommonFunctions.objDataGridCurrent == datagridLevel4 ) && ( datagridLevel1.SelectedItem is DataRowView ) && ( ( ( DataRowView )datagridLevel1.SelectedItem ).Row["PROCESS_STATUS"].ToString() != "DELIVERED" ) )
                        {
                            DeleteRecord();
                        }
                    }
                }
            }

            catch ( Exception ex )
            {

                CommonFunctions.ShowException( ex );
            }

        }

        /// <summary>
        /// Saves only when the clicking button can take focus.
        /// </summary>
        private void BtnSave_Click( object sender, RoutedEventArgs e )
        {
            try
            {
                if ( sender is Evtaren.UserControls.GsButton )
                {
                    if ( ( ( Evtaren.UserControls.GsButton )( sender ) ).Focus() )
                    {
                        Save();
                    }
                }
            }

            catch ( Exception ex )
            {
                CommonFunctions.ShowException( ex );
            }
        }

        private void BtnDetails_Click( object sender, RoutedEventArgs e )
        {
            try
            {
                clsNavigation objNavigation = new clsNavigation();

                if ( sender is Evtaren.UserControls.GsButton )
                {
                    if ( ( ( Evtaren.UserControls.GsButton )( sender ) ).Focus() )
                    {
                        if ( datagridLevel1.SelectedItem is DataRowView )
                        {
                            // These shared values hand the selected order to the target form.
                            // Page_Loaded there sees a non-null stringID and calls LoadData(true)
                            // for that order.
                            CommonFunctions.stringTransID_1 = txtTransID.Text.Trim();
                            CommonFunctions.stringID = ( ( DataRowView )datagridLevel1.SelectedItem ).Row["PORD_ID"].ToString();
                        }
                        // Navigation runs even when no order is selected, in which case the shared
                        // IDs keep whatever they held before.
                        objNavigation.FormNavigations( "btnPOSSalesOrders", this );
                    }
                }
            }
            catch ( Exception ex )
            {
                CommonFunctions.ShowException( ex );
            }
        }

        private void BtnPOSModule_Click( object sender, RoutedEventArgs e )
        {
            clsNavigation objWindow = null;

            try
            {
                // Moving to the POS module requires btnExit to take focus and the user to confirm
                // or discard unsaved changes, the same checks used when closing the window.
                if ( btnExit.Focus() )
                {
                    objWindow = new clsNavigation();
                    if ( CommonFunctions.ConfirmSaveChanges() )
                    {
                        objWindow.NavigateToModule( "btnServicePOSSales", this );
                    }

                }
            }
            catch ( Exception ex )
            {
                CommonFunctions.ShowException( ex );
            }

            finally
            {
                objWindow = null;
            }
        }


        private void BtnCancel_Click( object sender, RoutedEventArgs e )
        {
            this.Cursor = Cursors.Arrow;
        }

        
        #endregion

        #endregion

    }
    #endregion
}
