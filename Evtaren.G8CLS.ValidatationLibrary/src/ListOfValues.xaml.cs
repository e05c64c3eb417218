/*
 * Looks up a value for a GsTextBox in a table cached in CommonFunctions.objDatasetLOV, and either
 * lists the candidates in a pick window or applies a single match directly. Each constructor keys
 * the table by the text box's GsFieldSource with spaces removed. If no such table exists, it adds
 * an empty one, and when the table has no rows it replaces the working table with the result of
 * SearchLOV. The row count then decides the outcome: more than one row binds listviewHelp and
 * leaves the window open; exactly one row writes the value into the text box, the selected grid
 * row or the callback and closes; none shows an information message and closes. State passes
 * through static members of CommonFunctions, GSValidatation and GsControlUpdated, so the current
 * page, grid and LOV dataset must be set there before a window is built.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using Evtaren.G8CLS.ClientLibrary;
using System.Windows.Markup;
using Evtaren.G8CLS.ValidatationLibrary;
using System.Windows.Data;
using System.Data;
using System.Windows.Controls.Primitives;
using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy;
using System.Configuration;
using Evtaren.G8CLS.Proxy.POS;


namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class ListOfValues : Window
    {
        #region "Private properties."

        DataRow[] objDatarowSelected;
        /// <summary>
        /// Holds the row last handed to delPassDataRow in the first constructor's single-row path.
        /// </summary>
        DataRow objDataRowToSend;
        /// <summary>
        /// Working rows. In the first constructor this is the cached LOV table itself; in the
        /// second it is a copy of its rows. In both it may be replaced by the table SearchLOV
        /// returns.
        /// </summary>
        DataTable objDataTable;
        /// <summary>
        /// Assigned the cached LOV table just before SearchLOV runs on an empty table. It is only
        /// assigned while still null, so a window keeps the first table it was given.
        /// </summary>
        DataTable objDataTableToFind;
        DataGridRow objDataGridRowPreSelected;
        //Delegate
        public delegate void PassDataRow(DataRow objDataRow);
        /// <summary>
        /// Optional caller callback. The first constructor hands it the matched row in the
        /// database-connected single-row path, and every description fill-in guarded by a null
        /// check on it is skipped when it is set.
        /// </summary>
        public PassDataRow delPassDataRow = null;
        /// <summary>
        /// The text box being resolved; the single-row paths write its Text, GsDescription and
        /// GsValidated.
        /// </summary>
        private GsTextBox objGsTextBox;
        private bool boolCommonWindows = false;
        /// <summary>
        /// Public outcome flag: true when a constructor leaves the list showing, false when it
        /// applied a single row itself or found nothing and called Close.
        /// </summary>
        public bool boolClose = true;

        /// <summary>
        /// LOV table key: GsFieldSource with spaces removed, e.g. a source of "Tasks Status"
        /// becomes "TasksStatus", one of the titles the first constructor excludes from grid
        /// write-back.
        /// </summary>
        string stringTitle = "";
        /// <summary>
        /// This and stringName are the column names passed to CommonFunctions.AssignRowValues. Only
        /// the second constructor fills them; the first passes their initial empty values.
        /// </summary>
        string stringID = "";
        string stringName = "";
        string stringCustomerID = "";
        string stringInvoiceNo = "";
        /// <summary>
        /// Row filter that the second constructor resets before reading the cached table and then
        /// hands to SearchLOV.
        /// </summary>
        string stringExpressionFilter = "";
        string stringExpressionParent = "";
        string[] stringLocationColumns;
        string stringUserSettingTableName;
        wndsize enumSize;
        double doubleTotalWidth;

        int intIndex = 0;
        //int intRecordFrom : Defines a the starting row index of a page.
        private int intRecordFrom = 1;
        //int intMaxRow : Defines a the number of rows displayed per page. Is fetched from the configuration file.
        private int intMaxRow = Convert.ToInt32(ConfigurationManager.AppSettings["LOVRowCount"]);
        //int intRecordTo : Defines a the ending row index of the a page.
        private int intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["LOVRowCount"]);
        private int intTotalRecord = 0;
       
        /// <summary>
        /// Captured from CommonFunctions.objFrameworkElementFocus at the end of each constructor,
        /// even when the window has already closed itself, unless an exception skipped that step.
        /// </summary>
        FrameworkElement objFrameworkElementCurrent;
        string stringSearch = "";
        string stringExpression = "";
        DataTable objDataTableAssisnedJobs;
        DataTable objDataTableGridView;
        string[] stringColumn = new string[2];
        bool boolTabPress = false;
        
        bool boolMouseDown = false;
        
        #endregion

        #region Properties

        /// <summary>
        /// Write-only setter that replaces the stored text box after construction.
        /// </summary>
        public GsTextBox _GsTextBox
        {
            set { objGsTextBox = value; }
        }

        public bool _boolCommonWindows
        {
            set { boolCommonWindows = value; }
        }

        /// <summary>
        /// Write-only; stores the requested window size in enumSize.
        /// </summary>
        public wndsize _Width
        {
            set { enumSize = value; }
        }

        #endregion 

        #region "Constructor"

        /// <summary>
        /// Constructor is used to initialize LOV window
        /// </summary>
        /// <param name="objTextBox"></param>
        public ListOfValues(GsTextBox objTextBox,PassDataRow delPassDatarow)
        {
            // Outcome by row count: several rows fill the list and keep the window open, one row
            // is applied and the window closes, zero rows or a null search result show a message
            // and close. Any exception goes to CommonFunctions.ShowException and skips the
            // remaining steps, so boolClose keeps its initial true unless a branch already changed
            // it.
            string stringContent;
            try
            {
                InitializeComponent();
                delPassDataRow = delPassDatarow;
                objGsTextBox = objTextBox;
                // Set before SearchLOV and the validation helpers run, so the shared current text
                // box already refers to this one while they execute.
                CommonFunctions.objTextBoxCurrent = objTextBox;
                stringTitle = objTextBox.GsFieldSource.ToString().Replace(" ", "");
                // The caption prefers GsFieldName with colons stripped, e.g. "Customer:" becomes
                // "Customer", and falls back to the raw GsFieldSource; ChangeInitCaps then formats
                // it.
                stringContent = objTextBox.GsFieldName != null ? objTextBox.GsFieldName.Replace(":", "") : objTextBox.GsFieldSource.ToString();
                Title = CommonFunctions.ChangeInitCaps(stringContent);
                // Without a shared LOV dataset no lookup happens: the list stays unbound, the
                // window stays open and boolClose stays true.
                if (CommonFunctions.objDatasetLOV != null)
                {
                    if (CommonFunctions.objDatasetLOV.Tables[stringTitle] == null)
                    {
                        //if : Checks whether the table exists in the LOV dataset.
                        //if not creates a temporary table.

                        DataTable objDataTableTemp = new DataTable(stringTitle);
                        // The namespace is set to the key as well; the quotation branch below
                        // compares objDataTable.Namespace with "Quotationno".
                        objDataTableTemp.Namespace = stringTitle;
                        // Once the empty table is registered, the next check finds it, so a new
                        // key always reaches the row-count test, sees zero rows and calls
                        // SearchLOV.
                        CommonFunctions.objDatasetLOV.Tables.Add(objDataTableTemp);
                    }

                    if (CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringTitle] != null)
                    {
                        //if : Checks whether the LOV table contains any rows.
                        //If rows are present stores the row values in a temporary table objDataTable.
                        //If at all the LOV table does not contain any rows, invokes SearchLOV().(SearchLOV()
                        //starts searching the database (if required) and retrieves values only after it 
                        //finds a match.

                        if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Rows.Count > 0)
                        {
                            // This is the cached table itself, not a copy, so the DefaultView.Sort
                            // set below changes the view every other user of that table sees.
                            objDataTable = CommonFunctions.objDatasetLOV.Tables[stringTitle];
                        }
                        else
                        {
                            if (objDataTableToFind == null)
                            {                                
                                if (CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringTitle] != null)
                                {
                                    objDataTableToFind = CommonFunctions.objDatasetLOV.Tables[stringTitle];
                                }
                            }
                            // The search result replaces objDataTable. A null result fails both
                            // row-count tests and ends in the no-rows branch.
                            objDataTable = SearchLOV("");
                        }
                        // Only more than one row keeps the window open. For example, three rows
                        // are bound to the list, while one row is applied here and the window
                        // closes.
                        if (objDataTable != null && objDataTable.Rows.Count > 1)
                        {
                            //If at all the stored table has more than 1 row.
                            //Adds Column to the Grid and fills values of those rows in the grid view.

                            AddGridviewColumn(CommonFunctions.objDatasetLOV.Tables[stringTitle]);
                            // The localization binding applies only when the dataset has a table
                            // named after the current page's Tag; otherwise LayoutRoot keeps its
                            // DataContext.
                            if (CommonFunctions.objDatasetLocalization != null)
                            {
                                if (CommonFunctions.objDatasetLocalization.Tables.Contains(CommonFunctions.objPageCurrent.Tag.ToString()) == true)
                                {
                                    LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()]);
                                }
                            }
                            // Ordering: if a ref3 column exists and at least one row has ref3 set,
                            // rows sort by ref3 then ID, and that sort string needs an ID column
                            // too. Otherwise tables with ID sort by it ascending, except
                            // UserWarehouses and AccountPeriods, which keep their stored order.
                            if (objDataTable.Columns.Contains("ref3") && objDataTable.Select("ref3 is not null").Length > 0)
                            {
                                objDataTable.DefaultView.Sort = "ref3, ID";
                            }
                            else if (objDataTable.Columns.Contains("ID") && objDataTable.TableName != "UserWarehouses" && objDataTable.TableName != "AccountPeriods")
                            {
                                objDataTable.DefaultView.Sort = "ID ASC";
                            }

                            // GetDefaultView over a DataTable wraps its DefaultView, so the list
                            // shows the sort just set, and the first row starts selected.
                            listviewHelp.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);
                            listviewHelp.SelectedIndex = 0;
                            this.boolClose = true;
                        }
                        else if (objDataTable != null && objDataTable.Rows.Count == 1)
                        {
                            //Else, copies the value of the single row in the TextBox.

                            if (objDataTable.Columns.Contains("VALID_STATUS") && objDataTable.Rows[0]["VALID_STATUS"].ToString()=="Y")
                            {
                                // A VALID_STATUS of "Y" only raises this warning. Nothing is
                                // written to the text box or grid, yet the window still closes
                                // below with boolClose false.
                                MessageBox.Show("Valid till date Expired","Warning",MessageBoxButton.OK,MessageBoxImage.Warning);
                            }
                            else
                            {
                                // The value column is the one named by the text box's Tag when the
                                // table has it, else the first column. For example, Tag "CUST_ID"
                                // on a table with that column reads it, while a null Tag reads
                                // column 0.
                                if (objDataTable != null && objGsTextBox.Tag != null && objDataTable.Columns.Contains(objGsTextBox.Tag.ToString()))
                                {
                                    objGsTextBox.Text = objDataTable.Rows[0][objGsTextBox.Tag.ToString()].ToString();
                                }
                                else
                                {
                                    objGsTextBox.Text = objDataTable.Rows[0][0].ToString();
                                }

                                // GsDBConnection selects the grid-editing path, which also
                                // requires a non-null Tag, because Tag.ToString() is called
                                // unguarded below. Without GsDBConnection, only the text box and
                                // GSValidatation state change.
                                if (objGsTextBox.GsDBConnection == true)
                                {
                                    //If at all Database Connection is required. (Mainly used for Line Items entered Grid view).

                                    if(stringTitle != "User" && stringTitle != "TasksPriority" && stringTitle != "TasksStatus")
                                    {
                                        // Writes the new text into the selected grid row's Tag
                                        // column, but only when the cached LOV table has that
                                        // column and the grid value differs from the trimmed text.
                                        if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem != null && CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains(objGsTextBox.Tag.ToString()) == true && ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.Tag.ToString()].ToString() != objGsTextBox.Text.Trim())
                                        {
                                            ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.Tag.ToString()] = objGsTextBox.Text.Trim();
                                        }

                                        // In this path GsDescription names a grid column, which
                                        // receives NAME or, failing that, DESCRIPTION from the
                                        // matched row. Nothing is written when a callback is set
                                        // or the cached table has a single column.
                                        if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem != null && CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Count > 1 && delPassDataRow == null)
                                        {
                                            if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("NAME") == true && objGsTextBox.GsDescription != null && objGsTextBox.GsDescription.ToString().Trim().Length > 0)
                                            {
                                                ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = objDataTable.Rows[0]["NAME"].ToString();
                                            }
                                            else if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("DESCRIPTION") == true && objGsTextBox.GsDescription != null && objGsTextBox.GsDescription.ToString().Trim().Length > 0)
                                            {
                                                ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = objDataTable.Rows[0]["DESCRIPTION"].ToString();
                                            }
                                        }

                                        // With a callback, the matched row goes to the caller
                                        // instead of the description write-back above.
                                        if (delPassDataRow != null)
                                        {
                                            objDataRowToSend = objDataTable.Rows[0];
                                            delPassDataRow(objDataRowToSend);
                                        }

                                        // The three shared helpers receive the matched row.
                                        // listviewHelp.SelectedIndex is passed although the list
                                        // was never bound in this path, and stringID and
                                        // stringName still hold their initial values in this
                                        // constructor.
                                        GSValidatation.ChangeRowColumnName(objDataTable, objDataTable.Rows[0], listviewHelp.SelectedIndex, objTextBox.Tag.ToString());
                                        CommonFunctions.AssignRowValues(objDataTable, objDataTable.Rows[0], stringID, stringName);
                                        GSValidatation.PickRowValues(objDataTable, objDataTable.Rows[0], objTextBox.Tag.ToString());
                                        objGsTextBox.GsValidated = true;
                                        // Focus moves to the next control in tab order once the
                                        // value is accepted and flagged as validated.
                                        objGsTextBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                                        GsControlUpdated.boolUpdate = true;
                                    }
                                }
                                else
                                {
                                    // Without a grid, GsDescription holds the description text
                                    // itself, not a column name. When the cached table has more
                                    // than one column and no callback is set, NAME is used, then
                                    // DESCRIPTION.
                                    if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Count > 1 && delPassDataRow == null)
                                    {
                                        if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("NAME") == true)
                                        {
                                            objGsTextBox.GsDescription = objDataTable.Rows[0]["NAME"].ToString();
                                        }
                                        else if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("DESCRIPTION") == true)
                                        {
                                            objGsTextBox.GsDescription = objDataTable.Rows[0]["DESCRIPTION"].ToString();
                                        }
                                    }
                                    else if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD1302")) &&
                                             (objDataTable != null && objDataTable.Rows.Count == 1 && delPassDataRow == null))
                                    {
                                        // Reached on pages whose Tag starts with FAD1302 when the
                                        // cached table has at most one column. The description
                                        // comes from objDataTable, which may be a SearchLOV result
                                        // with more columns: NAME, then DESCRIPTION, else the
                                        // second column.
                                        if (objDataTable.Columns.Contains("NAME"))
                                        {
                                            objGsTextBox.GsDescription = objDataTable.Rows[0]["NAME"].ToString();
                                        }
                                        else
                                            if (objDataTable.Columns.Contains("DESCRIPTION"))
                                            {
                                                objGsTextBox.GsDescription = objDataTable.Rows[0]["DESCRIPTION"].ToString();
                                            }

                                            else
                                                if (objDataTable.TableName != "" && objDataTable.TableName == "StockInwardNos")
                                                {
                                                    // StockInwardNos and any other table with more than
                                                    // one column both take the second column.
                                                    objGsTextBox.GsDescription = objDataTable.Rows[0][1].ToString();
                                                }
                                                else if (objDataTable.Columns.Count > 1)
                                                {
                                                    objGsTextBox.GsDescription = objDataTable.Rows[0][1].ToString();
                                                }
                                    }
                                    // When GSValidatation.stringSerPacCustomer is set and the box
                                    // has no Tag, a single-row Quotationno table replaces the text
                                    // with its QTN_ID, overriding the value chosen from column 0.
                                    if (GSValidatation.stringSerPacCustomer != null && GSValidatation.stringSerPacCustomer != "" && objDataTable != null)
                                    {
                                        //Getting Quotation No Column              
                                        if (objGsTextBox.Tag == null || objGsTextBox.Tag == "")
                                        {
                                            if (objDataTable.Namespace.ToString() == "Quotationno" && objDataTable.Rows.Count == 1 && delPassDataRow == null)
                                            {
                                                if (objDataTable.Columns.Contains("QTN_ID"))
                                                {
                                                    objGsTextBox.Text = objDataTable.Rows[0]["QTN_ID"].ToString();
                                                }
                                            }
                                        }

                                    }


                                    // On these FOP pages, a JOBQTNDETAILS match that carries
                                    // CONTRACT_ID stores the contract id and the row in
                                    // GSValidatation and raises boolFirstQtnID. ToUpper makes the
                                    // table-name test case-insensitive.
                                    if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0129") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0232")
                                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0130") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131")
                                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0132")) || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233"))
                                    {
                                        if (objDataTable.TableName.ToString().ToUpper() == "JOBQTNDETAILS" && objDataTable.Rows[0].Table.Columns.Contains("CONTRACT_ID"))
                                        {
                                            GSValidatation.stringJobClosingContractID = objDataTable.Rows[0]["CONTRACT_ID"].ToString();
                                            GSValidatation.objDataRowJobClosingJob = objDataTable.Rows[0];
                                            GSValidatation.boolFirstQtnID = true;
                                        }
                                    }
                                    // The matched row is published to
                                    // GSValidatation.objDataRowAssignRow before the box is marked
                                    // validated.
                                    GSValidatation.objDataRowAssignRow = objDataTable.Rows[0];
                                    objGsTextBox.GsValidated = true;
                                    // Focus advances only when GsFieldSource is set and is not
                                    // Quotationno after removing spaces, and the box has a
                                    // non-empty Tag; otherwise focus stays on this box.
                                    if (objGsTextBox.GsFieldSource != null && objGsTextBox.GsFieldSource.ToString().Length > 0
                                        && objGsTextBox.GsFieldSource.ToString().Replace(" ", "") != "Quotationno" && objGsTextBox.Tag != null
                                        && objGsTextBox.Tag.ToString().Length > 0)
                                    {
                                        objGsTextBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                                    }
                                    GsControlUpdated.boolUpdate = true;
                                }
                            }
                            // Reached after any single-row match, including the expired-warning
                            // case.
                            this.boolClose = false;
                            this.Close();
                        }
                        else
                        {
                            //Does nothing and closes LOV window.
                            if (stringTitle != "WarehouseRefItems" && objTextBox.GsFieldName != null && objTextBox.GsFieldName != "Product")
                                CommonFunctions.ShowWindowMessage(MessageWindowTypes.Information);
                            // Zero rows or a null result. The information message is skipped for
                            // WarehouseRefItems, for a box without GsFieldName and for the Product
                            // field.
                            this.boolClose = false;
                            this.Close();
                        }
                    }
                }

                // Taken whether or not the window has already closed.
                objFrameworkElementCurrent = CommonFunctions.objFrameworkElementFocus;

            }
            catch (Exception ex)
            {
                // Failures are only reported; the window is not closed here.
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                
                stringContent = null;
            }
        }

        public ListOfValues(GsTextBox objTextBox, string stringColumnID, string stringColumnName)
        {
            // Same lookup as the first constructor, with these differences: it also takes the
            // column names passed to AssignRowValues, sets no callback and no shared current text
            // box, and works on a copy of the cached rows. In the single-row path the text always
            // comes from column 0, and CommonFunctions.stringValidation and stringLostFocusValue
            // are updated. Its finally block also clears CommonFunctions.boolError.
            string stringContent;
            try
            {
                InitializeComponent();
                stringID = stringColumnID;
                stringName = stringColumnName;
                objGsTextBox = objTextBox;
                stringTitle = objTextBox.GsFieldSource.ToString().Replace(" ", "");
                stringContent = objTextBox.GsFieldName != null ? objTextBox.GsFieldName.Replace(":", "") : objTextBox.GsFieldSource.ToString();
                Title = CommonFunctions.ChangeInitCaps(stringContent);
                if (CommonFunctions.objDatasetLOV != null)
                {
                    if (CommonFunctions.objDatasetLOV.Tables[stringTitle] == null)
                    {
                        //If : Checks whether the table exists in the LOV dataset.
                        //If not creates a temporary table.

                        DataTable objDataTableTemp = new DataTable(stringTitle);
                        objDataTableTemp.Namespace = stringTitle;
                        CommonFunctions.objDatasetLOV.Tables.Add(objDataTableTemp);
                    }


                    if (CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringTitle] != null)
                    {
                        //If : Checks whether the LOV table contains any rows.
                        //If rows are present stores the row values in a temporary table objDataTable.
                        //If at all the LOV table does not contain any rows, invokes SearchLOV().(SearchLOV()
                        //starts searching the database (if required) and retrieves values only after it 
                        //finds a match.

                        stringExpressionFilter = "";
                        // When the filter matches rows, CopyToDataTable builds a new table, so the
                        // sort set below leaves the cached table's default view untouched.
                        if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Select(stringExpressionFilter).Length > 0)
                        {
                            objDataTable = CommonFunctions.objDatasetLOV.Tables[stringTitle].Select(stringExpressionFilter).CopyToDataTable();
                        }
                        else
                        {
                            // Same hand-off as the first constructor: the cached table is kept for
                            // SearchLOV, which then receives the current filter.
                            if (objDataTableToFind == null)
                            {                              
                                if (CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringTitle] != null)
                                {                                   
                                    objDataTableToFind = CommonFunctions.objDatasetLOV.Tables[stringTitle];
                                }
                            }
                            objDataTable = SearchLOV(stringExpressionFilter);
                        }

                        // A null or empty result goes to the message branch. Otherwise more than
                        // one row is listed and exactly one row is applied.
                        if (objDataTable != null && objDataTable.Rows.Count > 0)
                        {
                            if (objDataTable.Rows.Count > 1)
                            {
                                //If at all the stored table has more than 1 row.
                                //Adds Column to the Grid and fills values of those rows in the grid view.

                                AddGridviewColumn(CommonFunctions.objDatasetLOV.Tables[stringTitle]);
                                // The page's localization table is bound without the first
                                // constructor's check that the dataset contains it.
                                if (CommonFunctions.objDatasetLocalization != null)
                                {
                                    LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()]);

                                }
                                // Same ordering rule as the first constructor, except that
                                // AccountPeriods is also sorted by ID here.
                                if (objDataTable.Columns.Contains("ref3") && objDataTable.Select("ref3 is not null").Length > 0)
                                {
                                    objDataTable.DefaultView.Sort = "ref3, ID";
                                }
                                else if (objDataTable.Columns.Contains("ID") && objDataTable.TableName != "UserWarehouses")
                                    objDataTable.DefaultView.Sort = "ID ASC";


                                listviewHelp.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);
                                listviewHelp.SelectedIndex = 0;
                                this.boolClose = true;
                            }
                            else if (objDataTable.Rows.Count == 1)
                            {
                                //If at all the stored table has 1 row copies the value of the single row in the TextBox..

                                if (objDataTable.Columns.Contains("VALID_STATUS") && objDataTable.Rows[0]["VALID_STATUS"].ToString() == "Y")
                                {
                                    // As in the first constructor, an expired row only warns, and
                                    // the window still closes.
                                    MessageBox.Show("Valid till date Expired", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                                }
                                else if (objGsTextBox.GsDBConnection == true)
                                {
                                    // The database path always reads column 0 for the text. Tag
                                    // still names the grid column and must be non-null.
                                    objGsTextBox.Text = objDataTable.Rows[0][0].ToString();
                                    // Unlike the first constructor, this does not check that the
                                    // cached table has the Tag column; it only compares the grid
                                    // value with the trimmed text.
                                    if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem != null && ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row[objGsTextBox.Tag.ToString()].ToString() != objGsTextBox.Text.Trim())
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.Tag.ToString()] = objGsTextBox.Text.Trim();
                                    }
                                    // Mirrors the first constructor's description write-back, but
                                    // counts columns on objDataTable, the copy or search result,
                                    // instead of on the cached table.
                                    if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem != null && objDataTable.Columns.Count > 1 && delPassDataRow == null)
                                    {
                                        if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("NAME") == true && objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "" && objGsTextBox.GsDescription.ToString().Trim().Length > 0)
                                        {
                                            ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = objDataTable.Rows[0]["NAME"].ToString();
                                        }
                                        else if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("DESCRIPTION") == true && objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "" && objGsTextBox.GsDescription.ToString().Trim().Length > 0)
                                        {
                                            ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = objDataTable.Rows[0]["DESCRIPTION"].ToString();
                                        }
                                    }

                                    // The accepted text is recorded in both shared fields before
                                    // the validation helpers run.
                                    CommonFunctions.stringValidation = objGsTextBox.Text;
                                    CommonFunctions.stringLostFocusValue = objGsTextBox.Text;

                                    GSValidatation.ChangeRowColumnName(objDataTable, objDataTable.Rows[0], listviewHelp.SelectedIndex, objTextBox.Tag.ToString());
                                    // Receives the column names supplied to this constructor
                                    // rather than empty values.
                                    CommonFunctions.AssignRowValues(objDataTable, objDataTable.Rows[0],
                                        stringID, stringName);
                                    GSValidatation.PickRowValues(objDataTable, objDataTable.Rows[0], objTextBox.Tag.ToString());

                                    objGsTextBox.GsValidated = true;
                                    objGsTextBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                                }
                                else
                                {
                                    // Non-database path: the text comes from column 0, and the
                                    // description is filled much as in the first constructor.
                                    objGsTextBox.Text = objDataTable.Rows[0][0].ToString();
                                    if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Count > 1 && delPassDataRow == null)
                                    {
                                        if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("NAME") == true)
                                        {
                                            objGsTextBox.GsDescription = objDataTable.Rows[0]["NAME"].ToString();
                                        }
                                        else if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("DESCRIPTION") == true)
                                        {
                                            objGsTextBox.GsDescription = objDataTable.Rows[0]["DESCRIPTION"].ToString();
                                        }
                                    }
                                    else if (objDataTable != null && objDataTable.Rows.Count == 1 && delPassDataRow == null)
                                    {
                                        // Fallback when the cached table has at most one column.
                                        // Unlike the first constructor, it applies on every page,
                                        // trying NAME, then DESCRIPTION.
                                        if (objDataTable.Columns.Contains("NAME"))
                                        {
                                            objGsTextBox.GsDescription = objDataTable.Rows[0]["NAME"].ToString();
                                        }
                                        else
                                            if (objDataTable.Columns.Contains("DESCRIPTION"))
                                            {
                                                objGsTextBox.GsDescription = objDataTable.Rows[0]["DESCRIPTION"].ToString();
                                            }

                                            else if (objDataTable.Columns.Count > 1)
                                            {
                                                objGsTextBox.GsDescription = objDataTable.Rows[0].ToString();
                                            }
                                    }

                                    objGsTextBox.GsValidated = true;
                                    // Focus moves unconditionally here, without the first
                                    // constructor's GsFieldSource and Tag checks.
                                    objGsTextBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next)); GsControlUpdated.boolUpdate = true;
                                }
                                this.boolClose = false;
                                this.Close();
                            }
                        }
                        else
                        {
                            //Does nothing and closes LOV Window.
                            if (!CommonFunctions.boolError)
                            {
                                // The message is suppressed while CommonFunctions.boolError is
                                // set; the finally block clears that flag for the next lookup.
                                CommonFunctions.ShowWindowMessage(MessageWindowTypes.Information);
                            }
                            this.boolClose = false;
                            this.Close();
                        }
                    }
                }
                objFrameworkElementCurrent = CommonFunctions.objFrameworkElementFocus;

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                stringContent = null;
                // Cleared even after an exception, so a flag raised during this lookup only
                // silences this window's message.
                CommonFunctions.boolError = false;
            }

        }
       

        #endregion
    }
}
