/*
 * Shows a sales order number, customer, customer description and consignee that a caller hands in
 * through write-only properties, and lets the user replace the consignee through a list-of-values
 * lookup opened by double-clicking a text box. On OK, the trimmed consignee is returned through
 * delPassDatas and the window closes. The properties must be set before the window loads, because
 * Window_Loaded copies them into the text boxes only once. Focus, key handling, validation and
 * error display are delegated to shared CommonFunctions helpers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DataGridView = System.Windows.Forms.DataGridView;
using DataGridViewCellStyle = System.Windows.Forms.DataGridViewCellStyle;
using Evtaren.UserControls;
using System.Windows.Input;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;
using System.ComponentModel;
namespace Evtaren.G8CLS.Browser
{   
    /// <summary>
    /// Interaction logic for CopySalesOrders
    /// </summary>

    public partial class CopySalesOrders : System.Windows.Window
    {
        #region"Declarations"
        /// <summary>
        /// Lookup window created on each double-click of a text box; every double-click replaces
        /// it, and Window_Closed clears it.
        /// </summary>
        ValidatationLibrary.ListOfValues objHelpWindow = null;
        string stringSONo;
        string stringCustomer;
        string stringCustomerDesc;
        string StringConsignee;
        /// <summary>
        /// Callback that carries the chosen consignee back to the caller. delPassDatas must be
        /// assigned before OK is pressed with a non-empty consignee, since BtnOK_Click calls it
        /// directly.
        /// </summary>
        public delegate void PassDatas(string stringConsignee);
        public PassDatas delPassDatas;
        #endregion

        #region "Constructor"
        public CopySalesOrders()
        {
            try
            {
                InitializeComponent();
                CommonFunctions.InitializeCommonValues(this);
            }
            catch (Exception exceptionHandler)
            {
                CommonFunctions.ShowException(exceptionHandler);
                exceptionHandler = null;
            }
        }
        #endregion

        #region "Property Procedures"
        /// <summary>
        /// Write-only; the value reaches txtSONo only when Window_Loaded runs, so a value set after
        /// loading is not shown.
        /// </summary>
        public string _StringSONo
        {
            set
            {
                this.stringSONo = value;
            }
        }
        public string _StringCustomer
        {
            set
            {
                this.stringCustomer = value;
            }
        }
        public string _StringCustomerDesc
        {
            set
            {
                this.stringCustomerDesc = value;
            }
        }
        public string _StringConsignee
        {
            set
            {
                this.StringConsignee = value;
            }
        }
        #endregion

        #region "Method"
        #region "Window Event"
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Localization runs first, then the four text boxes are filled from the values set
                // through the properties.
                CommonFunctions.WindowLocalization(this, grdLayoutRoot, null);
                this.txtSONo.Text = stringSONo;
                this.txtCustomer.Text = stringCustomer;
                this.txtCustomerDesc.Text = stringCustomerDesc;
                this.txtConsignee.Text = StringConsignee;
            }
            catch (Exception exceptionHandler)
            {
                CommonFunctions.ShowException(exceptionHandler);
            }
        }

        #endregion

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void Window_Closed(object sender, System.EventArgs e)
        {
            try
            {
                // Drops the reference to the last lookup window so it is no longer held by this
                // closed window.
                objHelpWindow = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            // A blank or whitespace-only consignee makes OK do nothing, and the window stays open.
            // Otherwise the callback runs before Close, so the caller gets the value while this
            // window still exists.
            if (txtConsignee.Text.Trim().Length > 0)
            {
                delPassDatas(txtConsignee.Text.Trim());
                this.Close();
            }
        }

        #region "Control Event"


        #region "Textbox Event"
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.ControlFocus(sender);
            }
            catch (Exception exceptionHandler)
            {
                CommonFunctions.ShowException(exceptionHandler);
            }
        }

        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                CommonFunctions.TextBox_KeyUp(sender, e);
            }
            catch (Exception exceptionHandler)
            {
                CommonFunctions.ShowException(exceptionHandler);
            }
        }
        private void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                CommonFunctions.SetDBNull(sender);
                // Any date picker is validated. A text box is validated only when its text differs
                // from CommonFunctions.stringValidation and it is not a Number field, so number
                // fields are never validated here.
                if ((sender is GsDateTimePicker) || ((sender is GsTextBox) && (CommonFunctions.stringValidation != ((GsTextBox)sender).Text && ((GsTextBox)sender).GsFieldType != GsTextBox._FieldType.Number)))
                {
                    CommonFunctions.Validation(sender, e);
                }
            }
            catch (Exception exceptionHandler)
            {
                CommonFunctions.ShowException(exceptionHandler);
            }
        }
        /// <summary>
        /// Overload that returns the GSValidatation result for a single control; if that throws,
        /// the error is shown and true is returned.
        /// </summary>
        private bool TextBox_PreviewLostKeyboardFocus(object sender)
        {
            try
            {
                return GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, null);
            }
            catch (Exception exceptionHandler)
            {
                CommonFunctions.ShowException(exceptionHandler);
                return true;
            }
        }
        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            string stringText = null;
            try
            {
                this.Cursor = Cursors.Wait;
                stringText = ((GsTextBox)sender).Text;
                // The consignee box opens a lookup given "BECUS_ID" and the trimmed customer text;
                // any other text box opens a lookup given only the box itself.
                if (sender == this.txtConsignee)
                {

                    objHelpWindow = new ListOfValues((GsTextBox)sender, "BECUS_ID", this.txtCustomer.Text.Trim(), null, null);
                    // The lookup is shown only when its boolClose flag is true after construction.
                    if (objHelpWindow.boolClose)
                    {
                        CommonFunctions.ShowSubWindow(objHelpWindow);
                    }
                }
                else
                {
                    objHelpWindow = new ListOfValues((GsTextBox)sender, (ListOfValues.PassDataRow)null);
                    if (objHelpWindow.boolClose)
                    {
                        CommonFunctions.ShowSubWindow(objHelpWindow);
                    }
                }

                // Marks the form as updated only when the lookup left a non-empty value different
                // from the text before the double-click: "" to "C1" sets the flag, while "C1" to
                // "C1" or "C1" to "" does not.
                if (((GsTextBox)sender).Text != "" && stringText != ((GsTextBox)sender).Text)
                {
                    GsControlUpdated.boolUpdate = true;
                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception exceptionHandler)
            {
                CommonFunctions.ShowException(exceptionHandler);
            }
            finally
            {
                stringText = null;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
