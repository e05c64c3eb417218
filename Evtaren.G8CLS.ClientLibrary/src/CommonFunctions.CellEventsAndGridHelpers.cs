/*
 * Holds static WPF event handlers and visual-tree helpers that pages of the client share through
 * the static state of CommonFunctions. Most handlers pass the event on to a non-public instance
 * method with a fixed name, found by reflection on each call, on either objAPW or objPageCurrent.
 * When that object is null or declares no such method, nothing happens, and any exception is
 * reported through ShowException instead of being rethrown. The grid helpers find the generated
 * DataGridRow of the selected item, walk its cells with GetVisualChild to reach GsTextBlock,
 * GsCheckBox or GsTextBox content, and treat the control Tag as the column key. With that key they
 * mark fields mandatory or read-only from the WMS Settings table, report a required column as
 * empty and focus its cell, or return focus to the cell matching objFrameworkElementFocus. They
 * act only while objPageCurrent, objDataGridCurrent, objDataRowCurrent and
 * objFrameworkElementFocus point at the active page, grid, row and control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Reflection;
using System.Data.SqlClient;

using Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region FIRE EVENT METHODS

        // SALES ORDER PRODUCTS
        private static void TextBox_PreviewLostKeyboardFocusSOProducts(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                // objAPW is a shared static field; while it is null the event is dropped without
                // any action.
                if (objAPW != null)
                {
                    Type objAPWType = objAPW.GetType();
                    // The lookup uses NonPublic | Instance | DeclaredOnly, so the target must be a
                    // non-public instance method declared directly on objAPW's runtime type. A
                    // public method, or one inherited from a base class, is not found, and the
                    // handler then does nothing. The lookup is repeated on every event.
                    MethodInfo methodInfoTextBoxPreviewLostKeyboardFocusSOProducts = objAPWType.GetMethod("TextBox_PreviewLostKeyboardFocusSOProducts", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);

                    if ((methodInfoTextBoxPreviewLostKeyboardFocusSOProducts != null))
                    {
                        // Sender and event args are passed through unchanged, so setting e.Handled
                        // in the target cancels the focus change just as it would here. Exceptions
                        // thrown inside the target arrive wrapped in TargetInvocationException and
                        // are handled by the catch.
                        methodInfoTextBoxPreviewLostKeyboardFocusSOProducts.Invoke(objAPW, new object[] { sender, e });
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is shown to the user and not rethrown, so routing of the focus
                // event goes on.
                ShowException(ex);
            }
        }

        /// <summary>
        /// Forwards GotFocus of sales order product text boxes to objAPW, then focuses the sender
        /// and selects all of its text. The sender is expected to be a GsTextBox; any other sender
        /// makes the as-cast null and ends in the catch.
        /// </summary>
        private static void TextBox_GotFocusSOProducts(object sender, RoutedEventArgs e)
        {
            try
            {
                if (objAPW != null)
                {
                    Type objAPWType = objAPW.GetType();
                    MethodInfo methodInfoTextBoxGotFocusSOProducts = objAPWType.GetMethod("TextBox_GotFocusSOProducts", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);

                    if ((methodInfoTextBoxGotFocusSOProducts != null))
                    {
                        // The forwarded handler runs first, so the Focus and SelectAll calls that
                        // follow act on whatever text it leaves in the box. They also run when
                        // objAPW declares no such method.
                        methodInfoTextBoxGotFocusSOProducts.Invoke(objAPW, new object[] { sender, e });
                    }

                    (sender as GsTextBox).Focus();
                    (sender as GsTextBox).SelectAll();
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        // ALTERNATE ITEMS
        private static void TextBox_PreviewLostKeyboardFocusAlternateItems(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                if (objAPW != null)
                {
                    Type objAPWType = objAPW.GetType();
                    // Same reflection pattern as the sales order pair; the two pairs differ only
                    // in the method name looked up on objAPW.
                    MethodInfo methodInfoTextBoxPreviewLostKeyboardFocusAlternateItems = objAPWType.GetMethod("TextBox_PreviewLostKeyboardFocusAlternateItems", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);

                    if ((methodInfoTextBoxPreviewLostKeyboardFocusAlternateItems != null))
                    {
                        methodInfoTextBoxPreviewLostKeyboardFocusAlternateItems.Invoke(objAPW, new object[] { sender, e });
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Alternate-item counterpart of TextBox_GotFocusSOProducts: forward to objAPW first, then
        /// focus the sender and select its text.
        /// </summary>
        private static void TextBox_GotFocusAlternateItems(object sender, RoutedEventArgs e)
        {
            try
            {
                if (objAPW != null)
                {
                    Type objAPWType = objAPW.GetType();
                    MethodInfo methodInfoTextBoxGotFocusAlternateItems = objAPWType.GetMethod("TextBox_GotFocusAlternateItems", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);

                    if ((methodInfoTextBoxGotFocusAlternateItems != null))
                    {
                        methodInfoTextBoxGotFocusAlternateItems.Invoke(objAPW, new object[] { sender, e });
                    }

                    (sender as GsTextBox).Focus();
                    (sender as GsTextBox).SelectAll();
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        #endregion

        #region COMPONENT EVENT METHODS

        /// <summary>
        /// Routes GotFocus to the shared GsTextBox_GotFocus only while a page is current; with
        /// objPageCurrent null the event is ignored.
        /// </summary>
        private static void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (objPageCurrent != null)
                {
                    GsTextBox_GotFocus(sender, e);
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Same page guard for the preview lost-focus event; GsTextBox_PreviewLostKeyboardFocus
        /// gets the original args and can cancel the move by marking them handled.
        /// </summary>
        private static void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                if (objPageCurrent != null)
                {
                    GsTextBox_PreviewLostKeyboardFocus(sender, e);
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Keeps keyboard focus in the last-column text box while the current data row flags its
        /// gross weight as invalid.
        /// </summary>
        private static void TextBoxLastColumn_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                // A move into another DataGridCell, or one with no NewFocus, passes untouched, so
                // the gross weight check applies only when focus goes to some other element.
                if (e != null && e.NewFocus != null && !(e.NewFocus is DataGridCell))
                {
                    // A GsTextBox target counts only when its direct parent is a Grid. Any other
                    // GsTextBox is let through like a grid cell. Example: tabbing to a Button
                    // passes both tests and clicking a GsTextBox placed straight in a Grid passes
                    // too, while focusing a DataGridCell passes neither.
                    if (!(e.NewFocus is GsTextBox) || (e.NewFocus as GsTextBox).Parent is Grid)
                    {
                        // Detached and Deleted rows are excluded first because reading a Deleted
                        // row's current value throws. The flag is compared as upper-case text, so
                        // false, False and FALSE all block the move, while a row without the
                        // GROSS_WEIGHT_VALID column never does.
                        if (objDataRowCurrent != null && objDataRowCurrent.RowState != DataRowState.Detached && objDataRowCurrent.RowState != DataRowState.Deleted && objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT_VALID") && objDataRowCurrent["GROSS_WEIGHT_VALID"].ToString().ToUpper() == "FALSE")
                        {
                            // Marking the preview event handled cancels the focus change, so the
                            // user stays in the box until the gross weight is corrected.
                            e.Handled = true;
                            ShowSystemMessage("SYS_MSG_00307", "Gross Weight Should Not be less than Net Weight.");
                            // After the message, focus is sent on to the GROSS_WEIGHT cell through
                            // DataGridControlRetriveFocus_1.
                            DataGridControlRetriveFocus_1("GROSS_WEIGHT");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Date picker selection changes reach GsDtp_SelectedDateChanged only while a page is
        /// current.
        /// </summary>
        private static void Dtp_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (objPageCurrent != null)
                {
                    GsDtp_SelectedDateChanged(sender, e);
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Double clicks reach GsTextBox_MouseDoubleClick only while a page is current.
        /// </summary>
        private static void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (objPageCurrent != null)
                {
                    GsTextBox_MouseDoubleClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        #endregion

        /// <summary>
        /// Forwards to the current page's non-public BtnImport_Click, so the page type must declare
        /// that method itself. Without it the click does nothing.
        /// </summary>
        public static void ButtonCoilImport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (objPageCurrent != null)
                {
                    Type objPageCurrentType = objPageCurrent.GetType();
                    MethodInfo methodButton_Click = objPageCurrentType.GetMethod("BtnImport_Click", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);

                    if ((methodButton_Click != null))
                    {
                        methodButton_Click.Invoke(objPageCurrent, new object[] { sender, e });
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Opens the ServicePointAddress window after pointing objDataGridCurrent at the page
        /// element named datagridLevel2. objPageCurrent is not checked here: when it is null,
        /// FindName throws and the exception is only reported. When no element has that name,
        /// objDataGridCurrent becomes null.
        /// </summary>
        public static void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The grid is stored before ShowWindow is called, so objDataGridCurrent already
                // refers to it while the window is open.
                objDataGridCurrent = (DataGrid)objPageCurrent.FindName("datagridLevel2");
                ServicePointAddress objServicePointAddress = new ServicePointAddress();
                ShowWindow(objServicePointAddress);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Relays the click to the page's own non-public BtnDataGrid_Click, with the same sender
        /// and args.
        /// </summary>
        public static void ButtonDataGrid_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (objPageCurrent != null)
                {
                    Type objPageCurrentType = objPageCurrent.GetType();
                    MethodInfo methodButton_Click = objPageCurrentType.GetMethod("BtnDataGrid_Click", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);

                    if ((methodButton_Click != null))
                    {
                        methodButton_Click.Invoke(objPageCurrent, new object[] { sender, e });
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Relays to a non-public CheckBox_Click declared on the current page type, passing the
        /// original sender and args.
        /// </summary>
        public static void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (objPageCurrent != null)
                {
                    Type objPageCurrentType = objPageCurrent.GetType();
                    MethodInfo methodCheckBox_Click = objPageCurrentType.GetMethod("CheckBox_Click", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);

                    if ((methodCheckBox_Click != null))
                    {
                        methodCheckBox_Click.Invoke(objPageCurrent, new object[] { sender, e });
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Refuses a mouse press on a protected check box: a message says the field cannot be
        /// updated, and the event is marked handled so later handlers on its route skip it.
        /// </summary>
        public static void GsCheckBox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Protected fields - for SAP
                ShowSystemMessage("SYS_MSG_00085", "Field is protected against update.");
                e.Handled = true;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        public static void GsCheckBoxSelectionWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }
        /// <summary>
        /// When a grid is current, the shared selection routine runs first; after that the page's
        /// BtnAttach_Click is invoked.
        /// </summary>
        public static void ButtonDocumentAttached_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (objPageCurrent != null)
                {
                    if (objDataGridCurrent != null)
                    {
                        // Runs before the page handler, so whatever DataGrid_SelectionChanged
                        // updates from objDataGridCurrent is already in place when BtnAttach_Click
                        // runs.
                        DataGrid_SelectionChanged();
                    }
                    Type objPageCurrentType = objPageCurrent.GetType();
                    MethodInfo methodButton_Click = objPageCurrentType.GetMethod("BtnAttach_Click", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);

                    if ((methodButton_Click != null))
                    {
                        // The page handler receives null as sender rather than the clicked button,
                        // so it cannot rely on its sender.
                        methodButton_Click.Invoke(objPageCurrent, new object[] { null, e });
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Relays Checked to the page's own non-public CheckBox_Checked; the event is ignored when
        /// no page is current or the page declares no such method.
        /// </summary>
        public static void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                if (objPageCurrent != null)
                {
                    Type objPageCurrentType = objPageCurrent.GetType();
                    MethodInfo methodCheckBox_Checked = objPageCurrentType.GetMethod("CheckBox_Checked", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);

                    if ((methodCheckBox_Checked != null))
                    {
                        methodCheckBox_Checked.Invoke(objPageCurrent, new object[] { sender, e });
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Unchecked counterpart of CheckBox_Checked, looked up and invoked the same way.
        /// </summary>
        public static void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                if (objPageCurrent != null)
                {
                    Type objPageCurrentType = objPageCurrent.GetType();
                    MethodInfo methodCheckBox_Unchecked = objPageCurrentType.GetMethod("CheckBox_Unchecked", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);

                    if ((methodCheckBox_Unchecked != null))
                    {
                        methodCheckBox_Unchecked.Invoke(objPageCurrent, new object[] { sender, e });
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        public static void SetButtonProperty(FrameworkElementFactory objGsButton, DataRow objDataRow)
        {
        }

	    #region SERIAL NO - SKU

        /// <summary>
        /// Marks grid text blocks mandatory or read-only according to the Y flags in the WMS
        /// Settings table of objDatasetSAP. The text block Tag is matched against the setting
        /// column name, minus its first seven characters.
        /// </summary>
        public static void DataGridProductSettings(DataGrid objDataGrid)
        {
            try
            {
                // An empty grid is skipped entirely.
                if (objDataGrid.Items.Count > 0)
                {
                    // Only rows with a generated container are visited; with row virtualization,
                    // items outside the realized range are left unchanged.
                    IEnumerable<DataGridRow> lDataGridRows = GetDataGridRows(objDataGrid);

                    foreach (DataGridRow dataGridRow in lDataGridRows)
                    {
                        DataGridCellsPresenter dataGridCellsPresenter = GetVisualChild<DataGridCellsPresenter>(dataGridRow);
                        if (dataGridCellsPresenter != null)
                        {
                            // Indices with no realized cell return null and are skipped by the
                            // check below.
                            for (int i = 0; i <= dataGridCellsPresenter.Items.Count; i++)
                            {
                                DataGridCell dataGridCell = (DataGridCell)dataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(i);
                                if (dataGridCell != null)
                                {
                                    ContentPresenter nPresenter = dataGridCell.Column.GetCellContent(dataGridRow) as ContentPresenter;
                                    // The first GsTextBlock inside the cell content names the
                                    // column through its Tag.
                                    GsTextBlock objGsTextBlock = GetVisualChild<GsTextBlock>(nPresenter);

                                    if (objGsTextBlock != null)
                                    {
                                        string strTempTag = objGsTextBlock.Tag.ToString();

                                        // Only INV_BY_ columns and UNIQUE_SERIAL_NO_QTY are
                                        // considered, each read from the first row alone; an empty
                                        // settings table turns every check off.
                                        foreach (DataColumn objDataColumn in objDatasetSAP.Tables["WMS Settings"].Columns)
                                        {
                                            if (objDataColumn.ColumnName.StartsWith("INV_BY_") || objDataColumn.ColumnName == "UNIQUE_SERIAL_NO_QTY")
                                            {
                                                if (objDatasetSAP.Tables["WMS Settings"].Rows.Count > 0 && objDatasetSAP.Tables["WMS Settings"].Rows[0][objDataColumn] .ToString() == "Y")
                                                {                                                    
                                                    // Remove(0, 7) drops the first seven characters, so
                                                    // INV_BY_LOT gives LOT and UNIQUE_SERIAL_NO_QTY
                                                    // gives SERIAL_NO_QTY. Example: a Y in INV_BY_LOT
                                                    // makes the text block tagged LOT mandatory.
                                                    if (strTempTag == objDataColumn.ColumnName.Remove(0, 7))
                                                    {
                                                        SetMandatory(objGsTextBlock);
                                                    }

                                                    // A Y in UNIQUE_SERIAL_NO_QTY also makes the text
                                                    // block tagged QTY read-only.
                                                    if (objDataColumn.ColumnName == "UNIQUE_SERIAL_NO_QTY" && strTempTag == "QTY")
                                                    {
                                                        SetReadOnly(objGsTextBlock);
                                                    }                                                    
                                                }
                                            }
                                        }                                       
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        #endregion

        #region UNIVERSAL METHODS

        /// <summary>
        /// Lazily yields the generated DataGridRow for each item of ItemsSource. Because this is an
        /// iterator, nothing runs and no exception surfaces until the caller enumerates it, which
        /// here happens inside the caller's try.
        /// </summary>
        public static IEnumerable<DataGridRow> GetDataGridRows(DataGrid objDataGrid)
        {
            IEnumerable objItemsSource = objDataGrid.ItemsSource;
            if (objItemsSource == null) yield return null;
            foreach (object objItem in objItemsSource)
            {
                // ContainerFromItem gives null for items whose row is not generated; those items
                // are skipped rather than yielded.
                DataGridRow objRow = objDataGrid.ItemContainerGenerator.ContainerFromItem(objItem) as DataGridRow;
                if (objRow != null) yield return objRow;
            }
        }

        /// <summary>
        /// Depth-first search for the first visual of type T below objParent, excluding objParent
        /// itself. Each child is tested and then searched in full before its next sibling, so the
        /// match first in tree order wins, not the shallowest one. Returns null when nothing
        /// matches; any exception is reported and also gives null.
        /// </summary>
        public static T GetVisualChild<T>(Visual objParent) where T : Visual
        {
            try
            {
                T childObject = null;

                int numVisuals = VisualTreeHelper.GetChildrenCount(objParent);
                for (int i = 0; i < numVisuals; i++)
                {
                    Visual v = (Visual)VisualTreeHelper.GetChild(objParent, i);
                    childObject = v as T;
                    if (childObject == null)
                    {
                        childObject = GetVisualChild<T>(v);
                    }
                    if (childObject != null)
                    {
                        break;
                    }
                }

                return childObject;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return null;
            }
        }

        /// <summary>
        /// Walks up from objUIElement and returns the first element of type T, starting with
        /// objUIElement itself, so an element that already is a T comes back unchanged. The walk
        /// ends with null at the root, or at a parent that is not a UIElement, because the as-cast
        /// turns that parent into null.
        /// </summary>
        public static T FindVisualParent<T>(UIElement objUIElement) where T : UIElement
        {
            try
            {
                UIElement parent = objUIElement;
                while (parent != null)
                {
                    T correctlyTyped = parent as T;
                    if (correctlyTyped != null)
                    {
                        return correctlyTyped;
                    }

                    parent = VisualTreeHelper.GetParent(parent) as UIElement;
                }

                return null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return null;
            }
        }
        /// <summary>
        /// Reports a required column of the selected row as empty, moves focus to its cell and
        /// returns false. Returns true when no such cell is found or no row container is available.
        /// The cell's value is never read here: the caller passes the key of a column it has found
        /// empty, and this method decides whether that column counts as required on the current
        /// page.
        /// </summary>
        public static bool FindEmptyCell(DataGrid objDataGrid, string stringEmptyColumnName)
        {
            try
            {
                DataGridRow dataGridRow = objDataGrid.ItemContainerGenerator.ContainerFromItem(objDataGrid.SelectedItem) as DataGridRow;

                // A row whose container is not generated yet gets one layout pass to force
                // generation, and then the lookup is retried once.
                if (dataGridRow == null)
                {
                    objDataGrid.UpdateLayout();
                    dataGridRow = objDataGrid.ItemContainerGenerator.ContainerFromItem(objDataGrid.SelectedItem) as DataGridRow;
                }

                if (dataGridRow != null && dataGridRow != CollectionView.NewItemPlaceholder)
                {
                     DataGridCellsPresenter dataGridCellsPresenter = GetVisualChild<DataGridCellsPresenter>(dataGridRow);
                    // Same for the cells presenter: a row without one gets a layout pass and a
                    // single retry.
                    if (dataGridCellsPresenter == null)
                    {
                        dataGridRow.UpdateLayout();
                       dataGridCellsPresenter = GetVisualChild<DataGridCellsPresenter>(dataGridRow);
                    }
                    if (dataGridCellsPresenter != null)
                    {
                        // Cells are walked in index order; the first matching cell that passes the
                        // rules below ends the search.
                        for (int i = 0; i <= dataGridCellsPresenter.Items.Count; i++)
                        {
                            DataGridCell dataGridCell = (DataGridCell)dataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(i);

                            if (dataGridCell != null)
                            {
                                ContentPresenter nPresenter = dataGridCell.Column.GetCellContent(dataGridRow) as ContentPresenter;
                                GsTextBlock objGsTextBlock = GetVisualChild<GsTextBlock>(nPresenter);

                                if (objGsTextBlock != null)
                                {
                                    // The Tag holds the column key that callers pass as
                                    // stringEmptyColumnName.
                                    string strTempTag = objGsTextBlock.Tag.ToString();
                              
                                    if (strTempTag == stringEmptyColumnName)
                                    {
                                        // A page rule sets this flag when it judges the field
                                        // required itself; the flag then bypasses the generic
                                        // Protected/Optional exemption at the end.
                                        bool blnSkipFieldTypeCheck = false;

                                        // CHANGED FOR RECEIPT.

                                        if (objPageCurrent.Tag.ToString().StartsWith("FWM0701"))
                                        {
                                            // On pages whose Tag starts with FWM0701 this rule
                                            // covers every column: protected fields and cells
                                            // painted with objBrushReadOnly are exempt, and
                                            // anything else is reported, Optional fields included.
                                            // The brush comparison is by reference, so only that
                                            // exact brush instance counts as read-only.
                                            if (objGsTextBlock.GsFieldType == GsTextBlock._FieldType.Protected)
                                            {
                                                continue;
                                            }
                                            else if (objGsTextBlock.Background == objBrushReadOnly)
                                            {
                                                continue;
                                            }

                                            blnSkipFieldTypeCheck = true;
                                        }
                                       
                                           // CHANGED FOR BPO.

                                        else if (objPageCurrent.Tag.ToString().StartsWith("FWM0602") && stringEmptyColumnName == "COA")
                                        {
                                            // On FWM0602 pages the COA column is never reported.
                                            continue;
                                        }

                                        // CHANGED FOR SO.

                                        else if (objPageCurrent.Tag.ToString().StartsWith("FSL0201") || objPageCurrent.Tag.ToString().StartsWith("FSL0208"))
                                        {
                                           // On FSL0201 and FSL0208 pages only BILLING_METHOD gets
                                           // a page rule, with the same protected/read-only
                                           // exemption as FWM0701; other columns fall through to
                                           // the generic check.
                                           if (objGsTextBlock.Tag.ToString() == "BILLING_METHOD")
                                           {
                                                if (objGsTextBlock.GsFieldType == GsTextBlock._FieldType.Protected)
                                                {
                                                    continue;
                                                }
                                                else if (objGsTextBlock.Background == objBrushReadOnly)
                                                {
                                                    continue;
                                                }

                                                blnSkipFieldTypeCheck = true;
                                           }
                                           
                                        }

                                        // CHANGED FOR TRANSFER.

                                        if (objPageCurrent.Tag.ToString().StartsWith("FSL0201") || objPageCurrent.Tag.ToString().StartsWith("FSL0208"))
                                        {
                                            if (objGsTextBlock.Tag.ToString() == "FREQUENCY")
                                            {
                                               // FREQUENCY on the same pages is exempt when it is
                                               // Optional or painted with objBrushOptional. A
                                               // Protected FREQUENCY with a normal background sets
                                               // the flag, so the generic check is bypassed and the
                                               // column is reported.
                                               if (objGsTextBlock.GsFieldType == GsTextBlock._FieldType.Optional)
                                                {
                                                    continue;
                                                }
                                                else if (objGsTextBlock.Background == objBrushOptional)
                                                {
                                                    continue;
                                                }

                                                blnSkipFieldTypeCheck = true;
                                           }
                                           
                                        }

                                        // CHANGED FOR SAP.

                                        else if (objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126"))
                                        {
                                            // This else binds to the FSL0201/FSL0208 test just
                                            // above it, so SELLING_PRICE is checked only on
                                            // FOP0101 and FOP0126 pages, with the
                                            // protected/read-only exemption.
                                            if (objGsTextBlock.Tag.ToString() == "SELLING_PRICE")
                                            {
                                                if (objGsTextBlock.GsFieldType == GsTextBlock._FieldType.Protected)
                                                {
                                                    continue;
                                                }
                                                else if (objGsTextBlock.Background == objBrushReadOnly)
                                                {
                                                    continue;
                                                }

                                                blnSkipFieldTypeCheck = true;
                                            }
                                           
                                        }

                                        // Generic rule for columns that no page rule claimed:
                                        // Protected and Optional fields are exempt. Example: an
                                        // Optional LOT column is skipped on a page without a rule,
                                        // yet reported on an FWM0701 page.
                                        if (!blnSkipFieldTypeCheck && (objGsTextBlock.GsFieldType == GsTextBlock._FieldType.Protected || objGsTextBlock.GsFieldType == GsTextBlock._FieldType.Optional))
                                        {
                                            continue;
                                        }

                                        // Scrolling first puts the cell on screen before it takes
                                        // focus; the message names the field by its column header
                                        // text.
                                        objDataGrid.ScrollIntoView(objDataGrid.SelectedItem);
                                        CommonFunctions.ShowSystemMessage("SYS_MSG_00065", dataGridCell.Column.Header.ToString(), " should not be NULL.", true);
                                        dataGridCell.Focus();                                        
                                        return false;
                                    }                                    
                                }
                                else if (objFrameworkElementFocus != null && objFrameworkElementFocus.Tag != null && objFrameworkElementFocus.Tag.ToString() == stringEmptyColumnName)
                                {
                                    // A cell with no GsTextBlock is matched through the remembered
                                    // focus element instead. If that element's Tag equals the
                                    // column key, the cell is reported without any field type
                                    // exemption.
                                    objDataGrid.ScrollIntoView(objDataGrid.SelectedItem);
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_00065", dataGridCell.Column.Header.ToString(), " should not be NULL.", true);
                                    dataGridCell.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }

                // Reached when nothing was reported, which includes the case where no selected row
                // container could be found.
                return true;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                // A failure gives callers the same false as a reported empty cell.
                return false;
            }
        }

        /// <summary>
        /// Same search as FindEmptyCell but without page-specific rules: a matching text block is
        /// reported only when its field type is neither Protected nor Optional. The fallback
        /// message names the field through the remembered focus control.
        /// </summary>
        public static bool FindEmptyCellR1V23(DataGrid objDataGrid, string stringEmptyColumnName)
        {
            try
            {
                DataGridRow dataGridRow = objDataGrid.ItemContainerGenerator.ContainerFromItem(objDataGrid.SelectedItem) as DataGridRow;

                if (dataGridRow == null)
                {
                    objDataGrid.UpdateLayout();
                    dataGridRow = objDataGrid.ItemContainerGenerator.ContainerFromItem(objDataGrid.SelectedItem) as DataGridRow;
                }

                if (dataGridRow != null && dataGridRow != CollectionView.NewItemPlaceholder)
                {
                    DataGridCellsPresenter dataGridCellsPresenter = GetVisualChild<DataGridCellsPresenter>(dataGridRow);

                    if (dataGridCellsPresenter == null)
                    {
                        dataGridRow.UpdateLayout();
                        dataGridCellsPresenter = GetVisualChild<DataGridCellsPresenter>(dataGridRow);
                    }

                    if (dataGridCellsPresenter != null)
                    {
                        for (int i = 0; i <= dataGridCellsPresenter.Items.Count; i++)
                        {
                            DataGridCell dataGridCell = (DataGridCell)dataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(i);

                            if (dataGridCell != null)
                            {
                                ContentPresenter nPresenter = dataGridCell.Column.GetCellContent(dataGridRow) as ContentPresenter;
                                GsTextBlock objGsTextBlock = GetVisualChild<GsTextBlock>(nPresenter);

                                if (objGsTextBlock != null)
                                {
                                    string strTempTag = objGsTextBlock.Tag.ToString();

                                    // Example: a column tagged QTY with GsFieldType Optional is
                                    // skipped here on every page, while FindEmptyCell reports it
                                    // on an FWM0701 page.
                                    if (strTempTag == stringEmptyColumnName && objGsTextBlock.GsFieldType != GsTextBlock._FieldType.Protected &&  objGsTextBlock.GsFieldType != GsTextBlock._FieldType.Optional)
                                    {
                                        objDataGrid.ScrollIntoView(objDataGrid.SelectedItem);
                                        CommonFunctions.ShowSystemMessage("SYS_MSG_00065", dataGridCell.Column.Header.ToString(), " should not be NULL.", true);
                                        dataGridCell.Focus();
                                        return false;
                                    }
                                }
                                else if (objFrameworkElementFocus != null && objFrameworkElementFocus.Tag != null && objFrameworkElementFocus.Tag.ToString() == stringEmptyColumnName)
                                {
                                    objDataGrid.ScrollIntoView(objDataGrid.SelectedItem);
                                    // The field name comes from GsFieldName of a GsTextBox or
                                    // GsDateTimePicker focus element; any other control type gives
                                    // an empty name, so only the suffix text is shown.
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_00065", (objFrameworkElementFocus is GsTextBox) ? (objFrameworkElementFocus as GsTextBox).GsFieldName.ToString() : (objFrameworkElementFocus is GsDateTimePicker) ? (objFrameworkElementFocus as GsDateTimePicker).GsFieldName.ToString() : "", " should not be NULL.", true);
                                    dataGridCell.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return false;
            }
        }

       /// <summary>
       /// Focuses the first cell of the selected row in objDataGridCurrent whose GsTextBlock has
       /// field type Output. Unlike FindEmptyCell there is no layout retry, so a selected row
       /// without a generated container is left alone, and a null objDataGridCurrent ends in the
       /// catch.
       /// </summary>
       public static void DataGridControlFocus()
        {
            try
            {
                DataGridRow dataGridRow = objDataGridCurrent.ItemContainerGenerator.ContainerFromItem(objDataGridCurrent.SelectedItem) as DataGridRow;

                if (dataGridRow != null && dataGridRow != CollectionView.NewItemPlaceholder)
                {
                    DataGridCellsPresenter dataGridCellsPresenter = GetVisualChild<DataGridCellsPresenter>(dataGridRow);

                    if (dataGridCellsPresenter != null)
                    {
                        for (int i = 0; i <= dataGridCellsPresenter.Items.Count; i++)
                        {
                            DataGridCell dataGridCell = (DataGridCell)dataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(i);

                            if (dataGridCell != null)
                            {
                                ContentPresenter nPresenter = dataGridCell.Column.GetCellContent(dataGridRow) as ContentPresenter;

                                GsTextBlock objGsTextBlock = GetVisualChild<GsTextBlock>(nPresenter);

                                // Cells without a GsTextBlock, or with a non-Output one, are
                                // passed over; break stops at the first hit, so only one cell gets
                                // focus.
                                if (objGsTextBlock != null && objGsTextBlock.GsFieldType == GsTextBlock._FieldType.Output)
                                {
                                    dataGridCell.Focus();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Returns focus to a cell of the selected row in objDataGridCurrent. When
        /// objFrameworkElementFocus has a Tag, the first cell whose text block, check box or text
        /// box carries the same Tag wins. Without one, the first Output text block or the first
        /// text box of any field type wins, and check boxes are passed over.
        /// </summary>
        public static void DataGridControlRetriveFocus()
        {
            DataGridRow dataGridRow = null;

            try
            {
                // Both the grid and its selection are checked first, so with no grid or no
                // selected item the method does nothing.
                if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null)
                {
                    dataGridRow = objDataGridCurrent.ItemContainerGenerator.ContainerFromItem(objDataGridCurrent.SelectedItem) as DataGridRow;
                }
            
                if (dataGridRow != null && dataGridRow != CollectionView.NewItemPlaceholder)
                {
                    DataGridCellsPresenter dataGridCellsPresenter = GetVisualChild<DataGridCellsPresenter>(dataGridRow);

                    if (dataGridCellsPresenter != null)
                    {
                        for (int i = 0; i <= dataGridCellsPresenter.Items.Count; i++)
                        {
                            DataGridCell dataGridCell = (DataGridCell)dataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(i);

                            if (dataGridCell != null)
                            {
                                ContentPresenter nPresenter = dataGridCell.Column.GetCellContent(dataGridRow) as ContentPresenter;

                                GsTextBlock objGsTextBlock = GetVisualChild<GsTextBlock>(nPresenter);

                                // Probes run in a fixed order, GsTextBlock, then GsCheckBox, then
                                // GsTextBox, and continue ends the cell once a text block or check
                                // box is found, so such a cell is never tested for the later
                                // kinds.
                                if (objGsTextBlock != null)
                                {
                                    if (objFrameworkElementFocus != null && objFrameworkElementFocus.Tag != null)
                                    {
                                        // Example: a remembered focus element tagged QTY sends
                                        // focus to the cell whose text block Tag is QTY.
                                        if (objGsTextBlock.Tag.ToString() == objFrameworkElementFocus.Tag.ToString())
                                        {
                                            dataGridCell.Focus();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if (objGsTextBlock.GsFieldType == GsTextBlock._FieldType.Output)
                                        {
                                            dataGridCell.Focus();
                                            break;
                                        }
                                    }

                                    continue;
                                }

                                GsCheckBox objGsCheckBox = GetVisualChild<GsCheckBox>(nPresenter);

                                if (objGsCheckBox != null)
                                {
                                    // Without a remembered Tag a check box cell is never chosen;
                                    // the loop moves on to the next cell.
                                    if (objFrameworkElementFocus != null && objFrameworkElementFocus.Tag != null)
                                    {
                                        if (objGsCheckBox.Tag.ToString() == objFrameworkElementFocus.Tag.ToString())
                                        {
                                            dataGridCell.Focus();
                                            break;
                                        }
                                    }

                                    continue;
                                }

                                GsTextBox objGsTextBox = GetVisualChild<GsTextBox>(nPresenter);

                                if (objGsTextBox != null)
                                {
                                    if (objFrameworkElementFocus != null && objFrameworkElementFocus.Tag != null)
                                    {
                                        if (objGsTextBox.Tag.ToString() == objFrameworkElementFocus.Tag.ToString())
                                        {
                                            dataGridCell.Focus();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Both branches focus the cell, so without a remembered
                                        // Tag the first cell holding a GsTextBox gets focus
                                        // whatever its field type.
                                        if (objGsTextBox.GsFieldType == GsTextBox._FieldType.Output)
                                        {
                                            dataGridCell.Focus();
                                            break;
                                        }
                                        else
                                        {
                                            dataGridCell.Focus();
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
	
        #endregion
	}
}
