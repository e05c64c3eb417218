using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evtaren.UserControls;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8CLS.ClientLibrary;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// This class includes all the fields storage purpose
    /// </summary>
    public partial class CostingAndPricingType : Window
    {
        ListOfValues objHelpWindow;
        string stringOldCustomer;
        string stringNewCustomer;
        /// <summary>
        /// Receives "CEES" when Deal is chosen or "STANDARD" for Standard, followed by the old and
        /// new customer, both trimmed.
        /// </summary>
        public delegate void PassDatas(string stringType, string stringOldCustomer, string stringNewCustomer);
        /// <summary>
        /// Must be set before OK is pressed. Otherwise the call throws, and the message is shown
        /// after the window has already closed.
        /// </summary>
        public PassDatas delPassDatas;
        private bool boolValidation;

        /// <summary>
        /// Set this before showing the window, because Loaded copies it into both text boxes.
        /// </summary>
        public string _stringOldCustomer
        {
            set
            {
                stringOldCustomer = value;
            }
        }
        /// <summary>
        /// The assigned value is not used; the field takes the current text of txtNewCustomer.
        /// </summary>
        public string _stringNewCustomer
        {
            set
            {
                stringNewCustomer = txtNewCustomer.Text;
            }
        }
        /// <summary>
        /// Constructor which initialise the windows components 
        /// </summary>   
        public CostingAndPricingType()
        {
            // Initialize before invoking any other methods   
            try
            {
                InitializeComponent(); // It is predefined function 
                CommonFunctions.InitializeCommonValues(this);
            }

            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }

        /// <summary>
        /// Initializes the controls with their values
        /// </summary>
        /// <param name="sender">object that raised the event</param>
        /// <param name="e">event generated</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                txtOldCustomer.Text = stringOldCustomer;
                // The new customer starts as the old one, so pressing OK without editing passes
                // the same customer twice.
                txtNewCustomer.Text = stringOldCustomer;
                this.txtNewCustomer.Focus();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Called while the window is closing
        /// </summary>   
        /// <param name="sender">object that raised the event</param>
        /// <param name="e">event generated</param>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// dispose the all the varibale which has refer any memorry
        /// </summary>   
        /// <param name="sender">object that raised the event</param>
        /// <param name="e">event generated</param>
        private void Window_Closed(object sender, EventArgs e)
        {
            try
            {
                objHelpWindow = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Passes the selected type and the customers to the caller
        /// </summary>  
        /// <param name="sender">object that raised the event</param>
        /// <param name="e">event generated</param>
        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                EmptyVerification();

                // True only when the new customer is empty. The check uses the untrimmed length,
                // so text of only spaces passes and reaches the caller as an empty string.
                if (!boolValidation)
                {
                    // Closing happens first, so the caller handles the data after the dialog is
                    // gone.
                    this.Close();
                    // Deal starts ticked. If neither button is ticked, the window closes with no
                    // callback.
                    if (rbnDeal.IsChecked == true)
                    {
                        delPassDatas("CEES", txtOldCustomer.Text.Trim(), txtNewCustomer.Text.Trim());
                    }
                    else if (rbnNonDeal.IsChecked == true)
                    {
                        delPassDatas("STANDARD", txtOldCustomer.Text.Trim(), txtNewCustomer.Text.Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Reset on every press so the next click validates afresh.
                boolValidation = false;
            }
        }

        /// <summary>
        /// Called when a radio button is clicked
        /// </summary>
        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Function takes care on procesing curser visibility when entering
        /// in a new control
        /// </summary> 
        /// <param name="sender">object that raised the event</param>
        /// <param name="e">event generated</param>
        void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.ControlFocus(sender);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Function takes care when entering KeyUp event
        /// </summary>
        ///<param name="sender">object that raised the event</param>
        /// <param name="e"> event generated</param>
        void TextBox_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
                CommonFunctions.TextBox_KeyUp(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Function takes care when losing the focus from this control
        /// </summary>
        /// <param name="sender">control reference</param>
        /// <param name="e">Key related information</param>
        void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                CommonFunctions.SetDBNull(sender);

                // Date pickers always validate. Text boxes skip validation when their text equals
                // CommonFunctions.stringValidation or the field is a memo.
                if (sender is GsDateTimePicker || (sender is GsTextBox && CommonFunctions.stringValidation != ((GsTextBox)sender).Text && ((GsTextBox)sender).GsFieldType != GsTextBox._FieldType.Memo))
                {
                    CommonFunctions.Validation(sender, e);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Function takes care when double click on the control
        /// </summary>
        /// <param name="sender">control reference</param>
        /// <param name="e">Key related information</param>
        void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            string stringBeforeEdit;
            try
            {
                Cursor = Cursors.Wait;
                stringBeforeEdit = ((GsTextBox)sender).Text;

                objHelpWindow = new ListOfValues((GsTextBox)sender, null);
                // The lookup window is shown only when boolClose is set after construction.
                if (objHelpWindow.boolClose)
                {
                    CommonFunctions.ShowSubWindow(objHelpWindow);
                }

                // Flags an update only when the lookup left a non-empty value that differs from
                // the one before the double click.
                if (((GsTextBox)sender).Text != "" && stringBeforeEdit != ((GsTextBox)sender).Text)
                {
                    GsControlUpdated.boolUpdate = true;
                }
                Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                stringBeforeEdit = null;
            }
        }

        /// <summary>
        /// Function takes care on emty to update
        /// </summary>
        private void EmptyVerification()
        {
            try
            {

                if (txtNewCustomer.Text.Length == 0)
                {
                    // The colon is stripped from the field name, so "New Customer:" becomes "New
                    // Customer".
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00065", txtNewCustomer.GsFieldName.Replace(":", ""), " should not be NULL.", true);
                    boolValidation = true;
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
        }
    }
}
