/*
 * Shows a dialog that collects a reason text and hands it back to the caller. Before showing it,
 * the caller sets the label title through _stringTitle and subscribes delPassDatas. On load, the
 * title goes into lblReason, and for pages whose tag starts with either listed prefix the reason
 * box is made optional. OK runs EmptyVerification, which raises boolValidation when a required
 * reason is blank. When the flag stays clear, OK sets boolOkClick, closes the window and passes
 * the text on. Cancel only closes, so boolOkClick stays false.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.ClientLibrary;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for UnConfirmReasonWindow.xaml
    /// </summary>
    public partial class UnConfirmReasonWindow : Window
    {
        /// <summary>
        /// Reading returns the live content of txtReason, trimmed; writing stores into
        /// stringReason, so a written value is not what a later read returns.
        /// </summary>
        public string _stringReason
        {
            get { return txtReason.Text.Trim(); }
            set { stringReason = value; }
        }
        /// <summary>
        /// Write-only; it must be set before the window loads, because Window_Loaded copies it into
        /// lblReason once.
        /// </summary>
        public string _stringTitle
        {
            set { stringTitle = value; }
        }
        public string _PageTag
        {
            set { stringFormID = value; }
        }
        /// <summary>
        /// Signature of the callback that receives the entered reason after a successful OK.
        /// </summary>
        public delegate void PassDatas(string StringReason);
        public PassDatas delPassDatas;
        private string stringReason;
        private string stringTitle;
        /// <summary>
        /// Raised by EmptyVerification and read by BtnOK_Click; it is cleared in that handler's
        /// finally block.
        /// </summary>
        private bool boolValidation = false;
        /// <summary>
        /// Set to true only on a validated OK, so after the dialog closes the caller can tell OK
        /// apart from Cancel or the window's close button.
        /// </summary>
        public bool boolOkClick = false;
        public string stringFormID;
        public UnConfirmReasonWindow()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                
                lblReason.Content = stringTitle;

                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0138") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0242")) //To allow space or blank in Source Reason in PosSaleReversal
                {
                    CommonFunctions.SetOptional(txtReason);
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void Window_Closed(object sender, EventArgs e)
        {
        }

        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                EmptyVerification();
                
                if (!boolValidation)
                {
                    // The flag is set before Close so that anything reacting to the close already
                    // sees the OK result.
                    boolOkClick = true;
                    this.Close();
                    // Passes the untrimmed text, unlike the _stringReason getter, which trims.
                    delPassDatas(txtReason.Text);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // Clearing here lets a rejected attempt be retried with the next click.
                boolValidation = false;
            }
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        private void TextBox_KeyUp(object sender, KeyEventArgs e)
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

        private void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void EmptyVerification()
        {
            try
            {
                // The blank check applies only while the box has the Standard field type. For
                // example, "   " trims to length 0, so the message shows, focus returns to the box
                // and the OK handler skips closing.
                if (this.txtReason.GsFieldType == Evtaren.UserControls.GsTextBox._FieldType.Standard && this.txtReason.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Reason should not be null", "Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    txtReason.Focus();
                    boolValidation = true;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
    }
}
