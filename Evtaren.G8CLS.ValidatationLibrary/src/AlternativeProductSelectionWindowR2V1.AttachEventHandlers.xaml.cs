/*
 * Connects the controls of the alternative-product selection window to their handler methods.
 * AttachEventHandlers does all the subscribing in one pass, and many controls share one handler.
 * Examples are the text boxes and combo boxes that use Common_KeyDown, the three grids that use
 * DataGrid_Sorting, and the calculator keys that use BtnMainCalculator_Click. Each += adds another
 * subscription, so calling the method twice makes every handler run twice per event.
 */
using Microsoft.Win32;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Windows;
using System.Windows.Controls;
using Forms = System.Windows.Forms;
using DataTable = System.Data.DataTable;
using static Evtaren.UserControls.GsCommon;
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.Proxy.Admin;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class AlternativeProductSelectionWindowR2V1 : Window
        {
        #region public

        /// <summary>
        /// This field is static, so its value is shared by every instance of this window and
        /// persists after one window closes.
        /// </summary>
        public static Boolean boolVersionMulSelect = false;

        #endregion
        #region Delegate
        /// <summary>
        /// The delegate takes no arguments and returns nothing, so a caller can only signal an
        /// event through it and must pass any row data another way.
        /// </summary>
        public delegate void PassDataRow();
        #endregion

        #region Event wiring
        /// <summary>
        /// Call this once per window instance, after the named controls exist. Subscribing to
        /// Loaded only has an effect if this runs before the window finishes loading.
        /// </summary>
        private void AttachEventHandlers()
        {
            Loaded += Window_Loaded;
            KeyUp += Window_KeyUp;
            Closing += Window_Closing;
            MouseEnter += Window_MouseEnter;

            // The three product text boxes share the GotFocus and KeyDown handlers, so those
            // handlers must work out the source control from the sender. Only txtProductID also
            // reacts to double-click.
            txtProduct.GotFocus += TextBox_GotFocus;
            txtProduct.KeyDown += Common_KeyDown;

            txtProductID.GotFocus += TextBox_GotFocus;
            txtProductID.MouseDoubleClick += TextBox_MouseDoubleClick;
            txtProductID.KeyDown += Common_KeyDown;

            txtProductName.GotFocus += TextBox_GotFocus;
            txtProductName.KeyDown += Common_KeyDown;
            // Only txtProductName gets a PreviewLostKeyboardFocus handler, which can run before
            // focus leaves the box.
            txtProductName.PreviewLostKeyboardFocus += TextBox_PreviewLostKeyboardFocus;

            // This grid has its own handlers for editing and key handling. DataGrid_Sorting and
            // DataGrid_PreviewMouseDown are shared with the other two grids.
            datagridSelection.Sorting += DataGrid_Sorting;
            datagridSelection.KeyDown += DataGrid_KeyDown;
            datagridSelection.KeyUp += DatagridSelection_KeyUp;
            datagridSelection.BeginningEdit += DataGridSelection_BeginningEdit;
            datagridSelection.CellEditEnding += DataGridSelection_CellEditEnding;
            datagridSelection.PreviewKeyDown += DataGridSelection_PreviewKeyDown;
            datagridSelection.PreviewMouseDown += DataGrid_PreviewMouseDown;
            datagridSelection.GotFocus += datagridSelection_GotFocus;
            datagridSelection.PreviewMouseLeftButtonUp += DataGrid_PreviewMouseLeftButtonUp;
            datagridSelection.MouseUp += datagridSelection_MouseUp;
            datagridSelection.SelectionChanged += datagridSelection_SelectionChanged;

            // datagridShowSelected uses the generic DataGrid_* edit and key handlers, unlike the
            // other two grids, which have their own.
            datagridShowSelected.GotFocus += DataGrid_GotFocus;
            datagridShowSelected.BeginningEdit += DataGrid_BeginningEdit;
            datagridShowSelected.CellEditEnding += DataGrid_CellEditEnding;
            datagridShowSelected.Sorting += DataGrid_Sorting;
            datagridShowSelected.PreviewMouseDown += DataGrid_PreviewMouseDown;
            datagridShowSelected.PreviewKeyDown += DataGrid_PreviewKeyDown;
            datagridShowSelected.KeyUp += DataGrid_KeyUp;

            // datagridSelected has its own edit and preview-key handlers but shares KeyUp with
            // datagridShowSelected.
            datagridSelected.BeginningEdit += DataGridSelected_BeginningEdit;
            datagridSelected.CellEditEnding += DataGridSelected_CellEditEnding;
            datagridSelected.Sorting += DataGrid_Sorting;
            datagridSelected.PreviewMouseDown += DataGrid_PreviewMouseDown;
            datagridSelected.PreviewKeyDown += DataGridSelected_PreviewKeyDown;
            datagridSelected.KeyUp += DataGrid_KeyUp;
            datagridSelected.GotFocus += datagridSelected_GotFocus;

            chkbxSelect.Click += ChkbxSelect_Click;

            // The first filter row has a column, a condition and a value. It is wired the same way
            // as the second row below, so each handler serves both rows.
            cmbbxColumnName.DropDownClosed += Combobox_DropDownClosed;
            cmbbxColumnName.KeyDown += Common_KeyDown;
            cmbbxColumnName.SelectionChanged += CmbbxColumnName_SelectionChanged;

            cmbbxCondition.DropDownClosed += Combobox_DropDownClosed;
            cmbbxCondition.KeyDown += Common_KeyDown;
            cmbbxCondition.SelectionChanged += CmbbxCondition_SelectionChanged;

            // txtValue checks its input through PreviewLostKeyboardFocus, which is shared with
            // txtValue1.
            txtValue.KeyDown += Common_KeyDown;
            txtValue.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
            txtValue.GotFocus += TxtValue_GotFocus;

            // The second filter row reuses the first row's handlers. Changing one of those
            // handlers affects both rows.
            cmbbxColumnName1.DropDownClosed += Combobox_DropDownClosed;
            cmbbxColumnName1.KeyDown += Common_KeyDown;
            cmbbxColumnName1.SelectionChanged += CmbbxColumnName_SelectionChanged;

            cmbbxCondition1.DropDownClosed += Combobox_DropDownClosed;
            cmbbxCondition1.KeyDown += Common_KeyDown;
            cmbbxCondition1.SelectionChanged += CmbbxCondition_SelectionChanged;

            txtValue1.KeyDown += Common_KeyDown;
            txtValue1.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
            txtValue1.GotFocus += TxtValue_GotFocus;

            // Each list-management button has its own click handler.
            btnSelectAll.Click += BtnSelectAll_Click;
            btnDeselectAll.Click += BtnDeselectAll_Click;
            btnSearch.Click += BtnSearch_Click;
            btnAdd.Click += BtnAdd_Click;
            btnDelete.Click += BtnDelete_Click;
            btnClear.Click += BtnClear_Click;

            // Both the check box and the button run BtnSelectedItems_Click, so a click on either
            // one has the same effect.
            chkbxSelectedItems.Click += BtnSelectedItems_Click;
            btnSelectedItems.Click += BtnSelectedItems_Click;
            btnCloseSelectedItems.Click += BtnCloseSelectedItems_Click;
            btnOk.Click += BtnOk_Click;

            // Paging is driven by the four navigation buttons and by KeyDown in the page-number
            // box.
            btnFirst.Click += BtnFirst_Click;
            btnPrevious.Click += BtnPrevious_Click;
            txtPageNo.KeyDown += TxtPageNo_KeyDown;
            btnNext.Click += BtnNext_Click;
            btnLast.Click += BtnLast_Click;

            // All calculator keys share one click handler, so that handler has to tell the keys
            // apart by sender.
            btncal10.Click += BtnMainCalculator_Click;
            btncal11.Click += BtnMainCalculator_Click;
            btncal12.Click += BtnMainCalculator_Click;
            btncal13.Click += BtnMainCalculator_Click;
            btncal14.Click += BtnMainCalculator_Click;
            btncal15.Click += BtnMainCalculator_Click;
            btncal16.Click += BtnMainCalculator_Click;
            btncal17.Click += BtnMainCalculator_Click;
            btncal18.Click += BtnMainCalculator_Click;
            // The clear key handles TouchDown as well as Click, so a single touch may reach both
            // handlers.
            btncalClear1.TouchDown += BtnMainCalculator_TouchDown;
            btncalClear1.Click += BtnMainCalculator_Click;
            btncal19.Click += BtnMainCalculator_Click;
            btndot1.Click += BtnMainCalculator_Click;
        }
        #endregion
    }
}
