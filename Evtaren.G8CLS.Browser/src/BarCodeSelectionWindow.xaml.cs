using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DataGridView = System.Windows.Forms.DataGridView;
using DataGridViewCellStyle = System.Windows.Forms.DataGridViewCellStyle;
using Evtaren.UserControls;
using System.Windows.Input;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;
using System.Data;
using System.ComponentModel;
namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for BarCodeSelectionWindow.xaml
    /// </summary>
    public partial class BarCodeSelectionWindow : System.Windows.Window
    {
        #region "Class Variables"
        #region "Declarations"
        #region "Private Variables"
        /// <summary>
        /// Array that stores seleted Rows from a datatable
        /// </summary>
        private DataRow[] objDatarowSelected;
        /// <summary>
        /// Add Selected row in the datarow, while sending the datarow
        /// when on close button pressed.
        /// </summary>
        private DataRow objDataRowToSend;

        /// <summary>
        /// Datatble the Stores the entire data to be displayed in list.
        /// </summary>
        private DataTable objDataTable;

        /// <summary>
        /// Datable that contains the information about the controls to be displayed.
        /// </summary>
        private DataTable objDataTableToFind;

        private System.Windows.Controls.DataGridRow objDataGridRowPreSelected;
        #endregion
        #region "Public Variables"
        /// <summary>
        /// Callback receiving the lot choice. The three flags follow the radio buttons, which share
        /// one group so at most one is true; the last argument is the lot count, 0 when the box is
        /// empty.
        /// </summary>
        public delegate void PassDatas(bool boolCurrent, bool boolNew, bool boolMult, double decimalNoOfLot);
        public BarCodeSelectionWindow.PassDatas delPassDatas;
        public bool boolClose = true;
        #endregion
        #region "Private Instances"
        /// <summary>
        /// Gstextbox,whose referance is used to access the text being typed in.
        /// </summary>
        private GsTextBox objGsTextBox;
        #endregion
        #endregion
        #region "Properties"
        #region "Public Instances"
        /// <summary>
        /// GsTextBox,whose referance is used to access the text being typed in.
        /// </summary>
        public GsTextBox _GsTextBox
        {
            set
            {
                objGsTextBox = value;
            }
        }
        private string stringSearch = "";
        private string stringExpression = "";
        private string[] stringColumn = new string[2];
        /// <summary>
        /// Flag that lets the Windows(Control) know whether to accept Textbox.Text as raw
        /// or as OraParams.
        /// </summary>
        private bool boolCommonWindows;

        /// <summary>
        /// Flag that lets the Windows(Control) know whether to accept Textbox.Text as raw
        /// or as OraParams.
        /// </summary>
        public bool _boolCommonWindows
        {
            set
            {
                boolCommonWindows = value;
            }
        }

        /// <summary>
        /// Size on which the width of the datagrid is computed upon.
        /// </summary>
        public wndsize _Width
        {
            // Selects the grid width size held in enumSize.
            set
            {
                enumSize = value;
            }
        }
        #endregion
        #region "Private Instances"
        /// <summary>
        /// Title of the Windwo
        /// </summary>
        private string stringTitle;

        /// <summary>
        /// Column name that contains the value that other controls (other than datagrid) on
        /// the Windows get set with.
        /// </summary>
        private string stringID;

        /// <summary>
        /// Column name that contains the value that the TextBox(the referance of which is being
        /// held by the objGstextBox) gets set with.
        /// </summary>
        private string stringName;

        /// <summary>
        /// Information about the customer on which the search result is based on
        /// </summary>
        private string stringCustomerID;

        /// <summary>
        /// Additional filter expression to filter recore from the data table
        /// Used in few cases to avoid double filtering.
        /// </summary>
        private string stringExpressionFilter;

        /// <summary>
        /// Parent Expression, required for the data to be filtered based on parent tables record.
        /// </summary>
        private string stringExpressionParent;

        /// <summary>
        /// Takes part in the process on finding data corresponding to the selected row.
        /// </summary>
        private string stringInvoiceNo;

        /// <summary>
        /// String array that stores column names some times different from standard
        /// </summary>
        private string[] stringLocationColumns;
        /// <summary>
        /// Stores the table name that is to be searched for the data or appearance
        /// </summary>
        private string stringTableName;
        #endregion
        #endregion
        #region "Enums"
        /// <summary>
        /// Enum on which the size of datagrid is computed upon.
        /// </summary>
        public enum wndsize
        {
            Small,
            Medium,
            Large,
        }

        #endregion
        /// <summary>
        /// Variables hold teh width size for datagrid
        /// </summary>
        private wndsize enumSize;
        private double doubleTotalWidth;
        private int intIndex;
        private int intTotalRecord;
        private int intRecordFrom = 1;

        #region "Window variables"
        /// <summary>
        /// Common Frame work element
        /// </summary>
        private FrameworkElement objFrameworkElementCurrent;

        /// <summary>
        /// Flag to detect whether tab key is pressed or not
        /// </summary>
        private bool boolTabPress;

        /// <summary>
        /// Flag to detect,if the a control is focused when mousedown gets fired
        /// </summary>
        private bool boolMouseDown;
        #endregion
        #endregion
        #region "Constructor"
        /// <summary>
        /// Constructor for BarCodeSelectionWindow
        /// </summary>
        public BarCodeSelectionWindow()
        {
            try
            {
                this.InitializeComponent();
            }
            catch (Exception exceptionHandler)
            {
                CommonFunctions.ShowException(exceptionHandler);
                exceptionHandler = null;
            }
        }
        #endregion
        #region "Method"
        #region "Window Event"

        /// <summary>
        /// Event is fired when the windows is being loaded
        /// </summary>
        /// <param name="sender">Window on which the event is being fired</param>
        /// <param name="e">Routed Eventargument associated with the event</param>
        private void WndHelp_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The starting choice follows the grid in CommonFunctions.objDataGridCurrent, and
                // only when its name starts with "datagridLevel3": an existing row selected means
                // the current lot, the new-item placeholder means a new lot, and anything else,
                // such as no selection, means multiple lots. For any other grid no option is
                // preselected.
                if (CommonFunctions.objDataGridCurrent.Name.ToString().StartsWith("datagridLevel3")
                    && CommonFunctions.objDataGridCurrent.SelectedItem != null && CommonFunctions.objDataGridCurrent.SelectedItem is System.Data.DataRowView)
                {
                    this.rbnCurrentLot.IsChecked = true;
                    // Current and new lots need no count, so the box gets the read-only brush and
                    // is marked protected; the brush and the flag are set together here and in
                    // RadioButton_Click.
                    this.txtNoOFLots.Background = CommonFunctions.objBrushReadOnly;
                    GSValidatation.SetProductedFieldInValidationLib(true, this.txtNoOFLots, null);

                }
                else if (CommonFunctions.objDataGridCurrent.Name.ToString().StartsWith("datagridLevel3") &&
                    CommonFunctions.objDataGridCurrent.SelectedItem != null && CommonFunctions.objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder)
                {
                    this.rbnNewLot.IsChecked = true;
                    this.txtNoOFLots.Background = CommonFunctions.objBrushReadOnly;
                    GSValidatation.SetProductedFieldInValidationLib(true, this.txtNoOFLots, null);

                }
                else if (CommonFunctions.objDataGridCurrent.Name.ToString().StartsWith("datagridLevel3"))
                {
                    // Only multiple lots takes a count, so the box is left editable.
                    this.rbnMultipleLot.IsChecked = true;
                    this.txtNoOFLots.Background = CommonFunctions.objBrushOptional;
                    GSValidatation.SetProductedFieldInValidationLib(false, this.txtNoOFLots, null);
                }

            }
            catch (Exception exceptionHandler)
            {

                CommonFunctions.ShowException(exceptionHandler);
                exceptionHandler = null;
            }
        }
        /// <summary>
        /// This event is fired when the window is closed.
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="e">Event data</param>
        private void WndHelpWindow1_Closed(object sender, EventArgs e)
        {
            // Also wired to the Cancel button's Click, so Cancel closes the window without calling
            // delPassDatas.
            try
            {
                this.Close();
            }
            catch (Exception exceptionHandler)
            {
                CommonFunctions.ShowException(exceptionHandler);
                exceptionHandler = null;
            }
        }

        /// <summary>
        /// This event is fired when the window is about to close.
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="e">Event data</param>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Event fired when Ok button is clicked.
        /// </summary>
        /// <param name="sender">Button object on which event takes place</param>
        /// <param name="e">Event data</param>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The window closes before the callback runs, so the caller acts after the dialog
                // is gone. The count is converted after Close: text that is not a number throws,
                // the error is shown and delPassDatas is not called.
                this.Close();

                // A null IsChecked counts as false. The count is trimmed and read as a double,
                // e.g. " 3 " gives 3.0; empty text gives 0.
                delPassDatas(rbnCurrentLot.IsChecked.GetValueOrDefault(false), rbnNewLot.IsChecked.GetValueOrDefault(false), rbnMultipleLot.IsChecked.GetValueOrDefault(false), this.txtNoOFLots.Text.Trim().Length > 0 ? Convert.ToDouble(this.txtNoOFLots.Text.Trim()) : 0);

            }
            catch (Exception exceptionHandler)
            {
                CommonFunctions.ShowException(exceptionHandler);
                exceptionHandler = null;
            }
        }
        #endregion

        #region "Control Event"
        /// <summary>
        /// This event is fired when the TextBox that has focus on the control is lost
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="e">Event data</param>
        private void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {

        }
        #endregion

        private void WndHelpWindow1_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }
        /// <summary>
        /// Event fired when keyboard button is down on the textbox control.
        /// </summary>
        /// <param name="sender">Object on which event takes place</param>
        /// <param name="e">Event data</param>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            // Switching to current or new lot clears the count, so OK then reports 0 lots, and
            // locks the box again.
            if (sender == this.rbnCurrentLot || sender == this.rbnNewLot)
            {
                this.txtNoOFLots.Text = "";
                this.txtNoOFLots.Background = CommonFunctions.objBrushReadOnly;
                GSValidatation.SetProductedFieldInValidationLib(true, this.txtNoOFLots, null);
            }
            else if (sender == this.rbnMultipleLot)
            {
                // Unlocks only when the box is still protected; an existing count is kept.
                if (this.txtNoOFLots.GsProductedField)
                {
                    this.txtNoOFLots.Background = CommonFunctions.objBrushOptional;
                    GSValidatation.SetProductedFieldInValidationLib(false, this.txtNoOFLots, null);
                }
            }
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Remembers whether the latest key pressed in the window was Tab; any other key clears
            // it.
            if ((e.Key == Key.Tab))
            {
                boolTabPress = true;
            }
            else
            {
                boolTabPress = false;
            }

            // Enter inside a grid cell acts as OK. Null sender and arguments are passed, which
            // BtnOk_Click does not read.
            if ((e.OriginalSource is System.Windows.Controls.DataGridCell) && (e.Key == Key.Enter))
            {
                BtnOk_Click(null, null);
            }
        }

        private void Window_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Records that a left mouse press happened anywhere in the window; the preview event
            // fires before the target control handles it.
            boolMouseDown = true;
        }
        #endregion
    }
}
