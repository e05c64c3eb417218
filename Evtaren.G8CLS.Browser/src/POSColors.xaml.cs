#region ÿðDescriptionþ Using
/// <description>
/// <para>
///  Using Section 
/// </para>
/// </description> 
#endregion
using System;
using System.Data;
using System.Linq;
using System.Configuration;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Documents;
using System.Windows.Controls.Primitives;
using Evtaren.UserControls;
using System.Windows.Automation;
/// <summary>
/// Namespace for Browser class model
/// </summary>
namespace Evtaren.G8CLS.Browser
{
    #region ÿðDescriptionþ POSColors
    /// <description>
    /// <para>
    /// Class for POSColors
    /// </para>
    /// </description> 
    public partial class POSColors : Window
    {

    #region ÿðDescriptionþ Declaration
        /// <description>
        /// <para>
        /// Declaration of local fields
        /// </para>
        /// </description> 

        #region ÿðDescriptionþ LocalDeclaration
        /// <description>
        /// These fields used to store passed values
        /// </description> 
        DataSet objDataSetGRN = null;
        /// <summary>
        /// Filled by ListviewPOSColors_MouseDoubleClick with a single table of the rows that carry
        /// a nonzero quantity, then handed to delPassDataRow; it is rebuilt as a new DataSet on
        /// each pass that finds such rows.
        /// </summary>
        DataSet objDataSetSelectedItems = null;
        /// <summary>
        /// Takes its schema from the table behind the selected grid row, then receives copies of
        /// the tracked quantity rows through ImportRow, so its columns always match the grid's
        /// current page table.
        /// </summary>
        DataTable objDataTableSelectedItems = null;

        /// <summary>
        /// Points at the same table as objDataSetGRN.Tables[0] for the page now shown; Select All
        /// and Deselect All write the "Select" column of each of its rows.
        /// </summary>
        DataTable objDataTableGRNDetail = null;
        /// <summary>
        /// Starts null; AddGridviewColumn's fallback path uses an empty table in its place when it
        /// is null, and SelectedProduct returns whatever it holds.
        /// </summary>
        DataTable objDataTable = null;
        /// <summary>
        /// Receives the status from the list-of-values service call; only the exact text "SUCCESS"
        /// lets BtnFind_Click bind the results, and any other value shows stringResult as an error.
        /// </summary>
        private string stringStatus = "";
        /// <summary>
        /// These values come in through the write-only accessors below; of them, only the warehouse
        /// is read, when WndPOSColors_Loaded copies it into txtWarehouse.
        /// </summary>
        private string stringJobNO = "";
        private string stringWarehouse = "";
        private string stringLocation = "";
        private string stringMachineReceiptID = "";
        private string stringType = "";
        /// <summary>
        /// Rebuilt with fresh service settings on every BtnFind_Click, so each search and page move
        /// uses a new proxy.
        /// </summary>
        private Evtaren.G8CLS.Proxy.ListOfValues.clsListOfValues objListOfValues;

        /// <summary>
        /// Callback that receives the chosen rows. It must be assigned before OK or a row
        /// double-click reaches the pass step, because calling Invoke on a null delegate throws,
        /// and that exception is only shown in a message.
        /// </summary>
        public POSColors.PassDataRowView delPassDataRow = null;

        /// <summary>
        /// Recreated on each search together with objListOfValues.
        /// </summary>
        private Evtaren.G8CLS.Proxy.Operation.clsGRN objGRN;
        /// <summary>
        /// Created once in the constructor and created again in WndPOSColors_Loaded, so the
        /// instance in use after load is the second one.
        /// </summary>
        private Evtaren.G8CLS.Proxy.Operation.clsMachineReceipt objMachineReceipt;
        
        /// <summary>
        /// Receives the service's message array; BtnFind_Click allocates a new seven-element array
        /// before each call and passes it to ShowErrorMessage when the status is not "SUCCESS".
        /// </summary>
        private string[] stringResult;
        
        private string stringMultipleItem = "";
        /// <summary>
        /// Read and then cleared by TxtPageNo_PreviewLostKeyboardFocus, so a true value lets
        /// through only the next focus change out of the page box.
        /// </summary>
        private bool boolMouseDown = false;
        /// <summary>
        /// While true, the window stays open after passing rows; the finally block of
        /// ListviewPOSColors_MouseDoubleClick sets it back to false after every pass.
        /// </summary>
        private bool boolManualGRNQtyValidaion = false;
        private double doubleQtyPerPallet = 0d;
        private double doubleNoofPallet = 0d;
        private int intNoOfPallet;
        private int intTemp;
        
        /// <summary>
        /// Set through _ListviewLevel2 and kept for the caller's grid; this class doesn't read it.
        /// </summary>
        private System.Windows.Controls.DataGrid objListview;
        #endregion
    #endregion ÿðDescriptionþ Declaration

    #region ÿðDescriptionþ Accessors
        /// <description>
        ///<para>
        /// This property sets the value of JobNo field
        /// </para>
        /// </description> 
        public string _StringJobNo
        {
            set { stringJobNO = value; }
        }
        /// <description>
        ///<para>
        /// This property sets the value of Warehouse field
        /// </para>
        /// </description> 
        public string _StringWarehouse
        {
            // WndPOSColors_Loaded reads this value into txtWarehouse, so the caller has to set it
            // before the window is shown.
            set { stringWarehouse = value; }
        }

        public string _StringMachineReceiptID
        {
            set { stringMachineReceiptID = value; }
        }

        public string _StringType
        {
            set { stringType = value; }
        }

        /// <description>
        ///<para>
        /// This property sets the value of ListviewLevel2 field
        /// </para>
        /// </description> 
        public DataGrid _ListviewLevel2
        {
            // Only stored here.
            set { objListview = value; }
        }

        public string _stringProduct
        {
            // Product pattern: WndPOSColors_Loaded shows it in txtProducts, and BtnFind_Click uses
            // it as the BEI_ID filter when the color box is blank. The field itself is declared
            // next to CreateSearchExpression.
            set { stirngProduct = value; }
        }

        public DataRow _objSecLvlRow
        {
            // Returned unchanged as the second argument of delPassDataRow, so the caller gets its
            // own row back alongside the selected colors.
            set { obj2ndDataRow = value; }
        }
        #endregion ÿðDescriptionþ Accessors

    #region ÿðDescriptionþ Global Definition
        /// <description>
        ///<para>
        /// Global definition
        /// </para>
        /// </description> 
        private int intRecordFrom = 1;
        private int intGblCount = 1;
        private int intIndex = 8;
        /// <summary>
        /// Page size, taken from the SelectionWindowRowCount setting. Every paging method divides
        /// by it or steps by it, so it must be a positive integer; Convert.ToInt32 of a missing
        /// setting gives 0.
        /// </summary>
        private int intMaxRow = Convert.ToInt32(ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
        /// <summary>
        /// Total matching rows, reported by the service on each search; Last, the page-number box
        /// and PageSettings compute page counts from it.
        /// </summary>
        private int intTotalRecord;
        /// <summary>
        /// Upper bound of the inclusive 1-based row window sent to the service; it starts at the
        /// page size, so the first request covers rows 1 to N.
        /// </summary>
        private int intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
        private bool boolFirst = true;
        #endregion ÿðDescriptionþ Global Definition

        #region ÿðDescriptionþ POSColors
        /// <summary>
        /// <para>
        /// POSColors
        /// </para>
        /// </summary>
        public POSColors(string stringComponentID)
        {
            // The order matters: InitializeComponent must run first because AddGridviewColumn
            // reads this.Title and adds to datagridSelected. Any exception is shown and swallowed,
            // so the window can still open with missing columns or without the proxy.
            try
            {
                this.InitializeComponent();
                // Builds the grid's columns before any data is bound; BtnFind_Click later only
                // sets ItemsSource.
                this.AddGridviewColumn(stringComponentID);
                this.objMachineReceipt = new Evtaren.G8CLS.Proxy.Operation.clsMachineReceipt(Evtaren.G8CLS.ClientLibrary.CommonFunctions.ServiceSettings());
                // Localization runs after the columns exist, keyed by the window name
                // "wndPOSColors".
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.WindowLocalization(this, this.grdMain, "wndPOSColors");
            }
            catch (Exception e)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(e);
                e = null;
            }
        }
        #endregion

        #region ÿðDescriptionþ AddGridviewColumn
        /// <description>
        /// <para>
        /// Add gridview column for selection
        /// </para>
        /// </description> 
        private void AddGridviewColumn(string stringComponentID)
        {            
            try
            {                
                DataRow[] objDataRows = null;
                Evtaren.UserControls.GsDataGridTemplateColumn objListBoxColumn;
                DataTable objDataTable = null;

                // Strips a marker from the component id to get the settings key: either the
                // literal "R1V1" or the first underscore-separated part of the application name
                // with "G8LMS" removed. For example, an application name of "ABCG8LMS_Client"
                // gives "ABCG8LMS", then "ABC", so a component id of "ABCPO" becomes "PO".
                if (stringComponentID.Contains("R1V1"))
                {
                    stringComponentID = stringComponentID.Replace("R1V1", "");
                }
                else
                {
                    stringComponentID = stringComponentID.Replace(Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8LMS", ""), "");
                }

                // Settings table name is the trimmed id followed by the window title with its
                // spaces removed; for example, "PO" and a title of "POS Colors" give
                // "POPOSColors".
                string stringTableName = stringComponentID + this.Title.ToString().Replace(" ", "");

                // Looks the layout up in the shared user-settings DataSet; without a matching
                // table, the fallback branch below builds the columns instead.
                if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetUserSettings.Tables.Contains(stringTableName))
                {
                    objDataTable = Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetUserSettings.Tables[stringTableName];
                }

                if (objDataTable != null)
                {
                    // Select with an empty filter and the sort "ListViewPosition ASC" returns the
                    // rows in display order, and CopyToDataTable().Select() keeps that order. If
                    // the settings table has no rows, CopyToDataTable throws
                    // InvalidOperationException, which the last catch shows, and no columns are
                    // added.
                    objDataRows = objDataTable.Select("", "ListViewPosition ASC").CopyToDataTable().Select();

                    foreach (DataRow objDataRow in objDataRows)
                    {
                        // The Visibility column is optional: when it is absent every row becomes a
                        // column; when it is present, only rows holding exactly "Y" do.
                        if (!objDataRow.Table.Columns.Contains("Visibility") || objDataRow["Visibility"].ToString() == "Y")
                        {
                            objListBoxColumn = new Evtaren.UserControls.GsDataGridTemplateColumn();
                            objListBoxColumn.Header = objDataRow["DisplayName"].ToString();
                            // ColumnWidth is stored as text and parsed as a double; a value that
                            // doesn't parse throws, and the columns added before it stay while the
                            // rest are skipped.
                            objListBoxColumn.Width = new DataGridLength(System.Convert.ToDouble(objDataRow["ColumnWidth"].ToString()));
                            // SortMemberPath carries the data column name, and other handlers find
                            // columns by it: BeginningEdit refocuses by it and CellEditEnding
                            // compares it with "GRN_QTY".
                            objListBoxColumn.SortMemberPath = objDataRow["ColumnName"].ToString();
                            objListBoxColumn.CellTemplate = Evtaren.G8CLS.ClientLibrary.CommonFunctions.CreateSelecttionCellTemplate(objDataRow);
                            objListBoxColumn.CellEditingTemplate = Evtaren.G8CLS.ClientLibrary.CommonFunctions.CreateSelecttionCellEditingTemplate(objDataRow);                            
                            datagridSelected.Columns.Add(objListBoxColumn);
                        }
                    }
                }
                else
                {
                    // Fallback layout: a width-1, fixed-size leading column bound to "Select",
                    // followed by one column for each column of this.objDataTable.
                    objListBoxColumn = new Evtaren.UserControls.GsDataGridTemplateColumn();
                    objListBoxColumn.Header = "";
                    objListBoxColumn.Width = 1;
                    objListBoxColumn.SortMemberPath = "Select";
                    objListBoxColumn.CanUserResize = false;
                    objListBoxColumn.CellTemplate = Evtaren.G8CLS.ClientLibrary.CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelected.Columns.Add(objListBoxColumn);

                    // The null-coalescing operator swaps in an empty table when this.objDataTable
                    // is null, so the loop adds nothing and only the leading column appears.
                    foreach (DataColumn objDataColumn in (this.objDataTable ?? new DataTable()).Columns)
                    {
                        // The six audit columns for created and modified time, user and place are
                        // left out of the grid.
                        if (objDataColumn.ColumnName != "MODIFIED_AT" && objDataColumn.ColumnName != "MODIFIED_BY" && objDataColumn.ColumnName != "MODIFIED_ON" && objDataColumn.ColumnName != "CREATED_AT" && objDataColumn.ColumnName != "CREATED_BY" && objDataColumn.ColumnName != "CREATED_ON")
                        {
                            objListBoxColumn = new Evtaren.UserControls.GsDataGridTemplateColumn();

                            // DataColumn.Caption returns the column name when no caption was set,
                            // so the else branch runs only for a caption set to an empty string.
                            if (objDataColumn.Caption != "")
                            {
                                objListBoxColumn.Header = objDataColumn.Caption.ToString();
                            }
                            else
                            {
                                objListBoxColumn.Header = objDataColumn.ColumnName;
                            }

                            objListBoxColumn.Width = new DataGridLength(Convert.ToDouble(160));
                            // The sort path is upper-cased here, unlike in the settings branch, so
                            // lookups by column name on this layout need the upper-case form.
                            objListBoxColumn.SortMemberPath = objDataColumn.ColumnName.ToUpper();
                            objListBoxColumn.CellTemplate = Evtaren.G8CLS.ClientLibrary.CommonFunctions.CreateCellTemplate(objDataColumn);
                            datagridSelected.Columns.Add(objListBoxColumn);
                        }
                    }
                }
            }
            catch (System.Windows.ResourceReferenceKeyNotFoundException objResourceReferenceKeyNotFoundException)
            {
                // Each handler shows the error and goes on; the columns added before the failure
                // stay in the grid.
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(objResourceReferenceKeyNotFoundException);
                objResourceReferenceKeyNotFoundException = null;
            }
            catch (System.ArgumentNullException objArgumentNullException)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
            }
            catch (System.ArgumentException objArgumentException)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(objArgumentException);
                objArgumentException = null;
            }
            catch (Exception e)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(e);
                e = null;
            }
        }
        #endregion ÿðDescriptionþ AddGridviewColumn

        #region ÿðDescriptionþ Load
        /// <description>
        ///<para>
        /// Initial actions
        /// </para>
        /// </description> 
        private void WndPOSColors_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The accessor values must already be set, because they are copied into the text
                // boxes only here.
                txtWarehouse.Text = stringWarehouse;
                txtProducts.Text = stirngProduct;             

                // Clears a value shared through CommonFunctions, so state left by another window
                // doesn't carry into this one.
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringRemoveChildValue = null;

                // Replaces the proxy created in the constructor with a new one built from the
                // current service settings.
                this.objMachineReceipt = new Evtaren.G8CLS.Proxy.Operation.clsMachineReceipt(Evtaren.G8CLS.ClientLibrary.CommonFunctions.ServiceSettings());

                // Runs the first search automatically; BtnFind_Click ignores its sender and event
                // arguments, so nulls are passed.
                BtnFind_Click(null, null);

                // Forces layout so the row and cell containers exist before focus is moved into
                // the QTY column.
                this.datagridSelected.UpdateLayout();

                // Puts the cursor in the QTY cell of the selected row, so the user can type a
                // quantity right away.
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.DataGridControlRetriveFocus_1("QTY", datagridSelected);
            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion ÿðDescriptionþ Load

        #region ÿðDescriptionþ OnMouseEnter
        private void wndPOSColors_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                // The handler removes itself, so the QTY refocus runs only the first time the
                // mouse enters the window; delegates built from the same method and instance
                // compare equal, which is what lets this removal work.
                this.MouseEnter -= new System.Windows.Input.MouseEventHandler(wndPOSColors_MouseEnter);
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.DataGridControlRetriveFocus_1("QTY", datagridSelected);
            }
            catch (Exception e1)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(e1);
            }
        }
        #endregion ÿðDescriptionþ OnMouseEnter

        #region ÿðDescriptionþ PageEventHandling
        /// <description>
        ///<para>
        /// Event for short cuts - KeyDown
        /// </para>
        /// </description> 
        private void Page_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion ÿðDescriptionþ PageEventHandling	

        #region ÿðDescriptionþ PageEventHandling
        /// <description>
        ///<para>
        /// Event for short cuts - KeyUp
        /// </para>
        /// </description> 
        private void Page_KeyUp(object sender, KeyEventArgs e)
        {
            Evtaren.G8CLS.ClientLibrary.ShortCutKeys wndShorCutKeys = null;
            try
            {
                // Wait cursor for the duration of the key action; the finally block clears it even
                // when an exception occurs.
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                if (e.Key == System.Windows.Input.Key.F7)
                {
                    // F7 opens user settings, which is where the column layout read by
                    // AddGridviewColumn comes from.
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.UserSettings();
                }
                else if (e.Key == System.Windows.Input.Key.F6)
                {
                    // F6 acts as the OK button, with the same pass-or-close behavior.
                    BtnOk_Click(null, null);
                }
                else if (e.Key == App.objShortcutKey)
                {
                    // The shortcut list window opens only when ShowSingleWindow reports no
                    // existing "ShortCutKeys1" window, and it receives this window's command
                    // bindings to list.
                    if (!Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowSingleWindow("ShortCutKeys1"))
                    {
                        wndShorCutKeys = new Evtaren.G8CLS.ClientLibrary.ShortCutKeys();
                        wndShorCutKeys._objCommandBindingCol = this.CommandBindings;
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowWindow(wndShorCutKeys);
                    }
                }
                System.Windows.Input.Mouse.OverrideCursor = null;
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
            finally
            {
                wndShorCutKeys = null;
                Mouse.OverrideCursor = null;
            }
        }            
        #endregion ÿðDescriptionþ PageEventHandling	

        #region ÿðDescriptionþ EventsFind
        /// <description>
        ///<para>
        /// Event for Pagenation - Find
        /// </para>
        /// </description> 
        private bool boolLov;

        private void BtnFind_Click(object sender, RoutedEventArgs e)
        {
            // A fresh seven-element array each time, so messages from an earlier call don't
            // linger.
            this.stringResult = new string[7];

            try
            {
                //Checks searching lov in session time
                if (txtColor.Text.Replace("%", "").Trim().Length > 0)
                {
                    // True when the color box holds anything besides "%" characters and spaces;
                    // for example, "%" or "  " gives false and "RE%" gives true.
                    boolLov = true;
                }
                else
                {
                    boolLov = false;
                }

                this.objListOfValues = new Evtaren.G8CLS.Proxy.ListOfValues.clsListOfValues(Evtaren.G8CLS.ClientLibrary.CommonFunctions.ServiceSettings());
                this.objGRN = new Evtaren.G8CLS.Proxy.Operation.clsGRN(Evtaren.G8CLS.ClientLibrary.CommonFunctions.ServiceSettings());
                
                // Fills stringExpression from txtColor; the service calls below build their own
                // filter text from the text boxes.
                CreateSearchExpression();

                if (boolLov)
                {
                    // Color search: the product pattern from txtProducts and the color text
                    // matched against either the color id or the color description, with Upper
                    // applied to both sides so case is ignored, and single quotes doubled so they
                    // stay inside the literal. The current row window goes with the request, and
                    // the service returns the total count, status and messages.
                    this.objDataSetGRN = objListOfValues.ReteriveProductColourListsR1V1("AND (Upper(BEI_ID) Like Upper('" + txtProducts.Text.Trim().Replace("'", "''") + "' ))" +
                        "AND (Upper(ITES.COLOR_ID) Like Upper('" + txtColor.Text.Replace("'", "''") + "') OR " +
                        "Upper(CLR.DESCRIPTION) Like Upper('" + txtColor.Text.Replace("'", "''") + "'))", "", intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                }
                else
                {
                    // Without color text, only the product filter applies; it comes from the
                    // stirngProduct field rather than txtProducts, with null treated as an empty
                    // string.
                    this.objDataSetGRN = objListOfValues.ReteriveProductColourListsR1V1("AND (Upper(BEI_ID) Like Upper('" + (stirngProduct ?? "").Replace("'", "''") + "' ))", "", intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                }

                if (stringStatus == "SUCCESS")
                {
                    // Adds the editable QTY column when the service didn't return one, with its
                    // default value formatted from "0" by the application's QTYFORMAT.
                    if (!objDataSetGRN.Tables[0].Columns.Contains("QTY"))
                    {
                        objDataSetGRN.Tables[0].Columns.Add("QTY", typeof(System.Decimal));
                        objDataSetGRN.Tables[0].Columns["QTY"].DefaultValue = Evtaren.G8CLS.ValidatationLibrary.GSValidatation.ConvertToAppFormat("0", "QTYFORMAT");
                    }

                    // The next three columns are added the same way, each only when absent, with
                    // default values of true, an empty string and false.
                    if (!objDataSetGRN.Tables[0].Columns.Contains("TRANS_STATUS_FLAGS"))
                    {
                        objDataSetGRN.Tables[0].Columns.Add("TRANS_STATUS_FLAGS", typeof(System.Boolean));
                        objDataSetGRN.Tables[0].Columns["TRANS_STATUS_FLAGS"].DefaultValue = true;
                    }

                    if (!objDataSetGRN.Tables[0].Columns.Contains("DML_INDICATOR"))
                    {
                        objDataSetGRN.Tables[0].Columns.Add("DML_INDICATOR", typeof(System.String));
                        objDataSetGRN.Tables[0].Columns["DML_INDICATOR"].DefaultValue = "";
                    }

                    if (!objDataSetGRN.Tables[0].Columns.Contains("SELECTION_UIFLAG"))
                    {
                        objDataSetGRN.Tables[0].Columns.Add("SELECTION_UIFLAG", typeof(System.Boolean));
                        objDataSetGRN.Tables[0].Columns["SELECTION_UIFLAG"].DefaultValue = false;
                    }

                    // Resets the UI selection flag on every fetched row. This runs before
                    // RowChanged is hooked at the end, so these writes are not tracked as quantity
                    // edits.
                    foreach (DataRow dr in objDataSetGRN.Tables[0].Rows)
                    {
                        dr["SELECTION_UIFLAG"] = false;
                    }

                    // Select All and Deselect All work on this reference, so they affect only the
                    // page now shown.
                    objDataTableGRNDetail = this.objDataSetGRN.Tables[0];

                    // After the first successful search, the quantity tracker is an empty table
                    // with the same schema. On later searches it already holds the quantities
                    // typed so far, and they are copied back onto matching COLOR_ID rows. For
                    // example, typing 5 for one color on page 1, moving to page 2 and returning
                    // shows 5 again; these writes also happen before the handler is hooked.
                    if (objDataTableColorQtyUpdate == null)
                    {
                        objDataTableColorQtyUpdate = objDataSetGRN.Tables[0].Clone();
                    }
                    else if (objDataTableColorQtyUpdate.Rows.Count > 0)
                    {
                        foreach (DataRow objCleanRow in objDataTableColorQtyUpdate.Select())
                        {
                            foreach (DataRow objCurrentRow in objDataSetGRN.Tables[0].Select("COLOR_ID = '" + objCleanRow["COLOR_ID"].ToString() + "'"))
                            {
                                objCurrentRow["QTY"] = objCleanRow["QTY"].ToString();
                            }
                        }
                    }
                    
                    // Binding the default view of the table lets grid edits write straight into
                    // the DataRows that RowChanged watches.
                    datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetGRN.Tables[0]);

                    // An empty result still binds, so the grid is cleared before the no-data
                    // message appears.
                    if (this.objDataSetGRN.Tables[0].Rows.Count <= 0)
                    {
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowWindowMessage(Evtaren.G8CLS.ClientLibrary.MessageWindowTypes.NODATAFOUND);
                    }

                    // Hooked only after every programmatic write above, so from here on only the
                    // user's edits feed the quantity tracker.
                    objDataSetGRN.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectionTable_RowChanged);
                    // Refreshes the page label and navigation buttons from the new total and row
                    // window.
                    PageSettings();
                }
                else
                {
                    // A failed status leaves the previous binding and paging controls as they
                    // were.
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowErrorMessage(stringResult);
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }

        }
        #endregion ÿðDescriptionþ EventsFind

        #region ÿðDescriptionþ EventsSelectAll
        ///<description>
        ///<para>
        ///Event for Select All
        ///</para>
        ///</description> 
        private void BtnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Also writes "Y" into the "Select" column of each row; if the table has no such
                // column, the first write throws and the error is shown. Each write raises
                // RowChanged, so every row is passed to the tracker, and rows whose QTY is zero
                // are dropped from it again there.
                datagridSelected.SelectAll();

                foreach (DataRow objDataRow in objDataTableGRNDetail.Rows)
                {
                    objDataRow["Select"] = "Y";
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion ÿðDescriptionþ EventsSelectAll		

        #region ÿðDescriptionþ EventsClearAll
        ///<description>
        ///<para>
        ///Event for Clear All
        ///</para>
        ///</description> 
        private void BtnDeselectAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Mirrors Select All with "N", with the same RowChanged side effects.
                datagridSelected.UnselectAll();

                foreach (DataRow objDataRow in objDataTableGRNDetail.Rows)
                {
                    objDataRow["Select"] = "N";
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion ÿðDescriptionþ EventsClearAll

        #region ÿðDescriptionþ EventsOK
        ///<description>
        ///<para>
        ///Event for OK Button
        ///</para>
        ///</description> 
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822")]
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Moves keyboard focus onto the OK button before the grid's selection is read.
                btnOk.Focus();
                // With a selected row, the work goes to ListviewPOSColors_MouseDoubleClick with
                // null arguments, which skips its DockPanel check. With none, the window closes
                // and nothing is passed, even if quantities were typed.
                if (datagridSelected.SelectedItem != null)
                {
                    ListviewPOSColors_MouseDoubleClick(null, null);
                }
                else
                {
                    this.Close();
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion ÿðDescriptionþ EventsOK

        #region ÿðDescriptionþ EventsNext
        /// <description>
        ///<para>
        /// Event for Pagenation - Next
        /// </para>
        /// </description> 
        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Steps forward one page. For example, with a page size of 10, a total of 25 and
                // rows 1 to 10 shown, 35 > 10 holds, so the window becomes 11 to 20; PageSettings
                // disables Next on the last page.
                if ((this.intTotalRecord + this.intMaxRow) > (this.intRecordTo))
                {
                    this.intRecordFrom = this.intRecordFrom + this.intMaxRow;
                    this.intRecordTo = this.intRecordTo + intMaxRow;
                    BtnFind_Click(null, null);
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion ÿðDescriptionþ EventsNext

        #region ÿðDescriptionþ EventsPrevios
        ///<description>
        ///<para>
        ///Event for Pagenation - Previous
        ///</para>
        ///</description>
        private void BtnPrevious_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Steps back one page while not on the first; for example, rows 21 to 30 become 11
                // to 20.
                if (this.intRecordFrom > 1)
                {
                    this.intRecordFrom = this.intRecordFrom - this.intMaxRow;
                    this.intRecordTo = this.intRecordTo - intMaxRow;
                    BtnFind_Click(null, null);
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion ÿðDescriptionþ EventsPrevios		

        #region ÿðDescriptionþ EventsFirst
        ///<description>
        ///<para>
        ///Event for Pagenation - First
        ///</para>
        ///</description> 
        private void BtnFirst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                intRecordFrom = 1;
                intRecordTo = intMaxRow;
                BtnFind_Click(null, null);
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }

        }
        #endregion ÿðDescriptionþ EventsFirst

        #region ÿðDescriptionþ EventsLast
        /// <description>
        ///<para>
        /// Event for Pagenation - Last
        /// </para>
        /// </description> 
        private void BtnLast_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Finds the last page window. With a total of 30 and a page size of 10, the
                // remainder is 0, so the window is 21 to 30; with 25 it is 2*10+1 = 21 to 30. With
                // a total of 0 the first branch gives -9 to 0.
                if ((intTotalRecord % intMaxRow) == 0)
                {
                    this.intRecordFrom = (intTotalRecord / intMaxRow) * intMaxRow - (intMaxRow - 1);
                    this.intRecordTo = (intTotalRecord / intMaxRow) * intMaxRow;
                }
                else
                {
                    this.intRecordFrom = (intTotalRecord / intMaxRow) * intMaxRow + 1;
                    this.intRecordTo = (intTotalRecord / intMaxRow + 1) * intMaxRow;
                }
                BtnFind_Click(null, null);
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion ÿðDescriptionþ EventsLast	

        #region ÿðDescriptionþ TxtPageNo_KeyDown
        /// <summary>
        /// <para>
        /// To get page number from text box
        /// </para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtPageNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Enter)
                {
                    int intPageNo;

                    //If TryParse is not Succeded Input is not Numeric
                    if (int.TryParse(txtPageNo.Text.Trim(), out intPageNo))
                    {
                        //if Numeric the value is Valid else not 
                        if (intPageNo >= 1 && intPageNo <= ((intTotalRecord / intMaxRow) + 1))
                        {
                            // Converts a page number to a row window; for example, page 3 with a
                            // page size of 10 gives rows 21 to 30. The upper limit is total / size
                            // + 1, so a total of 25 allows pages 1 to 3.
                            this.intRecordFrom = ((intPageNo - 1) * intMaxRow) + 1;
                            this.intRecordTo = this.intRecordFrom + (intMaxRow - 1);
                            BtnFind_Click(null, null);
                        }
                        else
                        {
                            MessageBox.Show("Invalid Window number");
                        }
                    }
                    else
                    {
                        // PageSettings writes "current/total" into this box, so the user has to
                        // replace it with a bare number; text like "2/3" fails TryParse and lands
                        // here.
                        MessageBox.Show("Invalid Integer format");
                    }
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion ÿðDescriptionþ TxtPageNo_KeyDown

        #region ÿðDescriptionþ Event Handling - PreviewLostFocus
        /// <description>
        ///<para>
        /// Event - Haind new focus goes to any control 
        /// </para>
        /// </description> 
        private void TxtPageNo_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                //if the control is not handled and the focus is not changed base on Mousedown
                if (!e.Handled)
                {
                    // Marking PreviewLostKeyboardFocus handled cancels the focus change, so
                    // keyboard moves from the page box to a list item, the grid, a GsButton or a
                    // GsTextBox are refused unless boolMouseDown is set.
                    if (e.NewFocus is System.Windows.Controls.ListViewItem ||
                        e.NewFocus is System.Windows.Controls.DataGrid ||
                        e.NewFocus is Evtaren.UserControls.GsButton ||
                        e.NewFocus is Evtaren.UserControls.GsTextBox)
                    {
                        if (!boolMouseDown)
                        {
                            e.Handled = true;
                        }
                    }
                }
                // Cleared after every check, whatever the outcome, so one mouse-down flag covers
                // only one focus change.
                boolMouseDown = false;
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion ÿðDescriptionþ Event Handling - PreviewLostFocus

        #region ÿðDescriptionþ Event Handling - GotFocus
        /// <description>
        ///<para>
        /// Event - Add class definitionon got focus
        /// </para>
        /// </description> 
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Text boxes on this window share the common got-focus behavior from
                // CommonFunctions.
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.GsTextBox_GotFocus((System.Object)sender, e);
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }
        #endregion ÿðDescriptionþ Event Handling - GotFocus

        #region ÿðDescriptionþ Event Handling - KeyUp
        /// <description>
        ///<para>
        /// Event - PreviewKeyUp
        /// </para>
        /// </description> 
        private void TextBox_KeyUp(Object sender, KeyEventArgs e)
        {
            try
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.TextBox_KeyUp(sender, e);
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }
        #endregion ÿðDescriptionþ Event Handling - KeyUp

        #region ÿðDescriptionþ Event Handling - PreviewLostFocus
        /// <description>
        ///<para>
        /// Event - Validates Text on Focus Change
        /// </para>
        /// <para>
        /// Call framework validation methods and shows error based on result
        /// </para>
        /// </description> 
        private void TextBox_PreviewLostKeyboardFocus(Object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                // The framework validation decides whether focus may leave the text box and shows
                // any error.
                Evtaren.G8CLS.ValidatationLibrary.GSValidatation.GsvTextBox_PreviewLostKeyboardFocus((System.Object)sender, e);
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }
        #endregion ÿðDescriptionþ Event Handling - Changed

        #region ÿðDescriptionþ Event Handling - LostFocus
        /// <description>
        ///<para>
        /// Event - LostFocus
        /// </para>
        /// </description> 
        private void TextBox_LostFocus(Object sender, RoutedEventArgs e)
        {
        }
        #endregion ÿðDescriptionþ Event Handling - LostFocus

        #region ÿðDescriptionþ Event Handling - MouseDoubleClick
        /// <description>
        ///<para>
        /// Event - Add selctionwindow or shows Dropdown on double click
        /// </para>
        /// </description> 
        private void TextBox_MouseDoubleClick(Object sender, MouseButtonEventArgs e)
        {
            try
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.GsTextBox_MouseDoubleClick((System.Object)sender, e);
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }
        #endregion ÿðDescriptionþ Event Handling - MouseDoubleClick

        #region ÿðDescriptionþ Event Handling - PreviewLostKeyboardFocus - 1
        /// <description>
        ///<para>
        /// To check when button clck control has the focus , for Pallet allocation
        /// </para>
        /// </description> 
        private bool TextBox_PreviewLostKeyboardFocus_1(Object sender)
        {
            try
            {
                // Runs the same validation without an event, so a caller can ask for the result
                // directly; when an exception occurs it is shown and true is returned.
                bool temp = Evtaren.G8CLS.ValidatationLibrary.GSValidatation.GsvTextBox_PreviewLostKeyboardFocus((System.Object)sender, null);
                return temp;
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                return true;
            }
        }
        #endregion ÿðDescriptionþ Event Handling - PreviewLostKeyboardFocus - 1

        #region ÿðDescriptionþ Event Handling - Click
        /// <description>
        ///<para>
        /// Event - On click on checkbox
        /// </para>
        /// </description> 
        private void CheckBox_Click(Object sender, RoutedEventArgs e)
        {
        }
        #endregion ÿðDescriptionþ Event Handling - Click

        #region ÿðDescriptionþ Event Handling - Preview KeyDown
        /// <description>
        ///<para>
        /// Event - To show property window if F5 Key is down for the control
        /// </para>
        /// </description> 
        private void CheckBox_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                // The property key, held in App.objPropertyKey, opens the property window for the
                // focused checkbox.
                if (e.Key == App.objPropertyKey)
                {
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowPropertyWindow(sender);
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }
        #endregion ÿðDescriptionþ Event Handling - Preview KeyDown

        #region ÿðDescriptionþ Event Handling - OnMouseDoubleClick
        /// <description>
        ///<para>
        /// Event - OnMouseDoubleClick
        /// </para>
        /// </description> 
        private void DataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }
        #endregion ÿðDescriptionþ Event Handling - OnMouseDoubleClick

        #region ÿðDescriptionþ Event Handling - Preview Mouse Down
        /// <description>
        ///<para>
        /// Event - PreviewMouseDown - To handle event before its actually occured
        /// </para>
        /// </description> 
        private void DataGrid_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            System.Windows.Controls.DataGridRow objRow = null;
            try
            {
                // Clicks on a column header are swallowed; the check compares the clicked
                // element's type name, and together with DataGrid_Sorting this keeps the header
                // from acting.
                if (e.OriginalSource != null && e.OriginalSource.ToString().Contains("DataGridHeaderBorder"))
                {
                    e.Handled = true;
                }
                if (!e.Handled)
                {
                    // Only clicks on text blocks or borders are examined; clicks on other elements
                    // pass through untouched.
                    if (e.OriginalSource is Evtaren.UserControls.GsTextBlock || e.OriginalSource is Border)
                    {
                        if (e.OriginalSource is Border)
                        {
                            objRow = Evtaren.G8CLS.ClientLibrary.CommonFunctions.FindVisualParent<DataGridRow>(e.OriginalSource as Border);
                        }
                        else if (e.OriginalSource is Evtaren.UserControls.GsTextBlock)
                        {
                            objRow = Evtaren.G8CLS.ClientLibrary.CommonFunctions.FindVisualParent<DataGridRow>(e.OriginalSource as Evtaren.UserControls.GsTextBlock);
                            // Records this grid as the current one in CommonFunctions, so the
                            // shared text-box helpers act on it.
                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent = datagridSelected;
                        }

                        // While the grid's current item is the new-item placeholder, a click on
                        // that placeholder row or outside any row is swallowed, so the blank add
                        // row can't be entered with the mouse.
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
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                objRow = null;
            }
        }
        #endregion ÿðDescriptionþ Event Handling - Preview Mouse Down

        #region ÿðDescriptionþ Event Handling - GotFocus
        /// <description>
        ///<para>
        /// Event - GotFocus - To move focus to cell and select the text
        /// </para>
        /// </description> 
        private void DataGrid_GotFocus(Object sender, RoutedEventArgs e)
        {
            try
            {
                // Apart from checkboxes, focusing the grid starts cell editing and selects the
                // whole text of the shared current text box, so typing replaces the old value.
                if (!(e.OriginalSource is GsCheckBox))
                {
                    datagridSelected.BeginEdit();
                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objTextBoxCurrent != null)
                    {
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.objTextBoxCurrent.SelectAll();
                    }
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
            // Runs after the try and catch, so the arrow cursor comes back even after an error.
            this.Cursor = System.Windows.Input.Cursors.Arrow;
        }
        #endregion ÿðDescriptionþ Event Handling - GotFocus

        #region ÿðDescriptionþ Event Handling - Begin Edit
        /// <description>
        ///<para>
        /// Event - BeginingEdit - To control grid cell's edition
        /// </para>
        /// </description> 
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {
                // The cast uses as, so a column that isn't a GsDataGridTemplateColumn gives null
                // and the comparison throws, which the catch shows. Password-typed columns never
                // enter edit mode; focus goes back to the same column by its sort path.
                if ((e.Column as GsDataGridTemplateColumn).GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.PASSWORD)
                {
                    e.Cancel = true;
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.DataGridControlRetriveFocus_1(e.Column.SortMemberPath, (DataGrid)datagridSelected);
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion ÿðDescriptionþ Event Handling - Begin Edit

        #region ÿðDescriptionþ Event Handling - Cell Editing Ending
        /// <description>
        ///<para>
        /// Event - CellEditEnding  - To update value changes in the selected data grid row
        /// </para>
        /// </description> 
        private void DataGrid_CellEditEnding(Object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                // Only a committed edit of the GRN_QTY column, while GsControlUpdated.boolUpdate
                // is set, records the selected row as the shared current row.
                if (datagridSelected != null && datagridSelected.SelectedItem is DataRowView && e != null && e.Column != null && e.Column.SortMemberPath != null && e.Column.SortMemberPath == "GRN_QTY" && Evtaren.UserControls.GsControlUpdated.boolUpdate)
                {
                    if (e != null && e.Row != null)
                    {
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataRowCurrent = (datagridSelected.SelectedItem as DataRowView).Row;
                    }
                }
                // Layout is refreshed after every edit end, whichever column was edited.
                datagridSelected.UpdateLayout();
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion ÿðDescriptionþ Event Handling - Cell Editing Ending

        #region ÿðDescriptionþ Event Handling - Sorting
        /// <description>
        ///<para>
        /// Event - Sorting - Handles the Column header click Sorting event
        /// </para>
        /// </description> 
        private void DataGrid_Sorting(Object sender, DataGridSortingEventArgs e)
        {
            try
            {
                // Both branches mark the event handled, so clicking any header never re-sorts the
                // grid.
                if (e.Column.SortMemberPath.ToString() == "Select")
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion ÿðDescriptionþ Event Handling - Sorting

        #region ÿðDescriptionþ Event Handling - Selection Changed
        /// <description>
        ///<para>
        /// Event - Selectoin Changed
        /// </para>
        /// </description> 
        private void DataGrid_SelectionChanged(Object sender, SelectionChangedEventArgs e)
        {
        }
        #endregion //ÿðDescriptionþ Event Handling - Selection Changed

        #region ÿðDescriptionþ Event Handling - Preview Left Mouse Button Up - DataGridSelection
        /// <description>
        ///<para>
        /// Event - Preview Left Mouse Up
        /// </para>
        /// </description> 
        private void DataGridSelection_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }
        #endregion ÿðDescriptionþ Event Handling - Preview Left Mouse Button Up - DataGridSelection

        #region ÿðDescriptionþ Event Handling - Preview Left Mouse Button Up - DataGridSelected
        /// <description>
        ///<para>
        /// Event - Preview Left Mouse Up
        /// </para>
        /// </description> 
        private void DataGridSelected_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }
        #endregion ÿðDescriptionþ Event Handling - Preview Left Mouse Button Up - DataGridSelected

        #region ÿðDescriptionþ Event Handling - Preview Key Down
        /// <description>
        ///<para>
        /// Event - PreviewKeyDown - To change control's focus and edit mode based on user's key action
        /// </para>
        /// </description> 
        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F2 can't start editing the new-item placeholder row.
                if (e.Key == Key.F2)
                {
                    if (datagridSelected.CurrentItem == CollectionView.NewItemPlaceholder)
                    {
                        e.Handled = true;
                    }
                }
                else if (e.Key == Key.Up && datagridSelected.SelectedIndex > 0)
                {
                    // When the field was changed by typing, validation runs on the focused element
                    // first and its result becomes e.Handled; when that is true, the selection
                    // doesn't move.
                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.boolFieldChangeByKeyIn)
                    {
                        e.Handled = Evtaren.G8CLS.ClientLibrary.CommonFunctions.GsTextBox_PreviewLostKeyboardFocus((System.Object)Evtaren.G8CLS.ClientLibrary.CommonFunctions.objFrameworkElementFocus);
                    }
                    if (!e.Handled)
                    {
                        // Moves up one row and refocuses the same column by the current text box's
                        // Tag; if no text box is current, the Tag read throws and the catch shows
                        // it.
                        datagridSelected.SelectedIndex = datagridSelected.SelectedIndex - 1;
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.DataGridControlRetriveFocus_1(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objTextBoxCurrent.Tag.ToString(), (DataGrid)datagridSelected);
                    }
                }
                else if (e.Key == Key.Down && datagridSelected.SelectedIndex <= datagridSelected.Items.Count)
                {
                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.boolFieldChangeByKeyIn)
                    {
                        e.Handled = Evtaren.G8CLS.ClientLibrary.CommonFunctions.GsTextBox_PreviewLostKeyboardFocus((System.Object)Evtaren.G8CLS.ClientLibrary.CommonFunctions.objFrameworkElementFocus);
                    }
                    if (!e.Handled)
                    {
                        // Same as Up, one row down.
                        datagridSelected.SelectedIndex = datagridSelected.SelectedIndex + 1;
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.DataGridControlRetriveFocus_1(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objTextBoxCurrent.Tag.ToString(), (DataGrid)datagridSelected);
                    }
                }
                else if (e.Key == Key.Enter && Evtaren.G8CLS.ClientLibrary.CommonFunctions.boolFieldChangeByKeyIn)
                {
                    // Enter also runs the typed-field validation, and its result decides whether
                    // the key goes on to the grid.
                    e.Handled = Evtaren.G8CLS.ClientLibrary.CommonFunctions.GsTextBox_PreviewLostKeyboardFocus((System.Object)Evtaren.G8CLS.ClientLibrary.CommonFunctions.objFrameworkElementFocus);
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }
        #endregion ÿðDescriptionþ Event Handling - Preview Key Down

        #region ÿðDescriptionþ Event Handling - KeyUp
        /// <description>
        ///<para>
        /// Event - KeyUp - To select txt Selectall on Arrow Up Down
        /// </para>
        /// </description> 
        private void DataGrid_KeyUp(Object sender, KeyEventArgs e)
        {
            try
            {
                // After an arrow key moves rows, all text in the newly focused text box is
                // selected, so the next keystrokes overwrite the quantity.
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objFrameworkElementFocus is Evtaren.UserControls.GsTextBox)
                    {
                        (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objFrameworkElementFocus as GsTextBox).SelectAll();
                    }
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }
        #endregion ÿðDescriptionþ Event Handling - KeyUp

        #region ÿðDescriptionþ Event Handling - ÿðDeclarations SelectionþListviewPOSColors_MouseDoubleClick
        /// <description>
        ///<para>
        /// Event - To send selected rows
        /// </para>
        /// </description> 
        private void ListviewPOSColors_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Set only for a double-click that starts on a DockPanel; that click then passes
            // nothing, and the typed quantities are kept.
            bool boolOutLoopCancel = false;
            try
            {
                this.Cursor = System.Windows.Input.Cursors.Wait;
                // From OK and F6 the event arguments are null, so this check never cancels those
                // calls.
                if (e != null && e.OriginalSource is System.Windows.Controls.DockPanel)
                {
                    boolOutLoopCancel = true;
                }
                
                // EmptyVerification returns true on every call, so only the DockPanel check can
                // stop the pass.
                if ((EmptyVerification()) && !boolOutLoopCancel)
                {
                    // Rows are passed only if the tracker holds a quantity other than zero; rows
                    // typed back to zero were already removed by SelectionTable_RowChanged.
                    if (objDataTableColorQtyUpdate != null && objDataTableColorQtyUpdate.Select("QTY <> '0'").Length > 0)
                    {
                        if (datagridSelected.SelectedItems.Count > 0)
                        {
                            // The output table is cloned from the selected row's table, so this
                            // path relies on a selected row; OK calls here only when there is one.
                            objDataTableSelectedItems = ((DataRowView)datagridSelected.SelectedItem).Row.Table.Clone();
                        }

                        foreach (DataRow objDataRow in objDataTableColorQtyUpdate.Select("QTY <> '0'"))
                        {
                            // ImportRow copies each tracked row into the output table, so the rows
                            // passed on are copies and not rows of the tracker.
                            objDataTableSelectedItems.ImportRow(objDataRow);
                        }

                        // A new DataSet holding the single output table is what delPassDataRow
                        // receives.
                        objDataSetSelectedItems = new DataSet();
                        objDataSetSelectedItems.Tables.Add(objDataTableSelectedItems);
                    }
                    
                    // The callback runs only when at least one row was collected; the second-level
                    // row set through _objSecLvlRow goes with it.
                    if (objDataSetSelectedItems != null && objDataSetSelectedItems.Tables != null && objDataSetSelectedItems.Tables.Count > 0 && objDataSetSelectedItems.Tables[0].Rows.Count > 0)
                    {
                        this.delPassDataRow.Invoke(objDataSetSelectedItems, obj2ndDataRow);
                    }

                    if (!boolManualGRNQtyValidaion)
                    {
                        this.Close();
                    }
                }
                // Restores the arrow cursor after a normal run; when an exception occurs this line
                // is skipped.
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // Reset on every pass, so a request to keep the window open lasts one call only.
                boolManualGRNQtyValidaion = false;

                if (!boolOutLoopCancel)
                {
                    // The tracker is dropped after every pass that wasn't cancelled, even after an
                    // error. If the window stays open, SelectionTable_RowChanged throws on the
                    // next edit, and the catch there shows it, until a search creates the tracker
                    // again.
                    objDataTableColorQtyUpdate = null;
                }
            }
        }
        #endregion ÿðDescriptionþ Event Handling - ÿðDeclarations SelectionþListviewPOSColors_MouseDoubleClick

        #region ÿðDescriptionþ Event Handling - ÿðDeclarations SelectionþSelectedProduct
        public DataTable SelectedProduct()
        {
            try
            {
                // Returns the objDataTable field; the grid's results and the tracked quantities
                // live in other fields.
                return this.objDataTable;
            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;

                return null;
            }
        }
        #endregion ÿðDescriptionþ Event Handling - ÿðDeclarations SelectionþSelectedProduct

        #region ÿðDescriptionþ CreateSearchExpression

        /// <description>
        /// <para>
        /// Creates expression for search
        /// </para>
        /// </description> 

        private string stringExpression = "";
        /// <summary>
        /// Product pattern set through _stringProduct and read by WndPOSColors_Loaded and
        /// BtnFind_Click.
        /// </summary>
        private string stirngProduct = "";
        
        private void CreateSearchExpression()
        {
            try
            {
                // Builds "AND <column> LIKE '<TEXT>'", taking the column from txtColor.Tag and
                // upper-casing the text.
                stringExpression = "AND ";

                if (txtColor.Text.Trim().StartsWith("%") || txtColor.Text.Trim().EndsWith("%"))
                {
                    // When the user typed a leading or trailing "%", the text is used as typed;
                    // for example, "%re" gives "LIKE '%RE'".
                    this.stringExpression = this.stringExpression + txtColor.Tag + " LIKE '" + txtColor.Text.Trim().ToUpper() + "'";
                }
                else
                {
                    // Otherwise a trailing "%" is added for a starts-with match; for example, "re"
                    // gives "LIKE 'RE%'".
                    this.stringExpression = this.stringExpression + txtColor.Tag + " LIKE '" + txtColor.Text.Trim().ToUpper() + "%'";
                }
            }
            catch (System.ArgumentNullException objArgumentNullException)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
            }
            catch (System.ArgumentException objArgumentException)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(objArgumentException);
                objArgumentException = null;
            }

            catch (System.Exception e)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(e);
                e = null;
            }
        }
        #endregion ÿðDescriptionþ CreateSearchExpression

        #region ÿðDescriptionþ EmptyVerification

        /// <description>
        /// <para>
        /// Checks Whether a row selected in datagrid
        /// </para>
        /// </description> 
        private bool EmptyVerification()
        {
            try
            {
                // Always returns true, so it never blocks the pass in
                // ListviewPOSColors_MouseDoubleClick.
                return true;
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                return false;
            }
        }
        #endregion ÿðDescriptionþ EmptyVerification

        #region ÿðDescriptionþ DataGridControlRetriveFocus
        /// <summary>
        /// <para>
        /// Give focus to cell according to column name received
        /// </para>
        /// </summary>
        /// <param name="stringName"></param>
        /// <param name="objDataGridSelected"></param>
        public static void DataGridControlRetriveFocus(string stringName, DataGrid objDataGridSelected)
        {
            System.Windows.Controls.DataGridRow objDataGridRow = null;
            System.Windows.Controls.Primitives.DataGridCellsPresenter objDataGridCellsPresenter;
            System.Windows.Controls.DataGridCell objDataGridCell;
            System.Windows.Controls.ContentPresenter objContentPresenter;
            Evtaren.UserControls.GsTextBlock objGsTextBlock;
            try
            {
                // Gets the row container for the selected item; when the row isn't generated yet,
                // this returns null and nothing is focused.
                objDataGridRow = (System.Windows.Controls.DataGridRow)(System.Object)objDataGridSelected.ItemContainerGenerator.ContainerFromItem(objDataGridSelected.SelectedItem);
                if (objDataGridRow != null && objDataGridRow != CollectionView.NewItemPlaceholder)
                {
                    objDataGridCellsPresenter = Evtaren.G8CLS.ClientLibrary.CommonFunctions.GetVisualChild<System.Windows.Controls.Primitives.DataGridCellsPresenter>((Visual)objDataGridRow);
                    if (objDataGridCellsPresenter != null)
                    {
                        // The loop runs one index past the last cell; ContainerFromIndex returns
                        // null there, and the null check skips it.
                        for (int intGbl = 0; intGbl <= objDataGridCellsPresenter.Items.Count; intGbl++)
                        {
                            objDataGridCell = (System.Windows.Controls.DataGridCell)(System.Object)objDataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(intGbl);
                            if (objDataGridCell != null)
                            {
                                objContentPresenter = objDataGridCell.Column.GetCellContent(objDataGridRow) as System.Windows.Controls.ContentPresenter;
                                objGsTextBlock = Evtaren.G8CLS.ClientLibrary.CommonFunctions.GetVisualChild<GsTextBlock>((Visual)objContentPresenter);

                                // Matches by the text block's Tag against the requested name; a
                                // text block without a Tag throws on ToString and ends the search
                                // in the catch.
                                if (objGsTextBlock != null && objGsTextBlock.Tag.ToString() == stringName)
                                {
                                    // Every matching cell is focused in turn, so the last match
                                    // keeps the focus.
                                    objGsTextBlock.Focus();
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
            finally
            {
                objDataGridRow = null;
                objDataGridCellsPresenter = null;
                objDataGridCell = null;
                objContentPresenter = null;
                objGsTextBlock = null;
            }
        }
        #endregion ÿðDescriptionþ DataGridControlRetriveFocus

        #region ÿðDescriptionþ PageSettings
        /// <description>
        ///<para>
        /// Method for Pagenation - To control Navigation buttons
        /// </para>
        /// </description> 
        private void PageSettings()
        {
            try
            {
                //To set total page number
                int intTotalPageNo;
                if (this.intTotalRecord > intMaxRow)
                {
                    // Rounds the page count up; for example, a total of 25 with a page size of 10
                    // gives 2 + 1 = 3 pages, and 30 gives exactly 3. A total of 0 up to the page
                    // size counts as one page.
                    intTotalPageNo = intTotalRecord / intMaxRow + (intTotalRecord % intMaxRow == 0 ? 0 : 1);
                }
                else
                {
                    intTotalPageNo = 1;
                }

                //To set current page number
                int intCurrentPageNo;
                if (this.intRecordFrom > intMaxRow)
                {
                    // Current page from the first row number; for example, a first row of 21 with
                    // a page size of 10 gives 2 + 1 = 3, and 11 gives 2.
                    intCurrentPageNo = intRecordFrom / intMaxRow + (intRecordFrom % intMaxRow == 0 ? 0 : 1);
                }
                else
                {
                    intCurrentPageNo = 1;
                }

                //To set current and total page numbers in textbox
                txtPageNo.Text = intCurrentPageNo.ToString() + "/" + intTotalPageNo.ToString();

                //To disable First and Previous buttons init
                btnFirst.IsEnabled = false;
                // First and Previous start disabled and are enabled below only when the current
                // page is past the first.
                btnPrevious.IsEnabled = false;

                //To hide navigation if there is only 1 page
                if (intTotalPageNo == 1)
                {
                    // With a single page the whole navigation panel is hidden rather than
                    // disabled.
                    stkpanelNavigation.Visibility = Visibility.Hidden;
                }
                else
                {
                    //Show pagenation stackpanel
                    stkpanelNavigation.Visibility = Visibility.Visible;

                    //To disable Next/Last button based on page numbers
                    if (intCurrentPageNo == intTotalPageNo)
                    {
                        // On the last page Next and Last are disabled, which also stops
                        // BtnNext_Click from moving beyond the data.
                        btnNext.IsEnabled = false;
                        btnLast.IsEnabled = false;
                    }
                    else
                    {
                        btnNext.IsEnabled = true;
                        btnLast.IsEnabled = true;
                    }

                    //To disable First/Previous button based on page numbers
                    if (intCurrentPageNo == 1)
                    {
                        // On the first page First and Previous keep the disabled state set above.
                        btnFirst.IsEnabled = false;
                        btnFirst.IsEnabled = false;
                    }
                    else
                    {
                        btnFirst.IsEnabled = true;
                        btnPrevious.IsEnabled = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion ÿðDescriptionþ PageSettings

        #region ÿðDescriptionþ TableColumnChange
        /// <description>
        ///<para>
        /// Event fires on every single cell change
        /// By using this Event qty is getting updated when we change any cell.
        /// </para>
        /// </description> 
        private void SelectionTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Receives the parsed quantity; TryParse leaves it at 0 when the text doesn't parse.
            double doubleTemp = 0;

            try
            {
                // Keeps one tracked copy per COLOR_ID. Any change to a grid row, including the
                // selection flags, adds a copy the first time that color is seen. The filter
                // places the id inside single quotes.
                if (objDataTableColorQtyUpdate.Select("COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "'").Length == 0)
                {
                    // The handler is detached while the tracker is written and attached again
                    // afterward, so nothing done here counts as a new edit of the grid table.
                    objDataSetGRN.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectionTable_RowChanged);
                    objDataTableColorQtyUpdate.ImportRow(e.Row);
                    objDataSetGRN.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectionTable_RowChanged);
                }
                else
                {
                    objDataSetGRN.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectionTable_RowChanged);
                    foreach (DataRow objNewDataRow in objDataTableColorQtyUpdate.Select("COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "'"))
                    {
                        // For a color already tracked, only QTY is copied over as text; the
                        // DataRow converts it to the column's decimal type.
                        objNewDataRow["QTY"] = e.Row["QTY"].ToString();
                    }
                    objDataSetGRN.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectionTable_RowChanged);
                }

                // Then a non-empty QTY that parses as zero removes the tracked row. For example,
                // typing 5 adds the color with 5, and typing 0 later updates it to 0 and then
                // removes it.
                if (objDataTableColorQtyUpdate != null && e != null && e.Row["QTY"].ToString().Trim().Length > 0)
                {
                    double.TryParse(e.Row["QTY"].ToString(), out doubleTemp);

                    if (doubleTemp == 0 && objDataTableColorQtyUpdate.Select("COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "'").Length > 0)
                    {
                        // Only the first match is removed; the checks above keep at most one row
                        // per color.
                        objDataTableColorQtyUpdate.Rows.Remove(objDataTableColorQtyUpdate.Select("COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "'")[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion ÿðDescriptionþ TableColumnChange

        private DataSet objDatasetColors = null;
        private DataRow obj2ndDataRow = null;
        /// <summary>
        /// Quantity tracker for the whole session: created by the first successful search as an
        /// empty schema clone, it survives page changes, keeps one row per COLOR_ID with a nonzero
        /// QTY, and is set to null after each pass that wasn't cancelled.
        /// </summary>
        private DataTable objDataTableColorQtyUpdate;

        /// <summary>
        /// The receiver gets a DataSet with one table of the chosen rows with nonzero quantity,
        /// plus the row set through _objSecLvlRow.
        /// </summary>
        public delegate void PassDataRowView(DataSet objDataSetSelectedItems, DataRow objdatarow);
    }
    #endregion ÿðDescriptionþ POSColors
}
