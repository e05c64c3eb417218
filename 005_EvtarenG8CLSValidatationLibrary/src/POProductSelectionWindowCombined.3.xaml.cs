#pragma warning disable 1591

namespace Evtaren.G8CLS.ValidatationLibrary
{
    using Evtaren.G8CLS.ClientLibrary;
    using Evtaren.G8CLS.Proxy.Admin;
    using Evtaren.G8CLS.Proxy.Collaboration;
    using Evtaren.G8CLS.Proxy.ListOfValues;
    using Evtaren.G8CLS.Proxy.Operation;
    using Evtaren.G8CLS.Proxy.POS;
    using Evtaren.G8CLS.Proxy.Purchase;
    using Evtaren.G8CLS.Proxy.Reporting;
    using Evtaren.G8CLS.Proxy.Sales;
    using Evtaren.G8CLS.Proxy.Server;
    using Evtaren.G8CLS.Proxy.Validation;
    using Evtaren.G8CLS.Proxy.WMS;
    using Evtaren.UserControls;
    using System;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Markup;

    public partial class POProductSelectionWindowCombined : Window, IComponentConnector
    {
        /// <summary>
        /// This flag is static, so one value is shared by every open instance of this window and
        /// stays in place after a window closes. Setting it for one caller also sets it for the
        /// next window that opens, until something resets it.
        /// </summary>
        public static bool boolVersionMulSelect = false;

        /// <summary>
        /// The attributes hide this member from editor member lists and from debugger stepping. It
        /// is reached only through the IComponentConnector interface, never by name on the window.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            // Each id stands for one named element in the window's markup, in markup order. Each
            // cast throws InvalidCastException if the element at that id is of a different type,
            // so changing an element's type in the markup also means changing its cast here.
            switch (connectionId)
            {
                // The window passes itself as the target for id 1, so this field refers to this
                // same instance. Loaded, KeyUp and Closing are attached to the window as a whole,
                // not to any child control.
                case 1:
                    this.wndPOProductSelectionWindowCombined = (POProductSelectionWindowCombined)target;
                    this.wndPOProductSelectionWindowCombined.Loaded += new RoutedEventHandler(this.Window_Loaded);
                    this.wndPOProductSelectionWindowCombined.KeyUp += new KeyEventHandler(this.Window_KeyUp);
                    this.wndPOProductSelectionWindowCombined.Closing += new CancelEventHandler(this.Window_Closing);
                    return;

                case 2:
                    this.LayoutRoot = (Grid)target;
                    return;

                case 3:
                    this.gridDatas = (Grid)target;
                    return;

                case 4:
                    this.tabLevel6 = (TabControl)target;
                    return;

                case 5:
                    this.tabitemLevel61 = (GsTabItem)target;
                    return;

                case 6:
                    this.grdReplenishRequest = (Grid)target;
                    return;

                case 7:
                    this.grdLabels1 = (Grid)target;
                    return;

                case 8:
                    this.lblProduct = (GsLabel)target;
                    return;

                case 9:
                    this.lblProductName = (GsLabel)target;
                    return;

                case 10:
                    this.L1_BEPDTT_ID = (GsLabel)target;
                    return;

                case 11:
                    this.lblBrand = (GsLabel)target;
                    return;

                case 12:
                    this.lblProductSubCategory = (GsLabel)target;
                    return;

                case 13:
                    this.lblProductSubSubCategory = (GsLabel)target;
                    return;

                case 14:
                    this.lblSpecies = (GsLabel)target;
                    return;

                case 15:
                    this.lblSize = (GsLabel)target;
                    return;

                case 16:
                    this.lblSpecifications = (GsLabel)target;
                    return;

                case 17:
                    this.lblCOO = (GsLabel)target;
                    return;

                case 18:
                    this.lblContainerNo = (GsLabel)target;
                    return;

                case 19:
                    this.lblJobNo = (GsLabel)target;
                    return;

                case 20:
                    this.lblHQOutletID = (GsLabel)target;
                    return;

                case 21:
                    this.lblPONo = (GsLabel)target;
                    return;

                case 22:
                    this.lblStockCode = (GsLabel)target;
                    return;

                case 23:
                    this.lblModelNo = (GsLabel)target;
                    return;

                case 24:
                    this.L1_BMP = (GsLabel)target;
                    return;

                // Each attribute filter box gets the same three handlers, so those handlers must
                // use the sender to tell the boxes apart. Adding another filter box means
                // following this same pattern, or it will not respond to focus, double-click or
                // keys like its neighbours.
                case 25:
                    this.txtSpecies = (GsTextBox)target;
                    this.txtSpecies.GotFocus += new RoutedEventHandler(this.TextBox_GotFocus);
                    this.txtSpecies.MouseDoubleClick += new MouseButtonEventHandler(this.TextBox_MouseDoubleClick);
                    this.txtSpecies.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    return;

                case 26:
                    this.txtSize = (GsTextBox)target;
                    this.txtSize.GotFocus += new RoutedEventHandler(this.TextBox_GotFocus);
                    this.txtSize.MouseDoubleClick += new MouseButtonEventHandler(this.TextBox_MouseDoubleClick);
                    this.txtSize.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    return;

                case 27:
                    this.txtSpecifications = (GsTextBox)target;
                    this.txtSpecifications.GotFocus += new RoutedEventHandler(this.TextBox_GotFocus);
                    this.txtSpecifications.MouseDoubleClick += new MouseButtonEventHandler(this.TextBox_MouseDoubleClick);
                    this.txtSpecifications.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    return;

                case 28:
                    this.txtCOO = (GsTextBox)target;
                    this.txtCOO.GotFocus += new RoutedEventHandler(this.TextBox_GotFocus);
                    this.txtCOO.MouseDoubleClick += new MouseButtonEventHandler(this.TextBox_MouseDoubleClick);
                    this.txtCOO.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    return;

                case 29:
                    this.txtContainerNo = (GsTextBox)target;
                    this.txtContainerNo.GotFocus += new RoutedEventHandler(this.TextBox_GotFocus);
                    this.txtContainerNo.MouseDoubleClick += new MouseButtonEventHandler(this.TextBox_MouseDoubleClick);
                    this.txtContainerNo.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    return;

                case 30:
                    this.txtJobNo = (GsTextBox)target;
                    this.txtJobNo.GotFocus += new RoutedEventHandler(this.TextBox_GotFocus);
                    this.txtJobNo.MouseDoubleClick += new MouseButtonEventHandler(this.TextBox_MouseDoubleClick);
                    this.txtJobNo.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    return;

                case 31:
                    this.txtProductID = (GsTextBox)target;
                    this.txtProductID.GotFocus += new RoutedEventHandler(this.TextBox_GotFocus);
                    this.txtProductID.MouseDoubleClick += new MouseButtonEventHandler(this.TextBox_MouseDoubleClick);
                    this.txtProductID.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    return;

                // The product name box has no double-click handler but does check focus loss.
                // Double-clicking it does nothing, unlike most of its neighbours.
                case 32:
                    this.txtProductName = (GsTextBox)target;
                    this.txtProductName.GotFocus += new RoutedEventHandler(this.TextBox_GotFocus);
                    this.txtProductName.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    this.txtProductName.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(this.TextBox_PreviewLostKeyboardFocus);
                    return;

                // Of the attribute boxes, only this one and the product name box check focus loss
                // before it is lost. Any check made there runs before keyboard focus moves to the
                // next control.
                case 33:
                    this.txtProductType = (GsTextBox)target;
                    this.txtProductType.MouseDoubleClick += new MouseButtonEventHandler(this.TextBox_MouseDoubleClick);
                    this.txtProductType.GotFocus += new RoutedEventHandler(this.TextBox_GotFocus);
                    this.txtProductType.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    this.txtProductType.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(this.TextBox_PreviewLostKeyboardFocus);
                    return;

                case 34:
                    this.txtBrand = (GsTextBox)target;
                    this.txtBrand.GotFocus += new RoutedEventHandler(this.TextBox_GotFocus);
                    this.txtBrand.MouseDoubleClick += new MouseButtonEventHandler(this.TextBox_MouseDoubleClick);
                    this.txtBrand.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    return;

                case 35:
                    this.txtPrdSubCategory = (GsTextBox)target;
                    this.txtPrdSubCategory.MouseDoubleClick += new MouseButtonEventHandler(this.TextBox_MouseDoubleClick);
                    this.txtPrdSubCategory.GotFocus += new RoutedEventHandler(this.TextBox_GotFocus);
                    this.txtPrdSubCategory.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    return;

                case 36:
                    this.txtProductSubSubCat = (GsTextBox)target;
                    this.txtProductSubSubCat.MouseDoubleClick += new MouseButtonEventHandler(this.TextBox_MouseDoubleClick);
                    this.txtProductSubSubCat.GotFocus += new RoutedEventHandler(this.TextBox_GotFocus);
                    this.txtProductSubSubCat.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    return;

                case 37:
                    this.txtHQOutletID = (GsTextBox)target;
                    this.txtHQOutletID.MouseDoubleClick += new MouseButtonEventHandler(this.TextBox_MouseDoubleClick);
                    this.txtHQOutletID.GotFocus += new RoutedEventHandler(this.TextBox_GotFocus);
                    this.txtHQOutletID.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    return;

                case 38:
                    this.txtPONo = (GsTextBox)target;
                    this.txtPONo.MouseDoubleClick += new MouseButtonEventHandler(this.TextBox_MouseDoubleClick);
                    this.txtPONo.GotFocus += new RoutedEventHandler(this.TextBox_GotFocus);
                    this.txtPONo.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    return;

                case 39:
                    this.txtStockCode = (GsTextBox)target;
                    this.txtStockCode.MouseDoubleClick += new MouseButtonEventHandler(this.TextBox_MouseDoubleClick);
                    this.txtStockCode.GotFocus += new RoutedEventHandler(this.TextBox_GotFocus);
                    this.txtStockCode.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    return;

                // The model number box and the box at id 41 have no double-click handler. Only
                // focus and key handling apply to them.
                case 40:
                    this.txtModelNo = (GsTextBox)target;
                    this.txtModelNo.GotFocus += new RoutedEventHandler(this.TextBox_GotFocus);
                    this.txtModelNo.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    return;

                case 41:
                    this.txtProduct = (GsTextBox)target;
                    this.txtProduct.GotFocus += new RoutedEventHandler(this.TextBox_GotFocus);
                    this.txtProduct.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    return;

                // ScrollChanged is a routed event raised by the ScrollViewer inside the grid. It
                // is not a CLR event on DataGrid, so it can only be caught by adding a handler
                // here. Both grids use the same scroll handler, which must use the sender to tell
                // which grid scrolled.
                case 42:
                    this.datagridSelected = (DataGrid)target;
                    this.datagridSelected.AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler(this.Datagrid_ScrollChanged));
                    this.datagridSelected.GotFocus += new RoutedEventHandler(this.DataGrid_GotFocus);
                    this.datagridSelected.BeginningEdit += new EventHandler<DataGridBeginningEditEventArgs>(this.DataGrid_BeginningEdit);
                    this.datagridSelected.CellEditEnding += new EventHandler<DataGridCellEditEndingEventArgs>(this.DataGrid_CellEditEnding);
                    // Sorting is handled on both grids. If the handler cancels the default sort,
                    // the order the user sees comes only from what the handler does.
                    this.datagridSelected.Sorting += new DataGridSortingEventHandler(this.DataGrid_Sorting);
                    this.datagridSelected.PreviewMouseDown += new MouseButtonEventHandler(this.DataGrid_PreviewMouseDown);
                    this.datagridSelected.PreviewKeyDown += new KeyEventHandler(this.DataGrid_PreviewKeyDown);
                    this.datagridSelected.KeyUp += new KeyEventHandler(this.DataGrid_KeyUp);
                    return;

                case 43:
                    this.scrollviewweTotal = (ScrollViewer)target;
                    return;

                case 44:
                    this.gridGroupValue = (Grid)target;
                    return;

                case 45:
                    this.lblRecord = (GsLabel)target;
                    return;

                case 46:
                    this.lblRecords = (GsLabel)target;
                    return;

                // The results grid gets the same edit, mouse, focus and key handlers as the
                // chosen-items grid. It also gets KeyDown and SelectionChanged, which the
                // chosen-items grid lacks, so a change to a shared handler affects both grids.
                case 47:
                    this.datagridSelection = (DataGrid)target;
                    this.datagridSelection.AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler(this.Datagrid_ScrollChanged));
                    this.datagridSelection.Sorting += new DataGridSortingEventHandler(this.DataGrid_Sorting);
                    this.datagridSelection.KeyDown += new KeyEventHandler(this.DataGrid_KeyDown);
                    this.datagridSelection.KeyUp += new KeyEventHandler(this.DataGrid_KeyUp);
                    // This handler runs on every change of row selection in the results grid,
                    // including changes made in code. Keep it light so that paging and refilling
                    // the grid stay fast.
                    this.datagridSelection.SelectionChanged += new SelectionChangedEventHandler(this.DataGrid_SelectionChanged);
                    this.datagridSelection.PreviewKeyDown += new KeyEventHandler(this.DataGrid_PreviewKeyDown);
                    this.datagridSelection.PreviewMouseDown += new MouseButtonEventHandler(this.DataGrid_PreviewMouseDown);
                    this.datagridSelection.GotFocus += new RoutedEventHandler(this.DataGrid_GotFocus);
                    this.datagridSelection.CellEditEnding += new EventHandler<DataGridCellEditEndingEventArgs>(this.DataGrid_CellEditEnding);
                    this.datagridSelection.BeginningEdit += new EventHandler<DataGridBeginningEditEventArgs>(this.DataGrid_BeginningEdit);
                    return;

                case 48:
                    this.borderContainer = (Border)target;
                    return;

                case 49:
                    this.grdContainer = (Grid)target;
                    return;

                case 50:
                    this.stackpanelLeft = (StackPanel)target;
                    return;

                case 51:
                    this.stackpanelLeftInput = (StackPanel)target;
                    return;

                case 52:
                    this.stackpanelRight = (StackPanel)target;
                    return;

                case 53:
                    this.stackpanelRightInput = (StackPanel)target;
                    return;

                case 54:
                    this.grdNewStyle = (Grid)target;
                    return;

                case 55:
                    this.stackpanelAndOr = (StackPanel)target;
                    return;

                // The left filter row (ids 55 to 64) and the right row (ids 66 to 75) use the same
                // combo and value handlers. Each handler has to use the sender to find which row's
                // column, condition and value belong together.
                case 56:
                    this.stackpanelColumnName = (StackPanel)target;
                    return;

                case 57:
                    this.cmbbxColumnName = (ComboBox)target;
                    this.cmbbxColumnName.DropDownClosed += new EventHandler(this.Combobox_DropDownClosed);
                    this.cmbbxColumnName.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    // Both DropDownClosed and SelectionChanged are attached. Picking an item with
                    // the mouse can raise both, so the two handlers should not each repeat the
                    // same work.
                    this.cmbbxColumnName.SelectionChanged += new SelectionChangedEventHandler(this.CmbbxColumnName_SelectionChanged);
                    return;

                case 58:
                    this.stackpanelCondition = (StackPanel)target;
                    return;

                case 59:
                    this.cmbbxCondition = (ComboBox)target;
                    this.cmbbxCondition.DropDownClosed += new EventHandler(this.Combobox_DropDownClosed);
                    this.cmbbxCondition.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    this.cmbbxCondition.SelectionChanged += new SelectionChangedEventHandler(this.CmbbxCondition_SelectionChanged);
                    return;

                case 60:
                    this.stackpanelValue = (StackPanel)target;
                    return;

                // The value boxes use their own focus handlers rather than the shared text box
                // ones. This keeps free-condition input apart from the attribute boxes above.
                case 61:
                    this.txtValue = (GsTextBox)target;
                    this.txtValue.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    this.txtValue.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(this.TxtValue_PreviewLostKeyboardFocus);
                    this.txtValue.GotFocus += new RoutedEventHandler(this.TxtValue_GotFocus);
                    return;

                case 62:
                    this.lblColumname = (GsLabel)target;
                    return;

                case 63:
                    this.lblValue = (GsLabel)target;
                    return;

                case 64:
                    this.lblCondition = (GsLabel)target;
                    return;

                case 65:
                    this.grdNewStyleRight = (Grid)target;
                    return;

                case 66:
                    this.stackpanelAndOr1 = (StackPanel)target;
                    return;

                case 67:
                    this.stackpanelColumnName1 = (StackPanel)target;
                    return;

                case 68:
                    this.cmbbxColumnName1 = (ComboBox)target;
                    this.cmbbxColumnName1.DropDownClosed += new EventHandler(this.Combobox_DropDownClosed);
                    this.cmbbxColumnName1.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    this.cmbbxColumnName1.SelectionChanged += new SelectionChangedEventHandler(this.CmbbxColumnName_SelectionChanged);
                    return;

                case 69:
                    this.stackpanelCondition1 = (StackPanel)target;
                    return;

                case 70:
                    this.cmbbxCondition1 = (ComboBox)target;
                    this.cmbbxCondition1.DropDownClosed += new EventHandler(this.Combobox_DropDownClosed);
                    this.cmbbxCondition1.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    this.cmbbxCondition1.SelectionChanged += new SelectionChangedEventHandler(this.CmbbxCondition_SelectionChanged);
                    return;

                case 71:
                    this.stackpanelValue1 = (StackPanel)target;
                    return;

                case 72:
                    this.txtValue1 = (GsTextBox)target;
                    this.txtValue1.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    this.txtValue1.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(this.TxtValue_PreviewLostKeyboardFocus);
                    this.txtValue1.GotFocus += new RoutedEventHandler(this.TxtValue_GotFocus);
                    return;

                case 73:
                    this.lblColumname1 = (GsLabel)target;
                    return;

                case 74:
                    this.lblValue1 = (GsLabel)target;
                    return;

                case 75:
                    this.lblCondition1 = (GsLabel)target;
                    return;

                case 76:
                    this.grdSearch = (Grid)target;
                    return;

                case 77:
                    this.btnSearch = (GsButton)target;
                    this.btnSearch.Click += new RoutedEventHandler(this.BtnSearch_Click);
                    return;

                case 78:
                    this.lblSearch = (GsLabel)target;
                    return;

                case 79:
                    this.grdAdd = (Grid)target;
                    return;

                case 80:
                    this.btnAdd = (GsButton)target;
                    this.btnAdd.Click += new RoutedEventHandler(this.BtnAdd_Click);
                    return;

                case 81:
                    this.lblAdd = (GsLabel)target;
                    return;

                case 82:
                    this.grdDelete = (Grid)target;
                    return;

                case 83:
                    this.btnDelete = (GsButton)target;
                    this.btnDelete.Click += new RoutedEventHandler(this.BtnDelete_Click);
                    return;

                case 84:
                    this.lblDelete = (GsLabel)target;
                    return;

                case 85:
                    this.grdClear = (Grid)target;
                    return;

                case 86:
                    this.btnClear = (GsButton)target;
                    this.btnClear.Click += new RoutedEventHandler(this.BtnClear_Click);
                    return;

                case 87:
                    this.lblClear = (GsLabel)target;
                    return;

                case 88:
                    this.rectColorindication = (System.Windows.Shapes.Rectangle)target;
                    return;

                case 89:
                    this.txtblkColorindicationMessage = (TextBlock)target;
                    return;

                case 90:
                    this.stkpanelNavigation = (StackPanel)target;
                    return;

                // The page number box is a plain TextBox, not a GsTextBox like the filter fields.
                // Its key handler is the only place where a typed page number is read and acted
                // on.
                case 91:
                    this.btnFirst = (GsButton)target;
                    this.btnFirst.Click += new RoutedEventHandler(this.BtnFirst_Click);
                    return;

                case 92:
                    this.btnPrevious = (GsButton)target;
                    this.btnPrevious.Click += new RoutedEventHandler(this.BtnPrevious_Click);
                    return;

                case 93:
                    this.txtPageNo = (TextBox)target;
                    this.txtPageNo.KeyDown += new KeyEventHandler(this.TxtPageNo_KeyDown);
                    return;

                case 94:
                    this.btnNext = (GsButton)target;
                    this.btnNext.Click += new RoutedEventHandler(this.BtnNext_Click);
                    return;

                case 95:
                    this.btnLast = (GsButton)target;
                    this.btnLast.Click += new RoutedEventHandler(this.BtnLast_Click);
                    return;

                // The check box and the button at id 97 both raise the same click handler. The
                // handler cannot assume its sender is a button, and a check box click has already
                // toggled its checked state before the handler runs.
                case 96:
                    this.chkbxSelectedItems = (CheckBox)target;
                    this.chkbxSelectedItems.Click += new RoutedEventHandler(this.BtnSelectedItems_Click);
                    return;

                case 97:
                    this.btnSelectedItems = (GsButton)target;
                    this.btnSelectedItems.Click += new RoutedEventHandler(this.BtnSelectedItems_Click);
                    return;

                case 98:
                    this.btnCloseSelectedItems = (GsButton)target;
                    this.btnCloseSelectedItems.Click += new RoutedEventHandler(this.BtnCloseSelectedItems_Click);
                    return;

                case 99:
                    this.btnSelectAll = (GsButton)target;
                    this.btnSelectAll.Click += new RoutedEventHandler(this.BtnSelectAll_Click);
                    return;

                case 100:
                    this.btnDeselectAll = (GsButton)target;
                    this.btnDeselectAll.Click += new RoutedEventHandler(this.BtnDeselectAll_Click);
                    return;

                case 101:
                    this.btnOk = (GsButton)target;
                    this.btnOk.Click += new RoutedEventHandler(this.BtnOk_Click);
                    return;

                // The cancel button is only stored here and gets no click handler. Whatever
                // happens when it is pressed must come from the markup or from code elsewhere.
                case 102:
                    this.btnCancel = (GsButton)target;
                    return;
            }
            // Every listed case returns early, so execution reaches this line only for a
            // connection id with no matching case. The content-loaded flag is therefore set only
            // on that path, never while the ids 1 to 102 are being wired.
            this._contentLoaded = true;
        }

        /// <summary>
        /// This delegate takes no arguments and returns nothing. Any row data passed back to a
        /// caller must travel through shared state, not through the call itself.
        /// </summary>
        public delegate void PassDataRow();
    }
}

#pragma warning restore 1591
