/*
 * A WPF dialog for choosing a new customer ID based on an existing one. Before the window is
 * shown, the caller sets the old customer ID, the old customer name and the form ID through
 * write-only properties, and assigns delPassDatas. On load, those values fill both the old and the
 * new customer fields. When the new customer box loses focus with a changed value, a
 * list-of-values service looks up the customer's name, and double-clicking a box opens a help
 * list. OK checks that the new customer is not empty, then closes the window and passes the
 * trimmed old and new IDs to the delegate.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Evtaren.UserControls;
using System.Data;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.ListOfValues;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for CostingandPricingCopyCustomer.xaml
    /// </summary>
    public partial class CostingandPricingCopyCustomer : Window
    {
        #region delegate

        /// <summary>
        /// Callback signature that receives the old customer ID first and the new customer ID
        /// second.
        /// </summary>
        public delegate void PassDatas(string stringOldCustomer, string stringNewCustomer);

        #endregion

        #region Members
        string stringOldCustomer;
        string stringNewCustomer;
        string stringOldCustomerName;
        string stringFromID;
        Evtaren.G8CLS.ValidatationLibrary.ListOfValues objHelpWindow;
        /// <summary>
        /// Set to true by EmptyVerification when the check fails, and reset in BtnOK_Click's
        /// finally block so each click starts unflagged.
        /// </summary>
        bool boolValidation = false;
        string stringStatus = "";
        /// <summary>
        /// Not assigned in this class, so the lookup receives its default null.
        /// </summary>
        private string stringOrderBy;
        private int intRecordFrom = 1;
        /// <summary>
        /// Receives the status, result and total-count outputs of the customer lookup.
        /// </summary>
        private string[] stringResult;
        private int intTotalRecord;
        /// <summary>
        /// Invoked by BtnOK_Click after a successful check, so the caller must assign it before OK
        /// is pressed.
        /// </summary>
        public PassDatas delPassDatas;
        #endregion

        #region Properties

        public string _stringOldCustomer
        {
            set { stringOldCustomer = value; }
        }

        public string _stringNewCustomer
        {
            // The setter ignores the value it is given and stores the current text of
            // txtNewCustomer instead.
            set { stringNewCustomer = txtNewCustomer.Text; }
        }

        public string _stringOldCustomerName
        {
            set { stringOldCustomerName = value; }
        }

        /// <summary>
        /// Passed to CommonFunctions.ServiceSettings to configure the service that the customer
        /// lookup uses.
        /// </summary>
        public string _stringFormID
        {
            set { stringFromID = value; }
        }

        #endregion

        public CostingandPricingCopyCustomer()
        {
            try
            {
                //Reads the InitializeComponent method of the specified component.
                InitializeComponent();

                //Calls a method to initialize values that are used as a common values in all the forms. 
                CommonFunctions.InitializeCommonValues(this);
            }
            catch (Exception exceptionHandling)
            {
                CommonFunctions.ShowException(exceptionHandling);
                exceptionHandling = null;
            }
        }

        #region Control Events
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Localizes the window's texts using the "wndCopyContract" key.
                CommonFunctions.WindowLocalization(this, grdLayoutRoot, "wndCopyContract");

                txtOldCustomer.Text=stringOldCustomer;
                txtOldCustName.Text = stringOldCustomerName;
                // The new customer fields start as a copy of the old ones, so pressing OK without
                // editing passes the same ID twice.
                txtNewCustomer.Text=stringOldCustomer;
                txtNewCustName.Text = stringOldCustomerName;

                txtNewCustomer.Focus();
            }
            catch (Exception exceptionHandling)
            {
                CommonFunctions.ShowException(exceptionHandling);

            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            try
            {
                // Drops the reference to the last help window opened by a double-click.
                objHelpWindow = null;
            }
            catch (Exception exceptionHandling)
            {
                CommonFunctions.ShowException(exceptionHandling);
                exceptionHandling = null;
            }
        }


        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // On an empty new customer, this shows a message and sets boolValidation, which
                // keeps the window open.
                EmptyVerification();
                if (boolValidation == false)
                {
                    // The window closes before the callback runs, and the callback then reads the
                    // IDs from the closed window's text boxes.
                    Close();
                    delPassDatas(txtOldCustomer.Text.Trim(), txtNewCustomer.Text.Trim());
                }
            }
            catch (Exception exceptionHandling)
            {
                CommonFunctions.ShowException(exceptionHandling);
                exceptionHandling = null;
            }
            finally
            {
                // Clears the flag whether or not the check failed, so the next click is validated
                // afresh.
                boolValidation = false;
            }
        }

        #endregion

        #region TextBox Control Events

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.ControlFocus(sender);
            }
            catch (Exception exceptionHandling)
            {
                CommonFunctions.ShowException(exceptionHandling);
            }
        }

        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                CommonFunctions.TextBox_KeyUp(sender, e);
            }
            catch (Exception exceptionHandling)
            {
                CommonFunctions.ShowException(exceptionHandling);
            }
        }

        private void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            DataSet dataSetValidation;
            clsListOfValues objListofValues;
            string stringWhereClause = "";
            try
            {
                CommonFunctions.SetDBNull(sender);
                
                // General validation runs for date pickers, and for GsTextBox controls that are
                // not key fields and whose text differs from CommonFunctions.stringValidation.
                if ((sender is GsDateTimePicker) || (sender is GsTextBox && CommonFunctions.stringValidation != ((TextBox)sender).Text &&
                    ((GsTextBox)sender).GsFieldType != GsTextBox._FieldType.KeyField))
                    CommonFunctions.Validation(sender, e);

                GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);

                // The name lookup runs only for the new customer box, and only when its text
                // differs from CommonFunctions.stringPreviousValue.
                if (sender != null && sender == txtNewCustomer && CommonFunctions.stringPreviousValue != txtNewCustomer.Text)
                {
                    objListofValues = new clsListOfValues(CommonFunctions.ServiceSettings(this.stringFromID));

                    // Quotes are doubled so the ID stays one SQL literal, e.g. O'Neil becomes
                    // 'O''Neil'. An empty box adds no filter.
                    if (txtNewCustomer.Text.Length > 0)
                        stringWhereClause = "AND ( CUS.ID = '" + txtNewCustomer.Text.Replace("'", "''") + "')";

                    // Asks for one record, starting at intRecordFrom, which is 1.
                    dataSetValidation = objListofValues.ReterivePartyCustomersLOVR1V1(stringWhereClause, stringOrderBy, intRecordFrom, 1, out intTotalRecord, out stringStatus, out stringResult);

                    // The name changes only on exactly one match, so an unknown ID leaves the
                    // previous name shown.
                    if (dataSetValidation.Tables[0].Rows.Count == 1)
                    {
                        txtNewCustName.Text = dataSetValidation.Tables[0].Rows[0]["NAME"].ToString();
                    }

                    // Clears the name when the ID is cleared, because the unfiltered lookup above
                    // may have returned a row.
                    if (txtNewCustomer.Text.Length == 0)
                    {
                        txtNewCustName.Text = "";
                    }
                }

            }
            catch (Exception exceptionHandling)
            {
                CommonFunctions.ShowException(exceptionHandling);
            }
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            string comparisonString;
            try
            {
                this.Cursor = Cursors.Wait;
                // Keeps the text from before the help window opens, so a selection made in it can
                // be detected.
                comparisonString = ((GsTextBox)sender).Text;

                //Calls the method used to enable the ListOfValues for the textbox. 
                objHelpWindow = new Evtaren.G8CLS.ValidatationLibrary.ListOfValues((GsTextBox)sender,null);

                // The help window is shown only when its boolClose flag is true.
                if (objHelpWindow.boolClose)
                    CommonFunctions.ShowSubWindow(objHelpWindow);

                // Sets the shared update flag only when the help window changed the text to a
                // non-empty value.
                if (((GsTextBox)sender).Text != "" && comparisonString != ((GsTextBox)sender).Text)
                    GsControlUpdated.boolUpdate = true;

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception exceptionHandling)
            {
                CommonFunctions.ShowException(exceptionHandling);
            }
            finally
            {
               comparisonString = null;
            }
        }
        #endregion

        #region Validation Function
       
        private void EmptyVerification()
        {
            try
            {
                if (txtNewCustomer.Text.Length == 0)
                {
                    // Colons are stripped from the field's label, so "New Customer:" is shown as
                    // "New Customer".
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00065", txtNewCustomer.GsFieldName.Replace(":", ""), " should not be NULL.", true);
                    boolValidation = true;
                }
            }
            catch (Exception exceptionHandling)
            {
                CommonFunctions.ShowException(exceptionHandling);
            }
        }
        #endregion


    }

}
