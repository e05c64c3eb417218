/*
 * Asks for a transaction date and hands it back, with an ID supplied by the caller, through the
 * delPassDatas1 callback. The caller usually uses the string constructor, so the date starts at
 * the current time, then sets delPassDatas1 and shows the window. On OK the date is checked with
 * CommonFunctions.ValidateAccountsPeriod. When the current page tag starts with "FBL0202", the
 * window closes and the callback receives the ID, the date and "N". CommonFunctions handles
 * localization, field validation on focus loss, and the display of every exception these handlers
 * catch.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Automation;
using Evtaren.UserControls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8CLS.Proxy.Reporting;


namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for CopyGLJournal.xaml
    /// </summary>
    public partial class CopyGLJournal : Window
    {
        #region Global Variable
        /// <summary>
        /// Reference to a help window; Window_Closed sets it to null.
        /// </summary>
        ListOfValues objHelpWindow = null;
        /// <summary>
        /// BtnOK_Click invokes neither this signature nor delPassDatas.
        /// </summary>
        public delegate void PassDatas(String StringID, DateTime objTransDate,String stringFlag);
        /// <summary>
        /// Signature of the callback BtnOK_Click invokes; the third argument it passes is always
        /// the literal "N".
        /// </summary>
        public delegate void PassDatas1(String StringID, DateTime objTransDate, String stringSupplierInvoice);
        string StringTransDate = null;
        string stringFlag = null;
        string StringID = null;

        #endregion

        #region Delegates

        public PassDatas delPassDatas;
        public PassDatas1 delPassDatas1;

        #endregion

        #region Properties

        /// <summary>
        /// Write-only setters let a caller assign the ID, date text and flag after construction
        /// instead of through a constructor.
        /// </summary>
        public string _StringID
        {
            set
            {
                StringID = value;
            }
        }

        public string _StringTransDate
        {
            set
            {
                StringTransDate = value;
            }
        }
        public string _stringFlag
        {
            set
            {
                stringFlag = value;
            }
        }
 
        #endregion

        #region Constructors
        public CopyGLJournal()
        {
            try
            {
                InitializeComponent();
                CommonFunctions.InitializeCommonValues(this);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }

        }

        /// <summary>
        /// The ID given here is the one BtnOK_Click later hands to delPassDatas1.
        /// </summary>
        public CopyGLJournal(string stringID)
        {
            try
            {
                InitializeComponent();
                StringID = stringID;
                // Defaulting the picker to now lets OK proceed without the user picking a date.
                this.dtpTransDate.SelectDate = DateTime.Now;
                CommonFunctions.InitializeCommonValues(this);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }

        }


        #endregion

        #region Event Handlers

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {

                // Localizes the layout first, then on every load hides the contract, reverse and
                // supplier invoice controls and replaces the window title.
                CommonFunctions.WindowLocalization(this, this.grdLayoutRoot, null);
                this.lblContract.Visibility = Visibility.Hidden;
                this.chkbxRESVERSE.Visibility = Visibility.Hidden;
                this.lblSupplierInvoice.Visibility = Visibility.Hidden;  
                this.txtSupplierInvoice.Visibility = Visibility.Hidden;  
                this.Title = "Copy AR Invoice";

            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {


        }

        private void Window_Closed(object sender, EventArgs e)
        {
            try
            {
                objHelpWindow = null;
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            this.Cursor = Cursors.Wait;
            try
            {
                // Proceeds only when a date is selected and ValidateAccountsPeriod returns false
                // for it, given true and the field name stripped of colons. With no date, HasValue
                // short-circuits so the validator isn't called, and focus goes back to the picker.
                if (this.dtpTransDate.SelectDate.HasValue && !CommonFunctions.ValidateAccountsPeriod(this.dtpTransDate.SelectDate.Value, true, this.dtpTransDate.GsFieldName.Replace(":", "")))
                {
                    DateTime objTransDate1 = this.dtpTransDate.SelectDate.Value;

                    // If the page tag doesn't start with "FBL0202", OK does nothing more and the
                    // dialog stays open.
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0202"))
                    {
                        // The dialog is closed before the callback runs, so the caller's handler
                        // runs with this window already closed.
                        this.Close();
                        delPassDatas1(StringID, objTransDate1, "N");
                    }
                }
                else
                {
                    this.dtpTransDate.Focus();
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            finally
            {
                // Runs after success or a caught exception, so the wait cursor never stays on.
                this.Cursor = Cursors.Arrow;
            }
        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.ControlFocus(sender);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                CommonFunctions.TextBox_KeyUp(sender, e);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        private void TextBox_PreviewLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            try
            {
                // SetDBNull runs on every focus loss, before the validation check below.
                CommonFunctions.SetDBNull(sender);
                // && binds tighter than ||, so a GsDateTimePicker is always validated. A GsTextBox is
                // validated only when its text differs from stringValidation and it is not a
                // GS_NORMAL_INTEGER field.
                if (sender is GsDateTimePicker || sender is GsTextBox && CommonFunctions.stringValidation != ((TextBox)(GsTextBox)sender).Text && ((GsTextBox)sender).GsFieldType != GsTextBox._FieldType.GS_NORMAL_INTEGER)
                {

                    CommonFunctions.Validation(sender, e);
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }

        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        private void CheckBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Opens the property window only for the application's configured property key;
                // other keys pass through untouched.
                if (e.Key == App.objPropertyKey)
                {
                    CommonFunctions.ShowPropertyWindow(sender);
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }
        #endregion




    }
}
