/*
 * Lists the products of a job order and warehouse, lets the user tick rows and enter pallet
 * figures, checks the input, and hands the ticked rows to the caller through a delegate. The
 * caller sets the write-only properties and delPassDataRow before the window is shown. The
 * constructor builds the grid columns from user settings, and Loaded copies the caller's values
 * into the text boxes and runs the first search through clsGRN. The OK button and the double-click
 * handler run EmptyVerification, copy every row whose Select column is "Y" into a new DataSet,
 * check manufacturing date, expiry date and GRN quantity, call the delegate and close the window.
 * The static helpers walk the grid's visual tree to select a row, focus a cell and report blank
 * mandatory dates.
 */
namespace Evtaren.G8CLS.Browser
{
    #region  NameSpaces 
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Windows.Data;
    using System.Windows.Controls.Primitives;
    using UserControls;
    using System.Data.SqlClient;
    using System.Configuration;
    using Evtaren.G8CLS.Proxy.Operation;
    using Evtaren.G8CLS.Proxy.WMS;
    using Evtaren.G8CLS.Proxy.Admin;
    using Evtaren.G8CLS.Proxy.ListOfValues;
    using Evtaren.G8CLS.ClientLibrary;
    using Evtaren.G8CLS.ValidatationLibrary;
    #endregion

    /// <summary>
    /// GRN Products window used to select products and pass the selected rows to the caller.
    /// </summary>
    public partial class GRNProducts : Window
    {
        #region "Class Level Variables"

        /// <summary>
        /// Holds the last search result; its first table becomes objDataTableGRNDetail and the
        /// grid's source.
        /// </summary>
        DataSet objDataSetGRN;
        /// <summary>
        /// Built in the double-click handler from rows ticked "Y". It is reassigned only when at
        /// least one row is ticked, so a later attempt with nothing ticked still sees the set built
        /// by an earlier attempt.
        /// </summary>
        DataSet objDataSetSelectedItems;
        /// <summary>
        /// Schema-only clone of the grid's row table, filled with ImportRow from the ticked rows,
        /// then wrapped in objDataSetSelectedItems.
        /// </summary>
        DataTable objDataTableSelectedItems;
        DataTable objDataTableGRNDetail;
        /// <summary>
        /// Null until the double-click handler assigns an empty clone of objDataTableGRNDetail.
        /// SelectedProduct returns it, and AddGridviewColumn's fallback branch reads it while it is
        /// still null.
        /// </summary>
        DataTable objDataTable;
        /// <summary>
        /// stringStatus receives the service status, and only "SUCCESS" is accepted. stringLocation
        /// is the location text with '%' removed, sent to the caller.
        /// </summary>
        string stringStatus = "", stringJobNO = "", stringWarehouse = "",
               stringLocation = "", stringMachineReceiptID = "";
        clsListOfValues objListOfValues;
        /// <summary>
        /// Set by the caller and invoked with the ticked rows. If it was never assigned, invoking
        /// it throws, and the exception is caught and shown by the handler.
        /// </summary>
        public PassDataRowView delPassDataRow;
        clsGRN objGRN;
        clsMachineReceipt objMachineReceipt;
        /// <summary>
        /// Receives the service's message array through the out parameter and is shown with
        /// ShowErrorMessage when the status is not "SUCCESS".
        /// </summary>
        private string[] stringResult;
        int intRecordFrom = 1;
        int intGblCount = 1;
        int intIndex = 8;
        /// <summary>
        /// The setters have no getters. Their values reach the text boxes only in the Loaded
        /// handler, so they must be set before the window is shown.
        /// </summary>
        public string _StringJobNo { set { stringJobNO = value; } }
        public string _StringWarehouse { set { stringWarehouse = value; } }
        public string _StringMachineReceiptID { set { stringMachineReceiptID = value; } }
        /// <summary>
        /// The code compares the type with "AUTOMATED" and "MANUAL". AUTOMATED fixes the pallet
        /// count at 1, hides location and skips the location and pallet checks. MANUAL adds a check
        /// that no ticked row has a zero GRN quantity.
        /// </summary>
        public string _StringType { set { stringType = value; } }
        string stringType = "";
        /// <summary>
        /// "Y" or "N" from chkbxMultipleItem, taken just before the delegate is called.
        /// </summary>
        string stringMultipleItem = "";
        bool boolMouseDown = false;
        /// <summary>
        /// Set to true when a check in the double-click handler shows a message, which keeps the
        /// window open. The finally block resets it, so each attempt starts clear.
        /// </summary>
        bool boolManualGRNQtyValidaion = false;
        /// <summary>
        /// Filter suffix built by CreateSearchExpression and sent to ListTruckJobOrders1R1V1.
        /// </summary>
        string stringExpression = "";
        /// <summary>
        /// Numeric copies of the two pallet text boxes. The focus handlers and the checkbox handler
        /// refresh them whenever the boxes are reformatted, and their values go to the delegate.
        /// </summary>
        double doubleQtyPerPallet = 0;
        double doubleNoofPallet = 0;
        int intNoOfPallet = 0;
        DataGrid objListview;
        /// <summary>
        /// Both are read from the SelectionWindowRowCount app setting when the instance is created.
        /// Convert.ToInt32 of a missing (null) setting gives 0.
        /// </summary>
        int intMaxRow = Convert.ToInt32(ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
        int intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
        int intTotalRecord;
        int intTemp;
        #endregion

        #region "Public Events"
        /// <summary>
        /// Write-only property that only stores the grid passed in by the caller.
        /// </summary>
        public DataGrid _ListviewLevel2 { set { objListview = value; } }
        #endregion

        #region Delegates
        /// <summary>
        /// Passes the selected product rows and the pallet details to the caller.
        /// </summary>
        public delegate void PassDataRowView(DataSet objDataSetSelectedItems, double doubleQtyPerPallet, double doubleNoofPallet, string stringMultipleItem, string stringLocation);
        #endregion

        #region Constructors
        /// <summary>
        /// To initialize the new instance of GRNProducts class.
        /// </summary>
        /// <param name="stringComponentID"> The Componet ID</param>
        public GRNProducts(string stringComponentID)
        {
            // InitializeComponent must run first, because AddGridviewColumn reads the window Title
            // and adds columns to datagridSelected. Any exception here is shown and the window is
            // still created.
            try
            {
                this.InitializeComponent();
                this.AddGridviewColumn(stringComponentID);

                // The machine receipt client is created here and created again in the Loaded
                // handler.
                objMachineReceipt = new clsMachineReceipt(CommonFunctions.ServiceSettings());
                CommonFunctions.WindowLocalization(this, grdMain, "wndGRNProducts");
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion Constructors

        #region "Events"

        #region Page Events

        /// <summary>
        /// Window loaded events used to set the value to the controls.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is routed event</param>
        private void WndGRNProducts1_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs once when the window is shown and leads into the first search, so the grid is
            // filled without pressing Find.
            try
            {
                // Copies the values supplied through the write-only properties into the header
                // text boxes.
                txtJobNo.Text = stringJobNO;
                txtWarehouse.Text = stringWarehouse;
                // Both pallet boxes start at "0". Each one is parsed and written back through
                // ConvertToAppFormat with "QTYFORMAT", so it shows in the application's quantity
                // format.
                txtNoofPallets.Text = "0";
                txtQtyPerPallet.Text = "0";
                CommonFunctions.stringRemoveChildValue = null;
                objMachineReceipt = new clsMachineReceipt(CommonFunctions.ServiceSettings());

                doubleQtyPerPallet = Convert.ToDouble(txtQtyPerPallet.Text.ToString());
                txtQtyPerPallet.Text = GSValidatation.ConvertToAppFormat(doubleQtyPerPallet.ToString(), "QTYFORMAT");

                doubleNoofPallet = Convert.ToDouble(txtNoofPallets.Text.ToString());
                txtNoofPallets.Text = GSValidatation.ConvertToAppFormat(doubleNoofPallet.ToString(), "QTYFORMAT");

                // An AUTOMATED receipt always has one pallet. Both pallet boxes become read-only
                // and the location label and box are collapsed, which matches EmptyVerification
                // skipping the location and pallet checks for this type.
                if (stringType != null && stringType == "AUTOMATED")
                {
                    txtNoofPallets.Text = "1";
                    doubleNoofPallet = Convert.ToDouble(txtNoofPallets.Text.ToString());
                    txtNoofPallets.Text = GSValidatation.ConvertToAppFormat(doubleNoofPallet.ToString(), "QTYFORMAT");
                    CommonFunctions.SetReadOnly(txtNoofPallets, txtQtyPerPallet);
                    lblBELOC_ID.Visibility = Visibility.Collapsed;
                    txtLocation.Visibility = Visibility.Collapsed;
                }

                // Null sender and args are fine because BtnFind_Click reads neither.
                BtnFind_Click(null, null);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        #endregion Page Events

        #region Button Events

        /// <summary>
        /// Find details based on given search Criteria and Shows the results in the data grid.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is routed event</param>
        private void BtnFind_Click(object sender, RoutedEventArgs e)
        {
            // Replaced by the service's out parameter. The fresh array only ensures a value exists
            // if the call throws first.
            stringResult = new string[7];
            try
            {
                // New service clients are created on every search using the shared service
                // settings.
                objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings());
                objGRN = new clsGRN(CommonFunctions.ServiceSettings());

                // Must run before the service call, since it sets stringExpression from the
                // product box.
                CreateSearchExpression();

                // Location is trimmed but keeps any '%' wildcard here, unlike the copy sent to the
                // caller.
                objDataSetGRN = objGRN.ListTruckJobOrders1R1V1(txtJobNo.Text, txtWarehouse.Text, txtLocation.Text.Trim(), stringExpression, out stringStatus, out stringResult);

                // Any status other than "SUCCESS" shows the returned messages and leaves the grid
                // as it was.
                if (stringStatus == "SUCCESS")
                {

                    // The Select column holds "Y" or "N" through the checkbox column's binding. It
                    // is added without a check, so a result table that already had the column
                    // would throw DuplicateNameException, which is caught and shown.
                    objDataSetGRN.Tables[0].Columns.Add("Select");

                    // Each helper column is added only when the service did not return it. A
                    // DefaultValue applies only to rows added later, not to rows already in the
                    // table.
                    if (!objDataSetGRN.Tables[0].Columns.Contains("QTY_PROCESSED"))
                    {
                        objDataSetGRN.Tables[0].Columns.Add("QTY_PROCESSED", typeof(decimal));
                    }

                    if (!objDataSetGRN.Tables[0].Columns.Contains("TRANS_STATUS_FLAGS"))
                    {
                        objDataSetGRN.Tables[0].Columns.Add("TRANS_STATUS_FLAGS", typeof(bool));
                        objDataSetGRN.Tables[0].Columns["TRANS_STATUS_FLAGS"].DefaultValue = true;
                    }

                    if (!objDataSetGRN.Tables[0].Columns.Contains("DML_INDICATOR"))
                    {
                        objDataSetGRN.Tables[0].Columns.Add("DML_INDICATOR", typeof(string));
                        objDataSetGRN.Tables[0].Columns["DML_INDICATOR"].DefaultValue = "";
                    }

                    // SELECTION_UIFLAG gets a default of false, and the loop below sets it on the
                    // existing rows for the same reason.
                    if (!objDataSetGRN.Tables[0].Columns.Contains("SELECTION_UIFLAG"))
                    {
                        objDataSetGRN.Tables[0].Columns.Add("SELECTION_UIFLAG", typeof(bool));
                        objDataSetGRN.Tables[0].Columns["SELECTION_UIFLAG"].DefaultValue = false;
                    }
                    // Only pages whose Tag starts with this prefix get the date flag columns and
                    // the date checks in EmptyVerification.
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0102"))
                    {
                        if (!objDataSetGRN.Tables[0].Columns.Contains("MFG_DATE_UIFLAG"))
                        {
                            // These are expression columns derived from MFG_FLAG and
                            // SHELF_LIFE_FLAG and recomputed by the DataTable. For MFG_FLAG 'Y',
                            // MFG_DATE_UIFLAG is 'F' and MFG_DATE_UIFLAGS is false. For any other
                            // value they are 'T' and true. If MFG_FLAG is absent, Add throws and
                            // the exception is caught.
                            objDataSetGRN.Tables[0].Columns.Add("MFG_DATE_UIFLAG", typeof(string), "IIF(MFG_FLAG = 'Y','F','T')");
                        }
                        if (!objDataSetGRN.Tables[0].Columns.Contains("MFG_DATE_UIFLAGS"))
                        {
                            objDataSetGRN.Tables[0].Columns.Add("MFG_DATE_UIFLAGS", typeof(bool), "IIF(MFG_FLAG = 'Y','false','true')");
                        }

                        if (!objDataSetGRN.Tables[0].Columns.Contains("EXPIRY_DATE_UIFLAG"))
                        {
                            objDataSetGRN.Tables[0].Columns.Add("EXPIRY_DATE_UIFLAG", typeof(string), "IIF(SHELF_LIFE_FLAG = 'Y','F','T')");
                        }
                        if (!objDataSetGRN.Tables[0].Columns.Contains("EXPIRY_DATE_UIFLAGS"))
                        {
                            objDataSetGRN.Tables[0].Columns.Add("EXPIRY_DATE_UIFLAGS", typeof(bool), "IIF(SHELF_LIFE_FLAG = 'Y','false','true')");
                        }
                    }
                    // Sets the flag on every existing row, because the DefaultValue set above does
                    // not reach rows that are already loaded.
                    foreach (DataRow dr in objDataSetGRN.Tables[0].Rows)
                    {
                        dr["SELECTION_UIFLAG"] = false;
                    }

                    // The grid is bound to the table's default view, so ticking a checkbox writes
                    // straight into objDataTableGRNDetail.
                    objDataTableGRNDetail = objDataSetGRN.Tables[0];
                    datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(objDataTableGRNDetail);

                    // An empty result still rebinds the grid (clearing the old rows) and then
                    // shows the not-found message.
                    if (objDataTableGRNDetail.Rows.Count <= 0)
                    {
                        CommonFunctions.ShowWindowMessage(MessageWindowTypes.RecordNotFound);
                    }
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Select All Rows
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is routed event</param>
        private void BtnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The grid selection and the Select column are updated together. Only the Select
                // column decides which rows are passed on, while the grid selection controls
                // whether OK proceeds.
                datagridSelected.SelectAll();


                foreach (DataRow dr in objDataTableGRNDetail.Rows)
                {

                    // "Y" matches the checkbox column's ValueToCheck, so the boxes show as ticked.
                    dr["Select"] = "Y";

                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// UnSelect All Rows
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is routed event</param>
        private void BtnDeselectAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                datagridSelected.UnselectAll();

                foreach (DataRow dr in objDataTableGRNDetail.Rows)
                {
                    // "N" matches ValueToUnCheck.
                    dr["Select"] = "N";
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Select the All Rows with quantity and Close the GRN Products window
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is routed event</param>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // OK goes through the double-click path only when a grid row is selected.
                // Otherwise the window closes without calling the delegate, even if rows are
                // ticked.
                if (datagridSelected.SelectedItem != null)
                {
                    // Null args mean the DockPanel test in that handler fails, so the full check
                    // and hand-over run.
                    ListviewGRNProducts_MouseDoubleClick(null, null);
                }
                else
                {
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }


        #endregion Button Events

        #region TextBox Events
        /// <summary>
        /// Textbox GetFocus event used to format the pallet quantities.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is routed event</param>
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Because && binds tighter than ||, the condition is true when all checks before
                // || hold and sender is txtQtyPerPallet, or whenever sender is txtNoofPallets.
                // Both boxes are then reformatted, not only the sender.
                if (e != null && !e.Handled && sender != null && sender is GsTextBox && sender == txtQtyPerPallet || sender == txtNoofPallets)
                {
                    if (txtQtyPerPallet.Text.Trim().Length > 0)
                    {
                        doubleQtyPerPallet = Convert.ToDouble(txtQtyPerPallet.Text.ToString());
                        txtQtyPerPallet.Text = GSValidatation.ConvertToAppFormat(doubleQtyPerPallet.ToString(), "QTYFORMAT");
                    }
                    if (txtNoofPallets.Text.Trim().Length > 0)
                    {
                        doubleNoofPallet = Convert.ToDouble(txtNoofPallets.Text.ToString());
                        txtNoofPallets.Text = GSValidatation.ConvertToAppFormat(doubleNoofPallet.ToString(), "QTYFORMAT");
                    }
                }
                // The shared focus handling runs for every sender, whether or not the pallet boxes
                // were reformatted.
                CommonFunctions.GsTextBox_GotFocus(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Textbox_KeyUp event used to Raise Event When user presses Enter on textboxes.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is key event</param>
        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter handling for every text box is delegated to the shared key-up routine.
                CommonFunctions.TextBox_KeyUp(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// GsTextBox_PreviewLostKeyboardFocus event raised when focus lost after modifying the TextBox.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is keyboard focus changed event</param>
        private void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                // The shared routine runs first and may mark the event handled, for example after
                // a failed validation. In that case the box is left unformatted.
                CommonFunctions.GsTextBox_PreviewLostKeyboardFocus(sender, e);
                if (!e.Handled && sender == txtQtyPerPallet && txtQtyPerPallet.Text.Trim().Length > 0)
                {
                    doubleQtyPerPallet = Convert.ToDouble(txtQtyPerPallet.Text.ToString());
                    txtQtyPerPallet.Text = GSValidatation.ConvertToAppFormat(doubleQtyPerPallet.ToString(), "QTYFORMAT");
                }

                if (!e.Handled && sender == txtNoofPallets && txtNoofPallets.Text.Trim().Length > 0)
                {
                    doubleNoofPallet = Convert.ToDouble(txtNoofPallets.Text.ToString());
                    txtNoofPallets.Text = GSValidatation.ConvertToAppFormat(doubleNoofPallet.ToString(), "QTYFORMAT");
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }

        }

        /// <summary>
        /// Textbox LostFocus event used to format the pallet quantities.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is routed event</param>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same precedence as the GotFocus condition: any sender equal to txtNoofPallets
                // passes, and both boxes are reformatted when non-blank.
                if (e != null && !e.Handled && sender != null && sender is GsTextBox && sender == txtQtyPerPallet || sender == txtNoofPallets)
                {
                   
                    if (txtQtyPerPallet.Text.Trim().Length > 0)
                    {
                        doubleQtyPerPallet = Convert.ToDouble(txtQtyPerPallet.Text.ToString());
                        txtQtyPerPallet.Text = GSValidatation.ConvertToAppFormat(doubleQtyPerPallet.ToString(), "QTYFORMAT");
                    }

                    if (txtNoofPallets.Text.Trim().Length > 0)
                    {
                        doubleNoofPallet = Convert.ToDouble(txtNoofPallets.Text.ToString());
                        txtNoofPallets.Text = GSValidatation.ConvertToAppFormat(doubleNoofPallet.ToString(), "QTYFORMAT");

                    }
                   
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }

        }

        /// <summary>
        /// TextBox_MouseDoubleClick event raised on a double click in the textbox.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is mouse button event</param>
        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Double-click behaviour is the shared one for all GsTextBox controls.
                CommonFunctions.GsTextBox_MouseDoubleClick(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        #endregion

        #region CheckBox Events

        /// <summary>
        /// CheckBox Click event used to to enable and disable the field based on key event.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is routed event</param>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reacts to whichever GsCheckBox routes its Click here. GsInputValue is "Y" when
                // checked and "N" when unchecked.
                if (sender != null && sender is GsCheckBox)
                {
                    GsCheckBox objGsCheckBox = sender as GsCheckBox;

                    // Checked: one pallet and zero quantity per pallet, both made read-only.
                    // EmptyVerification accepts a zero quantity per pallet only while
                    // chkbxMultipleItem is checked.
                    if (objGsCheckBox.GsInputValue == "Y")
                    {
                        txtNoofPallets.Text = "1.0";
                        txtQtyPerPallet.Text = "0";

                        doubleQtyPerPallet = Convert.ToDouble(txtQtyPerPallet.Text.ToString());
                        doubleNoofPallet = Convert.ToDouble(txtNoofPallets.Text.ToString());

                        txtNoofPallets.Text = GSValidatation.ConvertToAppFormat(doubleNoofPallet.ToString(), "QTYFORMAT");
                        txtQtyPerPallet.Text = GSValidatation.ConvertToAppFormat(doubleQtyPerPallet.ToString(), "QTYFORMAT");

                        CommonFunctions.SetReadOnly(txtNoofPallets, txtQtyPerPallet);
                    }
                    else if (objGsCheckBox.GsInputValue == "N" && stringType != null && stringType != "AUTOMATED")
                    {
                        txtNoofPallets.Text = "0";
                        txtQtyPerPallet.Text = "0";

                        doubleQtyPerPallet = Convert.ToDouble(txtQtyPerPallet.Text.ToString());
                        doubleNoofPallet = Convert.ToDouble(txtNoofPallets.Text.ToString());

                        txtNoofPallets.Text = GSValidatation.ConvertToAppFormat(doubleNoofPallet.ToString(), "QTYFORMAT");
                        txtQtyPerPallet.Text = GSValidatation.ConvertToAppFormat(doubleQtyPerPallet.ToString(), "QTYFORMAT");

                        CommonFunctions.SetMandatory(txtNoofPallets, txtQtyPerPallet);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Checkbox KeyDown event used to to raise event when user presses value of Right KeyControl on key board
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is key event</param>
        private void CheckBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the key configured as App.objPropertyKey opens the property window for the
                // checkbox.
                if (e.Key == App.objPropertyKey)
                {
                    CommonFunctions.ShowPropertyWindow(sender);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion

        #region "Datagrid Events"

        /// <summary>
        /// Datagrid mouse double click event.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is  mouse button event</param>
        private void DataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Used to handing Preview MouseDown event of GsDataGrid.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is mouse button event</param>
        private void DataGrid_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            DataGridRow objDataGridRow = null;

            try
            {
                // Mouse-downs on a column header are swallowed, which together with the Sorting
                // handler keeps header clicks from changing the grid.
                if (e.OriginalSource != null && e.OriginalSource.ToString().Contains("DataGridHeaderBorder"))
                {
                    e.Handled = true;
                }

                if (!e.Handled)
                {
                    // Only clicks on cell text blocks or borders are examined. The enclosing
                    // DataGridRow is found by walking up the visual tree.
                    if ((e.OriginalSource is GsTextBlock) || (e.OriginalSource is Border))
                    {
                        if (e.OriginalSource is Border)
                        {
                            objDataGridRow = CommonFunctions.FindVisualParent<DataGridRow>((Border)e.OriginalSource);
                        }
                        else if (e.OriginalSource is GsTextBlock)
                        {
                            objDataGridRow = CommonFunctions.FindVisualParent<DataGridRow>((GsTextBlock)e.OriginalSource);
                            // Registers this grid as the current one for the shared
                            // CommonFunctions routines.
                            CommonFunctions.objDataGridCurrent = datagridSelected;
                        }

                        // While the current item is the new-item placeholder row, a click that
                        // does not land on a real data row is swallowed, so the placeholder row
                        // cannot be entered by clicking.
                        if (datagridSelected.CurrentItem == CollectionView.NewItemPlaceholder)
                        {
                            if (objDataGridRow == null || objDataGridRow.Item == CollectionView.NewItemPlaceholder)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);

            }
            finally
            {
                // The row reference is cleared whether or not an exception occurred.
                objDataGridRow = null;
            }
        }

        /// <summary>
        /// DataGrid GetFocus event used to begin the edit option in the datagrid.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is routed event</param>
        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Focus on any non-checkbox element starts editing the current cell, and the
                // current text box's text is selected for overtyping. Checkboxes toggle without
                // entering edit mode.
                if (!(e.OriginalSource is GsCheckBox))
                {
                    datagridSelected.BeginEdit();

                    if (CommonFunctions.objTextBoxCurrent != null)
                    {
                        CommonFunctions.objTextBoxCurrent.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }

            // Runs even after an exception, which restores the arrow cursor the double-click
            // handler sets to Wait.
            this.Cursor = System.Windows.Input.Cursors.Arrow;
        }

        /// <summary>
        /// DataGrid BeginningEdit event used to handle the begin edit event in the datagrid.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is DataGridBeginningEditEventArgs</param>
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {
                // LabelText columns are display-only. The edit is cancelled and focus goes back to
                // the cell's text block, found by the column's SortMemberPath.
                if ((e.Column as GsDataGridTemplateColumn).GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.LabelText)
                {
                    e.Cancel = true;
                    DataGridControlRetriveFocus(e.Column.SortMemberPath, datagridSelected);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// DataGrid CellEditEnding event used to handle the cell edit ending edit event in the datagrid.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is DataGridCellEditEndingEventArgs</param>
        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                if (datagridSelected != null && datagridSelected.SelectedItem is DataRowView && e != null && e.Column != null && e.Column.SortMemberPath != null)
                {
                    // After an edit of GRN_QTY, when the shared update flag is set, the edited
                    // DataRow is published as CommonFunctions.objDataRowCurrent for the shared
                    // routines.
                    if (e.Column.SortMemberPath == "GRN_QTY" && GsControlUpdated.boolUpdate && e.Row != null)
                    {
                        CommonFunctions.objDataRowCurrent = ((DataRowView)datagridSelected.SelectedItem).Row;
                    }
                }

                // Forces a layout pass so cell containers reflect the committed edit.
                datagridSelected.UpdateLayout();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// DataGrid Sorting event used to handle the sorting event in the datagrid.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is DataGridSortingEventArgs</param>
        private void DataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {

            try
            {
                // Both branches mark the event handled, so sorting is suppressed for every column,
                // including Select.
                if (e.Column.SortMemberPath.ToString() == "Select")
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// DataGrid SelectionChanged event of the datagrid.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is SelectionChangedEventArgs</param>
        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// DataGrid PreviewMouseLeftButtonUp event of the selection datagrid.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is MouseButtonEventArgs</param>
        private void DataGridSelection_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// DataGrid PreviewMouseLeftButtonUp event of the selected datagrid.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is MouseButtonEventArgs</param>        
        private void DataGridSelected_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// DataGrid PreviewKeyDown event used to handle the row navigation keys in the datagrid.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is key event</param>        
        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.F2)
                {
                    // F2 on the new-item placeholder is swallowed so that row cannot be edited.
                    if (datagridSelected.CurrentItem == CollectionView.NewItemPlaceholder)
                    {
                        e.Handled = true;
                    }
                }
                else if (e.Key == Key.Up && datagridSelected.SelectedIndex > 0)
                {
                    if (CommonFunctions.boolFieldChangeByKeyIn)
                    {
                        e.Handled = CommonFunctions.GsTextBox_PreviewLostKeyboardFocus(CommonFunctions.objFrameworkElementFocus);
                    }

                    if (!e.Handled)
                    {
                        // After moving, focus goes to the same field in the new row by matching
                        // the current text box's Tag. If no text box is current, the resulting
                        // exception is caught and shown.
                        datagridSelected.SelectedIndex = datagridSelected.SelectedIndex - 1;
                        DataGridControlRetriveFocus(CommonFunctions.objTextBoxCurrent.Tag.ToString(), datagridSelected);
                    }
                }
                else if (e.Key == Key.Down && datagridSelected.SelectedIndex <= datagridSelected.Items.Count)
                {
                    if (CommonFunctions.boolFieldChangeByKeyIn)
                    {
                        e.Handled = CommonFunctions.GsTextBox_PreviewLostKeyboardFocus(CommonFunctions.objFrameworkElementFocus);
                    }

                    if (!e.Handled)
                    {
                        datagridSelected.SelectedIndex = datagridSelected.SelectedIndex + 1;
                        DataGridControlRetriveFocus(CommonFunctions.objTextBoxCurrent.Tag.ToString(), datagridSelected);
                    }
                }
                else if (e.Key == Key.Enter && CommonFunctions.boolFieldChangeByKeyIn)
                {
                    // Enter runs the focused field's validation, and a failure marks the key as
                    // handled.
                    e.Handled = CommonFunctions.GsTextBox_PreviewLostKeyboardFocus(CommonFunctions.objFrameworkElementFocus);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// DataGrid KeyUp event used to select the text of the focused textbox after row navigation.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is keyboard event</param>        
        private void DataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Once Up or Down has moved the row and refocused the field, its text is selected
                // so typing replaces it.
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    if (CommonFunctions.objFrameworkElementFocus is GsTextBox)
                    {
                        (CommonFunctions.objFrameworkElementFocus as GsTextBox).SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        #endregion

        #region Listview Events

        /// <summary>
        /// Listview Double Click event used to execute the details withj respect to the selected row.
        /// </summary>
        /// <param name="sender">Event raised object</param>
        /// <param name="e">Result type is   mouse button event</param> 
        private void ListviewGRNProducts_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // True when the double-click came from a DockPanel. That skips the hand-over and
            // leaves the window open. EmptyVerification is still evaluated first because it sits
            // left of the &&.
            var boolFileDropDown = false;
            try
            {
                // Shows a wait cursor while checking and copying. The normal path resets it before
                // leaving.
                this.Cursor = System.Windows.Input.Cursors.Wait;
                if (e != null && e.OriginalSource is DockPanel)
                {
                    boolFileDropDown = true;
                }
                // Wildcards are removed before the location goes to the caller, so "A1%" is sent
                // as "A1".
                stringLocation = txtLocation.Text.Trim().Replace("%", "");

                // All field checks must pass before any rows are copied. On failure
                // EmptyVerification has already shown a message and focused the field.
                if (EmptyVerification() && !boolFileDropDown)
                {
                    if (objDataTableGRNDetail != null)
                    {
                        // SelectedProduct returns this schema-only clone, which has no rows.
                        objDataTable = objDataTableGRNDetail.Clone();
                    }

                    // Rows are gathered only when at least one row is ticked, judged by the Select
                    // column rather than the grid selection.
                    if (objDataTableGRNDetail != null && objDataTableGRNDetail.Select("Select = 'Y'").Length > 0)
                    {
                        if (datagridSelected.SelectedItems.Count > 0)
                        {
                            // The selected row view comes from objDataTableGRNDetail, so the clone
                            // has the same columns as the detail table. It is taken only when a
                            // grid row is selected.
                            objDataTableSelectedItems = ((DataRowView)datagridSelected.SelectedItem).Row.Table.Clone();
                        }

                        foreach (DataRow dr in objDataTableGRNDetail.Select("Select='Y'"))
                        {
                            // ImportRow copies each ticked row's values and row state into the new
                            // table.
                            objDataTableSelectedItems.ImportRow(dr);
                        }

                        objDataSetSelectedItems = new DataSet();
                        objDataSetSelectedItems.Tables.Add(objDataTableSelectedItems);
                    }
                    DataRow[] dataRow;
                    // IsChecked is a nullable bool, so an indeterminate state counts as "N".
                    if (chkbxMultipleItem.IsChecked == true)
                    {
                        stringMultipleItem = "Y";
                    }
                    else
                    {
                        stringMultipleItem = "N";
                    }

                    // Compares two counts among ticked rows with MFG_FLAG 'Y': all such rows, and
                    // those whose MFG_DATE is later than the cut-off literal. A null date fails
                    // the comparison. For example, three flagged rows with two dates gives 2
                    // versus 3, so the message is shown and the window stays open.
                    if (objDataSetSelectedItems != null && objDataSetSelectedItems.Tables != null && objDataSetSelectedItems.Tables[0].Rows.Count > 0 && (objDataSetSelectedItems.Tables[0].Select("Select = 'Y' AND MFG_FLAG = 'Y' AND MFG_DATE > '1/1/00'").Length != objDataSetSelectedItems.Tables[0].Select("Select = 'Y' AND MFG_FLAG = 'Y'").Length))
                    {
                        boolManualGRNQtyValidaion = true;
                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00771", "Mfg Date should not be null.");
                    }
                    else if (objDataSetSelectedItems != null && objDataSetSelectedItems.Tables != null && objDataSetSelectedItems.Tables[0].Rows.Count > 0 && (objDataSetSelectedItems.Tables[0].Select("Select = 'Y' AND SHELF_LIFE_FLAG = 'Y' AND EXPIRY_DATE > '1/1/00'").Length != objDataSetSelectedItems.Tables[0].Select("Select = 'Y' AND SHELF_LIFE_FLAG = 'Y'").Length))
                    {
                        boolManualGRNQtyValidaion = true;
                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00772", "Mfg Date should not be null.");
                    }
                    else if (stringType != "" && stringType == "MANUAL" && objDataSetSelectedItems != null && objDataSetSelectedItems.Tables != null && objDataSetSelectedItems.Tables[0].Rows.Count > 0)
                    {
                        dataRow = objDataSetSelectedItems.Tables[0].Select("GRN_QTY = '0' AND Select = 'Y'");
                        if (dataRow.Length == 0)
                        {
                            delPassDataRow(objDataSetSelectedItems, doubleQtyPerPallet, doubleNoofPallet, stringMultipleItem, stringLocation);
                        }
                        else
                        {
                            boolManualGRNQtyValidaion = true;
                            CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00480", "GRN Qty  should not be null.");
                        }

                    }
                    else if (objDataSetSelectedItems != null && objDataSetSelectedItems.Tables != null && objDataSetSelectedItems.Tables.Count != 0 && objDataSetSelectedItems.Tables[0].Rows.Count > 0)
                    {
                        delPassDataRow(objDataSetSelectedItems, doubleQtyPerPallet, doubleNoofPallet, stringMultipleItem, stringLocation);
                    }

                    // The window closes unless a check above showed a message. With nothing ticked
                    // the window still closes, and no delegate call is made unless an earlier
                    // attempt's set remains.
                    if (!boolManualGRNQtyValidaion)
                    {
                        this.Close();
                    }
                }
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            { boolManualGRNQtyValidaion = false; }
        }

        #endregion

        #endregion Events

        #region Public Methods

        /// <summary>
        /// Used to return the datatable for PurchaseReceipt to Product Selection
        /// </summary>
        /// <returns>Return types is Datatable.</returns>
        public DataTable SelectedProduct()
        {

            try
            {
                // Null until the double-click path has passed EmptyVerification once. After that
                // it is an empty table with the detail table's columns.
                return objDataTable;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return null;
            }
        }

        #endregion

        #region "Private Methods"

        /// <summary>
        /// Create Dynamic column names to the datagrid through the column configuration table.
        /// </summary>
        /// <param name="stringComponentID">Return type is string</param>
        private void AddGridviewColumn(string stringComponentID)
        {
            GsDataGridTemplateColumn objGsDataGridTemplateColumn;
            DataTable objDataTableColumns = null;

            try
            {
                // Normalises the component ID before the settings lookup. "R1V1" is removed when
                // present. Otherwise the first '_'-separated part of the application name, with
                // "G8LMS" removed from it, is removed from the ID.
                if (stringComponentID.Contains("R1V1"))
                {
                    stringComponentID = stringComponentID.Replace("R1V1", "");
                }
                else
                {
                    stringComponentID = stringComponentID.Replace(CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8LMS", ""), "");
                }
                // The settings table name is the ID plus the window Title with spaces removed. For
                // an ID "ABC" and Title "GRN Products" the key is "ABCGRNProducts".
                if (CommonFunctions.objDatasetUserSettings.Tables.Contains(stringComponentID + Title.ToString().Replace(" ", "")))
                {

                    objDataTableColumns = CommonFunctions.objDatasetUserSettings.Tables[stringComponentID + Title.ToString().Replace(" ", "")];
                }
                else
                {
                    objDataTableColumns = null;
                }

                if (objDataTableColumns != null)
                {


                    // The first column is always the tick column: one unit wide, not resizable,
                    // with a GsCheckBox bound to Select that writes "Y" when checked and "N" when
                    // unchecked.
                    DataTemplate objDataTemplate1 = new DataTemplate();
                    objGsDataGridTemplateColumn = new GsDataGridTemplateColumn();

                    objGsDataGridTemplateColumn.Header = "";
                    objGsDataGridTemplateColumn.Width = 1;
                    objGsDataGridTemplateColumn.SortMemberPath = "Select";
                    objGsDataGridTemplateColumn.CanUserResize = false;

                    FrameworkElementFactory objCheckBoxBasicTextFactory = new FrameworkElementFactory(typeof(GsCheckBox));

                    var objFirstInterviewCallStatusBinding = new Binding("Select");
                    // With a LostFocus trigger, the checkbox value reaches the Select column only
                    // when the checkbox loses focus.
                    objFirstInterviewCallStatusBinding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;
                    objCheckBoxBasicTextFactory.SetValue(GsCheckBox.Input_Value, objFirstInterviewCallStatusBinding);
                    objCheckBoxBasicTextFactory.SetValue(GsCheckBox.ValueToCheck, "Y");
                    objCheckBoxBasicTextFactory.SetValue(GsCheckBox.ValueToUnCheck, "N");
                    // The "Select" tag lets the tag-matching focus helpers recognise this cell.
                    objCheckBoxBasicTextFactory.SetValue(GsCheckBox.TagProperty,"Select");               

                    objDataTemplate1.VisualTree = objCheckBoxBasicTextFactory;
                    objGsDataGridTemplateColumn.CellTemplate = objDataTemplate1;

                    datagridSelected.Columns.Add(objGsDataGridTemplateColumn);

                    // Settings rows are added in ascending ListViewPosition. CopyToDataTable
                    // throws on an empty row set, and the catch then leaves only the tick column.
                    foreach (DataRow drRow in objDataTableColumns.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                    {
                        // Without a Visibility column every configured column is shown. With one,
                        // only rows marked "Y" are shown.
                        if (!drRow.Table.Columns.Contains("Visibility") || drRow["Visibility"].ToString() == "Y")
                        {
                            objGsDataGridTemplateColumn = new GsDataGridTemplateColumn();

                            objGsDataGridTemplateColumn.Header = drRow["DisplayName"].ToString();
                            // Width, header and sort path come from the settings row. A
                            // non-numeric ColumnWidth throws, and the remaining columns are not
                            // added.
                            objGsDataGridTemplateColumn.Width = new DataGridLength(Convert.ToDouble(drRow["ColumnWidth"].ToString()));
                            objGsDataGridTemplateColumn.SortMemberPath = drRow["ColumnName"].ToString();

                            objGsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSelecttionCellTemplate(drRow);
                            objGsDataGridTemplateColumn.CellEditingTemplate = CommonFunctions.CreateSelecttionCellEditingTemplate(drRow);

                            datagridSelected.Columns.Add(objGsDataGridTemplateColumn);
                        }
                    }
                }
                else
                {
                    // Fallback when no settings table exists: a tick column built from the shared
                    // search template, followed by one column per field of objDataTable. At
                    // construction objDataTable is still null, so the loop sees an empty table and
                    // only the tick column is added.
                    objGsDataGridTemplateColumn = new GsDataGridTemplateColumn();
                    objGsDataGridTemplateColumn.Header = "";
                    objGsDataGridTemplateColumn.Width = 1;
                    objGsDataGridTemplateColumn.SortMemberPath = "Select";
                    objGsDataGridTemplateColumn.CanUserResize = false;
                    objGsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelected.Columns.Add(objGsDataGridTemplateColumn);

                    foreach (DataColumn objDataColumn in (objDataTable ?? new DataTable()).Columns)
                    {
                        // The six audit fields for creation and modification are never shown as
                        // columns.
                        if (objDataColumn.ColumnName != "MODIFIED_AT" && objDataColumn.ColumnName != "MODIFIED_BY" && objDataColumn.ColumnName != "MODIFIED_ON" && objDataColumn.ColumnName != "CREATED_AT" && objDataColumn.ColumnName != "CREATED_BY" && objDataColumn.ColumnName != "CREATED_ON")
                        {
                            objGsDataGridTemplateColumn = new GsDataGridTemplateColumn();

                            if (objDataColumn.Caption != "")
                            {
                                objGsDataGridTemplateColumn.Header = objDataColumn.Caption.ToString();
                            }
                            else
                            {
                                objGsDataGridTemplateColumn.Header = objDataColumn.ColumnName;
                            }

                            // Fallback columns have a fixed width of 160, use the caption when one
                            // is set (otherwise the column name), and take the upper-cased column
                            // name as sort path.
                            objGsDataGridTemplateColumn.Width = new DataGridLength(Convert.ToDouble(160));
                            objGsDataGridTemplateColumn.SortMemberPath = objDataColumn.ColumnName.ToUpper();
                            objGsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateCellTemplate(objDataColumn);
                            datagridSelected.Columns.Add(objGsDataGridTemplateColumn);
                        }
                    }
                }
            }
            catch (ResourceReferenceKeyNotFoundException objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            catch (ArgumentNullException objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            catch (ArgumentException objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Create search criteria based on the Products value.
        /// </summary>
        private void CreateSearchExpression()
        {
            try
            {
                // Builds "AND <field> LIKE '<TEXT>'", where the field name comes from the product
                // box's Tag and the text is trimmed and upper-cased.
                stringExpression = "AND ";

                if (txtProducts.Text.Trim().StartsWith("%") || txtProducts.Text.Trim().EndsWith("%"))
                {
                    // Text that begins or ends with '%' is used as typed, so "%ab" becomes LIKE
                    // '%AB'. Single quotes are doubled so the literal stays closed.
                    stringExpression = stringExpression + txtProducts.Tag + " LIKE '" + txtProducts.Text.Trim().ToUpper().Replace("'", "''") + "'";
                }
                else
                {
                    // Any other text becomes a prefix match: "ab" turns into LIKE 'AB%'. A blank
                    // box gives LIKE '%'.
                    stringExpression = stringExpression + txtProducts.Tag + " LIKE '" + txtProducts.Text.Trim().ToUpper().Replace("'", "''") + "%'";
                }
            }
            catch (ArgumentNullException objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            catch (ArgumentException objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Empty Verification for all mandatory attributes.
        /// </summary>
        /// <returns>Return type is boolean</returns>
        private bool EmptyVerification()
        {
            try
            {
                // Checks run in a fixed order and stop at the first failure, which shows a message
                // and focuses that field. A location of only '%' counts as blank once the
                // wildcards are removed.
                if (txtLocation.Text.Trim().Replace("%", "").Length == 0 && stringType != "AUTOMATED")
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00065", txtLocation.GsFieldName.Replace(":", ""), " should not be NULL.", true);
                    txtLocation.Focus();
                    return false;
                }

                // The pallet count must be non-zero except for AUTOMATED receipts. Text that
                // cannot be parsed throws, and the catch returns false.
                if (Convert.ToDouble(txtNoofPallets.Text) == 0 && stringType!="AUTOMATED")
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00223", txtNoofPallets.GsFieldName.Replace(":", ""), " Qty should not be zero.", true);
                    txtNoofPallets.Focus();
                    return false;
                }

                // A zero quantity per pallet is rejected only when chkbxMultipleItem is unchecked,
                // matching the checkbox handler that sets it to 0 and read-only.
                if (Convert.ToDouble(txtQtyPerPallet.Text) == 0 && stringType != "AUTOMATED")
                {

                    if (chkbxMultipleItem.IsChecked == false)
                    {
                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00223", txtQtyPerPallet.GsFieldName.Replace(":", ""), " Qty should not be zero.", true);
                        txtQtyPerPallet.Focus();
                        return false;
                    }
                }               

                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0102"))
                {
                    // Layout is refreshed first so row containers exist for FindEmptyCell to
                    // inspect. Then both date columns are checked on every ticked row of the
                    // detail table.
                    datagridSelected.UpdateLayout();
                    if (!GRNProducts.EmptyVerification(objDataTableGRNDetail, new string[] { "MFG_DATE", "EXPIRY_DATE" }, datagridSelected, grdMain))
                    {
                        return false;
                    }
                }

                // True only after all field and grid checks pass. Any exception shows the error
                // and returns false, which blocks the hand-over.
                return true;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return false;
            }
        }

        /// <summary>
        /// Retrieve the specific grid row and cell control to set the focus for the respective field.
        /// </summary>
        /// <param name="stringName">Field that need to set the focus</param>
        /// <param name="objDataGridSelected">Datagrid to set the focus</param>
        public static void DataGridControlRetriveFocus(string stringName, DataGrid objDataGridSelected)
        {
            DataGridRow objDataGridRow;
            DataGridCellsPresenter objDataGridCellsPresenter;
            DataGridCell objDataGridCell;
            ContentPresenter objContentPresenter;
            GsTextBlock objGsTextBlock;

            try
            {
                // The container exists only for a row that has been generated. If it has not,
                // nothing is focused.
                objDataGridRow = (DataGridRow)objDataGridSelected.ItemContainerGenerator.ContainerFromItem(objDataGridSelected.SelectedItem);

                if (objDataGridRow != null && objDataGridRow != CollectionView.NewItemPlaceholder)
                {

                    objDataGridCellsPresenter = CommonFunctions.GetVisualChild<DataGridCellsPresenter>(objDataGridRow);

                    if (objDataGridCellsPresenter != null)
                    {
                        // Scans the row's cells, reads each cell's content presenter, and focuses
                        // the GsTextBlock whose Tag matches the requested field. It does not stop
                        // at the first match, so if several cells match the last one ends up
                        // focused.
                        for (int index = 0; index <= objDataGridCellsPresenter.Items.Count; index++)
                        {
                            objDataGridCell = (DataGridCell)objDataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(index);

                            if (objDataGridCell != null)
                            {
                                objContentPresenter = objDataGridCell.Column.GetCellContent(objDataGridRow) as ContentPresenter;
                                objGsTextBlock = CommonFunctions.GetVisualChild<GsTextBlock>(objContentPresenter);

                                if (objGsTextBlock != null && objGsTextBlock.Tag.ToString() == stringName)
                                {
                                    objGsTextBlock.Focus();
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // All visual-tree references are cleared on every exit, including after an
                // exception.
                objDataGridRow = null;
                objDataGridCellsPresenter = null;
                objDataGridCell = null;
                objContentPresenter = null;
                objGsTextBlock = null;
            }
        }

        /// <summary>
        /// Used to find is there any empty record in the grid based for checking particular column and shows the data grid with the respective cell focus.
        /// </summary>
        /// <param name="objDataGrid">Data grid to find the empty rows</param>
        /// <param name="stringEmptyColumnName">Column that need to be checked for the empty row</param>
        /// <returns>Return type is boolean.</returns>
        public static bool FindEmptyCell(DataGrid objDataGrid, string stringEmptyColumnName)
        {
            DataGridRow objDataGridRow;
            DataGridCellsPresenter objDataGridCellsPresenter;
            DataGridCell objDataGridCell = null;
            ContentPresenter objContentPresenter;
            GsTextBlock objGsTextBlock = null;
            string stringCell;

            try
            {
                // Works on the grid's selected item, so callers must move the selection to the row
                // in question first.
                objDataGridRow = (DataGridRow)objDataGrid.ItemContainerGenerator.ContainerFromItem(objDataGrid.SelectedItem);

                // A freshly selected row may not yet have a container. One layout pass is forced
                // and the lookup retried.
                if (objDataGridRow == null)
                {
                    objDataGrid.UpdateLayout();
                    objDataGridRow = (DataGridRow)objDataGrid.ItemContainerGenerator.ContainerFromItem(objDataGrid.SelectedItem);
                }

                if (objDataGridRow != null && objDataGridRow != CollectionView.NewItemPlaceholder)
                {
                    objDataGrid.UpdateLayout();
                    objDataGridCellsPresenter = CommonFunctions.GetVisualChild<DataGridCellsPresenter>(objDataGridRow);

                    // The cells presenter can also be missing until the row itself has been laid
                    // out, so it gets the same retry.
                    if (objDataGridCellsPresenter == null)
                    {
                        objDataGridRow.UpdateLayout();
                        objDataGridCellsPresenter = CommonFunctions.GetVisualChild<DataGridCellsPresenter>(objDataGridRow);
                    }

                    if (objDataGridCellsPresenter != null)
                    {
                        // Looks for the cell whose GsTextBlock Tag equals the column name. It does
                        // not read the value, because callers call it only after finding the value
                        // blank.
                        for (int index = 0; index <= objDataGridCellsPresenter.Items.Count; index++)
                        {

                            objDataGridCell = (DataGridCell)objDataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(index);

                            if (objDataGridCell != null)
                            {
                                objContentPresenter = objDataGridCell.Column.GetCellContent(objDataGridRow) as ContentPresenter;
                                objGsTextBlock = CommonFunctions.GetVisualChild<GsTextBlock>(objContentPresenter);

                                if (objGsTextBlock != null)
                                {
                                    stringCell = objGsTextBlock.Tag.ToString();

                                    // LabelText and CheckBox cells are never reported, so a blank
                                    // display-only field does not block the user.
                                    if (stringCell == stringEmptyColumnName && objGsTextBlock.GsFieldType !=GsTextBlock._FieldType.LabelText && objGsTextBlock.GsFieldType!=GsTextBlock._FieldType.CheckBox)
                                    {
                                        // The row is scrolled into view and the column header is
                                        // named in the message. The cell then gets focus and false
                                        // is returned so the caller stops.
                                        objDataGrid.ScrollIntoView(objDataGrid.SelectedItem);

                                        CommonFunctions.ShowSystemMessage("SYS_MSG_00065", objDataGridCell.Column.Header.ToString(), " should not be NULL.", true);
                                        objDataGridCell.Focus();

                                        return false;

                                    }
                                }
                            }

                        }
                    }
                }


                // True when no editable cell for that column is present on the selected row, and
                // the caller then moves on.
                return true;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                // An exception counts as a failed check.
                return false;
            }
            finally
            {
                objDataGridRow = null;
                objDataGridCellsPresenter = null;
                objDataGridCell = null;
                objContentPresenter = null;
                objGsTextBlock = null;
                stringCell = null;
            }
        }

        /// <summary>
        /// Validate the given column names in the given datatable and shows the data grid with the respective cell focus.
        /// </summary>
        /// <param name="objDataTable">Datatable to validate</param>
        /// <param name="stringColumnNames">Given column names array</param>
        /// <param name="objDataGrids">DataGrid to navigate the control focus</param>
        /// <param name="objGrid">Grid Control of the respective page to print the page for getting the grid cell controls</param>
        /// <returns>Return type is  Boolean</returns>
        public static bool EmptyVerification(DataTable objDataTable, string[] stringColumnNames, DataGrid objDataGrids, Grid objGrid)
        {
            DataRow[] dataRow;
            int intTransID = 0; bool boolFindCell;
            try
            {
                // Each ticked row is tested against each named column in turn, and the first blank
                // mandatory value stops the loop with false.
                foreach (DataRow dr in objDataTable.Rows)
                {
                    foreach (string stringColumnName in stringColumnNames)
                    {
                        // Finds all rows sharing this row's TRANS_ID_3 and selects the last of
                        // them in both the default view and the grid. If rows at indexes 2 and 5
                        // share an ID, both iterations select index 5. This selection happens for
                        // unticked rows too.
                        dataRow = dr.Table.Select("TRANS_ID_3='" + dr["TRANS_ID_3"].ToString() + "'");

                        intTransID = dr.Table.Rows.IndexOf(dataRow[dataRow.Length - 1]);
                        CollectionViewSource.GetDefaultView(dr.Table).MoveCurrentToPosition(intTransID);
                        if (objDataGrids != null)
                        {
                            objDataGrids.SelectedIndex = intTransID;
                        }
                        if (dr.Table.Columns.Contains("Select") && dr["Select"].ToString() == "Y")
                        {
                            // A column counts as mandatory when the row has MFG_FLAG 'Y' or
                            // SHELF_LIFE_FLAG 'Y'. Either flag makes every named column mandatory,
                            // so a row with only MFG_FLAG 'Y' and a blank EXPIRY_DATE also fails.
                            if ((dr.Table.Columns.Contains("MFG_FLAG") && dr["MFG_FLAG"].ToString() == "Y" && dr[stringColumnName].ToString().Trim().Length < 1)
                                || dr.Table.Columns.Contains("SHELF_LIFE_FLAG") && dr["SHELF_LIFE_FLAG"].ToString() == "Y" && dr[stringColumnName].ToString().Trim().Length < 1)
                            {
                                if (objDataGrids != null)
                                {
                                    // With a grid, the selected row's matching cell is reported
                                    // and focused. If no editable cell is found, checking
                                    // continues with the next column.
                                    boolFindCell = FindEmptyCell(objDataGrids, stringColumnName);
                                    if (boolFindCell)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    // Without a grid, the direct children of objGrid are searched
                                    // for a GsTextBox or GsDateTimePicker whose Tag equals the
                                    // column name. That control gets the message and the focus. If
                                    // none matches, checking continues.
                                    foreach (FrameworkElement objFrameworkElement in objGrid.Children)
                                    {
                                        if (objFrameworkElement is GsTextBox)
                                        {
                                            if (((GsTextBox)objFrameworkElement).Tag.ToString() == stringColumnName)
                                            {
                                                CommonFunctions.ShowSystemMessage("SYS_MSG_00065", ((GsTextBox)objFrameworkElement).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                ((GsTextBox)objFrameworkElement).Focus();
                                                return false;

                                            }
                                        }
                                        else if (objFrameworkElement is GsDateTimePicker)
                                        {

                                            if (((GsDateTimePicker)objFrameworkElement).Tag.ToString() == stringColumnName)
                                            {

                                                CommonFunctions.ShowSystemMessage("SYS_MSG_00065", ((GsDateTimePicker)objFrameworkElement).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                ((GsDateTimePicker)objFrameworkElement).Focus();
                                                return false;

                                            }
                                        }
                                    }
                                }


                            }
                        }
                    }
                }
                // True when the table has no rows or no ticked row has a blank mandatory value. A
                // missing TRANS_ID_3 column throws and gives false.
                return true;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return false;
            }
            finally
            {
                dataRow = null;
            }
        }

        #endregion

    }
}
