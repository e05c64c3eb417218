/*
 * Connects a product selection window's event handlers to its controls in one place. WireEvents
 * covers the window's lifecycle events, a set of search text boxes, two data grids, two rows of
 * column/condition/value filter inputs, the action buttons and the paging controls. Many controls
 * share one handler, so those handlers must tell controls apart by sender. Each subscription uses
 * +=, so WireEvents should run only once per window instance.
 */
using System.Windows;
using System.Windows.Controls;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    #region Partial Class
    public partial class POProductSelectionWindow : Window
    {
        /// <summary>
        /// Static, so one value is shared by every instance of this window, and setting it from any
        /// instance changes it for all of them.
        /// </summary>
        public static bool boolVersionMulSelect = false;
        /// <summary>
        /// Declares a parameterless, void delegate type only; nothing in this method creates or
        /// invokes an instance of it.
        /// </summary>
        public delegate void PassDataRow();

        #region Event Wiring

        /// <summary>
        /// Every += adds another subscription without removing earlier ones, so a second call would
        /// make each handler fire twice per event.
        /// </summary>
        private void WireEvents()
        {
            // Window-level events: Loaded fires once the window is laid out, and Closing fires
            // before it closes.
            Loaded += Window_Loaded;
            KeyUp += Window_KeyUp;
            Closing += Window_Closing;

            // Each search text box is routed into the same three handlers, so TextBox_GotFocus,
            // TextBox_MouseDoubleClick and Common_KeyDown all rely on the sender to know which
            // field raised the event.
            txtSpecies.GotFocus += TextBox_GotFocus;
            txtSpecies.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtSpecies.KeyDown += Common_KeyDown;

            txtSize.GotFocus += TextBox_GotFocus;
            txtSize.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtSize.KeyDown += Common_KeyDown;

            txtSpecifications.GotFocus += TextBox_GotFocus;
            txtSpecifications.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtSpecifications.KeyDown += Common_KeyDown;

            txtCOO.GotFocus += TextBox_GotFocus;
            txtCOO.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtCOO.KeyDown += Common_KeyDown;

            txtContainerNo.GotFocus += TextBox_GotFocus;
            txtContainerNo.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtContainerNo.KeyDown += Common_KeyDown;

            txtJobNo.GotFocus += TextBox_GotFocus;
            txtJobNo.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtJobNo.KeyDown += Common_KeyDown;

            txtProductID.GotFocus += TextBox_GotFocus;
            txtProductID.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtProductID.KeyDown += Common_KeyDown;

            // Unlike most fields, txtProductName has no double-click handler but does get
            // PreviewLostKeyboardFocus, which WPF raises before focus leaves, so the handler can
            // mark it handled to keep focus in the box.
            txtProductName.GotFocus += TextBox_GotFocus;
            txtProductName.KeyDown += Common_KeyDown;
            txtProductName.PreviewLostKeyboardFocus += TextBox_PreviewLostKeyboardFocus;

            txtProductType.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtProductType.GotFocus += TextBox_GotFocus;
            txtProductType.KeyDown += Common_KeyDown;
            txtProductType.PreviewLostKeyboardFocus += TextBox_PreviewLostKeyboardFocus;

            txtBrand.GotFocus += TextBox_GotFocus;
            txtBrand.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtBrand.KeyDown += Common_KeyDown;

            txtPrdSubCategory.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtPrdSubCategory.GotFocus += TextBox_GotFocus;
            txtPrdSubCategory.KeyDown += Common_KeyDown;

            txtProductSubSubCat.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtProductSubSubCat.GotFocus += TextBox_GotFocus;
            txtProductSubSubCat.KeyDown += Common_KeyDown;

            txtHQOutletID.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtHQOutletID.GotFocus += TextBox_GotFocus;
            txtHQOutletID.KeyDown += Common_KeyDown;

            txtPONo.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtPONo.GotFocus += TextBox_GotFocus;
            txtPONo.KeyDown += Common_KeyDown;

            txtStockCode.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtStockCode.GotFocus += TextBox_GotFocus;
            txtStockCode.KeyDown += Common_KeyDown;

            // txtModelNo is wired for focus and keys only, so double-clicking it triggers no
            // handler.
            txtModelNo.GotFocus += TextBox_GotFocus;
            txtModelNo.KeyDown += Common_KeyDown;

            // Only datagridSelected gets editing and preview mouse/key handlers; the preview
            // events reach the handler before the grid's own processing.
            datagridSelected.GotFocus += DataGrid_GotFocus;
            datagridSelected.BeginningEdit += DataGrid_BeginningEdit;
            datagridSelected.CellEditEnding += DataGrid_CellEditEnding;
            datagridSelected.Sorting += DataGrid_Sorting;
            datagridSelected.PreviewMouseDown += DataGrid_PreviewMouseDown;
            datagridSelected.PreviewKeyDown += DataGrid_PreviewKeyDown;
            datagridSelected.KeyUp += DataGrid_KeyUp;

            // DataGrid exposes no CLR ScrollChanged event, so the handler is attached to the
            // routed event that bubbles up from the grid's inner ScrollViewer.
            datagridSelection.AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler(Datagrid_ScrollChanged));
            // Both grids share DataGrid_Sorting and DataGrid_KeyUp, so those handlers serve either
            // grid.
            datagridSelection.Sorting += DataGrid_Sorting;
            datagridSelection.KeyDown += DataGrid_KeyDown;
            datagridSelection.KeyUp += DataGrid_KeyUp;

            // The first filter row (no suffix) and the second row (suffix 1) are wired to the same
            // combo box and value handlers.
            cmbbxColumnName.DropDownClosed += Combobox_DropDownClosed;
            cmbbxColumnName.KeyDown += Common_KeyDown;
            cmbbxColumnName.SelectionChanged += CmbbxColumnName_SelectionChanged;

            cmbbxCondition.DropDownClosed += Combobox_DropDownClosed;
            cmbbxCondition.KeyDown += Common_KeyDown;
            cmbbxCondition.SelectionChanged += CmbbxCondition_SelectionChanged;

            txtValue.KeyDown += Common_KeyDown;
            txtValue.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
            txtValue.GotFocus += TxtValue_GotFocus;

            cmbbxColumnName1.DropDownClosed += Combobox_DropDownClosed;
            cmbbxColumnName1.KeyDown += Common_KeyDown;
            cmbbxColumnName1.SelectionChanged += CmbbxColumnName_SelectionChanged;

            cmbbxCondition1.DropDownClosed += Combobox_DropDownClosed;
            cmbbxCondition1.KeyDown += Common_KeyDown;
            cmbbxCondition1.SelectionChanged += CmbbxCondition_SelectionChanged;

            txtValue1.KeyDown += Common_KeyDown;
            txtValue1.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
            txtValue1.GotFocus += TxtValue_GotFocus;

            btnSelectAll.Click += BtnSelectAll_Click;
            btnDeselectAll.Click += BtnDeselectAll_Click;
            btnOk.Click += BtnOk_Click;
            btnSearch.Click += BtnSearch_Click;
            btnAdd.Click += BtnAdd_Click;
            btnDelete.Click += BtnDelete_Click;
            btnClear.Click += BtnClear_Click;

            // Paging controls; txtPageNo reacts to key presses rather than a button click.
            btnFirst.Click += BtnFirst_Click;
            btnPrevious.Click += BtnPrevious_Click;
            txtPageNo.KeyDown += TxtPageNo_KeyDown;
            btnNext.Click += BtnNext_Click;
            btnLast.Click += BtnLast_Click;

            // CheckBox derives from ButtonBase, so Click fires when the user toggles it; the
            // handler receives that click.
            chkbxSelectedItems.Click += BtnSelectedItems_Click;
        }

        #endregion
    }
    #endregion
}
