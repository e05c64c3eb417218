/*
 * A dialog that takes a source and a target price book and hands them back to the window that
 * opened it through a delegate. The opener sets the two write-only properties and delPassDatas
 * before showing it. Window_Loaded then copies the stored values into the target text boxes.
 * Shared text box handlers pass focus, key and validation work to CommonFunctions, and a double
 * click opens a ListOfValues lookup. OK calls the delegate and closes the window only when both
 * price book fields are non-blank.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.Browser
{
    public partial class CopyProductPricebook : Window
    {
        /// <summary>
        /// Created again on each text box double click and kept here so Window_Closed can release
        /// it.
        /// </summary>
        ListOfValues objHelpWindow;


        /// <summary>
        /// Stored here instead of being written to a control. Window_Loaded copies it into
        /// txtToPriceBook, so it must be set before the window loads.
        /// </summary>
        string stringFromPriceBook;
        string stringFromPriceBookDesc;

        #region Open Method

        /// <summary>
        /// BtnOK_Click passes the trimmed txtToPriceBook text as the first argument and the trimmed
        /// txtFromPriceBook text as the second.
        /// </summary>
        public delegate void PassDatas(string stringFromPriceBook, string stringContract);

        /// <summary>
        /// Used at the time of opening this window.
        /// It retrives the value from the search window.
        /// </summary>
        public string _stringFromPriceBook
        {
            set
            {
                this.stringFromPriceBook = value;
            }
        }
        /// <summary>
        /// Used at the time of opening this window.
        /// It retrives the value from the search window.
        /// </summary>
        public string _stringFromPriceBookDesc
        {
            set
            {
                this.stringFromPriceBookDesc = value;
            }
        }
        /// <summary>
        /// Delegate object to pass back to the calling page.
        /// </summary>
        public PassDatas delPassDatas;


        #endregion

        #region Initialize Components

        /// <summary>
        /// Initialize of XMAL components.
        /// </summary>
        public CopyProductPricebook()
        {
            // A failure during setup is shown to the user instead of being thrown, so the
            // constructor still returns a window object.
            try
            {
                InitializeComponent();
                CommonFunctions.InitializeCommonValues(this);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        #endregion

        #region GLobal Events

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Localization runs before the text boxes are filled, so the copied price book
                // values are set after it.
                CommonFunctions.WindowLocalization(this, grdLayoutRoot, null);
                txtToPriceBook.Text = stringFromPriceBook;
                txtToPriceBookDesc.Text = stringFromPriceBookDesc;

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
            try
            {
                // Releases the last lookup window, since that reference is held for as long as
                // this window exists.
                objHelpWindow = null;
            }

            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        #endregion

        #region Button events
        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both fields are checked after trimming. For example, a From value of "   " trims
                // to length 0, so nothing is passed back and the window stays open.
                if (txtFromPriceBook.Text.Trim().Length > 0 && txtToPriceBook.Text.Trim().Length > 0)
                {
                    //delegate to pass back the to and from priceboook.
                    delPassDatas(txtToPriceBook.Text.Trim(), txtFromPriceBook.Text.Trim());
                    // Close runs only after the delegate returns, so the caller handles the values
                    // while this window is still open.
                    Close();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        #endregion

        #region Global For TextBoxes

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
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
                CommonFunctions.SetDBNull(sender);
                // SetDBNull runs first. Validation then runs for every date picker, but for a
                // GsTextBox only when its text differs from CommonFunctions.stringValidation and
                // its field type is not DTP.
                if (sender is GsDateTimePicker || (sender is GsTextBox && CommonFunctions.stringValidation != ((GsTextBox)sender).Text && ((GsTextBox)sender).GsFieldType != GsTextBox._FieldType.DTP))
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
        /// This is used at the time of Change.
        /// </summary>
        /// <param name="sender">Object Sended to Method.</param>
        /// <returns>Returns boolean value.</returns>
        private Boolean TextBox_PreviewLostKeyboardFocus(object sender)
        {
            //check wether being used or not.
            try
            {

                // Returns the validator's result. If an exception is thrown, the error is shown
                // and the method falls through to return true.
                return GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, null);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            return true;
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Wait;
                // The text before the lookup is saved so a change made in the lookup window can be
                // detected afterwards.
                string tempText = ((GsTextBox)sender).Text;
                objHelpWindow = new ListOfValues((GsTextBox)sender, null);
                // The lookup window is shown only when its boolClose flag is true.
                if (objHelpWindow.boolClose)
                {
                    CommonFunctions.ShowSubWindow(objHelpWindow);
                }
                // The update flag is set only when the lookup leaves a new non-empty value.
                // Clearing the box, or picking the same value, leaves the flag unchanged.
                if (((GsTextBox)sender).Text != "" && tempText != ((GsTextBox)sender).Text)
                {
                    GsControlUpdated.boolUpdate = true;

                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        #endregion
    }
}
